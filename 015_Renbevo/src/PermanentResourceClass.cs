/*
 * Binds to a COM resource coclass by the GUID on the class, and every extern member is an internal
 * call that the runtime routes to the COM object. With ClassInterfaceType.None no class interface
 * is generated, so members are reached through the implemented interfaces or late-bound by DispId.
 * Strings cross as BSTR, object results come back as a VARIANT or IDispatch, and DateTime
 * arguments are passed by reference as in-only. A failing HRESULT from any call is raised as an
 * exception.
 */
namespace Renbevo
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, Guid("A57A0000-0200-4062-B2C5-00C0DF438041"), DefaultMember("Name"), ClassInterface(ClassInterfaceType.None)]
	public partial class PermanentResourceClass : IPermanentResource, PermanentResource
	{
		/// <summary>
		/// The getter hands back the COM interface directly, while the setter marshals the assigned
		/// value as IDispatch.
		/// </summary>
		[DispId(268440362)]
		public virtual extern Calendar Calendar
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.IDispatch), In]
			set;
		}
		/// <summary>
		/// The getter and setter share DispId 268440568, so late-bound callers see them as one
		/// property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(268440568)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TimeUnit get_EffortTimeUnit();
		/// <summary>
		/// Takes object rather than TimeUnit, so any object is marshalled as IDispatch and there is
		/// no compile-time type check here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(268440568)]
		public virtual extern void set_EffortTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pEffortTimeUnit);
		/// <summary>
		/// The name goes over as a BSTR and the value comes back as a VARIANT boxed into object, so
		/// the caller has to cast or convert it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(500)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName);
		/// <summary>
		/// Value is marshalled as a VARIANT, so it must be a type that COM interop can convert to
		/// one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(501)]
		public virtual extern void SetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);
		/// <summary>
		/// The bool result is a plain return value, and only a failing HRESULT raises an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(507)]
		public virtual extern bool EditLock();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(508)]
		public virtual extern bool UserLock();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(509)]
		public virtual extern bool Unlock();
		/// <summary>
		/// Looks up a value by field name and returns it as a VARIANT, like GetUDF but under its
		/// own DispId.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(805506369)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268443759)]
		public virtual extern void TagForBookout([In] int tag_status);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268437780)]
		public virtual extern bool GetObjectAsFolder();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268437781)]
		public virtual extern void SetObjectAsFolder([In] bool created_as_folder);
		/// <summary>
		/// Returns the three values as plain ints, while SetAppearance takes ppColour and
		/// ppPattern, so reading them and then writing them back needs a conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440369)]
		public virtual extern void GetAppearance(out int pfore, out int pback, out int pPattern);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440370)]
		public virtual extern void SetAppearance([In] ppColour fore, [In] ppColour back, [In] ppPattern Pattern);
		/// <summary>
		/// Each Create...StandardWork call takes the standard work as IDispatch and its given start
		/// by in-only reference. The percentage form adds a RelativeTime duration and a double, and
		/// the fixed and per-resource forms add a given end and a RelativeTime effort.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440371)]
		public virtual extern void CreatePercentageStandardWork([MarshalAs(UnmanagedType.IDispatch), In] object std_work, [In] ref DateTime pgiven_start, [In, MarshalAs(UnmanagedType.Interface)] RelativeTime Duration, [In] double Percentage);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440372)]
		public virtual extern void CreateFixedStandardWork([MarshalAs(UnmanagedType.IDispatch), In] object std_work, [In] ref DateTime pgiven_start, [In] ref DateTime pgiven_end, [In, MarshalAs(UnmanagedType.Interface)] RelativeTime Effort);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440373)]
		public virtual extern void CreatePerResourceStandardWork([MarshalAs(UnmanagedType.IDispatch), In] object std_work, [In] ref DateTime pgiven_start, [In] ref DateTime pgiven_end, [In, MarshalAs(UnmanagedType.Interface)] RelativeTime Effort);
		/// <summary>
		/// Returns the entry at Item as IDispatch, and the other index-taking standard-work getters
		/// and setters address entries the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440374)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetStandardWork([In] int Item);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440375)]
		public virtual extern DateTime GetStandardWorkGivenStart([In] int Item);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440376)]
		public virtual extern DateTime GetStandardWorkGivenEnd([In] int Item);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440377)]
		public virtual extern ppStdWorkType GetStandardWorkType([In] int Item);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440378)]
		public virtual extern double GetStandardWorkPercentage([In] int Item);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440379)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetStandardWorkNotes([In] int Item);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440380)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetStandardWorkDuration([In] int Item);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440381)]
		public virtual extern double GetStandardWorkEffort([In] int Item);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440382)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetStandardWorkProgressPeriod([In] int Item);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440383)]
		public virtual extern double GetStandardWorkActual([In] int Item);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440384)]
		public virtual extern double GetStandardWorkRemain([In] int Item);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440385)]
		public virtual extern void DeleteStandardWork([In] int Item);
		/// <summary>
		/// Gives the number of standard-work entries, which is the bound to use when iterating the
		/// indexed members around it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440386)]
		public virtual extern int StandardWorkCount();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440387)]
		public virtual extern void SetStandardWork([In] int Item, [MarshalAs(UnmanagedType.IDispatch), In] object std_work);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440388)]
		public virtual extern void SetStandardWorkGivenStart([In] int Item, [In] ref DateTime pgiven_start);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440389)]
		public virtual extern void SetStandardWorkGivenEnd([In] int Item, [In] ref DateTime pgiven_end);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440390)]
		public virtual extern void SetStandardWorkType([In] int Item, [In] ppStdWorkType std_work_type);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440391)]
		public virtual extern void SetStandardWorkPercentage([In] int Item, [In] double Value);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440392)]
		public virtual extern void SetStandardWorkDuration([In] int Item, [MarshalAs(UnmanagedType.Interface), In] RelativeTime Duration);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440393)]
		public virtual extern void SetStandardWorkEffort([In] int Item, [In] double Effort);
		/// <summary>
		/// The notes go by reference as an in-only BSTR, unlike the by-value strings elsewhere.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440394)]
		public virtual extern void SetStandardWorkNotes([In] int Item, [In, MarshalAs(UnmanagedType.BStr)] ref string pNotes);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440395)]
		public virtual extern void SetStandardWorkActual([In] int Item, [In] double actual);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440396)]
		public virtual extern void SetStandardWorkRemain([In] int Item, [In] double remain);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440397)]
		public virtual extern void SetStandardWorkProgressPeriod([In] int Item, [MarshalAs(UnmanagedType.IDispatch), In] object progress_period);
		/// <summary>
		/// Takes the name by reference and returns a VARIANT, whereas GetTokenv takes its text by
		/// value and returns a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440398)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetToken([In, MarshalAs(UnmanagedType.BStr)] ref string pName);
		/// <summary>
		/// The standard work and the progress period go by reference as IDispatch, the dates as
		/// in-only references, and actual as a double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440399)]
		public virtual extern void ProgressStandardWork([MarshalAs(UnmanagedType.IDispatch), In] ref object pstandard_work, [In] ref DateTime pstart_date, [In] ref DateTime pend_date, [In] double actual, [MarshalAs(UnmanagedType.IDispatch), In] ref object pprogress_period);
		/// <summary>
		/// Returns the new sub-resource as a plain IDispatch object, so the caller casts it to the
		/// interface it needs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440576)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object AddSubResource();
		/// <summary>
		/// The role goes in and the result comes back as IDispatch, so both are typed only as
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440577)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object PlayRole([MarshalAs(UnmanagedType.IDispatch), In] object role);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440578)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFullPath();
		/// <summary>
		/// Both totals take the start and end dates by in-only reference and return a double
		/// computed on the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440581)]
		public virtual extern double PlannedActualEffortBetween([In] ref DateTime pstart_date, [In] ref DateTime pend_date);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440582)]
		public virtual extern double PlannedStandardWorkBetween([In] ref DateTime pstart_date, [In] ref DateTime pend_date);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(805311312)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTokenv([In, MarshalAs(UnmanagedType.BStr)] string text);
		/// <summary>
		/// Passes a single flag to the COM side and returns nothing, and the same DispId appears on
		/// PermanentResourceInGroupClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268645459)]
		public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
	}
}
