/*
 * Declares a COM-imported dual interface through which managed code works with one scheduled
 * allocation object owned by an unmanaged component. It covers linked time units, group and skill,
 * user-defined fields, locks, codes, task links, user dates, variances, planned progress, cost and
 * income figures, progress marking and conversion. The runtime callable wrapper forwards every
 * call to the COM object, converting DateTime to OLE DATE, bool to VARIANT_BOOL, string to BSTR
 * and object arguments to VARIANT or IDispatch as each attribute marks. Settable values are split
 * into get_ and set_ methods that share one DispId. PreserveSig is not applied, so a failing
 * HRESULT is raised as an exception and each declared return type stands for the COM out-retval
 * parameter.
 */
namespace Renbevo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The flags value 4160 combines TypeLibTypeFlags.FDual and FDispatchable. The Guid is the IID
    /// requested through QueryInterface when an RCW is cast to this interface, and that cast throws
    /// InvalidCastException if the object does not support it. No InterfaceType attribute is given,
    /// so the interface defaults to dual and early-bound calls use vtable slots in declaration
    /// order. Reordering, removing or inserting members would send calls to the wrong slot.
    /// </summary>
    [TypeLibType(4160), Guid("A57A0000-0200-1067-B2C5-00C0DF438041")]
    [ComImport]
    public interface IPermanentScheduledAllocation : IDODLDispatch
    {
        /// <summary>
        /// The getter and setter share DispId 0x100006AA. The getter returns a typed TimeUnit
        /// interface, so the marshaler queries the returned pointer for that interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100006AA)]
        TimeUnit get_DurationTimeUnit();
        
        /// <summary>
        /// The argument is marshalled as a plain IDispatch pointer rather than the TimeUnit type
        /// the getter returns. The compiler therefore cannot check its kind, and any such check
        /// happens on the COM side. A null argument is sent as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100006AA)]
        void set_DurationTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pDurationTimeUnit);
        
        /// <summary>
        /// This pair follows the same typed-get, IDispatch-set pattern as the time units, here
        /// sharing DispId 0x1000277E.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1000277E)]
        AllocationGroup get_AllocationGroup();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1000277E)]
        void set_AllocationGroup([MarshalAs(UnmanagedType.IDispatch), In] object pAllocationGroup);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100014B6)]
        TimeUnit get_DelayTimeUnit();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100014B6)]
        void set_DelayTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pDelayTimeUnit);
        
        /// <summary>
        /// The getter returns the typed PermResourceSkill interface, while the matching setter
        /// below accepts any IDispatch-capable object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1000157D)]
        PermResourceSkill get_AllocationOf();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1000157D)]
        void set_AllocationOf([MarshalAs(UnmanagedType.IDispatch), In] object pAllocationOf);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10001583)]
        WorkUnit get_WorkUnit();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10001583)]
        void set_WorkUnit([MarshalAs(UnmanagedType.IDispatch), In] object pWorkUnit);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10001589)]
        TimeUnit get_WorkRateTimeUnit();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10001589)]
        void set_WorkRateTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pWorkRateTimeUnit);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1000158C)]
        TimeUnit get_EffortTimeUnit();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1000158C)]
        void set_EffortTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pEffortTimeUnit);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10001597)]
        TimeUnit get_MinLevellingSplitTimeUnit();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10001597)]
        void set_MinLevellingSplitTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pMinLevellingSplitTimeUnit);
        
        /// <summary>
        /// The result arrives as a VARIANT and is unboxed to the matching managed type, for example
        /// a boxed int, double, string or DateTime. VT_EMPTY becomes null, so callers must test the
        /// runtime type before casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(500)]
        object GetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName);
        
        /// <summary>
        /// Value is converted to a VARIANT from its runtime type: int becomes VT_I4, string
        /// VT_BSTR, DateTime VT_DATE, decimal VT_DECIMAL, and null becomes VT_EMPTY. Its DispId
        /// 0x1F5 directly follows GetUDF's 500 (0x1F4).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1F5)]
        void SetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);
        
        /// <summary>
        /// The bool retval is marshalled from a VARIANT_BOOL. A failing HRESULT still throws
        /// instead of returning false, which also holds for UserLock and Unlock.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1FB)]
        bool EditLock();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1FC)]
        bool UserLock();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1FD)]
        bool Unlock();
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030D41)]
        object GetAttribute([MarshalAs(UnmanagedType.BStr), In] string field_name);
        
        /// <summary>
        /// tag_status is passed unchanged as a 32-bit integer, and its meaning is defined by the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1000206F)]
        void TagForBookout([In] int tag_status);
        
        /// <summary>
        /// append travels as a VARIANT_BOOL, and entry as an IDispatch pointer with no compile-time
        /// type check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100001F6)]
        void AssignCode([MarshalAs(UnmanagedType.IDispatch), In] object entry, [In] bool append);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100001F7)]
        void RemoveCode([MarshalAs(UnmanagedType.IDispatch), In] object entry);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100001F8)]
        void RemoveAllCodesFromLibrary([MarshalAs(UnmanagedType.IDispatch), In] object lib);
        
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030D96)]
        object GetCodeLibraryEntry([MarshalAs(UnmanagedType.IDispatch), In] object code_library);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030D97)]
        bool GetCodesOnParent([MarshalAs(UnmanagedType.BStr), In] string codes_csv);
        
        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the marshaler. The result
        /// is text, so any structure inside it must be parsed by the caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030EFD)]
        string GetAllCodeLibraryEntries([MarshalAs(UnmanagedType.IDispatch), In] object code_library);
        
        /// <summary>
        /// The linked object comes back as an RCW typed only as object. Casting it to a known
        /// interface performs QueryInterface and throws InvalidCastException if that interface is
        /// unsupported.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100006AC)]
        object LinkTo([MarshalAs(UnmanagedType.IDispatch), In] object to_task);
        
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100006AD)]
        object LinkFrom([MarshalAs(UnmanagedType.IDispatch), In] object from_task);
        
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100006AE)]
        object GetActualParentBar();
        
        /// <summary>
        /// pName is passed by reference but marked In only, so changes made by the callee are not
        /// copied back into the caller's variable. The ref still requires an assignable variable
        /// rather than a literal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100006AF)]
        object GetToken([MarshalAs(UnmanagedType.BStr), In] ref string pName);
        
        /// <summary>
        /// The OLE DATE retval, a double counting days with a fractional time of day, is converted
        /// to DateTime, so sub-millisecond precision cannot survive the round trip.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100006B0)]
        DateTime GetUserStart();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100006B1)]
        DateTime GetUserEnd();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100006B2)]
        RelativeTime GetUserDuration();
        
        /// <summary>
        /// The DateTime is converted to an OLE DATE, which carries no DateTimeKind, so local versus
        /// UTC intent is not sent to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100006B3)]
        void SetUserStart([In] DateTime date);
        
        /// <summary>
        /// Unlike the property setters above, this method demands the typed RelativeTime interface,
        /// so the compiler checks the argument's type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100006B4)]
        void SetUserDuration([MarshalAs(UnmanagedType.Interface), In] RelativeTime dur);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100006B5)]
        void SetUserEnd([In] DateTime date);
        
        /// <summary>
        /// baseline is forwarded as a raw integer. This method and the other variance methods leave
        /// its interpretation to the COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030D9A)]
        RelativeTime GetStartVariance([In] int baseline);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030D9B)]
        RelativeTime GetEndVariance([In] int baseline);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030D9C)]
        RelativeTime GetDurationVariance([In] int baseline);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030D9D)]
        RelativeTime GetPlannedActualDuration([In] DateTime report_date);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030D9E)]
        RelativeTime GetPlannedDurationRemaining([In] DateTime report_date);
        
        /// <summary>
        /// When merge_mode is omitted from C#, the compiler passes Type.Missing. The marshaler
        /// sends that as VT_ERROR with DISP_E_PARAMNOTFOUND, the COM convention for an absent
        /// optional argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10002784)]
        object MarkCompleteToDate([MarshalAs(UnmanagedType.IDispatch), In] object progress_period, [Optional, MarshalAs(UnmanagedType.Struct), In] object merge_mode);
        
        /// <summary>
        /// percent is a double. Either optional Variant can be skipped with a named argument, for
        /// example MarkPercentComplete(50.0, merge_mode: m), which leaves progress_period as
        /// Type.Missing.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10002785)]
        object MarkPercentComplete([In] double percent, [Optional, MarshalAs(UnmanagedType.Struct), In] object progress_period, [Optional, MarshalAs(UnmanagedType.Struct), In] object merge_mode);
        
        /// <summary>
        /// Work comes back as a BSTR string rather than a number, in contrast to the RelativeTime
        /// effort and AmountAndCurrency cost results that follow.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030E4C)]
        string GetPlannedActualWork([In] DateTime report_date);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030E4D)]
        string GetPlannedWorkRemaining([In] DateTime report_date);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030E4E)]
        RelativeTime GetPlannedActualEffort([In] DateTime report_date);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030E4F)]
        RelativeTime GetPlannedEffortRemaining([In] DateTime report_date);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030E50)]
        string GetPlannedActualQuantity([In] DateTime report_date);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030E51)]
        string GetPlannedQuantityRemaining([In] DateTime report_date);
        
        /// <summary>
        /// Cost is returned as an AmountAndCurrency interface rather than a plain number, so the
        /// amount and its currency arrive together.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030E52)]
        AmountAndCurrency GetPlannedActualCost([In] DateTime report_date);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030E53)]
        AmountAndCurrency GetPlannedCostRemaining([In] DateTime report_date);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030E54)]
        AmountAndCurrency GetPlannedActualIncome([In] DateTime report_date);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30030E55)]
        AmountAndCurrency GetPlannedIncomeRemaining([In] DateTime report_date);
        
        /// <summary>
        /// The converted object is returned typed only as object and must be cast to a known
        /// interface before use. ConvertToDemand below follows the same pattern.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100014CD)]
        object ConvertToScheduled();
        
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100014CE)]
        object ConvertToDemand();
        
        /// <summary>
        /// The three trailing Variants are optional and positional. To supply only merge_mode, pass
        /// it by name, or pass Type.Missing for remaining and progress_period.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100014CF)]
        object MarkAmountDone([In] DateTime start_date, [In] DateTime end_date, [In] double Amount, [Optional, MarshalAs(UnmanagedType.Struct), In] object remaining, [Optional, MarshalAs(UnmanagedType.Struct), In] object progress_period, [Optional, MarshalAs(UnmanagedType.Struct), In] object merge_mode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100015A3)]
        void AssignRate([MarshalAs(UnmanagedType.IDispatch), In] object entry);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100015A4)]
        void RemoveRate([MarshalAs(UnmanagedType.IDispatch), In] object entry);
        
        /// <summary>
        /// Both dates are passed as pointers to OLE DATE values but marked In only, so the callee
        /// cannot change the caller's variables. The ref modifier still requires variables rather
        /// than expressions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100015A5)]
        double PlannedActualEffortBetween([In] ref DateTime pstart_date, [In] ref DateTime pend_date);
        
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100015A6)]
        object MarkEffortDone([In] DateTime start_date, [In] DateTime end_date, [In] double Amount, [Optional, MarshalAs(UnmanagedType.Struct), In] object remaining, [Optional, MarshalAs(UnmanagedType.Struct), In] object progress_period, [Optional, MarshalAs(UnmanagedType.Struct), In] object merge_mode);
        
        /// <summary>
        /// actual_cost and actual_expenses are converted to OLE CURRENCY, a 64-bit integer scaled
        /// by 10,000, so at most four fractional digits are kept. For example, 12.34567 cannot be
        /// carried exactly. The nine numeric arguments are all positional, so callers must keep
        /// their order exactly as declared.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1000170E)]
        object ApplyTimesheetProgress([In] DateTime start_date, [In] DateTime end_date, [In] DateTime period_end_date, [In] double Hours, [In] double etc, [In, MarshalAs(UnmanagedType.Currency)] decimal actual_cost, [In, MarshalAs(UnmanagedType.Currency)] decimal actual_expenses, [In] double activity_etc, [In] double vacation, [In] double personal_time, [In] double illness);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30002796)]
        double GetActualPercentComplete([In] DateTime report_date);
        
        /// <summary>
        /// Unlike GetActualPercentComplete, this method takes a baseline index before the report
        /// date.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30002797)]
        double GetPlannedPercentComplete([In] int baseline, [In] DateTime report_date);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30002798)]
        AmountAndCurrency GetBudgetAtCompletion([In] int baseline);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x30002799)]
        AmountAndCurrency GetBudgetCostOfWorkScheduled([In] int baseline, [In] DateTime report_date);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x3000279A)]
        AmountAndCurrency GetBudgetCostOfWorkPerformed([In] int baseline, [In] DateTime report_date);
        
        /// <summary>
        /// The text is sent as a BSTR and parsed by the COM object. A parse failure reported
        /// through the HRESULT surfaces as an exception.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x300334C4)]
        RelativeTime GetDurationFromString([MarshalAs(UnmanagedType.BStr), In] string text);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x300334B9)]
        RelativeTime GetStartVarianceElapsed([In] int baseline);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x300334BA)]
        RelativeTime GetEndVarianceElapsed([In] int baseline);
        
        /// <summary>
        /// The date is converted to OLE DATE on the way in, like the other DateTime parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100006B6)]
        void MoveToDate([In] DateTime date);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x300334C5)]
        string GetTokenv([MarshalAs(UnmanagedType.BStr), In] string text);
        
        /// <summary>
        /// Both arguments are In-only by-reference BSTRs, so neither the name nor the value is
        /// updated in the caller after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x100006B8)]
        void EditToken([MarshalAs(UnmanagedType.BStr), In] ref string pName, [MarshalAs(UnmanagedType.BStr), In] ref string pValue);
        
        /// <summary>
        /// The flag travels as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10033453)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
        
        /// <summary>
        /// This is the last vtable slot. Any new member must be appended after it so that the
        /// existing slots stay in place.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1000279E)]
        object ChangeParentTask([MarshalAs(UnmanagedType.IDispatch), In] object new_parent);
    }
}
