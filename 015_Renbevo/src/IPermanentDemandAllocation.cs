/*
 * Declares the managed view of a COM interface so .NET code can drive a demand allocation object
 * directly. Every member is a body-less stub that the CLR implements by forwarding the call across
 * COM with the marshalling shown. Paired get_/set_ methods act as one COM property: the getter
 * returns a typed interface and the setter accepts any object sent as IDispatch. Progress calls
 * return the object they produce as IDispatch. Report queries take a report date or a baseline
 * number and return RelativeTime, AmountAndCurrency, text or double values. Nothing is held on the
 * managed side; all state lives in the COM object behind the reference.
 */
namespace Renbevo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport makes the runtime treat this as an existing COM interface identified by the Guid,
    /// so the Guid has to match the type library exactly or casting a COM object to this interface
    /// fails. Members are bound in declaration order, so inserting, removing or reordering one
    /// shifts every later slot and sends calls to the wrong method.
    /// </summary>
    [ComImport, TypeLibType(0x1040), Guid("A57A0000-0200-1066-B2C5-00C0DF438041")]
    public interface IPermanentDemandAllocation : IDODLDispatch
    {
        /// <summary>
        /// The get_ and set_ pairs are plain methods marked SpecialName, so C# callers call them by
        /// name rather than through property syntax. Each pair keeps one DispId because COM
        /// dispatches a property's get and put under the same identifier.
        /// </summary>
        [DispId(0x100006aa)]
        TimeUnit DurationTimeUnit
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        /// <summary>
        /// The setter takes object rather than TimeUnit, so the compiler does not check what is
        /// passed; the COM object receives whatever dispatch pointer the argument marshals to.
        /// </summary>
        [DispId(0x1000277e)]
        AllocationGroup AllocationGroup
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        [DispId(0x100014b6)]
        TimeUnit DelayTimeUnit
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        [DispId(0x1000157d)]
        PermResourceSkill AllocationOf
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        [DispId(0x10001583)]
        WorkUnit WorkUnit
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        [DispId(0x10001589)]
        TimeUnit WorkRateTimeUnit
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        [DispId(0x1000158c)]
        TimeUnit EffortTimeUnit
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        [DispId(0x10001597)]
        TimeUnit MinLevellingSplitTimeUnit
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        [DispId(0x1f4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall)]
        void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// EditLock and UserLock each return a bool that the caller has to check. Unlock is the
        /// only release call in this interface, so code that takes either lock needs to reach
        /// Unlock on every path, exceptions included.
        /// </summary>
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall)]
        bool EditLock();
        [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall)]
        bool UserLock();
        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall)]
        bool Unlock();
        [DispId(0x30030d41), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        [DispId(0x1000206f), MethodImpl(MethodImplOptions.InternalCall)]
        void TagForBookout([In] int tag_status);
        [DispId(0x100001f6), MethodImpl(MethodImplOptions.InternalCall)]
        void AssignCode([In, MarshalAs(UnmanagedType.IDispatch)] object entry, [In] bool append);
        [DispId(0x100001f7), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveCode([In, MarshalAs(UnmanagedType.IDispatch)] object entry);
        [DispId(0x100001f8), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllCodesFromLibrary([In, MarshalAs(UnmanagedType.IDispatch)] object lib);
        [DispId(0x30030d96), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetCodeLibraryEntry([In, MarshalAs(UnmanagedType.IDispatch)] object code_library);
        [DispId(0x30030d97), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetCodesOnParent([In, MarshalAs(UnmanagedType.BStr)] string codes_csv);
        [DispId(0x30030efd), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAllCodeLibraryEntries([In, MarshalAs(UnmanagedType.IDispatch)] object code_library);
        [DispId(0x100006ac), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object LinkTo([In, MarshalAs(UnmanagedType.IDispatch)] object to_task);
        [DispId(0x100006ad), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object LinkFrom([In, MarshalAs(UnmanagedType.IDispatch)] object from_task);
        [DispId(0x100006ae), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetActualParentBar();
        [DispId(0x100006af), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetToken([In, MarshalAs(UnmanagedType.BStr)] ref string pName);
        /// <summary>
        /// DateTime values cross COM as OLE Automation DATE values for these start and end calls
        /// and for every report_date below.
        /// </summary>
        [DispId(0x100006b0), MethodImpl(MethodImplOptions.InternalCall)]
        DateTime GetUserStart();
        [DispId(0x100006b1), MethodImpl(MethodImplOptions.InternalCall)]
        DateTime GetUserEnd();
        [DispId(0x100006b2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetUserDuration();
        [DispId(0x100006b3), MethodImpl(MethodImplOptions.InternalCall)]
        void SetUserStart([In] DateTime date);
        [DispId(0x100006b4), MethodImpl(MethodImplOptions.InternalCall)]
        void SetUserDuration([In, MarshalAs(UnmanagedType.Interface)] RelativeTime dur);
        [DispId(0x100006b5), MethodImpl(MethodImplOptions.InternalCall)]
        void SetUserEnd([In] DateTime date);
        [DispId(0x30030d9a), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetStartVariance([In] int baseline);
        [DispId(0x30030d9b), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetEndVariance([In] int baseline);
        [DispId(0x30030d9c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetDurationVariance([In] int baseline);
        [DispId(0x30030d9d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetPlannedActualDuration([In] DateTime report_date);
        [DispId(0x30030d9e), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetPlannedDurationRemaining([In] DateTime report_date);
        [DispId(0x10002784), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object MarkCompleteToDate([In, MarshalAs(UnmanagedType.IDispatch)] object progress_period, [In, Optional, MarshalAs(UnmanagedType.Struct)] object merge_mode);
        [DispId(0x10002785), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object MarkPercentComplete([In] double percent, [In, Optional, MarshalAs(UnmanagedType.Struct)] object progress_period, [In, Optional, MarshalAs(UnmanagedType.Struct)] object merge_mode);
        [DispId(0x30030e4c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPlannedActualWork([In] DateTime report_date);
        [DispId(0x30030e4d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPlannedWorkRemaining([In] DateTime report_date);
        [DispId(0x30030e4e), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetPlannedActualEffort([In] DateTime report_date);
        [DispId(0x30030e4f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetPlannedEffortRemaining([In] DateTime report_date);
        [DispId(0x30030e50), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPlannedActualQuantity([In] DateTime report_date);
        [DispId(0x30030e51), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPlannedQuantityRemaining([In] DateTime report_date);
        [DispId(0x30030e52), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AmountAndCurrency GetPlannedActualCost([In] DateTime report_date);
        [DispId(0x30030e53), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AmountAndCurrency GetPlannedCostRemaining([In] DateTime report_date);
        [DispId(0x30030e54), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AmountAndCurrency GetPlannedActualIncome([In] DateTime report_date);
        [DispId(0x30030e55), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AmountAndCurrency GetPlannedIncomeRemaining([In] DateTime report_date);
        [DispId(0x100014cd), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ConvertToScheduled();
        [DispId(0x100014ce), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ConvertToDemand();
        [DispId(0x100014cf), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object MarkAmountDone([In] DateTime start_date, [In] DateTime end_date, [In] double Amount, [In, Optional, MarshalAs(UnmanagedType.Struct)] object remaining, [In, Optional, MarshalAs(UnmanagedType.Struct)] object progress_period, [In, Optional, MarshalAs(UnmanagedType.Struct)] object merge_mode);
        [DispId(0x100015a3), MethodImpl(MethodImplOptions.InternalCall)]
        void AssignRate([In, MarshalAs(UnmanagedType.IDispatch)] object entry);
        [DispId(0x100015a4), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveRate([In, MarshalAs(UnmanagedType.IDispatch)] object entry);
        [DispId(0x100015a5), MethodImpl(MethodImplOptions.InternalCall)]
        double PlannedActualEffortBetween([In] ref DateTime pstart_date, [In] ref DateTime pend_date);
        [DispId(0x100015a6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object MarkEffortDone([In] DateTime start_date, [In] DateTime end_date, [In] double Amount, [In, Optional, MarshalAs(UnmanagedType.Struct)] object remaining, [In, Optional, MarshalAs(UnmanagedType.Struct)] object progress_period, [In, Optional, MarshalAs(UnmanagedType.Struct)] object merge_mode);
        [DispId(0x30002796), MethodImpl(MethodImplOptions.InternalCall)]
        double GetActualPercentComplete([In] DateTime report_date);
        /// <summary>
        /// Actual percent complete needs only a report date, while planned percent complete also
        /// needs a baseline. Both return a raw double.
        /// </summary>
        [DispId(0x30002797), MethodImpl(MethodImplOptions.InternalCall)]
        double GetPlannedPercentComplete([In] int baseline, [In] DateTime report_date);
        [DispId(0x30002798), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AmountAndCurrency GetBudgetAtCompletion([In] int baseline);
        [DispId(0x30002799), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AmountAndCurrency GetBudgetCostOfWorkScheduled([In] int baseline, [In] DateTime report_date);
        [DispId(0x3000279a), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AmountAndCurrency GetBudgetCostOfWorkPerformed([In] int baseline, [In] DateTime report_date);
        [DispId(0x300334c4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetDurationFromString([In, MarshalAs(UnmanagedType.BStr)] string text);
        [DispId(0x300334b9), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetStartVarianceElapsed([In] int baseline);
        [DispId(0x300334ba), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetEndVarianceElapsed([In] int baseline);
        [DispId(0x100006b6), MethodImpl(MethodImplOptions.InternalCall)]
        void MoveToDate([In] DateTime date);
        [DispId(0x300334c5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTokenv([In, MarshalAs(UnmanagedType.BStr)] string text);
        [DispId(0x100006b8), MethodImpl(MethodImplOptions.InternalCall)]
        void EditToken([In, MarshalAs(UnmanagedType.BStr)] ref string pName, [In, MarshalAs(UnmanagedType.BStr)] ref string pValue);
        [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
        [DispId(0x1000279e), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ChangeParentTask([In, MarshalAs(UnmanagedType.IDispatch)] object new_parent);
    }
}
