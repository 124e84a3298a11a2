/*
 * Declares the imported COM interface for a user object, giving typed access to the user's
 * settings and per-object access rights. Setters that change rights, copy or deletion permissions
 * take a password string as their first argument, while the matching getters take none. Rights are
 * read or written per object, per chart field group, per chart or code library entry within an
 * access scope, by numeric ID, or by object type. Several members share DispIds with ITimeUnit, so
 * the same dispatch id reaches the equivalent member on either object. Because none of the methods
 * uses PreserveSig, a failing HRESULT surfaces as a COMException.
 */
namespace Renbevo
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	
	
	/// <remarks>
	/// 	<para>
	/// 	IID of this interface is {A57A0000-0200-1101-B2C5-00C0DF438041}
	/// </para>
	///	</remarks>
	[ComImport]
	[DefaultMember("Name")]
	[TypeLibType(((short)(4160)))]
	[Guid("A57A0000-0200-1101-B2C5-00C0DF438041")]
	public interface IUser : IDODLDispatch
	{
		#region Properties
		
		/// <summary>
		/// Object-valued properties all follow the same pattern: the getter returns the typed
		/// interface, and the setter takes an IDispatch pointer under the same DispId.
		/// </summary>
		[DispId(268444674)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Renbevo.CurrencyUnit DefaultCurrency
		{
			[DispId(268444674)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(268444674)]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		[DispId(268444681)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Renbevo.WorkPattern NewCalendarPattern
		{
			[DispId(268444681)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(268444681)]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		[DispId(268444688)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Renbevo.ProgressPeriod CurrentProgressPeriod
		{
			[DispId(268444688)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(268444688)]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		[DispId(268444694)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Renbevo.ProgressPeriod ProgressPeriodForStraightening
		{
			[DispId(268444694)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(268444694)]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		[DispId(268528423)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Renbevo.ViewDefn NominatedView
		{
			[DispId(268528423)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(268528423)]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		#endregion
		
		#region Methods
		
		/// <summary>
		/// DispIds 500, 501, 507, 508 and 509 are the same as on ITimeUnit, so late-bound code can
		/// call these by id on either interface.
		/// </summary>
		[DispId(500)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName);

		[DispId(501)]
		void SetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

		/// <summary>
		/// bool without a MarshalAs attribute uses the default COM rule, VARIANT_BOOL, so the
		/// native side returns -1 or 0 rather than a C bool.
		/// </summary>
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

		[DispId(268437780)]
		bool GetObjectAsFolder();

		[DispId(268437781)]
		void SetObjectAsFolder([In] bool created_as_folder);

		/// <summary>
		/// The rights are returned as a plain int; none of the members shown here defines what its
		/// bits mean.
		/// </summary>
		[DispId(268444740)]
		int GetAccessRights([In] [MarshalAs(UnmanagedType.IDispatch)] object Object);

		/// <summary>
		/// SetAccessRights takes the password before the target object, and every other Set*Rights
		/// member shown here follows the same argument order.
		/// </summary>
		[DispId(268444741)]
		void SetAccessRights([In] [MarshalAs(UnmanagedType.BStr)] string password, [In] [MarshalAs(UnmanagedType.IDispatch)] object Object, [In] int rights);

		/// <summary>
		/// The chart and field group together select a single true or false permission, unlike the
		/// int rights masks returned by the other getters.
		/// </summary>
		[DispId(268444742)]
		bool GetChartFieldGroupRights([In] [MarshalAs(UnmanagedType.IDispatch)] object Chart, [In] Renbevo.ppFag field_access_group);

		[DispId(268444743)]
		void SetChartFieldGroupRights([In] [MarshalAs(UnmanagedType.BStr)] string password, [In] [MarshalAs(UnmanagedType.IDispatch)] object Chart, [In] Renbevo.ppFag field_access_group, [In] bool b);

		[DispId(268444744)]
		int GetChartAccessRights([In] [MarshalAs(UnmanagedType.IDispatch)] object Chart, [In] Renbevo.ppAccessScope access_scope);

		[DispId(268444745)]
		void SetChartAccessRights([In] [MarshalAs(UnmanagedType.BStr)] string password, [In] [MarshalAs(UnmanagedType.IDispatch)] object Chart, [In] Renbevo.ppAccessScope access_scope, [In] int rights);

		[DispId(268444746)]
		int GetCodeLibraryEntryAccessRights([In] [MarshalAs(UnmanagedType.IDispatch)] object code_library_entry, [In] Renbevo.ppAccessScope access_scope);

		[DispId(268444747)]
		void SetCodeLibraryEntryAccessRights([In] [MarshalAs(UnmanagedType.BStr)] string password, [In] [MarshalAs(UnmanagedType.IDispatch)] object code_library_entry, [In] Renbevo.ppAccessScope access_scope, [In] int rights);

		[DispId(268444759)]
		void ChangePassword([In] [MarshalAs(UnmanagedType.BStr)] string current_login_password, [In] [MarshalAs(UnmanagedType.BStr)] string new_password);

		[DispId(268444760)]
		bool GetDeleteProgress([In] [MarshalAs(UnmanagedType.IDispatch)] object Chart);

		[DispId(268444761)]
		void SetDeleteProgress([In] [MarshalAs(UnmanagedType.BStr)] string password, [In] [MarshalAs(UnmanagedType.IDispatch)] object Chart, [In] bool Value);

		/// <summary>
		/// These overloads take an int ID or an object type instead of an IDispatch object, for
		/// callers that hold no COM reference to the target.
		/// </summary>
		[DispId(268444762)]
		int GetAccessRightsFromID([In] int ID);

		[DispId(268444763)]
		void SetAccessRightsFromID([In] [MarshalAs(UnmanagedType.BStr)] string password, [In] int ID, [In] int rights);

		[DispId(268444764)]
		int GetAccessRightsFromType([In] int object_type);

		/// <summary>
		/// Rights are cloned to all sub-users when all_sub_users is true; otherwise the VARIANT
		/// specific_users names the targets. The result comes back as a BSTR.
		/// </summary>
		[DispId(268444773)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CloneAccessRightsToSubUsers([In] [MarshalAs(UnmanagedType.BStr)] string password, [In] bool all_sub_users, [In] [MarshalAs(UnmanagedType.Struct)] object specific_users, [In] Renbevo.ppCloneAccessRightsOption which_rights);

		[DispId(268444774)]
		void ClearAccessRights([In] [MarshalAs(UnmanagedType.BStr)] string password, [In] [MarshalAs(UnmanagedType.IDispatch)] object Object);

		[DispId(268444775)]
		void ClearCodeLibraryEntryAccessRights([In] [MarshalAs(UnmanagedType.BStr)] string password, [In] [MarshalAs(UnmanagedType.IDispatch)] object Object);

		/// <summary>
		/// This property sits among the methods because declaration order fixes its vtable slot;
		/// the regions are cosmetic and must not be used to regroup members.
		/// </summary>
		[DispId(268444782)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Renbevo.TimeUnit ProgressSnappingUnit
		{
			[DispId(268444782)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(268444782)]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		[DispId(268444792)]
		bool GetCanCopy([In] [MarshalAs(UnmanagedType.IDispatch)] object Chart);

		[DispId(268444793)]
		void SetCanCopy([In] [MarshalAs(UnmanagedType.BStr)] string password, [In] [MarshalAs(UnmanagedType.IDispatch)] object Chart, [In] bool Value);

		[DispId(268444794)]
		bool GetAvailableInProjectViewer([In] [MarshalAs(UnmanagedType.IDispatch)] object Chart);

		[DispId(268444795)]
		void SetAvailableInProjectViewer([In] [MarshalAs(UnmanagedType.BStr)] string password, [In] [MarshalAs(UnmanagedType.IDispatch)] object Chart, [In] bool Value);

		[DispId(268444803)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Renbevo.CodeLibraryEntry RescheduleRptKeyev
		{
			[DispId(268444803)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(268444803)]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		/// <summary>
		/// It has the same DispId as ITimeUnit.SetOwnedByTimesheet.
		/// </summary>
		[DispId(268645459)]
		void SetOwnedByTimesheet([In] bool owned_by_timesheet);

		[DispId(268444823)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Renbevo.ViewDefn DefaultView
		{
			[DispId(268444823)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(268444823)]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		#endregion
	}
}
