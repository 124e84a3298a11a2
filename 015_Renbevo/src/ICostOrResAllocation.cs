/*
 * Declares a COM-imported interface whose members are all InternalCall stubs, so each call is
 * forwarded to the unmanaged object and all behavior comes from the COM server. Properties appear
 * as get_/set_ method pairs that share one dispatch id. The other methods handle user-defined
 * fields, locking, code assignment, task linking, user dates, variance, planned-progress queries
 * and progress marking. Dates cross as OLE Automation DATE values, strings as BSTRs, untyped
 * values as VARIANTs and object arguments as IDispatch pointers. No InterfaceTypeAttribute is
 * applied, so the interface is treated as dual and early-bound calls use vtable slots in
 * declaration order; reordering members changes which server method each call reaches.
 */
namespace Renbevo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [GuidAttribute("A57A0000-0200-1154-B2C5-00C0DF438041")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(((short)(4160)))]
    public partial interface ICostOrResAllocation {
        
        /// <summary>
        /// The getter and setter below share one dispatch id, which makes them the get and put
        /// halves of one COM property; changing either id alone would split them for late-bound
        /// callers. The getter returns a typed TimeUnit interface that the runtime wraps.
        /// </summary>
        [DispIdAttribute(268437162)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        TimeUnit get_DurationTimeUnit();

        /// <summary>
        /// The setter accepts any managed object and marshals it as an IDispatch pointer, so the
        /// type is checked when the call is marshaled, not at compile time.
        /// </summary>
        [DispIdAttribute(268437162)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_DurationTimeUnit([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object pDurationTimeUnit);

        /// <summary>
        /// AllocationGroup uses the same get/put pairing: both members share one dispatch id, the
        /// getter returns a typed interface, and the setter takes an IDispatch object.
        /// </summary>
        [DispIdAttribute(268445566)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Renbevo.AllocationGroup get_AllocationGroup();

        [DispIdAttribute(268445566)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_AllocationGroup([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object pAllocationGroup);

        /// <summary>
        /// The UDF name goes as a BSTR and the value returns as a VARIANT, so the caller gets a
        /// boxed object whose runtime type is set by the server. SetUDF uses the same name and
        /// VARIANT shape in the other direction.
        /// </summary>
        [DispIdAttribute(500)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        object GetUDF([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string UDFName);

        [DispIdAttribute(501)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetUDF([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string UDFName, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// The three lock calls return bool, which COM interop marshals by default as VARIANT_BOOL.
        /// Pairing a lock with Unlock is left to the caller and the server.
        /// </summary>
        [DispIdAttribute(507)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool EditLock();

        [DispIdAttribute(508)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool UserLock();

        [DispIdAttribute(509)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Unlock();

        /// <summary>
        /// The field name is a BSTR and the result is a VARIANT, so the caller must cast or convert
        /// it to match the field's type.
        /// </summary>
        [DispIdAttribute(805506369)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        object GetAttribute([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string field_name);

        /// <summary>
        /// tag_status is passed as a plain 32-bit int with no range checking on the managed side.
        /// </summary>
        [DispIdAttribute(268443759)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void TagForBookout([InAttribute()] int tag_status);

        /// <summary>
        /// entry crosses as an IDispatch pointer and append as a VARIANT_BOOL; the server decides
        /// what append changes.
        /// </summary>
        [DispIdAttribute(268435958)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AssignCode([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object entry, [InAttribute()] bool append);

        /// <summary>
        /// RemoveCode takes a single entry, while RemoveAllCodesFromLibrary takes a library object;
        /// both pass IDispatch and return nothing.
        /// </summary>
        [DispIdAttribute(268435959)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoveCode([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object entry);

        [DispIdAttribute(268435960)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RemoveAllCodesFromLibrary([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object lib);

        /// <summary>
        /// Returns an untyped IDispatch object, unlike the typed getters above, so callers must
        /// cast it to the interface they expect.
        /// </summary>
        [DispIdAttribute(805506454)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object GetCodeLibraryEntry([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object code_library);

        /// <summary>
        /// codes_csv is one BSTR, and the result comes back as a VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(805506455)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool GetCodesOnParent([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string codes_csv);

        /// <summary>
        /// Unlike GetCodeLibraryEntry, this returns a single BSTR, so the result reaches the caller
        /// as text rather than as objects.
        /// </summary>
        [DispIdAttribute(805506813)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetAllCodeLibraryEntries([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object code_library);

        /// <summary>
        /// LinkTo and LinkFrom both take the other task as an IDispatch argument and return an
        /// untyped IDispatch result that the caller must cast.
        /// </summary>
        [DispIdAttribute(268437164)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object LinkTo([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object to_task);

        [DispIdAttribute(268437165)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object LinkFrom([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object from_task);

        [DispIdAttribute(268437166)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object GetActualParentBar();

        /// <summary>
        /// pName is passed by reference as a BSTR, so the server may replace the string and the
        /// caller's variable holds the new value after the call. GetTokenv below takes its text by
        /// value and returns a string instead.
        /// </summary>
        [DispIdAttribute(268437167)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        object GetToken([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] ref string pName);

        /// <summary>
        /// The user start and end cross as OLE Automation DATE values, which the runtime converts
        /// to and from System.DateTime. The user duration uses a RelativeTime interface, not a
        /// TimeSpan.
        /// </summary>
        [DispIdAttribute(268437168)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        System.DateTime GetUserStart();

        [DispIdAttribute(268437169)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        System.DateTime GetUserEnd();

        [DispIdAttribute(268437170)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetUserDuration();

        /// <summary>
        /// The three setters mirror the three getters above, with dates as DATE and the duration as
        /// a RelativeTime interface pointer.
        /// </summary>
        [DispIdAttribute(268437171)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetUserStart([InAttribute()] System.DateTime date);

        [DispIdAttribute(268437172)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetUserDuration([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] Renbevo.RelativeTime dur);

        [DispIdAttribute(268437173)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetUserEnd([InAttribute()] System.DateTime date);

        /// <summary>
        /// baseline is a plain int passed through unchanged. The start, end and duration variance
        /// getters share this parameter shape, and each returns a RelativeTime.
        /// </summary>
        [DispIdAttribute(805506458)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetStartVariance([InAttribute()] int baseline);

        [DispIdAttribute(805506459)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetEndVariance([InAttribute()] int baseline);

        [DispIdAttribute(805506460)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetDurationVariance([InAttribute()] int baseline);

        /// <summary>
        /// None of the planned-progress queries computes anything locally. Duration and effort come
        /// back as RelativeTime, work and quantity as BSTR strings, and cost and income as
        /// AmountAndCurrency interfaces, so each family needs its own handling by the caller.
        /// </summary>
        [DispIdAttribute(805506461)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetPlannedActualDuration([InAttribute()] System.DateTime report_date);

        [DispIdAttribute(805506462)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetPlannedDurationRemaining([InAttribute()] System.DateTime report_date);

        /// <summary>
        /// merge_mode is optional and marshaled as a VARIANT, so a caller may omit it and the
        /// server receives a missing-argument VARIANT instead of a value.
        /// </summary>
        [DispIdAttribute(268445572)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object MarkCompleteToDate([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object progress_period, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object merge_mode);

        /// <summary>
        /// percent is a double, and both progress_period and merge_mode are optional VARIANTs, so
        /// unlike MarkCompleteToDate the progress period can be omitted here.
        /// </summary>
        [DispIdAttribute(268445573)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object MarkPercentComplete([InAttribute()] double percent, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object progress_period, [InAttribute()] [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object merge_mode);

        /// <summary>
        /// These two return their results as BSTR text rather than as a number or a RelativeTime.
        /// </summary>
        [DispIdAttribute(805506636)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetPlannedActualWork([InAttribute()] System.DateTime report_date);

        [DispIdAttribute(805506637)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetPlannedWorkRemaining([InAttribute()] System.DateTime report_date);

        [DispIdAttribute(805506638)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetPlannedActualEffort([InAttribute()] System.DateTime report_date);

        [DispIdAttribute(805506639)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetPlannedEffortRemaining([InAttribute()] System.DateTime report_date);

        [DispIdAttribute(805506640)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetPlannedActualQuantity([InAttribute()] System.DateTime report_date);

        [DispIdAttribute(805506641)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetPlannedQuantityRemaining([InAttribute()] System.DateTime report_date);

        [DispIdAttribute(805506642)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetPlannedActualCost([InAttribute()] System.DateTime report_date);

        [DispIdAttribute(805506643)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetPlannedCostRemaining([InAttribute()] System.DateTime report_date);

        [DispIdAttribute(805506644)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetPlannedActualIncome([InAttribute()] System.DateTime report_date);

        [DispIdAttribute(805506645)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetPlannedIncomeRemaining([InAttribute()] System.DateTime report_date);

        /// <summary>
        /// Percent-complete values come back as a double. The actual query needs only the report
        /// date, while the planned one also takes a baseline.
        /// </summary>
        [DispIdAttribute(805316502)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        double GetActualPercentComplete([InAttribute()] System.DateTime report_date);

        [DispIdAttribute(805316503)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        double GetPlannedPercentComplete([InAttribute()] int baseline, [InAttribute()] System.DateTime report_date);

        /// <summary>
        /// The budget queries return AmountAndCurrency interfaces. At-completion depends only on
        /// the baseline, while the scheduled and performed variants also take a report_date.
        /// </summary>
        [DispIdAttribute(805316504)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetBudgetAtCompletion([InAttribute()] int baseline);

        [DispIdAttribute(805316505)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetBudgetCostOfWorkScheduled([InAttribute()] int baseline, [InAttribute()] System.DateTime report_date);

        [DispIdAttribute(805316506)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetBudgetCostOfWorkPerformed([InAttribute()] int baseline, [InAttribute()] System.DateTime report_date);

        /// <summary>
        /// The BSTR text is parsed into a RelativeTime by the server; no parsing happens in managed
        /// code.
        /// </summary>
        [DispIdAttribute(805516484)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetDurationFromString([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string text);

        /// <summary>
        /// The elapsed start and end variances take the same baseline int and return RelativeTime,
        /// like GetStartVariance and GetEndVariance.
        /// </summary>
        [DispIdAttribute(805516473)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetStartVarianceElapsed([InAttribute()] int baseline);

        [DispIdAttribute(805516474)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetEndVarianceElapsed([InAttribute()] int baseline);

        /// <summary>
        /// Takes only a DATE and returns nothing, so callers must read back any changed dates
        /// through the getters.
        /// </summary>
        [DispIdAttribute(268437174)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void MoveToDate([InAttribute()] System.DateTime date);

        [DispIdAttribute(805516485)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetTokenv([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string text);

        /// <summary>
        /// The token name and value are both passed by reference as BSTRs, so the server may
        /// rewrite either one and the result is copied back into the caller's variables.
        /// </summary>
        [DispIdAttribute(268437176)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void EditToken([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] ref string pName, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] ref string pValue);

        /// <summary>
        /// owned_by_timesheet crosses as a VARIANT_BOOL. ICurrencyUnit declares the same member
        /// with the same dispatch id.
        /// </summary>
        [DispIdAttribute(268645459)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetOwnedByTimesheet([InAttribute()] bool owned_by_timesheet);

        /// <summary>
        /// The new parent goes as IDispatch, and the result comes back as an untyped IDispatch
        /// object that the caller must cast.
        /// </summary>
        [DispIdAttribute(268445598)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object ChangeParentTask([InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object new_parent);
    }
}
