/*
 * Wraps a COM object as a managed class: each member here is extern with InternalCall, so the
 * runtime's COM interop forwards each call to the COM object whose class is identified by the
 * Guid. Strings cross as BSTR. Object arguments and results cross as VARIANT or IDispatch
 * pointers, and DateTime values as OLE Automation dates. The members cover user-defined fields,
 * locks, codes and links, user and planned dates, variances against a numbered baseline, and
 * progress records addressed by a record number. A caller reads and writes every value through
 * these calls rather than through managed fields.
 */
namespace Renbevo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("A57A0000-0200-4018-B2C5-00C0DF438041"), ComImport]
    public partial class TaskCompletedSectionClass : ITaskCompletedSection, TaskCompletedSection
    {
        /// <summary>
        /// Getter half of the DurationTimeUnit property. It shares its DispId with
        /// set_DurationTimeUnit at the end of the class. It returns a typed TimeUnit interface,
        /// while the setter accepts any object passed as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x100006aa)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_DurationTimeUnit();
        /// <summary>
        /// The field name goes across as a BSTR and the result comes back as a VARIANT. The caller
        /// therefore receives whatever boxed type the COM side stores and must cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        /// <summary>
        /// Value is packed into a VARIANT, so a boxed int, double, string or DateTime each arrives
        /// as a different variant type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f5)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// EditLock, UserLock and Unlock each only return the bool from the COM object. Nothing
        /// here checks it or throws on false, so the caller must test the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fb)]
        public virtual extern bool EditLock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
        public virtual extern bool UserLock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)]
        public virtual extern bool Unlock();
        /// <summary>
        /// Looks a field up by its name string and returns it as a VARIANT, just as GetUDF does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030d41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1000206f)]
        public virtual extern void TagForBookout([In] int tag_status);
        /// <summary>
        /// entry crosses as an IDispatch pointer, so it must be an object COM can see, such as
        /// another wrapper from this namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100001f6)]
        public virtual extern void AssignCode([In, MarshalAs(UnmanagedType.IDispatch)] object entry, [In] bool append);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100001f7)]
        public virtual extern void RemoveCode([In, MarshalAs(UnmanagedType.IDispatch)] object entry);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100001f8)]
        public virtual extern void RemoveAllCodesFromLibrary([In, MarshalAs(UnmanagedType.IDispatch)] object lib);
        /// <summary>
        /// The result is an untyped IDispatch object that the caller must cast.
        /// GetAllCodeLibraryEntries below takes the same kind of argument but returns a single BSTR
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030d96)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetCodeLibraryEntry([In, MarshalAs(UnmanagedType.IDispatch)] object code_library);
        /// <summary>
        /// The codes arrive as one string, and only a bool comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030d97)]
        public virtual extern bool GetCodesOnParent([In, MarshalAs(UnmanagedType.BStr)] string codes_csv);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030efd)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAllCodeLibraryEntries([In, MarshalAs(UnmanagedType.IDispatch)] object code_library);
        /// <summary>
        /// LinkTo and LinkFrom both take the other task as IDispatch and hand back the resulting
        /// object, also as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100006ac)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object LinkTo([In, MarshalAs(UnmanagedType.IDispatch)] object to_task);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100006ad)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object LinkFrom([In, MarshalAs(UnmanagedType.IDispatch)] object from_task);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100006ae)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetActualParentBar();
        /// <summary>
        /// pName is a ref BSTR, so the caller must pass an assignable string variable rather than a
        /// literal. The result is a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100006af)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetToken([In, MarshalAs(UnmanagedType.BStr)] ref string pName);
        /// <summary>
        /// The DateTime results are converted from OLE Automation dates. The setters below take
        /// DateTime the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100006b0)]
        public virtual extern DateTime GetUserStart();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100006b1)]
        public virtual extern DateTime GetUserEnd();
        /// <summary>
        /// Durations come back as a RelativeTime interface, not as a TimeSpan.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100006b2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetUserDuration();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100006b3)]
        public virtual extern void SetUserStart([In] DateTime date);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100006b4)]
        public virtual extern void SetUserDuration([In, MarshalAs(UnmanagedType.Interface)] RelativeTime dur);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100006b5)]
        public virtual extern void SetUserEnd([In] DateTime date);
        /// <summary>
        /// Each variance call takes the baseline as a plain int and passes it unchanged to the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d9a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d9b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEndVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d9c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetDurationVariance([In] int baseline);
        /// <summary>
        /// report_date is passed as an OLE Automation date. The remaining duration below takes the
        /// same argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d9d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedActualDuration([In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d9e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedDurationRemaining([In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10000715)]
        public virtual extern void SetStartDate([In] DateTime start_date);
        /// <summary>
        /// NumProgressRecords pairs with GetProgressDate, GetProgressPeriod and
        /// GetProgressOverallPercentComplete, which take a record_num. The wrapper does no bounds
        /// check on that number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10000716)]
        public virtual extern int NumProgressRecords();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10000717)]
        public virtual extern DateTime GetProgressDate([In] int record_num);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10000718)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetProgressPeriod([In] int record_num);
        /// <summary>
        /// Parses text on the COM side into a RelativeTime interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x300334c4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetDurationFromString([In, MarshalAs(UnmanagedType.BStr)] string text);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x300334b9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartVarianceElapsed([In] int baseline);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x300334ba), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern RelativeTime GetEndVarianceElapsed([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100006b6)]
        public virtual extern void MoveToDate([In] DateTime date);
        /// <summary>
        /// Unlike GetToken, this takes the text by value and returns a BSTR rather than a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x300334c5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTokenv([In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// Both strings are ref BSTR parameters, so the caller must supply two assignable
        /// variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100006b8)]
        public virtual extern void EditToken([In, MarshalAs(UnmanagedType.BStr)] ref string pName, [In, MarshalAs(UnmanagedType.BStr)] ref string pValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10033453)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1000071a)]
        public virtual extern double GetProgressOverallPercentComplete([In] int record_num);
        /// <summary>
        /// Setter half of DurationTimeUnit. It uses the same DispId as get_DurationTimeUnit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x100006aa)]
        public virtual extern void set_DurationTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pDurationTimeUnit);
    }
}
