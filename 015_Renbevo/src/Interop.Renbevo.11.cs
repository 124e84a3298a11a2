/*
 * Declares two COM-imported interfaces that let .NET code drive an unmanaged consumable demand
 * allocation object and a collection of those objects. Every member is InternalCall, so the
 * runtime supplies the bodies and forwards each call to the COM object using the declared
 * signature and marshaling attributes. Reads go through typed get-only properties. Writes go
 * through separate set_ methods that take a plain object and pass it as IDispatch. The collection
 * interface returns members by index, returns everything as one VARIANT from All, or supports
 * foreach through a custom marshaler that wraps the COM enumerator. No data is held on the managed
 * side.
 */
namespace Renbevo {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Reflection;
    
    
    /// <summary>
    /// Bound to the COM interface by its Guid; ComImport means no managed implementation exists.
    /// The default interface type is dual, so calls go through the vtable, and the order of
    /// declarations fixes each slot; reordering, inserting or removing members shifts every later
    /// slot and calls the wrong native method.
    /// </summary>
    [Guid("A57A0000-0200-1064-B2C5-00C0DF438041")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface IConsumableDemandAllocation : IDODLDispatch {
        
        /// <summary>
        /// This getter and set_DurationTimeUnit share one DispId, so COM sees them as the get and
        /// put halves of a single property; the C# property is read-only, and assignment must use
        /// the set_ method.
        /// </summary>
        [DispId(268437162)]
        TimeUnit DurationTimeUnit
        {
            // The returned interface pointer arrives wrapped as a TimeUnit runtime callable
            // wrapper; SafeArraySubType plays no part here because the value is not an array.
            [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// SpecialName gives this the accessor naming pattern, but it is still an ordinary method
        /// call; the argument is typed object, so the compiler checks nothing and the COM object
        /// alone decides whether the passed IDispatch is acceptable.
        /// </summary>
        [DispId(268437162)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_DurationTimeUnit([In()] [MarshalAs(UnmanagedType.IDispatch)] object pDurationTimeUnit);
        
        /// <summary>
        /// Same get/put pairing as DurationTimeUnit, keyed by DispId 268445566 and written through
        /// set_AllocationGroup.
        /// </summary>
        [DispId(268445566)]
        AllocationGroup AllocationGroup
        {
            [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268445566)]
        [SpecialName()]
        void set_AllocationGroup([In()] [MarshalAs(UnmanagedType.IDispatch)] object pAllocationGroup);
        
        /// <summary>
        /// DelayTimeUnit follows the same pattern; it is a separate TimeUnit from DurationTimeUnit
        /// and ConsumptionRateTimeUnit, each with its own DispId, so setting one leaves the others
        /// as the COM object has them.
        /// </summary>
        [DispId(268440758)]
        TimeUnit DelayTimeUnit
        {
            [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440758)]
        [SpecialName()]
        void set_DelayTimeUnit([In()] [MarshalAs(UnmanagedType.IDispatch)] object pDelayTimeUnit);
        
        /// <summary>
        /// Typed as ConsumableResource on read, but set_AllocationOf accepts any object, so a value
        /// written through the setter is only checked on the native side.
        /// </summary>
        [DispId(268440857)]
        ConsumableResource AllocationOf
        {
            [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440857)]
        [SpecialName()]
        void set_AllocationOf([In()] [MarshalAs(UnmanagedType.IDispatch)] object pAllocationOf);
        
        [DispId(268440866)]
        TimeUnit ConsumptionRateTimeUnit
        {
            [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440866)]
        [SpecialName()]
        void set_ConsumptionRateTimeUnit([In()] [MarshalAs(UnmanagedType.IDispatch)] object pConsumptionRateTimeUnit);
        
        /// <summary>
        /// The expenditure and income cost centres are two distinct properties with adjacent
        /// DispIds; both are read as CostCentre and written as IDispatch.
        /// </summary>
        [DispId(268440775)]
        CostCentre ExpenditureCostCentre
        {
            [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440775)]
        [SpecialName()]
        void set_ExpenditureCostCentre([In()] [MarshalAs(UnmanagedType.IDispatch)] object pExpenditureCostCentre);
        
        [DispId(268440776)]
        CostCentre IncomeCostCentre
        {
            [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440776)]
        [SpecialName()]
        void set_IncomeCostCentre([In()] [MarshalAs(UnmanagedType.IDispatch)] object pIncomeCostCentre);
        
        /// <summary>
        /// Returns a VARIANT, so the managed result can be any boxed type or null, and callers must
        /// cast it according to what the named field holds.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct, SafeArraySubType=VarEnum.VT_VARIANT)]
        [DispId(500)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetUDF(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string UDFName);
        
        /// <summary>
        /// Value is marshaled as a VARIANT, so its managed runtime type determines the COM variant
        /// type that is stored.
        /// </summary>
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUDF(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string UDFName, 
                        [In()] [MarshalAs(UnmanagedType.Struct, SafeArraySubType=VarEnum.VT_VARIANT)] object Value);
        
        /// <summary>
        /// EditLock, UserLock and Unlock return bool, which COM interop marshals by default as
        /// VARIANT_BOOL for interface methods.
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
        
        /// <summary>
        /// Like GetUDF, this returns an untyped VARIANT keyed by a field name string, but it uses
        /// its own DispId and has no matching setter.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Struct, SafeArraySubType=VarEnum.VT_VARIANT)]
        [DispId(805506369)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetAttribute(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string field_name);
        
        /// <summary>
        /// tag_status is passed as a plain 32-bit integer.
        /// </summary>
        [DispId(268443759)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TagForBookout(
                        [In()] int tag_status);
        
        /// <summary>
        /// The append flag is passed through unchanged; how it combines entry with existing codes
        /// is decided by the COM object.
        /// </summary>
        [DispId(268435958)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AssignCode(
                        [In()] [MarshalAs(UnmanagedType.IDispatch)] object entry, 
                        [In()] bool append);
        
        [DispId(268435959)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveCode(
                        [In()] [MarshalAs(UnmanagedType.IDispatch)] object entry);
        
        /// <summary>
        /// lib is passed as IDispatch with no managed type check, just as entry is in AssignCode
        /// and RemoveCode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268435960)]
        void RemoveAllCodesFromLibrary(
                        [In()] [MarshalAs(UnmanagedType.IDispatch)] object lib);
        
        [DispId(805506454)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object GetCodeLibraryEntry(
                        [In()] [MarshalAs(UnmanagedType.IDispatch)] object code_library);
        
        /// <summary>
        /// codes_csv is sent as a BSTR, and only a bool result comes back.
        /// </summary>
        [DispId(805506455)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetCodesOnParent(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string codes_csv);
        
        /// <summary>
        /// Returns the entries as a single BSTR rather than a collection, so callers receive text
        /// and must take it apart themselves.
        /// </summary>
        [DispId(805506813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetAllCodeLibraryEntries(
                        [In()] [MarshalAs(UnmanagedType.IDispatch)] object code_library);
        
        /// <summary>
        /// LinkTo and LinkFrom take the other end of the link as IDispatch and return an untyped
        /// IDispatch result that callers must cast.
        /// </summary>
        [DispId(268437164)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object LinkTo(
                        [In()] [MarshalAs(UnmanagedType.IDispatch)] object to_task);
        
        [DispId(268437165)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object LinkFrom(
                        [In()] [MarshalAs(UnmanagedType.IDispatch)] object from_task);
        
        [DispId(268437166)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object GetActualParentBar();
        
        /// <summary>
        /// pName is passed by reference as a BSTR, but the In attribute limits marshaling to the
        /// inbound direction; the VARIANT result can hold any type.
        /// </summary>
        [DispId(268437167)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct, SafeArraySubType=VarEnum.VT_VARIANT)]
        object GetToken([In()] [MarshalAs(UnmanagedType.BStr)] ref string pName);
        
        /// <summary>
        /// DateTime results and arguments in this interface are marshaled as COM DATE values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437168)]
        DateTime GetUserStart();
        
        [DispId(268437169)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DateTime GetUserEnd();
        
        /// <summary>
        /// Durations come back as RelativeTime wrappers, not as TimeSpan, so arithmetic on them has
        /// to go through that COM type.
        /// </summary>
        [DispId(268437170)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
        RelativeTime GetUserDuration();
        
        /// <summary>
        /// SetUserStart, SetUserDuration and SetUserEnd are separate calls, so setting two of them
        /// is two round trips; any recalculation of the third value happens inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437171)]
        void SetUserStart(
                        [In()] DateTime date);
        
        [DispId(268437172)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUserDuration(
                        [In()] [MarshalAs(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)] RelativeTime dur);
        
        [DispId(268437173)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUserEnd(
                        [In()] DateTime date);
        
        /// <summary>
        /// baseline is a plain int that selects which baseline to compare against; the variance
        /// comes back as a RelativeTime.
        /// </summary>
        [DispId(805506458)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
        RelativeTime GetStartVariance(
                        [In()] int baseline);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506459)]
        [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
        RelativeTime GetEndVariance(
                        [In()] int baseline);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506460)]
        [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
        RelativeTime GetDurationVariance(
                        [In()] int baseline);
        
        /// <summary>
        /// GetPlannedActual* and GetPlanned*Remaining come in pairs that take the same report_date,
        /// so a caller can read both sides as of one moment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506461)]
        [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
        RelativeTime GetPlannedActualDuration(
                        [In()] DateTime report_date);
        
        [DispId(805506462)]
        [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        RelativeTime GetPlannedDurationRemaining(
                        [In()] DateTime report_date);
        
        /// <summary>
        /// merge_mode is an optional VARIANT; to leave it out, pass Type.Missing so COM receives
        /// the standard "parameter not supplied" variant instead of a null or empty one.
        /// </summary>
        [DispId(268445572)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object MarkCompleteToDate(
                        [In()] [MarshalAs(UnmanagedType.IDispatch)] object progress_period, 
                        [Optional(), In()] [MarshalAs(UnmanagedType.Struct, SafeArraySubType=VarEnum.VT_VARIANT)] object merge_mode);
        
        /// <summary>
        /// percent is a double; progress_period and merge_mode are optional VARIANTs, and either
        /// may be skipped with Type.Missing.
        /// </summary>
        [DispId(268445573)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        object MarkPercentComplete(
                        [In()] double percent, 
                        [Optional(), In()] [MarshalAs(UnmanagedType.Struct, SafeArraySubType=VarEnum.VT_VARIANT)] object progress_period, 
                        [Optional(), In()] [MarshalAs(UnmanagedType.Struct, SafeArraySubType=VarEnum.VT_VARIANT)] object merge_mode);
        
        /// <summary>
        /// Work and quantity come back as BSTR text, while effort and duration come back as
        /// RelativeTime and cost and income as AmountAndCurrency, so each group needs different
        /// handling by the caller.
        /// </summary>
        [DispId(805506636)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetPlannedActualWork(
                        [In()] DateTime report_date);
        
        [DispId(805506637)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetPlannedWorkRemaining(
                        [In()] DateTime report_date);
        
        [DispId(805506638)]
        [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        RelativeTime GetPlannedActualEffort(
                        [In()] DateTime report_date);
        
        [DispId(805506639)]
        [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        RelativeTime GetPlannedEffortRemaining(
                        [In()] DateTime report_date);
        
        [DispId(805506640)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetPlannedActualQuantity(
                        [In()] DateTime report_date);
        
        [DispId(805506641)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetPlannedQuantityRemaining(
                        [In()] DateTime report_date);
        
        /// <summary>
        /// Money values arrive as AmountAndCurrency wrappers that carry both the amount and its
        /// currency.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
        [DispId(805506642)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        AmountAndCurrency GetPlannedActualCost(
                        [In()] DateTime report_date);
        
        [DispId(805506643)]
        [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        AmountAndCurrency GetPlannedCostRemaining(
                        [In()] DateTime report_date);
        
        [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
        [DispId(805506644)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        AmountAndCurrency GetPlannedActualIncome(
                        [In()] DateTime report_date);
        
        [DispId(805506645)]
        [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        AmountAndCurrency GetPlannedIncomeRemaining(
                        [In()] DateTime report_date);
        
        /// <summary>
        /// ConvertToScheduled and ConvertToDemand return an untyped IDispatch; callers should use
        /// the returned object rather than assume this wrapper still represents the converted item.
        /// </summary>
        [DispId(268440781)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object ConvertToScheduled();
        
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440782)]
        object ConvertToDemand();
        
        /// <summary>
        /// start_date, end_date and Amount are required; remaining, progress_period and merge_mode
        /// are optional VARIANTs that are passed in order, so skipping a middle one still takes
        /// Type.Missing in its position.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440783)]
        object MarkAmountDone(
                        [In()] DateTime start_date, 
                        [In()] DateTime end_date, 
                        [In()] double Amount, 
                        [Optional(), In()] [MarshalAs(UnmanagedType.Struct, SafeArraySubType=VarEnum.VT_VARIANT)] object remaining, 
                        [Optional(), In()] [MarshalAs(UnmanagedType.Struct, SafeArraySubType=VarEnum.VT_VARIANT)] object progress_period, 
                        [Optional(), In()] [MarshalAs(UnmanagedType.Struct, SafeArraySubType=VarEnum.VT_VARIANT)] object merge_mode);
        
        /// <summary>
        /// Returns a bare double; its scale is set by the COM object.
        /// </summary>
        [DispId(805316502)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetActualPercentComplete(
                        [In()] DateTime report_date);
        
        /// <summary>
        /// Unlike GetActualPercentComplete, this also takes a baseline selector before the report
        /// date.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805316503)]
        double GetPlannedPercentComplete(
                        [In()] int baseline, 
                        [In()] DateTime report_date);
        
        /// <summary>
        /// GetBudgetAtCompletion takes only a baseline, while the two methods after it also take a
        /// report_date.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805316504)]
        [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
        AmountAndCurrency GetBudgetAtCompletion(
                        [In()] int baseline);
        
        [DispId(805316505)]
        [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        AmountAndCurrency GetBudgetCostOfWorkScheduled(
                        [In()] int baseline, 
                        [In()] DateTime report_date);
        
        [DispId(805316506)]
        [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        AmountAndCurrency GetBudgetCostOfWorkPerformed(
                        [In()] int baseline, 
                        [In()] DateTime report_date);
        
        /// <summary>
        /// Parses text on the COM side into a RelativeTime; malformed text is handled natively, and
        /// its failure surfaces to .NET as a COM exception if an error HRESULT comes back.
        /// </summary>
        [DispId(805516484)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
        RelativeTime GetDurationFromString(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string text);
        
        /// <summary>
        /// These elapsed variants pair with GetStartVariance and GetEndVariance but use different
        /// DispIds and vtable slots.
        /// </summary>
        [DispId(805516473)]
        [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        RelativeTime GetStartVarianceElapsed(
                        [In()] int baseline);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805516474)]
        [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
        RelativeTime GetEndVarianceElapsed(
                        [In()] int baseline);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437174)]
        void MoveToDate(
                        [In()] DateTime date);
        
        /// <summary>
        /// Takes text and returns text, both as BSTR; unlike GetToken, nothing is passed by
        /// reference and the result is not a VARIANT.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805516485)]
        string GetTokenv(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string text);
        
        /// <summary>
        /// Both strings are passed by reference with In only, so the callee's changes to them are
        /// not marshaled back.
        /// </summary>
        [DispId(268437176)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EditToken(
                        [In()] [MarshalAs(UnmanagedType.BStr)] ref string pName, 
                        [In()] [MarshalAs(UnmanagedType.BStr)] ref string pValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268645459)]
        void SetOwnedByTimesheet(
                        [In()] bool owned_by_timesheet);
        
        /// <summary>
        /// Returns an untyped IDispatch; the cast to a concrete wrapper is left to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        [DispId(268445598)]
        object ChangeParentTask(
                        [In()] [MarshalAs(UnmanagedType.IDispatch)] object new_parent);
    }
    
    /// <summary>
    /// DefaultMember("Item") makes Item the indexer-style default member, matching DispId 0, the
    /// standard COM value member. Inheriting IEnumerable lets foreach work on the wrapper.
    /// </summary>
    [Guid("A57A0000-0200-2064-B2C5-00C0DF438041")]
    [DefaultMember("Item")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface IConsumableDemandAllocations : IDODLDispatch, IEnumerable {
        
        /// <summary>
        /// index is a 32-bit int; whether indexing starts at zero or one, and what an out-of-range
        /// index does, are decided by the COM object.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.Interface, SafeArraySubType=VarEnum.VT_DISPATCH)]
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ConsumableDemandAllocation Item(
                        [In()] int index);
        
        /// <summary>
        /// Returns every member packed into one VARIANT, often an array, so callers must inspect
        /// its runtime type before use.
        /// </summary>
        [DispId(1)]
        [return: MarshalAsAttribute(UnmanagedType.Struct, SafeArraySubType=VarEnum.VT_VARIANT)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object All();
        
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator member; the custom marshaler turns the
        /// returned IEnumVARIANT into an IEnumerator, and new hides the inherited
        /// IEnumerable.GetEnumerator so foreach uses this one.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();
    }
}
