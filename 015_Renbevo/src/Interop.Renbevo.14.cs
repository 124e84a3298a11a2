/*
 * Declares two COM interfaces through which managed code drives objects that live in an external
 * automation server. One is a collection of cost allocations that offers indexing, a bulk fetch
 * and enumeration; the other is a single cost allocation with its links, time units, codes, dates
 * and progress figures. Neither interface has a managed body: the runtime wraps the COM object in
 * a callable wrapper and marshals each argument to and from COM types such as BSTR, VARIANT, DATE
 * and IDispatch pointers. No InterfaceType attribute is given, so both default to dual interfaces
 * and early-bound calls go through vtable slots. Member order must therefore stay aligned with the
 * server's definition.
 */
namespace Renbevo {

    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComImport tells the runtime to supply the implementation by wrapping a COM object. The Guid
    /// must equal the server's interface id, or casting a COM object to this interface fails with
    /// InvalidCastException. DefaultMember("Item") lets late-bound callers such as VB or dynamic
    /// code index the collection directly.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("A57A0000-0200-2079-B2C5-00C0DF438041")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [DefaultMemberAttribute("Item")]
    public interface ICostAllocations : IDODLDispatch, System.Collections.IEnumerable {
        
        /// <summary>
        /// Dispatch id 0 is the standard DISPID_VALUE, which makes Item the default member to match
        /// the DefaultMember attribute. The result arrives as a COM interface pointer wrapped in a
        /// runtime callable wrapper. The index is forwarded unchanged as a 32-bit integer.
        /// </summary>
        [DispIdAttribute(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.CostAllocation Item([In()] int index);
        
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT, which the runtime converts to
        /// the matching managed type. Callers must check what actually arrives before casting it.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        
        /// <summary>
        /// Dispatch id -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the server's
        /// IEnumVARIANT as an IEnumerator, which lets foreach walk the collection through the
        /// inherited IEnumerable. Because the marshaler is named by an assembly-qualified string,
        /// that assembly must be loadable when this method is first called.
        /// </summary>
        [DispIdAttribute(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
            "3a")]
        System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Each member's position and dispatch id must match the server's definition. Inserting,
    /// removing or reordering a member shifts the vtable slot of everything after it, so
    /// early-bound calls would land on the wrong server method.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("A57A0000-0200-1079-B2C5-00C0DF438041")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface ICostAllocation : IDODLDispatch {
        
        /// <summary>
        /// A property's get and set each take their own vtable slot, getter first. The getter
        /// receives an interface pointer, while the setter hands the assigned object to the server
        /// as an IDispatch pointer.
        /// </summary>
        [DispIdAttribute(268437162)]
        Renbevo.TimeUnit DurationTimeUnit {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// Uses the same get/set marshaling as DurationTimeUnit: an interface pointer comes out and
        /// an IDispatch pointer goes in.
        /// </summary>
        [DispIdAttribute(268445566)]
        Renbevo.AllocationGroup AllocationGroup {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// Declared with the same TimeUnit type and marshaling as DurationTimeUnit, but under its
        /// own dispatch id and slot.
        /// </summary>
        [DispIdAttribute(268445272)]
        Renbevo.TimeUnit DelayTimeUnit {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// Typed as CostCentre and marshaled like the other object-valued properties.
        /// </summary>
        [DispIdAttribute(268445267)]
        Renbevo.CostCentre AllocationOf {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        
        [DispIdAttribute(268445271)]
        Renbevo.TimeUnit CostRateTimeUnit {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// The name goes across as a BSTR and the result comes back as a VARIANT. An empty VARIANT
        /// surfaces as null, and other values arrive as the managed type matching the VARIANT's
        /// type, so check the result before casting it.
        /// </summary>
        [DispIdAttribute(500)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName);
        
        /// <summary>
        /// Value is sent as a VARIANT whose type the runtime picks from the managed value. For
        /// example, an int goes as VT_I4, a double as VT_R8 and a string as VT_BSTR.
        /// </summary>
        [DispIdAttribute(501)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// None of these signatures uses PreserveSig, so a failing HRESULT from the server is
        /// thrown as an exception. A false return and a failed call are therefore distinct cases.
        /// The bool itself is marshaled as VARIANT_BOOL, the default for COM interface methods.
        /// </summary>
        [DispIdAttribute(507)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool EditLock();
        
        [DispIdAttribute(508)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool UserLock();
        
        [DispIdAttribute(509)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Unlock();
        
        /// <summary>
        /// Follows the same pattern as GetUDF: a BSTR goes in and a VARIANT comes out, with an
        /// empty VARIANT surfacing as null.
        /// </summary>
        [DispIdAttribute(805506369)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In()] [MarshalAs(UnmanagedType.BStr)] string field_name);
        
        /// <summary>
        /// Nothing here restricts tag_status; any int is forwarded unchanged as a 32-bit integer.
        /// </summary>
        [DispIdAttribute(268443759)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TagForBookout([In()] int tag_status);
        
        /// <summary>
        /// The object parameters on this and the next two methods are marshaled as IDispatch, so
        /// the compiler does not check their type and the argument must be exposable through
        /// IDispatch. append goes across as a VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(268435958)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AssignCode([In()] [MarshalAs(UnmanagedType.IDispatch)] object entry, [In()] bool append);
        
        [DispIdAttribute(268435959)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveCode([In()] [MarshalAs(UnmanagedType.IDispatch)] object entry);
        
        [DispIdAttribute(268435960)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAllCodesFromLibrary([In()] [MarshalAs(UnmanagedType.IDispatch)] object lib);
        
        /// <summary>
        /// The result is an IDispatch pointer surfaced as object. Casting it to a typed interface
        /// makes the wrapper call QueryInterface, which can fail at run time.
        /// </summary>
        [DispIdAttribute(805506454)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetCodeLibraryEntry([In()] [MarshalAs(UnmanagedType.IDispatch)] object code_library);
        
        /// <summary>
        /// Takes its input as a single BSTR and returns a VARIANT_BOOL; any splitting of that
        /// string is left to the server.
        /// </summary>
        [DispIdAttribute(805506455)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetCodesOnParent([In()] [MarshalAs(UnmanagedType.BStr)] string codes_csv);
        
        /// <summary>
        /// Returns one BSTR rather than a collection, so the caller has to take apart any list it
        /// contains.
        /// </summary>
        [DispIdAttribute(805506813)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAllCodeLibraryEntries([In()] [MarshalAs(UnmanagedType.IDispatch)] object code_library);
        
        /// <summary>
        /// LinkTo and LinkFrom both take and return late-bound IDispatch objects. The result has to
        /// be cast or used through dynamic before any of its members can be called.
        /// </summary>
        [DispIdAttribute(268437164)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object LinkTo([In()] [MarshalAs(UnmanagedType.IDispatch)] object to_task);
        
        [DispIdAttribute(268437165)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object LinkFrom([In()] [MarshalAs(UnmanagedType.IDispatch)] object from_task);
        
        /// <summary>
        /// Takes no arguments and returns a late-bound IDispatch object like the link methods.
        /// </summary>
        [DispIdAttribute(268437166)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetActualParentBar();
        
        /// <summary>
        /// pName is passed by reference as a pointer to a BSTR, so callers must supply a string
        /// variable with ref; a null string goes across as a null BSTR. The result is a VARIANT, as
        /// with GetUDF.
        /// </summary>
        [DispIdAttribute(268437167)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetToken([In()] [MarshalAs(UnmanagedType.BStr)] ref string pName);
        
        /// <summary>
        /// DateTime values here and in every other signature are marshaled as OLE Automation DATE
        /// doubles. DateTime.Kind is not carried across, and values returned from the server come
        /// back with an unspecified Kind.
        /// </summary>
        [DispIdAttribute(268437168)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.DateTime GetUserStart();
        
        [DispIdAttribute(268437169)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.DateTime GetUserEnd();
        
        [DispIdAttribute(268437170)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetUserDuration();
        
        [DispIdAttribute(268437171)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetUserStart([In()] System.DateTime date);
        
        /// <summary>
        /// The duration travels as a COM interface pointer, so it should be a RelativeTime object.
        /// One way to obtain such an object is GetUserDuration or GetDurationFromString.
        /// </summary>
        [DispIdAttribute(268437172)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetUserDuration([In()] [MarshalAs(UnmanagedType.Interface)] Renbevo.RelativeTime dur);
        
        [DispIdAttribute(268437173)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetUserEnd([In()] System.DateTime date);
        
        /// <summary>
        /// baseline is forwarded as a plain int. This method and GetEndVariance and
        /// GetDurationVariance return RelativeTime interface pointers; the Elapsed variants further
        /// down share this signature under different dispatch ids and slots.
        /// </summary>
        [DispIdAttribute(805506458)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetStartVariance([In()] int baseline);
        
        [DispIdAttribute(805506459)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetEndVariance([In()] int baseline);
        
        [DispIdAttribute(805506460)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetDurationVariance([In()] int baseline);
        
        /// <summary>
        /// The report_date methods return three kinds of result. Duration and effort come back as
        /// RelativeTime, work and quantity as BSTR strings, and cost and income as
        /// AmountAndCurrency objects. The string results carry no type here, so callers must
        /// interpret them themselves.
        /// </summary>
        [DispIdAttribute(805506461)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetPlannedActualDuration([In()] System.DateTime report_date);
        
        [DispIdAttribute(805506462)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetPlannedDurationRemaining([In()] System.DateTime report_date);
        
        /// <summary>
        /// merge_mode is an optional VARIANT. When a C# caller omits it, the compiler passes
        /// Type.Missing, which the marshaler sends as the COM marker for an omitted argument rather
        /// than as null.
        /// </summary>
        [DispIdAttribute(268445572)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object MarkCompleteToDate([In()] [MarshalAs(UnmanagedType.IDispatch)] object progress_period, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object merge_mode);
        
        /// <summary>
        /// percent is forwarded as a double without range checks on this side. Because both
        /// trailing VARIANTs are optional, named arguments let a caller pass merge_mode while
        /// skipping progress_period.
        /// </summary>
        [DispIdAttribute(268445573)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object MarkPercentComplete([In()] double percent, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object progress_period, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object merge_mode);
        
        [DispIdAttribute(805506636)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPlannedActualWork([In()] System.DateTime report_date);
        
        [DispIdAttribute(805506637)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPlannedWorkRemaining([In()] System.DateTime report_date);
        
        [DispIdAttribute(805506638)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetPlannedActualEffort([In()] System.DateTime report_date);
        
        [DispIdAttribute(805506639)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetPlannedEffortRemaining([In()] System.DateTime report_date);
        
        [DispIdAttribute(805506640)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPlannedActualQuantity([In()] System.DateTime report_date);
        
        [DispIdAttribute(805506641)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPlannedQuantityRemaining([In()] System.DateTime report_date);
        
        /// <summary>
        /// Cost and income results are AmountAndCurrency interface pointers rather than plain
        /// numbers. This keeps the amount and its currency together in one server object.
        /// </summary>
        [DispIdAttribute(805506642)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetPlannedActualCost([In()] System.DateTime report_date);
        
        [DispIdAttribute(805506643)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetPlannedCostRemaining([In()] System.DateTime report_date);
        
        [DispIdAttribute(805506644)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetPlannedActualIncome([In()] System.DateTime report_date);
        
        [DispIdAttribute(805506645)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetPlannedIncomeRemaining([In()] System.DateTime report_date);
        
        /// <summary>
        /// Amount is marshaled as COM CURRENCY, a 64-bit integer scaled by 10,000. For example,
        /// 12.5 goes across as 125000, and digits beyond four decimal places are rounded. A value
        /// outside that range cannot be converted, and the call fails with an OverflowException
        /// before reaching the server. The three trailing VARIANTs are optional and default to
        /// Type.Missing.
        /// </summary>
        [DispIdAttribute(268445273)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object MarkAmountDone([In()] System.DateTime start_date, [In()] System.DateTime end_date, [MarshalAs(UnmanagedType.Currency)] [In()] decimal Amount, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object remaining, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object progress_period, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object merge_mode);
        
        /// <summary>
        /// Returns a plain double with no marshaling attribute. Its planned counterpart also takes
        /// a baseline number before the report date.
        /// </summary>
        [DispIdAttribute(805316502)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetActualPercentComplete([In()] System.DateTime report_date);
        
        [DispIdAttribute(805316503)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetPlannedPercentComplete([In()] int baseline, [In()] System.DateTime report_date);
        
        /// <summary>
        /// This method and the two that follow it return AmountAndCurrency interface pointers. Each
        /// takes baseline as a plain int, and the two BCWS/BCWP-style methods also take a DATE
        /// report date.
        /// </summary>
        [DispIdAttribute(805316504)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetBudgetAtCompletion([In()] int baseline);
        
        [DispIdAttribute(805316505)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetBudgetCostOfWorkScheduled([In()] int baseline, [In()] System.DateTime report_date);
        
        [DispIdAttribute(805316506)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetBudgetCostOfWorkPerformed([In()] int baseline, [In()] System.DateTime report_date);
        
        /// <summary>
        /// text goes across as a BSTR, and a null string arrives as a null BSTR. The server returns
        /// a RelativeTime object, which is also the type SetUserDuration accepts.
        /// </summary>
        [DispIdAttribute(805516484)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetDurationFromString([In()] [MarshalAs(UnmanagedType.BStr)] string text);
        
        [DispIdAttribute(805516473)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetStartVarianceElapsed([In()] int baseline);
        
        [DispIdAttribute(805516474)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.RelativeTime GetEndVarianceElapsed([In()] int baseline);
        
        /// <summary>
        /// date is marshaled as a DATE like the other date parameters, so sub-millisecond precision
        /// and Kind are lost.
        /// </summary>
        [DispIdAttribute(268437174)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MoveToDate([In()] System.DateTime date);
        
        /// <summary>
        /// Unlike GetToken, which passes a name by reference and returns a VARIANT, this method
        /// takes its string by value and returns a BSTR.
        /// </summary>
        [DispIdAttribute(805516485)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTokenv([In()] [MarshalAs(UnmanagedType.BStr)] string text);
        
        /// <summary>
        /// Both strings are passed by reference as BSTR pointers, so callers must pass string
        /// variables with ref.
        /// </summary>
        [DispIdAttribute(268437176)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EditToken([In()] [MarshalAs(UnmanagedType.BStr)] ref string pName, [In()] [MarshalAs(UnmanagedType.BStr)] ref string pValue);
        
        /// <summary>
        /// The flag is sent as a VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(268645459)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetOwnedByTimesheet([In()] bool owned_by_timesheet);
        
        /// <summary>
        /// new_parent and the result are both late-bound IDispatch objects. As with the link
        /// methods, the returned object must be cast or used dynamically.
        /// </summary>
        [DispIdAttribute(268445598)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ChangeParentTask([In()] [MarshalAs(UnmanagedType.IDispatch)] object new_parent);
    }
}
