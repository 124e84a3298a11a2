/*
 * Declares a COM-imported class through which managed code creates and drives a task object that
 * lives in an unmanaged COM server. No member has a managed body: each is an extern method that
 * the runtime forwards to the COM object, converting strings to BSTRs, object arguments to
 * IDispatch pointers or VARIANTs, DateTime to OLE Automation DATE, and returned pointers to typed
 * interface wrappers. Property-style members come as get_/set_ pairs that share one dispatch ID.
 * The many cost, date and percentage queries take a baseline integer, a report date or a
 * cost-centre object and return whatever the COM side computes. The class holds no managed state,
 * so any required call order is decided by the COM object, not by this code.
 */
namespace Renbevo
{
    using System;
    using System.Reflection;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport together with the Guid means that constructing this class with new asks COM to
    /// create the object registered under that class ID, and fails with an exception if it is not
    /// registered. ClassInterfaceType.None stops the runtime from generating a class interface, so
    /// COM clients reach the object only through the interfaces it implements. DefaultMember names
    /// Name as the member that late-bound callers reach by default.
    /// </summary>
    [ComImport, DefaultMember("Name"), Guid("A57A0000-0200-4024-B2C5-00C0DF438041"), ClassInterface(ClassInterfaceType.None)]
    public class HammockTaskClass : IHammockTask, HammockTask
    {
        /// <summary>
        /// The SpecialName getter and the setter below share one dispatch ID, which is how COM
        /// treats them as a single property. The getter returns a typed TimeUnit wrapper, while the
        /// setter accepts any object, so a value read here can be written back but a wrong type is
        /// only caught by the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x100006aa)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_DurationTimeUnit();
        /// <summary>
        /// The argument is marshaled as an IDispatch pointer, and null goes across as a null
        /// pointer. Because MethodImplOptions.PreserveSig is not set, a failure HRESULT from the
        /// COM side is raised as an exception and not returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x100006aa)]
        public virtual extern void set_DurationTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pDurationTimeUnit);
        /// <summary>
        /// Same accessor pattern as the duration time unit, under its own dispatch ID; the returned
        /// Calendar is a runtime callable wrapper that holds a COM reference until it is finalized
        /// or released with Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x10000778)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Calendar get_Calendar();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x10000778)]
        public virtual extern void set_Calendar([In, MarshalAs(UnmanagedType.IDispatch)] object pCalendar);
        /// <summary>
        /// Effort time unit accessors follow the same shared-dispatch-ID pattern as the other
        /// TimeUnit properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x10000787)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_EffortTimeUnit();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x10000787)]
        public virtual extern void set_EffortTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pEffortTimeUnit);
        /// <summary>
        /// The getter returns a WorkUnit interface, but the setter below still takes a plain
        /// object, so nothing at compile time checks that a WorkUnit is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x10000789)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WorkUnit get_WorkUnit();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x10000789)]
        public virtual extern void set_WorkUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pWorkUnit);
        /// <summary>
        /// The cumulative effort unit is a separate property from the effort time unit above, with
        /// its own dispatch ID, so setting one does not go through the other's accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x1000089d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_CumulativeEffortTimeUnit();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x1000089d)]
        public virtual extern void set_CumulativeEffortTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pCumulativeEffortTimeUnit);
        /// <summary>
        /// The name travels as a BSTR and the result comes back as a VARIANT that the marshaler
        /// turns into a managed object whose type follows the VARIANT type, for example a VT_BSTR
        /// becomes a string, a VT_R8 a double and VT_EMPTY null, so callers must check the type
        /// before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        /// <summary>
        /// Value is converted to a VARIANT from its managed type, for example an int becomes VT_I4,
        /// a string VT_BSTR and null VT_EMPTY, so the managed type chosen by the caller decides
        /// what the COM side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f5)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// The bool result is marshaled from a COM VARIANT_BOOL, where any nonzero value reads as
        /// true; the lock rules themselves are applied by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fb)]
        public virtual extern bool EditLock();
        /// <summary>
        /// Returns the COM call's boolean result in the same way as EditLock.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fc)]
        public virtual extern bool UserLock();
        /// <summary>
        /// Takes no arguments, so it acts on whatever lock the COM object currently records for
        /// this task.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fd)]
        public virtual extern bool Unlock();
        /// <summary>
        /// Reads a named field as a VARIANT in the same way as GetUDF, so the managed result type
        /// depends on the field's stored type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        /// <summary>
        /// tag_status is passed by value as a 32-bit integer; the accepted values are defined by
        /// the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1000206f)]
        public virtual extern void TagForBookout([In] int tag_status);
        /// <summary>
        /// entry goes across as an IDispatch pointer and append as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100001f6)]
        public virtual extern void AssignCode([In, MarshalAs(UnmanagedType.IDispatch)] object entry, [In] bool append);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100001f7)]
        public virtual extern void RemoveCode([In, MarshalAs(UnmanagedType.IDispatch)] object entry);
        /// <summary>
        /// Takes the library as an IDispatch object rather than a single entry, unlike RemoveCode
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100001f8)]
        public virtual extern void RemoveAllCodesFromLibrary([In, MarshalAs(UnmanagedType.IDispatch)] object lib);
        /// <summary>
        /// The result is returned as a bare object holding an IDispatch wrapper, so callers cast it
        /// to the interface they expect or use late binding; a null pointer from COM becomes null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d96)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetCodeLibraryEntry([In, MarshalAs(UnmanagedType.IDispatch)] object code_library);
        /// <summary>
        /// The CSV text goes across as one BSTR; the boolean result is marshaled as in EditLock.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d97)]
        public virtual extern bool GetCodesOnParent([In, MarshalAs(UnmanagedType.BStr)] string codes_csv);
        /// <summary>
        /// The returned BSTR is copied into a managed string and then freed by the marshaler, so
        /// the caller owns only the managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030efd)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAllCodeLibraryEntries([In, MarshalAs(UnmanagedType.IDispatch)] object code_library);
        /// <summary>
        /// Both the target task and the returned link are untyped IDispatch objects, so passing
        /// something that is not a task is only rejected by the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100006ac)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object LinkTo([In, MarshalAs(UnmanagedType.IDispatch)] object to_task);
        /// <summary>
        /// Mirrors LinkTo with the other task given as the source; the result is again an untyped
        /// IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100006ad)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object LinkFrom([In, MarshalAs(UnmanagedType.IDispatch)] object from_task);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100006ae)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetActualParentBar();
        /// <summary>
        /// pName is passed by reference as a BSTR and the result comes back as a VARIANT, unlike
        /// GetTokenv further down, which takes the text by value and returns a plain string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100006af)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetToken([In, MarshalAs(UnmanagedType.BStr)] ref string pName);
        /// <summary>
        /// The COM DATE result is turned into a DateTime with Kind Unspecified, since DATE carries
        /// no time zone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100006b0)]
        public virtual extern DateTime GetUserStart();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100006b1)]
        public virtual extern DateTime GetUserEnd();
        /// <summary>
        /// Returns a RelativeTime wrapper; it is the counterpart of SetUserDuration, which takes
        /// the same interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100006b2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetUserDuration();
        /// <summary>
        /// The DateTime is converted to an OLE Automation DATE; default(DateTime) is sent as DATE
        /// 0, the OLE epoch, not as an empty date.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100006b3)]
        public virtual extern void SetUserStart([In] DateTime date);
        /// <summary>
        /// Unlike the property setters at the top, this parameter is typed as RelativeTime, so only
        /// an object implementing that interface, such as one from GetUserDuration or
        /// GetDurationFromString, can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100006b4)]
        public virtual extern void SetUserDuration([In, MarshalAs(UnmanagedType.Interface)] RelativeTime dur);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100006b5)]
        public virtual extern void SetUserEnd([In] DateTime date);
        /// <summary>
        /// baseline is a plain 32-bit integer chosen by the caller; which values name a real
        /// baseline is decided by the COM side, and the result is a RelativeTime wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d9a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d9b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEndVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d9c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetDurationVariance([In] int baseline);
        /// <summary>
        /// Takes a report date instead of a baseline, so the duration is measured against that date
        /// converted to DATE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d9d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedActualDuration([In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d9e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedDurationRemaining([In] DateTime report_date);
        /// <summary>
        /// Omitting delete_invalid_links is allowed by the Optional attribute; the C# compiler then
        /// passes Type.Missing, which COM receives as a VT_ERROR VARIANT carrying
        /// DISP_E_PARAMNOTFOUND, so the COM side sees the argument as not supplied rather than
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100007aa)]
        public virtual extern void ChangeParentBar([In, MarshalAs(UnmanagedType.IDispatch)] object new_parent, [In, MarshalAs(UnmanagedType.Struct), Optional] object delete_invalid_links);
        /// <summary>
        /// is_demand is an optional VARIANT here, whereas the permanent and consumable variants
        /// below require a plain bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100007ab)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object AssignResource([In, MarshalAs(UnmanagedType.IDispatch)] object resource, [In, MarshalAs(UnmanagedType.Struct), Optional] object is_demand);
        /// <summary>
        /// satisfies and devolve_from are untyped IDispatch objects; null reaches the COM side as a
        /// null pointer, and the returned assignment is an untyped object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100007ac)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object AssignPermanentResource([In, MarshalAs(UnmanagedType.IDispatch)] object permanent_resource_skill, [In] bool is_demand, [In, MarshalAs(UnmanagedType.IDispatch)] object satisfies, [In, MarshalAs(UnmanagedType.IDispatch)] object devolve_from);
        /// <summary>
        /// Same argument layout as AssignPermanentResource, with a consumable resource as the first
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100007ad)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object AssignConsumableResource([In, MarshalAs(UnmanagedType.IDispatch)] object consumable_resource, [In] bool is_demand, [In, MarshalAs(UnmanagedType.IDispatch)] object satisfies, [In, MarshalAs(UnmanagedType.IDispatch)] object devolve_from);
        /// <summary>
        /// The cost centre and the returned assignment are both untyped IDispatch objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100007ae)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object AssignCost([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre);
        /// <summary>
        /// Name is sent as a BSTR and wpack as IDispatch; the boolean result comes back as in
        /// EditLock.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100007af)]
        public virtual extern bool MakeResourcePackage([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.IDispatch)] object wpack);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100007b0)]
        public virtual extern void AssignResourcePackage([In, MarshalAs(UnmanagedType.IDispatch)] object package);
        /// <summary>
        /// flag_type is a bare integer with no managed enum, so the caller must supply a value the
        /// COM side accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100007b1)]
        public virtual extern void AddConstraint([In] int flag_type);
        /// <summary>
        /// Takes no constraint type, unlike AddConstraint, so it acts on whichever constraint the
        /// COM object holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100007b2)]
        public virtual extern bool RemoveConstraint();
        /// <summary>
        /// merge_mode may be omitted in the same way as the optional argument of ChangeParentBar;
        /// the attribute order differs but has the same effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100007b3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object MarkCompleteToDate([In, MarshalAs(UnmanagedType.IDispatch)] object progress_period, [In, Optional, MarshalAs(UnmanagedType.Struct)] object merge_mode);
        /// <summary>
        /// Returns a plain double, unlike the budget and cost queries below, which return an
        /// AmountAndCurrency wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030da6)]
        public virtual extern double GetCostCompleteAt([In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030da7)]
        public virtual extern double GetActualPercentComplete([In] DateTime report_date);
        /// <summary>
        /// The argument order is baseline first and report date second, as in all the two-argument
        /// earned-value queries that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030da8)]
        public virtual extern double GetPlannedPercentComplete([In] int baseline, [In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030da9)]
        public virtual extern double GetPlannedPercentCompleteVariance([In] int baseline, [In] DateTime report_date);
        /// <summary>
        /// Returns an AmountAndCurrency wrapper; like every returned interface here, it holds a COM
        /// reference until released or finalized.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030daa)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetAtCompletion([In] int baseline);
        /// <summary>
        /// Combines a baseline with a report date; both are passed by value and the amount is
        /// computed by the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dac)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetCostOfWorkScheduled([In] int baseline, [In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dad)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetCostOfWorkPerformed([In] int baseline, [In] DateTime report_date);
        /// <summary>
        /// Takes only a report date, without a baseline, unlike the budget cost queries around it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dae)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetActualCostOfWorkPerformed([In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030daf)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetScheduledVariance([In] int baseline, [In] DateTime report_date);
        /// <summary>
        /// The ratio is returned as a raw double computed by the COM side; no managed check is made
        /// on its range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030db0)]
        public virtual extern double GetScheduledPerformanceRatio([In] int baseline, [In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030db1)]
        public virtual extern double GetScheduledVariancePercent([In] int baseline, [In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030db2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetCostVariance([In] int baseline, [In] DateTime report_date);
        /// <summary>
        /// Percent and ratio variants of the cost variance return doubles, while the amount form
        /// above returns AmountAndCurrency.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030db3)]
        public virtual extern double GetCostVariancePercent([In] int baseline, [In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030db4)]
        public virtual extern double GetCostPerformanceRatio([In] int baseline, [In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030db5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetEstimatedActualCost([In] int baseline, [In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030db6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetProjectedCost([In] int baseline, [In] DateTime report_date);
        /// <summary>
        /// Takes only a baseline, so no report date is sent to the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030db7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetTotalCostVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030db8)]
        public virtual extern double GetTotalCostVariancePercent([In] int baseline);
        /// <summary>
        /// The cost centre is passed as IDispatch and flag as VARIANT_BOOL; the meaning of flag is
        /// defined by the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030db9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetCostFromCostCentre([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre, [In] bool flag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dba)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetIncomeToCostCentre([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre, [In] bool flag);
        /// <summary>
        /// Adds a baseline between the cost centre and the flag, so the argument order differs from
        /// GetCostFromCostCentre.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dbb)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetCostFromCostCentreVariance([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre, [In] int baseline, [In] bool flag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dbc)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetIncomeToCostCentreVariance([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre, [In] int baseline, [In] bool flag);
        /// <summary>
        /// This and the three variance queries that follow take only a baseline and return an
        /// AmountAndCurrency wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dbd)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetActualCostVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dbe)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetCostRemainingVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dbf)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetActualIncomeVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dc0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetIncomeRemainingVariance([In] int baseline);
        /// <summary>
        /// The date variances from here on take only a baseline and return a RelativeTime wrapper
        /// rather than a DateTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dc1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEarlyStartDateVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dc2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEarlyEndDateVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dc3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetLateStartDateVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dc4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetLateEndDateVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dc5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetFreeStartDateVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dc6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetFreeEndDateVariance([In] int baseline);
        /// <summary>
        /// Float variances use the same baseline-only signature as the date variances above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dc7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetTotalFloatVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dc8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetFreeFloatVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dc9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartConstraintDateVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dca)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEndConstraintDateVariance([In] int baseline);
        /// <summary>
        /// The percent-complete variances return plain doubles rather than wrapped amounts or
        /// durations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dcb)]
        public virtual extern double GetEffortPercentCompleteVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dcc)]
        public virtual extern double GetWorkPercentCompleteVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dcd)]
        public virtual extern double GetQuantityPercentCompleteVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dce)]
        public virtual extern double GetUserPercentCompleteVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dcf)]
        public virtual extern double GetCostPercentCompleteVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dd0)]
        public virtual extern double GetIncomePercentCompleteVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dd1)]
        public virtual extern double GetDurationPercentCompleteVariance([In] int baseline);
        /// <summary>
        /// Effort and work variances also return plain doubles, so any units are whatever the COM
        /// side uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dd7)]
        public virtual extern double GetDemandEffortVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dd8)]
        public virtual extern double GetScheduledEffortVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dd9)]
        public virtual extern double GetActualEffortVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dda)]
        public virtual extern double GetEffortRemainingVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030ddb)]
        public virtual extern double GetWorkVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030ddc)]
        public virtual extern double GetWorkRemainingVariance([In] int baseline);
        /// <summary>
        /// One of the few duration queries here that takes both a baseline and a report date.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030dde)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetActualDurationVsPlanned([In] int baseline, [In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030de2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetTotalDurationVariance([In] int baseline);
        /// <summary>
        /// The cumulative variances below follow the same baseline-only pattern as their
        /// non-cumulative counterparts above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030e07)]
        public virtual extern double GetCumulativeDemandEffortVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030e08)]
        public virtual extern double GetCumulativeScheduledEffortVariance([In] int baseline);
        /// <summary>
        /// Cumulative cost and income variances return AmountAndCurrency wrappers, unlike the
        /// cumulative effort variances, which return doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030e09)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetCumulativeCostVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030e0a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetCumulativeIncomeVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030e0b)]
        public virtual extern double GetActualCumulativeQuantityVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030e0c)]
        public virtual extern double GetCumulativeQuantityRemainingVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030e0d)]
        public virtual extern double GetActualCumulativeWorkVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030e0e)]
        public virtual extern double GetCumulativeWorkRemainingVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030e0f)]
        public virtual extern double GetActualCumulativeEffortVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030e10)]
        public virtual extern double GetCumulativeEffortRemainingVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030e11)]
        public virtual extern double GetCumulativeEffortPercentCompleteVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030e12)]
        public virtual extern double GetCumulativeWorkPercentCompleteVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030e13)]
        public virtual extern double GetCumulativeQuantityPercentCompleteVariance([In] int baseline);
        /// <summary>
        /// Cumulative duration variances return RelativeTime, while the cumulative duration percent
        /// below returns a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030e14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetCumulativeDurationVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030e15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetActualCumulativeDurationVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030e16)]
        public virtual extern double GetCumulativeDurationPercentCompleteVariance([In] int baseline);
        /// <summary>
        /// The effective progress date variance is returned as a RelativeTime wrapper, like the
        /// other date variances.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030e17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEffectiveProgressDateVariance([In] int baseline);
        /// <summary>
        /// The new member goes across as an untyped IDispatch pointer; RemoveMember below takes an
        /// existing member the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10000964)]
        public virtual extern void AddMember([In, MarshalAs(UnmanagedType.IDispatch)] object new_member);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10000965)]
        public virtual extern void RemoveMember([In, MarshalAs(UnmanagedType.IDispatch)] object existing_member);
        /// <summary>
        /// Returns the converted object as an untyped IDispatch wrapper, so the caller casts it to
        /// the interface it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10000966)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object ConvertToTask();
        /// <summary>
        /// Takes only a baseline and returns an AmountAndCurrency wrapper, like
        /// GetTotalCostVariance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030f37)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetTotalIncomeVariance([In] int baseline);
        /// <summary>
        /// Parses text sent as a BSTR into a RelativeTime wrapper, which can be passed straight to
        /// SetUserDuration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x300334c4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetDurationFromString([In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// The elapsed forms of the start and end variances take the same baseline argument as
        /// GetStartVariance and GetEndVariance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x300334b9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartVarianceElapsed([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x300334ba)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEndVarianceElapsed([In] int baseline);
        /// <summary>
        /// The date is converted to DATE as in SetUserStart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100006b6)]
        public virtual extern void MoveToDate([In] DateTime date);
        /// <summary>
        /// Takes a flag and a progress period object; the period is passed as IDispatch and the
        /// flag as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030f42)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetActualDurationAip([In] bool flag, [In, MarshalAs(UnmanagedType.IDispatch)] object progress_period);
        /// <summary>
        /// Takes the text by value and returns a plain string, whereas GetToken passes its name by
        /// reference and returns a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x300334c5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTokenv([In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// The neighbouring task is returned as an untyped IDispatch object; a null pointer from
        /// COM becomes null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10030ed7)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object NextTask();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10030ed8)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object PreviousTask();
        /// <summary>
        /// Both strings are passed by reference as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100006b8)]
        public virtual extern void EditToken([In, MarshalAs(UnmanagedType.BStr)] ref string pName, [In, MarshalAs(UnmanagedType.BStr)] ref string pValue);
        /// <summary>
        /// Remaining-cost and remaining-income queries take the same cost centre and flag pair as
        /// GetCostFromCostCentre.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030f4e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetCostRemainingFromCostCentre([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre, [In] bool flag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030f4f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetIncomeRemainingToCostCentre([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre, [In] bool flag);
        /// <summary>
        /// Actual cost and actual income from a cost centre follow the same argument order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030f50)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetActualCostFromCostCentre([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre, [In] bool flag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030f51)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetActualIncomeToCostCentre([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre, [In] bool flag);
        /// <summary>
        /// owned_by_timesheet is passed as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10033453)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
        /// <summary>
        /// SpecialName marks this as a property getter; its dispatch ID is shared with the setter
        /// below, and the attribute order does not matter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10030ed0), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WbsEntry get_Wbs();
        /// <summary>
        /// As with the other setters, the WBS entry is accepted as any object and marshaled as
        /// IDispatch, so the type is checked only by the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10030ed0), SpecialName]
        public virtual extern void set_Wbs([In, MarshalAs(UnmanagedType.IDispatch)] object pWbs);
        /// <summary>
        /// The source object is passed as an untyped IDispatch pointer; what is inherited is
        /// decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10030ed9)]
        public virtual extern void InheritFrom([In, MarshalAs(UnmanagedType.IDispatch)] object from);
    }
}
