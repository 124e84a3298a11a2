/*
 * Declares two imported COM interfaces, one for a single time unit and one for a collection of
 * them, both called through .NET interop. Each member's DispId is the number used for late-bound
 * IDispatch calls. The MarshalAs attributes decide how strings (BSTR), variants and object
 * references cross into COM. Items that the collection returns through Item, Add or enumeration
 * are used through the single-unit interface. Members are declared in the order of their vtable
 * slots for early-bound calls, so reordering or inserting members breaks those calls.
 */
namespace Renbevo
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	
	
	/// <remarks>
	/// 	<para>
	/// 	IID of this interface is {A57A0000-0200-1027-B2C5-00C0DF438041}
	/// </para>
	///	</remarks>
	[ComImport]
	[DefaultMember("Name")]
	[Guid("A57A0000-0200-1027-B2C5-00C0DF438041")]
	[TypeLibType(((short)(4160)))]
	public partial interface ITimeUnit : IDODLDispatch
	{
		#region Properties
		
		/// <summary>
		/// The getter returns the typed interface, while the setter accepts any IDispatch pointer.
		/// Both accessors carry the same DispId because COM tells get and put apart by invoke kind,
		/// not by id.
		/// </summary>
		[DispId(268438065)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Renbevo.TimeUnit LinkedTimeUnit
		{
			[DispId(268438065)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(268438065)]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		#endregion
		
		#region Methods
		
		/// <summary>
		/// The result arrives as a VARIANT, so the caller gets a boxed object whose runtime type
		/// depends on the stored value.
		/// </summary>
		[DispId(500)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName);

		[DispId(501)]
		void SetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		[DispId(507)]
		bool EditLock();

		[DispId(508)]
		bool UserLock();

		[DispId(509)]
		bool Unlock();

		[DispId(805506369)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAttribute([In] [MarshalAs(UnmanagedType.BStr)] string field_name);

		[DispId(268443759)]
		void TagForBookout([In] int tag_status);

		/// <summary>
		/// GetSeconds, SetSeconds, DeleteOverride and HasOverride all take the same IDispatch
		/// argument, which must be a COM object or a COM-visible .NET object.
		/// </summary>
		[DispId(268438070)]
		int GetSeconds([In] [MarshalAs(UnmanagedType.IDispatch)] object work_pattern_oid);

		[DispId(268438071)]
		void SetSeconds([In] int seconds, [In] [MarshalAs(UnmanagedType.IDispatch)] object work_pattern_oid);

		[DispId(268438072)]
		bool DeleteOverride([In] [MarshalAs(UnmanagedType.IDispatch)] object work_pattern_oid);

		[DispId(268438073)]
		void DeleteAllOverrides();

		[DispId(268438074)]
		bool HasOverride([In] [MarshalAs(UnmanagedType.IDispatch)] object work_pattern_oid);

		[DispId(268645459)]
		void SetOwnedByTimesheet([In] bool owned_by_timesheet);

		#endregion
	}

	[ComImport]
	[Guid("A57A0000-0200-2027-B2C5-00C0DF438041")]
	[TypeLibType(((short)(4160)))]
	[DefaultMember("Item")]
	public partial interface ITimeUnits : IDODLDispatch, System.Collections.IEnumerable
	{
		#region Properties
		#endregion
		
		#region Methods
		
		/// <summary>
		/// DispId 0 makes Item the default member, matching DefaultMember("Item"), so late-bound
		/// callers can index the collection directly.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Renbevo.TimeUnit Item([In] int index);

		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object All();

		/// <summary>
		/// The new modifier hides IEnumerable.GetEnumerator, so foreach goes through DISPID_NEWENUM
		/// (-4), and the custom marshaler wraps the returned IEnumVARIANT as a .NET IEnumerator.
		/// </summary>
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();

		[DispId(268438068)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Add();

		[DispId(268438069)]
		void Remove([In] int Item);

		#endregion
	}
}
