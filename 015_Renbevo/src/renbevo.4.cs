/*
 * Declares managed views of COM dual interfaces for booked-out status objects, calendars, code
 * libraries and their collections, so .NET code can call the native object model directly. Each
 * member is an InternalCall stub: the runtime forwards the call to the COM object, marshaling
 * strings as BSTR, object values as VARIANT and interface results as COM pointers. The
 * single-object interfaces share one block of members for user-defined fields, locking, attribute
 * lookup and timesheet ownership. The collection interfaces pair an indexed Item and an All member
 * with a COM enumerator, so foreach works over them. Because these interfaces are dual and
 * early-bound calls go through their vtables, the member order in each declaration must match the
 * native type library; warning 1591 is switched off because the public declarations carry no XML
 * doc comments.
 */
#pragma warning disable 1591

namespace Renbevo
{
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// TypeLibType 4160 is TypeLibTypeFlags.FDispatchable combined with FDual. The Guid must equal
	/// the IID the native server answers QueryInterface for, or casting a COM object to this
	/// interface throws InvalidCastException.
	/// </summary>
	[ComImport()]
	[TypeLibType((short) 4160)]
	[Guid("A57A0000-0200-1085-B2C5-00C0DF438041")]
	public interface IBookedObjectStatus : IDODLDispatch
	{
		/// <summary>
		/// The result arrives as a VARIANT and becomes the .NET type matching its variant type, so
		/// callers should test or convert it rather than cast blindly.
		/// </summary>
		[DispId(500)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetUDF([MarshalAs(UnmanagedType.BStr)] [In] string UDFName);
		/// <summary>
		/// The runtime type of Value decides the variant type the server sees; for example, an int
		/// goes across as VT_I4 and a string as VT_BSTR.
		/// </summary>
		[DispId(501)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetUDF([MarshalAs(UnmanagedType.BStr)] [In] string UDFName, [MarshalAs(UnmanagedType.Struct)] [In] object Value);
		/// <summary>
		/// EditLock, UserLock and Unlock sit on DispIds 507 to 509. Late-bound IDispatch callers
		/// find members by these ids, so the ids must not be renumbered.
		/// </summary>
		[DispId(507)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool EditLock();
		[DispId(508)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool UserLock();
		[DispId(509)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Unlock();
		[DispId(805506369)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAttribute([MarshalAs(UnmanagedType.BStr)] [In] string field_name);
		/// <summary>
		/// A bool parameter on a COM interface crosses as VARIANT_BOOL by default, so true reaches
		/// the server as -1 rather than 1.
		/// </summary>
		[DispId(268645459)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetOwnedByTimesheet([In] bool owned_by_timesheet);
	}

	/// <summary>
	/// Its members and DispIds match IBookedObjectStatus exactly, but the IID differs, so in
	/// managed code the two are unrelated types and an object of one cannot be cast to the other.
	/// </summary>
	[ComImport()]
	[TypeLibType((short) 4160)]
	[Guid("A57A0000-0200-1084-B2C5-00C0DF438041")]
	public interface IBookedOutSet : IDODLDispatch
	{
		[DispId(500)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetUDF([MarshalAs(UnmanagedType.BStr)] [In] string UDFName);
		[DispId(501)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetUDF([MarshalAs(UnmanagedType.BStr)] [In] string UDFName, [MarshalAs(UnmanagedType.Struct)] [In] object Value);
		[DispId(507)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool EditLock();
		[DispId(508)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool UserLock();
		[DispId(509)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Unlock();
		[DispId(805506369)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAttribute([MarshalAs(UnmanagedType.BStr)] [In] string field_name);
		[DispId(268645459)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetOwnedByTimesheet([In] bool owned_by_timesheet);
	}

	[ComImport()]
	[TypeLibType((short) 4160)]
	[DefaultMember("Item")]
	[Guid("A57A0000-0200-2084-B2C5-00C0DF438041")]
	public interface IBookedOutSets : IDODLDispatch, System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId 0 is DISPID_VALUE. Together with DefaultMember("Item"), it makes Item the default
		/// member for late-bound and indexer-style access. The result is marshaled as a typed
		/// interface pointer, so no cast is needed.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		BookedOutSet Item([In] int index);
		/// <summary>
		/// Returns a VARIANT whose contents the declaration does not type, so callers must inspect
		/// the returned object before using it.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object All();
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the server's IEnumVARIANT in an
		/// IEnumerator. The new modifier redeclares IEnumerable.GetEnumerator, which lets this
		/// marshaling attribute apply.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Unlike the other interfaces here, it does not derive from IDODLDispatch, so it exposes none
	/// of that base's members.
	/// </summary>
	[ComImport()]
	[TypeLibType((short) 4160)]
	[DefaultMember("Item")]
	[Guid("A57A0000-0201-0008-B2C5-00C0DF438041")]
	public interface IBusObjs : System.Collections.IEnumerable
	{
		/// <summary>
		/// Item comes back as a plain IDispatch object, so callers cast it to a concrete interface
		/// or use late binding.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Item([In] int index);
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object All();
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}

	[ComImport()]
	[TypeLibType((short) 4160)]
	[DefaultMember("Name")]
	[Guid("A57A0000-0200-1011-B2C5-00C0DF438041")]
	public partial interface ICalendar : IDODLDispatch
	{
		/// <summary>
		/// Getter and setter share one DispId, and COM tells them apart as propget and propput. The
		/// getter returns a typed interface, while the setter accepts an IDispatch pointer.
		/// </summary>
		[DispId(268436370)]
		WorkPattern DominantWorkPattern
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.IDispatch), In]
			set;
		}
		[DispId(500)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetUDF([MarshalAs(UnmanagedType.BStr)] [In] string UDFName);
		[DispId(501)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetUDF([MarshalAs(UnmanagedType.BStr)] [In] string UDFName, [MarshalAs(UnmanagedType.Struct)] [In] object Value);
		[DispId(507)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool EditLock();
		[DispId(508)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool UserLock();
		[DispId(509)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Unlock();
		[DispId(805506369)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAttribute([MarshalAs(UnmanagedType.BStr)] [In] string field_name);
		/// <summary>
		/// The tag_status int is passed through unchanged, and nothing on the managed side checks
		/// its value.
		/// </summary>
		[DispId(268443759)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TagForBookout([In] int tag_status);
		/// <summary>
		/// GetObjectAsFolder and SetObjectAsFolder read and write the same folder flag on the
		/// server object.
		/// </summary>
		[DispId(268437780)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetObjectAsFolder();
		[DispId(268437781)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetObjectAsFolder([In] bool created_as_folder);
		/// <summary>
		/// Each ref DateTime marked [In] is passed as a pointer to an OLE Automation DATE, and any
		/// change the server makes is not copied back. The int offset and the returned int are
		/// passed through as plain integers.
		/// </summary>
		[DispId(268436374)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddPattern([MarshalAs(UnmanagedType.IDispatch)] [In] object Pattern, [In] int offset, [In] ref System.DateTime palignment, [In] ref System.DateTime pStart, [In] ref System.DateTime pEnd);
		[DispId(268436375)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddException([MarshalAs(UnmanagedType.IDispatch)] [In] object category, [In] ref System.DateTime pStart, [In] ref System.DateTime pEnd);
		/// <summary>
		/// NumPatterns and NumExceptions give the counts that go with the pattern_num and
		/// exception_num parameters of the methods below.
		/// </summary>
		[DispId(268436376)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int NumPatterns();
		[DispId(268436377)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int NumExceptions();
		[DispId(268436378)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeletePattern([In] int pattern_num);
		[DispId(268436379)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteException([In] int exception_num);
		[DispId(268436380)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetException([In] int exception_num);
		[DispId(268436381)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetPattern([In] int pattern_num);
		/// <summary>
		/// The exception and pattern date getters return DateTime by value, while the matching
		/// setters take the new date by [In] ref. This asymmetry must be kept for the signatures to
		/// line up with the vtable.
		/// </summary>
		[DispId(268436382)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		System.DateTime GetExceptionStartDate([In] int exception_num);
		[DispId(268436383)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		System.DateTime GetExceptionEndDate([In] int exception_num);
		[DispId(268436384)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetExceptionStartDate([In] int exception_num, [In] ref System.DateTime pstart_date);
		[DispId(268436385)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetExceptionEndDate([In] int exception_num, [In] ref System.DateTime pend_date);
		[DispId(268436386)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		System.DateTime GetPatternStartDate([In] int pattern_num);
		[DispId(268436387)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		System.DateTime GetPatternEndDate([In] int pattern_num);
		[DispId(268436388)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		System.DateTime GetPatternAlignmentDate([In] int pattern_num);
		[DispId(268436389)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetPatternOffset([In] int pattern_num);
		[DispId(268436390)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetPatternStartDate([In] int pattern_num, [In] ref System.DateTime pstart_date);
		[DispId(268436391)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetPatternEndDate([In] int pattern_num, [In] ref System.DateTime pend_date);
		[DispId(268436392)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetPatternAlignmentDate([In] int pattern_num, [In] ref System.DateTime palignment_date);
		[DispId(268436393)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetPatternOffset([In] int pattern_num, [In] int offset);
		/// <summary>
		/// DatePlusRelativeTime and DateMinusRelativeTime do the calendar arithmetic on the server.
		/// The RelativeTime argument goes across as an interface pointer, not as a value.
		/// </summary>
		[DispId(268436394)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		System.DateTime DatePlusRelativeTime([In] ref System.DateTime pStart, [MarshalAs(UnmanagedType.Interface)] [In] RelativeTime time);
		[DispId(268436395)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		System.DateTime DateMinusRelativeTime([In] ref System.DateTime pEnd, [MarshalAs(UnmanagedType.Interface)] [In] RelativeTime time);
		[DispId(268436396)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RelativeTime RelativeTimeBetween([In] ref System.DateTime pStart, [In] ref System.DateTime pEnd);
		/// <summary>
		/// Like RelativeTimeBetween, but with two extra int filters that are passed to the server
		/// unchanged.
		/// </summary>
		[DispId(268436397)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		RelativeTime RelativeTimeBetweenEx([In] ref System.DateTime pStart, [In] ref System.DateTime pEnd, [In] int work_pattern_types, [In] int exception_types);
		[DispId(268645459)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetOwnedByTimesheet([In] bool owned_by_timesheet);
	}

	[ComImport()]
	[TypeLibType((short) 4160)]
	[DefaultMember("Item")]
	[Guid("A57A0000-0200-2011-B2C5-00C0DF438041")]
	public partial interface ICalendars : IDODLDispatch, System.Collections.IEnumerable
	{
		/// <summary>
		/// Item returns a typed Calendar, whereas Add below returns an untyped IDispatch object
		/// that callers must cast.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Calendar Item([In] int index);
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object All();
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// Returns the new entry as IDispatch, so callers cast it to Calendar before using calendar
		/// members.
		/// </summary>
		[DispId(268436372)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Add();
		/// <summary>
		/// Remove takes an int index, not a Calendar reference.
		/// </summary>
		[DispId(268436373)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int Item);
	}

	[ComImport()]
	[TypeLibType((short) 4160)]
	[DefaultMember("Name")]
	[Guid("A57A0000-0200-1008-B2C5-00C0DF438041")]
	public partial interface ICodeLibrary : IDODLDispatch
	{
		/// <summary>
		/// Repeats the shared block of field, lock, attribute, tag, folder and timesheet members
		/// with the same DispIds as ICalendar. Those DispIds must stay identical for late-bound
		/// code that handles both types through one set of ids.
		/// </summary>
		[DispId(500)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetUDF([MarshalAs(UnmanagedType.BStr)] [In] string UDFName);
		[DispId(501)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetUDF([MarshalAs(UnmanagedType.BStr)] [In] string UDFName, [MarshalAs(UnmanagedType.Struct)] [In] object Value);
		[DispId(507)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool EditLock();
		[DispId(508)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool UserLock();
		[DispId(509)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Unlock();
		[DispId(805506369)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAttribute([MarshalAs(UnmanagedType.BStr)] [In] string field_name);
		[DispId(268443759)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void TagForBookout([In] int tag_status);
		[DispId(268437780)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetObjectAsFolder();
		[DispId(268437781)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetObjectAsFolder([In] bool created_as_folder);
		[DispId(268645459)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetOwnedByTimesheet([In] bool owned_by_timesheet);
	}

	[ComImport()]
	[TypeLibType((short) 4160)]
	[DefaultMember("Item")]
	[Guid("A57A0000-0200-2144-B2C5-00C0DF438041")]
	public interface ICodeLibraryAssignableObjects : IDODLDispatch, System.Collections.IEnumerable
	{
		/// <summary>
		/// Item comes back as an IDispatch object, so callers cast it to a specific interface or
		/// use late binding.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Item([In] int index);
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object All();
		/// <summary>
		/// As in the other collections, this enumerator is what lets foreach walk the items.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}
}
