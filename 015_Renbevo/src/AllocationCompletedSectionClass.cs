/*
 * Binds the managed type AllocationCompletedSectionClass to a COM class identified by its Guid, so
 * every member here is an extern stub that the runtime forwards to the COM object rather than code
 * in this assembly. C# callers reach the members through the implemented interfaces, while
 * late-bound callers reach them by DispId, so the DispIds and marshalling attributes together are
 * the contract with the COM side. Strings cross as BSTR, loosely typed values as VARIANT or
 * IDispatch, and time spans as RelativeTime interface pointers, which is also the type
 * SetUserDuration accepts.
 */
namespace Renbevo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with ClassInterfaceType.None generates no class interface, so callers must go
    /// through IAllocationCompletedSection or AllocationCompletedSection, and a cast to either is
    /// answered by the COM object rather than by managed code.
    /// </summary>
    [Guid("A57A0000-0200-4071-B2C5-00C0DF438041"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class AllocationCompletedSectionClass : IAllocationCompletedSection, AllocationCompletedSection
    {
        /// <summary>
        /// The getter marshals the TimeUnit as an interface pointer, while the setter sends it as
        /// IDispatch, so any value assigned must be reachable through IDispatch.
        /// </summary>
        [DispId(0x100006aa)]
        public virtual extern TimeUnit DurationTimeUnit { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x100006aa), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [DispId(0x100006aa), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// EditLock, UserLock and Unlock use DispIds 0x1fb, 0x1fc and 0x1fd, the same as in
        /// AllocationGroupClass and AnnotationCategoryClass, so a late-bound caller can call them
        /// by one DispId on any of these objects.
        /// </summary>
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool EditLock();

        /// <summary>
        /// Both strings are ref but marked [In], so they are marshalled only from caller to callee
        /// and anything the COM side writes back is not copied into pName or pValue.
        /// </summary>
        [DispId(0x100006b8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EditToken([In, MarshalAs(UnmanagedType.BStr)] ref string pName, [In, MarshalAs(UnmanagedType.BStr)] ref string pValue);

        [DispId(0x100006ae), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetActualParentBar();

        /// <summary>
        /// code_library crosses as IDispatch, the same form GetCodeLibraryEntry and
        /// RemoveAllCodesFromLibrary take, so one library object can be handed to all three.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x30030efd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetAllCodeLibraryEntries([In, MarshalAs(UnmanagedType.IDispatch)] object code_library);

        /// <summary>
        /// The result is a VARIANT (UnmanagedType.Struct), so the boxed value's runtime type
        /// depends on what the COM side returns for field_name, and callers must check it before
        /// casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x30030d41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);

        /// <summary>
        /// codes_csv is passed through unchanged as a single BSTR; nothing on the managed side
        /// splits or checks it.
        /// </summary>
        [DispId(0x30030d97), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetCodesOnParent([In, MarshalAs(UnmanagedType.BStr)] string codes_csv);

        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x30030d96), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetCodeLibraryEntry([In, MarshalAs(UnmanagedType.IDispatch)] object code_library);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x300334c4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetDurationFromString([In, MarshalAs(UnmanagedType.BStr)] string text);

        /// <summary>
        /// The variance methods below take the baseline as a plain int by value and each returns a
        /// new RelativeTime interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x30030d9c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetDurationVariance([In] int baseline);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x30030d9b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetEndVariance([In] int baseline);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x300334ba), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetEndVarianceElapsed([In] int baseline);

        /// <summary>
        /// report_date is a DateTime, which COM interop marshals as an OLE Automation DATE by
        /// default.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x30030d9d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetPlannedActualDuration([In] DateTime report_date);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x30030d9e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetPlannedDurationRemaining([In] DateTime report_date);

        /// <summary>
        /// GetProgressDate and GetProgressPeriod both select a record by record_num, and
        /// NumProgressRecords returns the record count.
        /// </summary>
        [DispId(0x10001847), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DateTime GetProgressDate([In] int record_num);

        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x10001848), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetProgressPeriod([In] int record_num);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x30030d9a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetStartVariance([In] int baseline);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x300334b9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetStartVarianceElapsed([In] int baseline);

        [DispId(0x100006b1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DateTime GetUserEnd();

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x100006b2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetUserDuration();

        [DispId(0x100006b0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DateTime GetUserStart();

        /// <summary>
        /// GetUDF (DispId 500) and SetUDF (DispId 0x1f5) pair up, and both carry the value as a
        /// VARIANT, so a value read by one can be passed back to the other.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(500), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);

        /// <summary>
        /// pName is ref but [In], so only the inbound value crosses; this reads what EditToken
        /// stores under the same name and returns it as a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x100006af), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetToken([In, MarshalAs(UnmanagedType.BStr)] ref string pName);

        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Unlock();

        [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool UserLock();

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x300334c5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetTokenv([In, MarshalAs(UnmanagedType.BStr)] string text);

        /// <summary>
        /// entry crosses as IDispatch, like the entry given to RemoveCode, and append is passed
        /// through unchanged.
        /// </summary>
        [DispId(0x100001f6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AssignCode([In, MarshalAs(UnmanagedType.IDispatch)] object entry, [In] bool append);

        [DispId(0x100006b6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveToDate([In] DateTime date);

        [DispId(0x100001f8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAllCodesFromLibrary([In, MarshalAs(UnmanagedType.IDispatch)] object lib);

        /// <summary>
        /// LinkFrom and LinkTo return the result as a bare IDispatch object, so callers must cast
        /// it to a concrete interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x100006ad), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object LinkFrom([In, MarshalAs(UnmanagedType.IDispatch)] object from_task);

        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x100006ac), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object LinkTo([In, MarshalAs(UnmanagedType.IDispatch)] object to_task);

        [DispId(0x10001846), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int NumProgressRecords();

        [DispId(0x100001f7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveCode([In, MarshalAs(UnmanagedType.IDispatch)] object entry);

        [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);

        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// dur is the RelativeTime interface that GetUserDuration and GetDurationFromString return,
        /// so a duration read or parsed there can be passed straight back here.
        /// </summary>
        [DispId(0x100006b4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUserDuration([In, MarshalAs(UnmanagedType.Interface)] RelativeTime dur);

        [DispId(0x100006b5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUserEnd([In] DateTime date);

        [DispId(0x100006b3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUserStart([In] DateTime date);

        /// <summary>
        /// tag_status is passed as a raw int; any meaning of its values is defined on the COM side.
        /// </summary>
        [DispId(0x1000206f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TagForBookout([In] int tag_status);
    }
}
