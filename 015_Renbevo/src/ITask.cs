/*
 * Declares a runtime-implemented COM interop interface through which managed code reaches a task
 * object in an unmanaged server. The CLR supplies every method body and forwards each call to the
 * native object, either through its vtable slot or, for late binding, through the dispatch ID
 * attached to each member. Property-style members come as get_/set_ method pairs that share one
 * dispatch ID, alongside one ordinary C# property. Object arguments cross as IDispatch pointers or
 * VARIANTs and strings as BSTRs. Results come back as typed interfaces, VARIANTs, doubles,
 * DateTimes or booleans. The interface holds no managed state, so each call goes straight to the
 * COM object.
 */
namespace Renbevo
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("A57A0000-0200-1021-B2C5-00C0DF438041"), TypeLibType(0x1040), DefaultMember("Name")]
    public partial interface ITask : IDODLDispatch
    {
        /// <summary>
        /// Members carry InternalCall with MethodCodeType.Runtime, so they have no managed bodies
        /// and the runtime's COM wrapper performs the transition. With no InterfaceType attribute
        /// the interface defaults to dual, so declaration order fixes the vtable slots. Inserting,
        /// removing or reordering members shifts every later slot and sends early-bound calls to
        /// the wrong native method, even though the dispatch IDs stay the same. The getter returns
        /// a typed TimeUnit interface pointer.
        /// </summary>
        [DispId(0x100006aa), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] [return: MarshalAs(UnmanagedType.Interface)]
        TimeUnit get_DurationTimeUnit();
        /// <summary>
        /// The setter shares the getter's dispatch ID, which is how COM pairs a property get with
        /// its put. It takes a plain object marshaled as IDispatch, so the compiler never checks
        /// that a TimeUnit is passed.
        /// </summary>
        [DispId(0x100006aa), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_DurationTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pDurationTimeUnit);
        /// <summary>
        /// Unlike the get_/set_ method pairs around it, Calendar is declared as a C# property, so
        /// callers use property syntax, and both accessors resolve to the single dispatch ID.
        /// </summary>
        [DispId(0x10000778)]
        Calendar Calendar
        {
            // The getter hands back the typed Calendar interface pointer rather than a late-bound
            // object.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // The param: target applies the In and IDispatch marshaling to the setter's implicit
            // value argument, matching how the get_/set_ setters pass objects.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        /// <summary>
        /// Follows the same get/put pattern as DurationTimeUnit: a typed return from the getter and
        /// one shared dispatch ID for both halves.
        /// </summary>
        [DispId(0x10000787), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [SpecialName]
        TimeUnit get_EffortTimeUnit();
        /// <summary>
        /// As with the other setters, the argument is typed object and sent as IDispatch, so any
        /// COM-callable object compiles here.
        /// </summary>
        [DispId(0x10000787), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_EffortTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pEffortTimeUnit);
        /// <summary>
        /// WorkUnit is the only one of these unit pairs whose getter returns a WorkUnit rather than
        /// a TimeUnit.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10000789)] [return: MarshalAs(UnmanagedType.Interface)]
        WorkUnit get_WorkUnit();
        /// <summary>
        /// Shares dispatch ID 0x10000789 with get_WorkUnit; changing one of the two IDs without the
        /// other splits the property for late-bound callers.
        /// </summary>
        [DispId(0x10000789), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_WorkUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pWorkUnit);
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT, so the managed type of the
        /// result depends on the variant type the server fills in. Callers must test or cast it.
        /// The name travels as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(500)] [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        /// <summary>
        /// The value is marshaled as a VARIANT whose type follows the managed value passed. For
        /// example, a boxed int becomes VT_I4 and a string becomes VT_BSTR, so the same number sent
        /// as a double arrives as VT_R8.
        /// </summary>
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);
        /// <summary>
        /// A bool return on a COM interface method marshals by default as VARIANT_BOOL, so a native
        /// -1 comes back as true and 0 as false. EditLock, UserLock and Unlock take no arguments
        /// and return only this flag.
        /// </summary>
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool EditLock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fc)]
        bool UserLock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fd)]
        bool Unlock();
        /// <summary>
        /// Reads a value by field name and, like GetUDF, returns a VARIANT whose managed type must
        /// be checked by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d41)] [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([MarshalAs(UnmanagedType.BStr), In] string field_name);
        /// <summary>
        /// tag_status is a plain 32-bit int, not an enum, so the compiler accepts any integer
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1000206f)]
        void TagForBookout([In] int tag_status);
        /// <summary>
        /// entry goes as an IDispatch pointer, and append is a bool marshaled as VARIANT_BOOL.
        /// </summary>
        [DispId(0x100001f6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AssignCode([In, MarshalAs(UnmanagedType.IDispatch)] object entry, [In] bool append);
        /// <summary>
        /// Takes a single entry object, whereas RemoveAllCodesFromLibrary below takes a library
        /// object instead.
        /// </summary>
        [DispId(0x100001f7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveCode([In, MarshalAs(UnmanagedType.IDispatch)] object entry);
        [DispId(0x100001f8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAllCodesFromLibrary([MarshalAs(UnmanagedType.IDispatch), In] object lib);
        /// <summary>
        /// Returns a late-bound IDispatch object for one entry, while GetAllCodeLibraryEntries
        /// below returns a BSTR string for the same library argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d96)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetCodeLibraryEntry([MarshalAs(UnmanagedType.IDispatch), In] object code_library);
        /// <summary>
        /// The only input is a string named codes_csv, passed as a BSTR; the result is a
        /// VARIANT_BOOL flag.
        /// </summary>
        [DispId(0x30030d97), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetCodesOnParent([In, MarshalAs(UnmanagedType.BStr)] string codes_csv);
        /// <summary>
        /// The BSTR result is converted into a managed string by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030efd)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetAllCodeLibraryEntries([In, MarshalAs(UnmanagedType.IDispatch)] object code_library);
        /// <summary>
        /// LinkTo and LinkFrom share one shape, an IDispatch task in and an IDispatch object out,
        /// and differ only in which task is named.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(0x100006ac)]
        object LinkTo([MarshalAs(UnmanagedType.IDispatch), In] object to_task);
        [DispId(0x100006ad), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object LinkFrom([MarshalAs(UnmanagedType.IDispatch), In] object from_task);
        /// <summary>
        /// Takes no argument and returns an untyped IDispatch object for the caller to cast.
        /// </summary>
        [DispId(0x100006ae), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetActualParentBar();
        /// <summary>
        /// pName is passed by reference as a BSTR, so callers must supply a string variable rather
        /// than a literal. The result is a VARIANT. EditToken and GetTokenv further down take the
        /// same kind of name.
        /// </summary>
        [DispId(0x100006af), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
        object GetToken([MarshalAs(UnmanagedType.BStr), In] ref string pName);
        /// <summary>
        /// A DateTime on a COM method marshals by default as an OLE Automation DATE, a double whose
        /// whole part counts days and whose fraction is the time of day; for example, x.5 is noon
        /// on day x.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100006b0)]
        DateTime GetUserStart();
        [DispId(0x100006b1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        DateTime GetUserEnd();
        /// <summary>
        /// Durations come back as the RelativeTime interface, not as TimeSpan, so arithmetic on
        /// them goes through that interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x100006b2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        RelativeTime GetUserDuration();
        /// <summary>
        /// SetUserStart, SetUserDuration and SetUserEnd mirror the three user getters above and are
        /// the write side of each.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100006b3)]
        void SetUserStart([In] DateTime date);
        /// <summary>
        /// Unlike the object-typed setters elsewhere, this one takes a typed RelativeTime,
        /// marshaled as its interface pointer rather than as IDispatch.
        /// </summary>
        [DispId(0x100006b4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetUserDuration([MarshalAs(UnmanagedType.Interface), In] RelativeTime dur);
        [DispId(0x100006b5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetUserEnd([In] DateTime date);
        /// <summary>
        /// Many methods from here on take baseline as a plain int. Nothing in these declarations
        /// limits its range, and each call passes it by value.
        /// </summary>
        [DispId(0x30030d9a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetStartVariance([In] int baseline);
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x30030d9b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        RelativeTime GetEndVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d9c)] [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetDurationVariance([In] int baseline);
        /// <summary>
        /// report_date is a DateTime sent as a DATE and selects the point in time the result is
        /// taken at.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x30030d9d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        RelativeTime GetPlannedActualDuration([In] DateTime report_date);
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d9e)]
        RelativeTime GetPlannedDurationRemaining([In] DateTime report_date);
        /// <summary>
        /// delete_invalid_links is an Optional VARIANT, so callers may omit it. When given, its
        /// managed type decides the variant type sent.
        /// </summary>
        [DispId(0x100007aa), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChangeParentBar([MarshalAs(UnmanagedType.IDispatch), In] object new_parent, [In, Optional, MarshalAs(UnmanagedType.Struct)] object delete_invalid_links);
        /// <summary>
        /// Here is_demand is an Optional VARIANT, whereas AssignPermanentResource and
        /// AssignConsumableResource require it as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100007ab)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object AssignResource([MarshalAs(UnmanagedType.IDispatch), In] object resource, [In, Optional, MarshalAs(UnmanagedType.Struct)] object is_demand);
        /// <summary>
        /// All three object arguments go as IDispatch pointers, and argument order is positional on
        /// the COM side, so satisfies and devolve_from must not be swapped.
        /// </summary>
        [DispId(0x100007ac), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object AssignPermanentResource([MarshalAs(UnmanagedType.IDispatch), In] object permanent_resource_skill, [In] bool is_demand, [MarshalAs(UnmanagedType.IDispatch), In] object satisfies, [MarshalAs(UnmanagedType.IDispatch), In] object devolve_from);
        /// <summary>
        /// Same parameter shape as AssignPermanentResource, with a consumable resource as the first
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100007ad)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object AssignConsumableResource([MarshalAs(UnmanagedType.IDispatch), In] object consumable_resource, [In] bool is_demand, [In, MarshalAs(UnmanagedType.IDispatch)] object satisfies, [MarshalAs(UnmanagedType.IDispatch), In] object devolve_from);
        /// <summary>
        /// Takes one cost_centre object and returns an IDispatch object.
        /// </summary>
        [DispId(0x100007ae), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object AssignCost([MarshalAs(UnmanagedType.IDispatch), In] object cost_centre);
        /// <summary>
        /// Name is sent as a BSTR with the wpack object; the result is a VARIANT_BOOL.
        /// </summary>
        [DispId(0x100007af), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool MakeResourcePackage([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.IDispatch), In] object wpack);
        [DispId(0x100007b0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AssignResourcePackage([In, MarshalAs(UnmanagedType.IDispatch)] object package);
        /// <summary>
        /// flag_type is an unconstrained int; RemoveConstraint below takes nothing and returns a
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100007b1)]
        void AddConstraint([In] int flag_type);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100007b2)]
        bool RemoveConstraint();
        /// <summary>
        /// progress_period is required here as IDispatch, while the Mark…PercentComplete methods
        /// take it as an Optional VARIANT. merge_mode is optional in each of them.
        /// </summary>
        [DispId(0x100007b3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object MarkCompleteToDate([MarshalAs(UnmanagedType.IDispatch), In] object progress_period, [Optional, MarshalAs(UnmanagedType.Struct), In] object merge_mode);
        /// <summary>
        /// These percent and cost queries return a plain double, with no currency attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030da6)]
        double GetCostCompleteAt([In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030da7)]
        double GetActualPercentComplete([In] DateTime report_date);
        /// <summary>
        /// Takes baseline first and report_date second; both are positional, so swapping them would
        /// not compile because the types differ.
        /// </summary>
        [DispId(0x30030da8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetPlannedPercentComplete([In] int baseline, [In] DateTime report_date);
        [DispId(0x30030da9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetPlannedPercentCompleteVariance([In] int baseline, [In] DateTime report_date);
        /// <summary>
        /// Money results come back as the AmountAndCurrency interface, carrying the amount and its
        /// currency together.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030daa)]
        AmountAndCurrency GetBudgetAtCompletion([In] int baseline);
        /// <summary>
        /// GetBudgetCostOfWorkScheduled through GetProjectedCost pair a baseline with a
        /// report_date, except GetActualCostOfWorkPerformed, which takes only report_date.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x30030dac)]
        AmountAndCurrency GetBudgetCostOfWorkScheduled([In] int baseline, [In] DateTime report_date);
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dad)]
        AmountAndCurrency GetBudgetCostOfWorkPerformed([In] int baseline, [In] DateTime report_date);
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dae)]
        AmountAndCurrency GetActualCostOfWorkPerformed([In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030daf)] [return: MarshalAs(UnmanagedType.Interface)]
        AmountAndCurrency GetScheduledVariance([In] int baseline, [In] DateTime report_date);
        /// <summary>
        /// The ratio and percent queries in this stretch return doubles, unlike the
        /// AmountAndCurrency variance getters beside them.
        /// </summary>
        [DispId(0x30030db0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetScheduledPerformanceRatio([In] int baseline, [In] DateTime report_date);
        [DispId(0x30030db1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetScheduledVariancePercent([In] int baseline, [In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x30030db2)]
        AmountAndCurrency GetCostVariance([In] int baseline, [In] DateTime report_date);
        [DispId(0x30030db3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetCostVariancePercent([In] int baseline, [In] DateTime report_date);
        [DispId(0x30030db4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetCostPerformanceRatio([In] int baseline, [In] DateTime report_date);
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030db5)]
        AmountAndCurrency GetEstimatedActualCost([In] int baseline, [In] DateTime report_date);
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030db6)]
        AmountAndCurrency GetProjectedCost([In] int baseline, [In] DateTime report_date);
        /// <summary>
        /// GetTotalCostVariance and GetTotalCostVariancePercent take only a baseline, with no
        /// report date.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030db7)]
        AmountAndCurrency GetTotalCostVariance([In] int baseline);
        [DispId(0x30030db8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetTotalCostVariancePercent([In] int baseline);
        /// <summary>
        /// The cost-centre queries take the centre as IDispatch plus a bool flag sent as
        /// VARIANT_BOOL. The flag's meaning is not shown by these declarations.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x30030db9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        AmountAndCurrency GetCostFromCostCentre([MarshalAs(UnmanagedType.IDispatch), In] object cost_centre, [In] bool flag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dba)] [return: MarshalAs(UnmanagedType.Interface)]
        AmountAndCurrency GetIncomeToCostCentre([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre, [In] bool flag);
        /// <summary>
        /// The variance forms insert baseline between cost_centre and flag, so calls written for
        /// the non-variance form need the extra argument in the middle.
        /// </summary>
        [DispId(0x30030dbb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        AmountAndCurrency GetCostFromCostCentreVariance([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre, [In] int baseline, [In] bool flag);
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x30030dbc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        AmountAndCurrency GetIncomeToCostCentreVariance([MarshalAs(UnmanagedType.IDispatch), In] object cost_centre, [In] int baseline, [In] bool flag);
        /// <summary>
        /// This run of Get…Variance methods takes only a baseline and returns AmountAndCurrency.
        /// </summary>
        [DispId(0x30030dbd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        AmountAndCurrency GetActualCostVariance([In] int baseline);
        [DispId(0x30030dbe), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        AmountAndCurrency GetCostRemainingVariance([In] int baseline);
        [DispId(0x30030dbf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        AmountAndCurrency GetActualIncomeVariance([In] int baseline);
        [DispId(0x30030dc0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        AmountAndCurrency GetIncomeRemainingVariance([In] int baseline);
        /// <summary>
        /// The date and float variances below return RelativeTime, the same interface that
        /// GetUserDuration returns.
        /// </summary>
        [DispId(0x30030dc1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetEarlyStartDateVariance([In] int baseline);
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x30030dc2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        RelativeTime GetEarlyEndDateVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dc3)] [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetLateStartDateVariance([In] int baseline);
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dc4)]
        RelativeTime GetLateEndDateVariance([In] int baseline);
        [DispId(0x30030dc5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetFreeStartDateVariance([In] int baseline);
        [DispId(0x30030dc6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetFreeEndDateVariance([In] int baseline);
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x30030dc7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        RelativeTime GetTotalFloatVariance([In] int baseline);
        [DispId(0x30030dc8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetFreeFloatVariance([In] int baseline);
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x30030dc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        RelativeTime GetStartConstraintDateVariance([In] int baseline);
        [DispId(0x30030dca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetEndConstraintDateVariance([In] int baseline);
        /// <summary>
        /// These percent-complete variances return a plain double for a given baseline.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dcb)]
        double GetEffortPercentCompleteVariance([In] int baseline);
        [DispId(0x30030dcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetWorkPercentCompleteVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dcd)]
        double GetQuantityPercentCompleteVariance([In] int baseline);
        [DispId(0x30030dce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetUserPercentCompleteVariance([In] int baseline);
        [DispId(0x30030dcf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetCostPercentCompleteVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dd0)]
        double GetIncomePercentCompleteVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dd1)]
        double GetDurationPercentCompleteVariance([In] int baseline);
        /// <summary>
        /// Effort and work variances also return a double rather than RelativeTime or
        /// AmountAndCurrency.
        /// </summary>
        [DispId(0x30030dd7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetDemandEffortVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dd8)]
        double GetScheduledEffortVariance([In] int baseline);
        [DispId(0x30030dd9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetActualEffortVariance([In] int baseline);
        [DispId(0x30030dda), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetEffortRemainingVariance([In] int baseline);
        [DispId(0x30030ddb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetWorkVariance([In] int baseline);
        [DispId(0x30030ddc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetWorkRemainingVariance([In] int baseline);
        /// <summary>
        /// Takes both baseline and report_date, unlike GetTotalDurationVariance below, which takes
        /// only baseline.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dde)] [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetActualDurationVsPlanned([In] int baseline, [In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x30030de2)]
        RelativeTime GetTotalDurationVariance([In] int baseline);
        /// <summary>
        /// merge_mode is an Optional VARIANT, so it can be left out entirely.
        /// </summary>
        [DispId(0x100007e0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object ProgressFromAllocations([In, Optional, MarshalAs(UnmanagedType.Struct)] object merge_mode);
        /// <summary>
        /// percent is a required double and the two trailing VARIANTs are optional. From C#, named
        /// arguments let a caller pass merge_mode while omitting progress_period.
        /// </summary>
        [DispId(0x100007e1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object MarkDurationPercentComplete([In] double percent, [MarshalAs(UnmanagedType.Struct), Optional, In] object progress_period, [MarshalAs(UnmanagedType.Struct), In, Optional] object merge_mode);
        /// <summary>
        /// start_date and end_date are required DATEs, while hours_remaining, progress_period and
        /// merge_mode are optional VARIANTs in that positional order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100007e2)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object MarkDurationDone([In] DateTime start_date, [In] DateTime end_date, [MarshalAs(UnmanagedType.Struct), Optional, In] object hours_remaining, [In, Optional, MarshalAs(UnmanagedType.Struct)] object progress_period, [MarshalAs(UnmanagedType.Struct), In, Optional] object merge_mode);
        /// <summary>
        /// ConvertToMilestone, ConvertToSummaryTask, ConvertToExpandedTask and ConvertToHammockTask
        /// take no arguments and return an IDispatch object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(0x100007e3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object ConvertToMilestone();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(0x100007e4)]
        object ConvertToSummaryTask();
        [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(0x100007e5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object ConvertToExpandedTask();
        [DispId(0x100007e6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object ConvertToHammockTask();
        /// <summary>
        /// pdate is passed by reference as a DATE pointer, so callers must pass a DateTime
        /// variable, not an expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(0x100007ea)]
        object Split([In] ref DateTime pdate);
        /// <summary>
        /// SplitInHalf returns an IDispatch object like Split, while SplitAtLinks below returns
        /// nothing.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100007eb)]
        object SplitInHalf();
        [DispId(0x100007ec), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SplitAtLinks();
        /// <summary>
        /// pother is an object passed by reference and marshaled as IDispatch, so callers must
        /// supply a variable holding the other object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100007ed)]
        void Join([MarshalAs(UnmanagedType.IDispatch), In] ref object pother);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x30030e04)]
        RelativeTime GetResumeVariance([In] int baseline);
        /// <summary>
        /// index is a plain int, and the result is a VARIANT whose managed type must be checked
        /// before use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x300007f2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object GetBufferConsumption([In] int index);
        [DispId(0x30030f37), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        AmountAndCurrency GetTotalIncomeVariance([In] int baseline);
        /// <summary>
        /// Turns a BSTR text argument into a RelativeTime on the native side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x300334c4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        RelativeTime GetDurationFromString([In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// GetStartVarianceElapsed and GetEndVarianceElapsed share the baseline-only shape of
        /// GetStartVariance and GetEndVariance.
        /// </summary>
        [DispId(0x300334b9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetStartVarianceElapsed([In] int baseline);
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x300334ba), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        RelativeTime GetEndVarianceElapsed([In] int baseline);
        /// <summary>
        /// Takes a single DateTime, marshaled as a DATE, and returns nothing.
        /// </summary>
        [DispId(0x100006b6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MoveToDate([In] DateTime date);
        /// <summary>
        /// Same parameter shape as MarkDurationPercentComplete: a required percent and two optional
        /// VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100007ff)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object MarkOverallPercentComplete([In] double percent, [MarshalAs(UnmanagedType.Struct), Optional, In] object progress_period, [Optional, MarshalAs(UnmanagedType.Struct), In] object merge_mode);
        /// <summary>
        /// flag is sent as VARIANT_BOOL, and progress_period is required here as IDispatch.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x30030f42), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        RelativeTime GetActualDurationAip([In] bool flag, [MarshalAs(UnmanagedType.IDispatch), In] object progress_period);
        /// <summary>
        /// Unlike GetToken, the text goes by value and the result is a BSTR string rather than a
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x300334c5)]
        string GetTokenv([In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// NextTask and PreviousTask take nothing and return an IDispatch object that the caller
        /// casts to reach task members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(0x10030ed7)]
        object NextTask();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10030ed8)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object PreviousTask();
        /// <summary>
        /// Both strings are passed by reference as BSTRs, so each argument must be a string
        /// variable.
        /// </summary>
        [DispId(0x100006b8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EditToken([In, MarshalAs(UnmanagedType.BStr)] ref string pName, [In, MarshalAs(UnmanagedType.BStr)] ref string pValue);
        /// <summary>
        /// These four cost-centre queries share the (cost_centre, flag) shape of
        /// GetCostFromCostCentre.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x30030f4e)]
        AmountAndCurrency GetCostRemainingFromCostCentre([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre, [In] bool flag);
        [DispId(0x30030f4f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        AmountAndCurrency GetIncomeRemainingToCostCentre([MarshalAs(UnmanagedType.IDispatch), In] object cost_centre, [In] bool flag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x30030f50)]
        AmountAndCurrency GetActualCostFromCostCentre([MarshalAs(UnmanagedType.IDispatch), In] object cost_centre, [In] bool flag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x30030f51)]
        AmountAndCurrency GetActualIncomeToCostCentre([MarshalAs(UnmanagedType.IDispatch), In] object cost_centre, [In] bool flag);
        /// <summary>
        /// owned_by_timesheet is a bool marshaled as VARIANT_BOOL; nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10033453)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
        /// <summary>
        /// The Wbs getter and setter share dispatch ID 0x10030ed0. The getter returns a typed
        /// WbsEntry.
        /// </summary>
        [DispId(0x10030ed0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [SpecialName]
        WbsEntry get_Wbs();
        /// <summary>
        /// Accepts any object as IDispatch, like the other setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10030ed0), SpecialName]
        void set_Wbs([In, MarshalAs(UnmanagedType.IDispatch)] object pWbs);
        /// <summary>
        /// from is an IDispatch object; the method returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10030ed9)]
        void InheritFrom([In, MarshalAs(UnmanagedType.IDispatch)] object from);
    }
}
