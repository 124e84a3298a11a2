/*
 * Binds a COM class to managed code: constructing ExpandedTaskClass makes the runtime create the
 * COM object named by the Guid attribute, and each member call is forwarded to that object. No
 * member has a managed body; each is an extern InternalCall whose implementation the runtime
 * supplies. The MarshalAs attributes decide how each argument crosses the boundary: strings as
 * BSTR, object arguments as IDispatch or VARIANT, and interface results as typed wrappers.
 * Properties appear as get_/set_ pairs that share one DispId. Nothing is kept on the managed side:
 * there are no fields, so all state lives in the COM object, and ClassInterfaceType.None means COM
 * clients see only IExpandedTask and ExpandedTask.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renbevo
{
    [ComImport]
    [Guid("A57A0000-0200-4023-B2C5-00C0DF438041")]
    [DefaultMember("Name")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class ExpandedTaskClass : IExpandedTask, ExpandedTask
    {
        /// <summary>
        /// Shares its DispId with set_DurationTimeUnit, which is how IDispatch joins the get and
        /// put halves of one property. The returned interface pointer arrives wrapped as a
        /// TimeUnit. A failing HRESULT from the COM call surfaces as a managed exception, because
        /// no method here uses PreserveSig.
        /// </summary>
        [DispId(268437162)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_DurationTimeUnit();
        /// <summary>
        /// The setter takes plain object and marshals it as IDispatch, so the compiler does not
        /// check that a TimeUnit is passed. A null argument reaches the COM side as a null pointer,
        /// and only the COM side decides whether to accept it.
        /// </summary>
        [DispId(268437162)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_DurationTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pDurationTimeUnit);
        /// <summary>
        /// Getter half of Calendar. As with every get_/set_ pair here, both halves must keep the
        /// same DispId for late-bound callers to see a single property.
        /// </summary>
        [DispId(268437368)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Calendar get_Calendar();
        /// <summary>
        /// Accepts any object that marshals as IDispatch, including the wrapper returned by
        /// get_Calendar, so a value that was read can be passed straight back in.
        /// </summary>
        [DispId(268437368)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_Calendar([In, MarshalAs(UnmanagedType.IDispatch)] object pCalendar);
        /// <summary>
        /// EffortTimeUnit, WorkUnit, CumulativeEffortTimeUnit and ProgressPeriod below have the
        /// same shape as DurationTimeUnit: a typed interface out, an IDispatch object in, and one
        /// DispId per pair.
        /// </summary>
        [DispId(268437383)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_EffortTimeUnit();
        [DispId(268437383)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_EffortTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pEffortTimeUnit);
        /// <summary>
        /// Returns a WorkUnit wrapper, an interface type distinct from the TimeUnit getters, so the
        /// results are not interchangeable in managed code without a cast.
        /// </summary>
        [DispId(268437385)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WorkUnit get_WorkUnit();
        [DispId(268437385)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_WorkUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pWorkUnit);
        /// <summary>
        /// CumulativeEffortTimeUnit is a separate property from EffortTimeUnit with its own DispId.
        /// Setting one does nothing on the managed side to the other.
        /// </summary>
        [DispId(268437661)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_CumulativeEffortTimeUnit();
        [DispId(268437661)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_CumulativeEffortTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pCumulativeEffortTimeUnit);
        /// <summary>
        /// MarkCompleteToDate and GetActualDurationAip also take a progress period as an IDispatch
        /// argument, so the object returned here has the type those parameters accept.
        /// </summary>
        [DispId(268437761)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProgressPeriod get_ProgressPeriod();
        [DispId(268437761)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_ProgressPeriod([In, MarshalAs(UnmanagedType.IDispatch)] object pProgressPeriod);
        /// <summary>
        /// Returns the value stored under UDFName as a VARIANT, unwrapped to object. The caller
        /// receives a boxed double, string, DateTime or similar and must cast it to the type it
        /// expects.
        /// </summary>
        [DispId(500)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        /// <summary>
        /// Value is converted to a VARIANT from its runtime type; for example, an int becomes VT_I4
        /// and a string becomes VT_BSTR. Passing the boxed object that GetUDF returned keeps the
        /// same variant type.
        /// </summary>
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// The bool result is the COM method's own return value and crosses as a VARIANT_BOOL, the
        /// default for bool in COM interop. A false result is separate from a failing HRESULT,
        /// which throws instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(507)]
        public virtual extern bool EditLock();
        /// <summary>
        /// Same contract as EditLock: callers must handle both a false return and an exception.
        /// </summary>
        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool UserLock();
        /// <summary>
        /// Unlock also reports through its bool return. EditLock, UserLock and Unlock take no
        /// arguments, so the COM object alone decides what each one acts on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(509)]
        public virtual extern bool Unlock();
        /// <summary>
        /// Looks up field_name and returns its value as a VARIANT unwrapped to object, like GetUDF,
        /// so the result needs a cast.
        /// </summary>
        [DispId(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        /// <summary>
        /// tag_status is a bare 32-bit integer. No enum or range check applies on the managed side,
        /// so any int reaches the COM object unchanged.
        /// </summary>
        [DispId(268443759)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TagForBookout([In] int tag_status);
        /// <summary>
        /// entry travels as IDispatch, and append is a VARIANT_BOOL. The order of the two arguments
        /// is fixed by the COM signature.
        /// </summary>
        [DispId(268435958)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AssignCode([In, MarshalAs(UnmanagedType.IDispatch)] object entry, [In] bool append);
        [DispId(268435959)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveCode([In, MarshalAs(UnmanagedType.IDispatch)] object entry);
        /// <summary>
        /// Takes a whole library object as IDispatch rather than a single entry, unlike RemoveCode
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268435960)]
        public virtual extern void RemoveAllCodesFromLibrary([In, MarshalAs(UnmanagedType.IDispatch)] object lib);
        /// <summary>
        /// Returns a bare IDispatch as object. Casting it to an interface makes the runtime call
        /// QueryInterface, and a cast to an interface the object lacks throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(805506454)]
        public virtual extern object GetCodeLibraryEntry([In, MarshalAs(UnmanagedType.IDispatch)] object code_library);
        /// <summary>
        /// codes_csv is passed as a single BSTR. Any splitting of the comma-separated text is done
        /// on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506455)]
        public virtual extern bool GetCodesOnParent([In, MarshalAs(UnmanagedType.BStr)] string codes_csv);
        /// <summary>
        /// The BSTR result is copied into a managed string, and the marshaller frees the native
        /// BSTR afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506813)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAllCodeLibraryEntries([In, MarshalAs(UnmanagedType.IDispatch)] object code_library);
        /// <summary>
        /// LinkTo and LinkFrom take the other task as IDispatch and return the created object as a
        /// bare object. They differ only in which side the given task is on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268437164)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object LinkTo([In, MarshalAs(UnmanagedType.IDispatch)] object to_task);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268437165)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object LinkFrom([In, MarshalAs(UnmanagedType.IDispatch)] object from_task);
        /// <summary>
        /// Takes no arguments and returns an untyped IDispatch object that the caller must cast.
        /// </summary>
        [DispId(268437166)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetActualParentBar();
        /// <summary>
        /// pName is passed by reference as a BSTR, and the result comes back as a VARIANT unwrapped
        /// to object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(268437167)]
        public virtual extern object GetToken([In, MarshalAs(UnmanagedType.BStr)] ref string pName);
        /// <summary>
        /// DateTime crosses COM as an OLE Automation DATE, a double, so precision finer than a
        /// millisecond does not survive the trip.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268437168)]
        public virtual extern DateTime GetUserStart();
        [DispId(268437169)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DateTime GetUserEnd();
        /// <summary>
        /// Returns a RelativeTime wrapper. The value it describes is held by the COM object, not
        /// copied into managed memory.
        /// </summary>
        [DispId(268437170)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetUserDuration();
        /// <summary>
        /// SetUserStart, SetUserDuration and SetUserEnd are separate calls, so each sends one value
        /// to the COM object per call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268437171)]
        public virtual extern void SetUserStart([In] DateTime date);
        /// <summary>
        /// Unlike the property setters, dur is typed RelativeTime and marshalled as that interface.
        /// The argument must therefore be a RelativeTime wrapper, such as one returned by
        /// GetUserDuration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268437172)]
        public virtual extern void SetUserDuration([In, MarshalAs(UnmanagedType.Interface)] RelativeTime dur);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268437173)]
        public virtual extern void SetUserEnd([In] DateTime date);
        /// <summary>
        /// GetStartVariance, GetEndVariance and GetDurationVariance each take the baseline as a
        /// bare int and return a RelativeTime. Nothing checks the baseline on the managed side, so
        /// an invalid one can only be rejected by the COM implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506458)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(805506459)]
        public virtual extern RelativeTime GetEndVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(805506460)]
        public virtual extern RelativeTime GetDurationVariance([In] int baseline);
        /// <summary>
        /// GetPlannedActualDuration and GetPlannedDurationRemaining take a report date instead of a
        /// baseline, and the date crosses as an OLE Automation DATE.
        /// </summary>
        [DispId(805506461)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetPlannedActualDuration([In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(805506462)]
        public virtual extern RelativeTime GetPlannedDurationRemaining([In] DateTime report_date);
        /// <summary>
        /// delete_invalid_links is an optional VARIANT, so C# callers may leave it out. When it is
        /// supplied, its runtime type decides the variant type the COM side receives.
        /// </summary>
        [DispId(268437418)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ChangeParentBar([In, MarshalAs(UnmanagedType.IDispatch)] object new_parent, [Optional, In, MarshalAs(UnmanagedType.Struct)] object delete_invalid_links);
        /// <summary>
        /// is_demand is an optional VARIANT here, while AssignPermanentResource and
        /// AssignConsumableResource take is_demand as a required bool. Call sites cannot treat the
        /// three methods uniformly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(268437419)]
        public virtual extern object AssignResource([In, MarshalAs(UnmanagedType.IDispatch)] object resource, [In, MarshalAs(UnmanagedType.Struct), Optional] object is_demand);
        /// <summary>
        /// Takes four arguments in a fixed order: the resource skill, is_demand, satisfies and
        /// devolve_from. The three object arguments are marshalled as IDispatch, so swapping two of
        /// them still compiles.
        /// </summary>
        [DispId(268437420)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object AssignPermanentResource([In, MarshalAs(UnmanagedType.IDispatch)] object permanent_resource_skill, [In] bool is_demand, [In, MarshalAs(UnmanagedType.IDispatch)] object satisfies, [In, MarshalAs(UnmanagedType.IDispatch)] object devolve_from);
        /// <summary>
        /// Same four-argument shape as AssignPermanentResource, taking a consumable resource first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(268437421)]
        public virtual extern object AssignConsumableResource([In, MarshalAs(UnmanagedType.IDispatch)] object consumable_resource, [In] bool is_demand, [In, MarshalAs(UnmanagedType.IDispatch)] object satisfies, [In, MarshalAs(UnmanagedType.IDispatch)] object devolve_from);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268437422)]
        public virtual extern object AssignCost([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre);
        /// <summary>
        /// Name crosses as a BSTR and wpack as IDispatch. The bool result is the COM method's own
        /// success value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268437423)]
        public virtual extern bool MakeResourcePackage([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.IDispatch)] object wpack);
        [DispId(268437424)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AssignResourcePackage([In, MarshalAs(UnmanagedType.IDispatch)] object package);
        /// <summary>
        /// flag_type is a plain int with no enum around it, and RemoveConstraint below takes no
        /// argument at all.
        /// </summary>
        [DispId(268437425)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddConstraint([In] int flag_type);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268437426)]
        public virtual extern bool RemoveConstraint();
        /// <summary>
        /// merge_mode is an optional VARIANT, and the return value is an untyped IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(268437427)]
        public virtual extern object MarkCompleteToDate([In, MarshalAs(UnmanagedType.IDispatch)] object progress_period, [Optional, In, MarshalAs(UnmanagedType.Struct)] object merge_mode);
        /// <summary>
        /// The percent and ratio queries here return plain doubles, so no wrapper object comes
        /// back, unlike the AmountAndCurrency results that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506470)]
        public virtual extern double GetCostCompleteAt([In] DateTime report_date);
        [DispId(805506471)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetActualPercentComplete([In] DateTime report_date);
        /// <summary>
        /// The baseline comes before the report date. Because the two have different types,
        /// swapping them fails to compile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506472)]
        public virtual extern double GetPlannedPercentComplete([In] int baseline, [In] DateTime report_date);
        [DispId(805506473)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetPlannedPercentCompleteVariance([In] int baseline, [In] DateTime report_date);
        /// <summary>
        /// The AmountAndCurrency results each come through a runtime callable wrapper. The
        /// underlying COM object lives until the wrapper is collected or released with
        /// Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(805506474)]
        public virtual extern AmountAndCurrency GetBudgetAtCompletion([In] int baseline);
        /// <summary>
        /// GetBudgetCostOfWorkScheduled, GetBudgetCostOfWorkPerformed, GetScheduledVariance and
        /// GetCostVariance take a baseline and a report date. GetActualCostOfWorkPerformed takes
        /// only the date.
        /// </summary>
        [DispId(805506476)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetCostOfWorkScheduled([In] int baseline, [In] DateTime report_date);
        [DispId(805506477)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern AmountAndCurrency GetBudgetCostOfWorkPerformed([In] int baseline, [In] DateTime report_date);
        [DispId(805506478)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetActualCostOfWorkPerformed([In] DateTime report_date);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(805506479)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern AmountAndCurrency GetScheduledVariance([In] int baseline, [In] DateTime report_date);
        /// <summary>
        /// GetScheduledPerformanceRatio, GetScheduledVariancePercent, GetCostVariancePercent and
        /// GetCostPerformanceRatio share the (baseline, report date) signature and return doubles,
        /// so only the method name tells them apart.
        /// </summary>
        [DispId(805506480)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetScheduledPerformanceRatio([In] int baseline, [In] DateTime report_date);
        [DispId(805506481)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetScheduledVariancePercent([In] int baseline, [In] DateTime report_date);
        [DispId(805506482)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern AmountAndCurrency GetCostVariance([In] int baseline, [In] DateTime report_date);
        [DispId(805506483)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetCostVariancePercent([In] int baseline, [In] DateTime report_date);
        [DispId(805506484)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetCostPerformanceRatio([In] int baseline, [In] DateTime report_date);
        /// <summary>
        /// GetEstimatedActualCost and GetProjectedCost take both a baseline and a report date.
        /// GetTotalCostVariance, below them, takes only a baseline.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(805506485)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern AmountAndCurrency GetEstimatedActualCost([In] int baseline, [In] DateTime report_date);
        [DispId(805506486)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern AmountAndCurrency GetProjectedCost([In] int baseline, [In] DateTime report_date);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506487)]
        public virtual extern AmountAndCurrency GetTotalCostVariance([In] int baseline);
        [DispId(805506488)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetTotalCostVariancePercent([In] int baseline);
        /// <summary>
        /// GetCostFromCostCentre and GetIncomeToCostCentre take the cost centre as IDispatch plus a
        /// bool flag, and return an AmountAndCurrency.
        /// </summary>
        [DispId(805506489)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern AmountAndCurrency GetCostFromCostCentre([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre, [In] bool flag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506490)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetIncomeToCostCentre([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre, [In] bool flag);
        /// <summary>
        /// The variance forms insert a baseline between the cost centre and the flag. Positional
        /// calls written for the non-variance forms do not match them.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(805506491)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern AmountAndCurrency GetCostFromCostCentreVariance([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre, [In] int baseline, [In] bool flag);
        [DispId(805506492)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetIncomeToCostCentreVariance([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre, [In] int baseline, [In] bool flag);
        /// <summary>
        /// These four variance getters take only a baseline, with no report date, and each returns
        /// an AmountAndCurrency.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506493)]
        public virtual extern AmountAndCurrency GetActualCostVariance([In] int baseline);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(805506494)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern AmountAndCurrency GetCostRemainingVariance([In] int baseline);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(805506495)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern AmountAndCurrency GetActualIncomeVariance([In] int baseline);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(805506496)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern AmountAndCurrency GetIncomeRemainingVariance([In] int baseline);
        /// <summary>
        /// The ten date and float variances from GetEarlyStartDateVariance through
        /// GetEndConstraintDateVariance all take only a baseline and return RelativeTime.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(805506497)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetEarlyStartDateVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506498)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEarlyEndDateVariance([In] int baseline);
        [DispId(805506499)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetLateStartDateVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506500)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetLateEndDateVariance([In] int baseline);
        [DispId(805506501)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetFreeStartDateVariance([In] int baseline);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(805506502)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetFreeEndDateVariance([In] int baseline);
        /// <summary>
        /// GetTotalFloatVariance and GetFreeFloatVariance return RelativeTime like the date
        /// variances around them, not a double.
        /// </summary>
        [DispId(805506503)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetTotalFloatVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(805506504)]
        public virtual extern RelativeTime GetFreeFloatVariance([In] int baseline);
        [DispId(805506505)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartConstraintDateVariance([In] int baseline);
        [DispId(805506506)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetEndConstraintDateVariance([In] int baseline);
        /// <summary>
        /// The seven percent-complete variances from here through
        /// GetDurationPercentCompleteVariance have identical signatures and differ only in name and
        /// DispId, so calling the wrong one still compiles.
        /// </summary>
        [DispId(805506507)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetEffortPercentCompleteVariance([In] int baseline);
        [DispId(805506508)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetWorkPercentCompleteVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506509)]
        public virtual extern double GetQuantityPercentCompleteVariance([In] int baseline);
        [DispId(805506510)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetUserPercentCompleteVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506511)]
        public virtual extern double GetCostPercentCompleteVariance([In] int baseline);
        [DispId(805506512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetIncomePercentCompleteVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506513)]
        public virtual extern double GetDurationPercentCompleteVariance([In] int baseline);
        /// <summary>
        /// The effort and work variances return bare doubles with no unit object attached, unlike
        /// the RelativeTime results above.
        /// </summary>
        [DispId(805506519)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetDemandEffortVariance([In] int baseline);
        [DispId(805506520)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetScheduledEffortVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506521)]
        public virtual extern double GetActualEffortVariance([In] int baseline);
        [DispId(805506522)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetEffortRemainingVariance([In] int baseline);
        [DispId(805506523)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetWorkVariance([In] int baseline);
        [DispId(805506524)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetWorkRemainingVariance([In] int baseline);
        /// <summary>
        /// Takes both a baseline and a report date, while GetTotalDurationVariance below takes only
        /// a baseline.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(805506526)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetActualDurationVsPlanned([In] int baseline, [In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506530)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetTotalDurationVariance([In] int baseline);
        /// <summary>
        /// The cumulative variances from here to GetCumulativeDurationPercentCompleteVariance take
        /// only a baseline. Most return double; the cost and income ones return AmountAndCurrency
        /// and the duration ones return RelativeTime.
        /// </summary>
        [DispId(805506567)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetCumulativeDemandEffortVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506568)]
        public virtual extern double GetCumulativeScheduledEffortVariance([In] int baseline);
        /// <summary>
        /// Returns an AmountAndCurrency wrapper rather than a double, as does
        /// GetCumulativeIncomeVariance.
        /// </summary>
        [DispId(805506569)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetCumulativeCostVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(805506570)]
        public virtual extern AmountAndCurrency GetCumulativeIncomeVariance([In] int baseline);
        [DispId(805506571)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetActualCumulativeQuantityVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506572)]
        public virtual extern double GetCumulativeQuantityRemainingVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506573)]
        public virtual extern double GetActualCumulativeWorkVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506574)]
        public virtual extern double GetCumulativeWorkRemainingVariance([In] int baseline);
        [DispId(805506575)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetActualCumulativeEffortVariance([In] int baseline);
        [DispId(805506576)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetCumulativeEffortRemainingVariance([In] int baseline);
        [DispId(805506577)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetCumulativeEffortPercentCompleteVariance([In] int baseline);
        [DispId(805506578)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetCumulativeWorkPercentCompleteVariance([In] int baseline);
        [DispId(805506579)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetCumulativeQuantityPercentCompleteVariance([In] int baseline);
        /// <summary>
        /// GetCumulativeDurationVariance and GetActualCumulativeDurationVariance return
        /// RelativeTime wrappers rather than doubles.
        /// </summary>
        [DispId(805506580)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetCumulativeDurationVariance([In] int baseline);
        [DispId(805506581)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetActualCumulativeDurationVariance([In] int baseline);
        [DispId(805506582)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetCumulativeDurationPercentCompleteVariance([In] int baseline);
        /// <summary>
        /// Takes only a baseline and returns RelativeTime, like the date variances above.
        /// </summary>
        [DispId(805506583)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEffectiveProgressDateVariance([In] int baseline);
        /// <summary>
        /// The parameter is named Start with a capital letter. Named-argument callers must use that
        /// exact spelling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268437776)]
        public virtual extern void MoveStart([In] DateTime Start);
        /// <summary>
        /// Returns a bare IDispatch object, which the caller casts to whichever task interface it
        /// needs. A cast to an interface the object lacks throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268437777)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object ConvertToTask();
        /// <summary>
        /// The enum crosses as its underlying integer, so a value with no named member in
        /// ppTagFieldValue still arrives as an enum value and is not rejected.
        /// </summary>
        [DispId(268437778)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ppTagFieldValue GetTheTagField();
        /// <summary>
        /// Sends tag_value as its underlying integer. Casting any int to ppTagFieldValue compiles
        /// and is passed through unchanged.
        /// </summary>
        [DispId(268437779)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTheTagField([In] ppTagFieldValue tag_value);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506871)]
        public virtual extern AmountAndCurrency GetTotalIncomeVariance([In] int baseline);
        /// <summary>
        /// text is passed as a BSTR, and parsing it into a RelativeTime happens entirely on the COM
        /// side. A parse failure shows up only as an HRESULT exception or as whatever value the COM
        /// side returns.
        /// </summary>
        [DispId(805516484)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetDurationFromString([In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// GetStartVarianceElapsed and GetEndVarianceElapsed mirror GetStartVariance and
        /// GetEndVariance, with the same baseline-only signature but different DispIds.
        /// </summary>
        [DispId(805516473)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetStartVarianceElapsed([In] int baseline);
        [DispId(805516474)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern RelativeTime GetEndVarianceElapsed([In] int baseline);
        /// <summary>
        /// Returns a PermanentResource wrapper. The setter below, like the other property setters,
        /// accepts any IDispatch object.
        /// </summary>
        [DispId(268437784)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PermanentResource get_ManagerResource();
        [DispId(268437784)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_ManagerResource([In, MarshalAs(UnmanagedType.IDispatch)] object pManagerResource);
        /// <summary>
        /// Takes a single DateTime. A separate method with its own DispId from MoveStart, it shares
        /// MoveStart's parameter type.
        /// </summary>
        [DispId(268437174)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveToDate([In] DateTime date);
        /// <summary>
        /// The bool flag comes first and the progress period second. A ProgressPeriod taken from
        /// get_ProgressPeriod fits the second parameter.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506882)]
        public virtual extern RelativeTime GetActualDurationAip([In] bool flag, [In, MarshalAs(UnmanagedType.IDispatch)] object progress_period);
        /// <summary>
        /// Unlike GetToken, text is passed by value and the result comes back as a BSTR string
        /// rather than a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(805516485)]
        public virtual extern string GetTokenv([In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// Takes nothing and returns nothing, so any effect can only be seen through later calls on
        /// the COM object.
        /// </summary>
        [DispId(268465487)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CalculateOPCWeights();
        /// <summary>
        /// NextTask and PreviousTask return bare IDispatch objects, which the caller casts before
        /// use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(268635863)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object NextTask();
        [DispId(268635864)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object PreviousTask();
        /// <summary>
        /// Both names and values are passed by reference as BSTRs, in the order name then value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268437176)]
        public virtual extern void EditToken([In, MarshalAs(UnmanagedType.BStr)] ref string pName, [In, MarshalAs(UnmanagedType.BStr)] ref string pValue);
        /// <summary>
        /// These four cost-centre methods share the (cost_centre, flag) signature of
        /// GetCostFromCostCentre and return AmountAndCurrency wrappers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506894)]
        public virtual extern AmountAndCurrency GetCostRemainingFromCostCentre([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre, [In] bool flag);
        [DispId(805506895)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetIncomeRemainingToCostCentre([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre, [In] bool flag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(805506896)]
        public virtual extern AmountAndCurrency GetActualCostFromCostCentre([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre, [In] bool flag);
        [DispId(805506897)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern AmountAndCurrency GetActualIncomeToCostCentre([In, MarshalAs(UnmanagedType.IDispatch)] object cost_centre, [In] bool flag);
        /// <summary>
        /// Sends a single VARIANT_BOOL and returns nothing.
        /// </summary>
        [DispId(268645459)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
        /// <summary>
        /// Returns a WbsEntry wrapper and shares its DispId with set_Wbs below.
        /// </summary>
        [DispId(268635856)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WbsEntry get_Wbs();
        [DispId(268635856)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_Wbs([In, MarshalAs(UnmanagedType.IDispatch)] object pWbs);
        /// <summary>
        /// from is marshalled as IDispatch, so any COM-dispatchable object compiles here. Whether
        /// it is accepted is decided on the COM side.
        /// </summary>
        [DispId(268635865)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InheritFrom([In, MarshalAs(UnmanagedType.IDispatch)] object from);
    }
}
