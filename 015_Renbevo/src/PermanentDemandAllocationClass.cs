/*
 * Declares a runtime-callable wrapper for a COM coclass. Creating it with new asks COM for the
 * object registered under the Guid, and every member is extern, so the CLR forwards each call to
 * that COM object instead of running a managed body. The members cover typed time-unit and
 * allocation properties, user-defined fields, locks and code assignment, scheduling dates and
 * variances, progress marking, and cost and earned-value queries keyed by a baseline number and a
 * report date. No fields exist here, so all state lives in the COM object, and a failing HRESULT
 * from any call surfaces as a managed exception rather than a return code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renbevo
{
    /// <summary>
    /// The Guid serves as the class identifier that ComImport uses to create the object.
    /// ClassInterfaceType.None means no class interface is generated, so calls go through the two
    /// listed interfaces.
    /// </summary>
    [Guid("A57A0000-0200-4066-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class PermanentDemandAllocationClass : IPermanentDemandAllocation, PermanentDemandAllocation
    {
        /// <summary>
        /// The getter and setter share one DispId, so late-bound IDispatch callers resolve both to
        /// the same property. The getter wraps the returned interface pointer as a TimeUnit, while
        /// the setter passes the value as an IDispatch pointer.
        /// </summary>
        [DispId(268437162)]
        public virtual extern TimeUnit DurationTimeUnit
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268437162)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // The [In] attribute means the value is only copied to the COM side; nothing is
            // marshaled back to the caller.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268437162)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// Follows the same get and set marshaling as the time-unit properties, but carries an
        /// AllocationGroup object.
        /// </summary>
        [DispId(268445566)]
        public virtual extern AllocationGroup AllocationGroup
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268445566)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268445566)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// A further TimeUnit property with its own DispId. Marshaling matches DurationTimeUnit.
        /// </summary>
        [DispId(268440758)]
        public virtual extern TimeUnit DelayTimeUnit
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268440758)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268440758)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// Typed as PermResourceSkill, so the object handed back by COM must be castable to that
        /// interface, or the wrapper cannot be used as that type.
        /// </summary>
        [DispId(268440957)]
        public virtual extern PermResourceSkill AllocationOf
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268440957)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268440957)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// The WorkUnit travels both ways as an interface pointer: Interface on get, IDispatch on
        /// set.
        /// </summary>
        [DispId(268440963)]
        public virtual extern WorkUnit WorkUnit
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268440963)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268440963)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// A TimeUnit property that is independent of the other time units; setting one does not
        /// touch the others on the managed side.
        /// </summary>
        [DispId(268440969)]
        public virtual extern TimeUnit WorkRateTimeUnit
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268440969)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268440969)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// Another TimeUnit property with the same accessor pattern.
        /// </summary>
        [DispId(268440972)]
        public virtual extern TimeUnit EffortTimeUnit
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268440972)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268440972)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// This is the last of the typed properties. Its accessors marshal exactly like the other
        /// TimeUnit properties.
        /// </summary>
        [DispId(268440983)]
        public virtual extern TimeUnit MinLevellingSplitTimeUnit
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268440983)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268440983)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// The name crosses as a BSTR and the result returns as a VARIANT converted to object, so
        /// the managed type depends on what the COM side stored; for example, a VT_R8 value arrives
        /// as a double.
        /// </summary>
        [DispId(500)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName);

        /// <summary>
        /// The value is marshaled as a VARIANT; passing null sends VT_EMPTY.
        /// </summary>
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// The COM object alone decides whether the lock was taken; the bool is only its report.
        /// </summary>
        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EditLock();

        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool UserLock();

        /// <summary>
        /// Pairs with EditLock and UserLock. The result is again whatever the COM side returns.
        /// </summary>
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Unlock();

        /// <summary>
        /// Like GetUDF, this returns a VARIANT, so callers must check the runtime type of the
        /// object they receive.
        /// </summary>
        [DispId(805506369)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In] [MarshalAs(UnmanagedType.BStr)] string field_name);

        /// <summary>
        /// The status is passed as a plain 32-bit integer with no range check on the managed side.
        /// </summary>
        [DispId(268443759)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TagForBookout([In] int tag_status);

        /// <summary>
        /// The entry crosses as an IDispatch pointer. The append flag is sent as given, and its
        /// effect is decided by the COM object.
        /// </summary>
        [DispId(268435958)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AssignCode([In] [MarshalAs(UnmanagedType.IDispatch)] object entry, [In] bool append);

        [DispId(268435959)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveCode([In] [MarshalAs(UnmanagedType.IDispatch)] object entry);

        /// <summary>
        /// Takes a whole library object rather than a single entry, unlike RemoveCode.
        /// </summary>
        [DispId(268435960)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllCodesFromLibrary([In] [MarshalAs(UnmanagedType.IDispatch)] object lib);

        /// <summary>
        /// The result is untyped IDispatch, so the caller must cast it to the interface it expects.
        /// </summary>
        [DispId(805506454)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetCodeLibraryEntry([In] [MarshalAs(UnmanagedType.IDispatch)] object code_library);

        /// <summary>
        /// The codes travel as one comma-separated string in a single BSTR rather than as a
        /// collection.
        /// </summary>
        [DispId(805506455)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetCodesOnParent([In] [MarshalAs(UnmanagedType.BStr)] string codes_csv);

        /// <summary>
        /// Returns text rather than objects, so callers that need individual entries must split the
        /// string themselves.
        /// </summary>
        [DispId(805506813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAllCodeLibraryEntries([In] [MarshalAs(UnmanagedType.IDispatch)] object code_library);

        /// <summary>
        /// LinkTo and LinkFrom take the other task as an IDispatch pointer and return an untyped
        /// object that the caller has to cast.
        /// </summary>
        [DispId(268437164)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object LinkTo([In] [MarshalAs(UnmanagedType.IDispatch)] object to_task);

        [DispId(268437165)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object LinkFrom([In] [MarshalAs(UnmanagedType.IDispatch)] object from_task);

        [DispId(268437166)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetActualParentBar();

        /// <summary>
        /// The name is passed by reference as a BSTR, so the COM side may replace it and the
        /// caller's variable can hold a different string after the call.
        /// </summary>
        [DispId(268437167)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetToken([In] [MarshalAs(UnmanagedType.BStr)] ref string pName);

        /// <summary>
        /// DateTime values here cross as OLE Automation DATE values and are converted back on
        /// return.
        /// </summary>
        [DispId(268437168)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DateTime GetUserStart();

        [DispId(268437169)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DateTime GetUserEnd();

        /// <summary>
        /// The duration comes back as a RelativeTime interface rather than a TimeSpan.
        /// </summary>
        [DispId(268437170)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetUserDuration();

        /// <summary>
        /// Each of SetUserStart, SetUserDuration and SetUserEnd sends a single value. Whether
        /// setting one changes the others is up to the COM object.
        /// </summary>
        [DispId(268437171)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUserStart([In] DateTime date);

        [DispId(268437172)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUserDuration([In] [MarshalAs(UnmanagedType.Interface)] RelativeTime dur);

        [DispId(268437173)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUserEnd([In] DateTime date);

        /// <summary>
        /// The baseline is a plain int selector with no validation here. The same holds for every
        /// baseline parameter below.
        /// </summary>
        [DispId(805506458)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartVariance([In] int baseline);

        [DispId(805506459)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEndVariance([In] int baseline);

        [DispId(805506460)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetDurationVariance([In] int baseline);

        /// <summary>
        /// Each Planned getter is evaluated at report_date, so the same object can return different
        /// values for different dates.
        /// </summary>
        [DispId(805506461)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedActualDuration([In] DateTime report_date);

        [DispId(805506462)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedDurationRemaining([In] DateTime report_date);

        /// <summary>
        /// If merge_mode is omitted in C#, Type.Missing is passed, which marshals as the VARIANT
        /// COM treats as a missing optional argument.
        /// </summary>
        [DispId(268445572)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object MarkCompleteToDate([In] [MarshalAs(UnmanagedType.IDispatch)] object progress_period, [Optional][In] [MarshalAs(UnmanagedType.Struct)] object merge_mode);

        /// <summary>
        /// The percent is sent as a raw double with no range check. Both optional arguments follow
        /// the same missing-argument rule as MarkCompleteToDate.
        /// </summary>
        [DispId(268445573)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object MarkPercentComplete([In] double percent, [Optional][In] [MarshalAs(UnmanagedType.Struct)] object progress_period, [Optional][In] [MarshalAs(UnmanagedType.Struct)] object merge_mode);

        /// <summary>
        /// Work, like quantity below, is returned as a BSTR rather than a number, so callers must
        /// parse the text.
        /// </summary>
        [DispId(805506636)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPlannedActualWork([In] DateTime report_date);

        [DispId(805506637)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPlannedWorkRemaining([In] DateTime report_date);

        /// <summary>
        /// Effort, unlike work, comes back as a RelativeTime interface.
        /// </summary>
        [DispId(805506638)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedActualEffort([In] DateTime report_date);

        [DispId(805506639)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedEffortRemaining([In] DateTime report_date);

        [DispId(805506640)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPlannedActualQuantity([In] DateTime report_date);

        [DispId(805506641)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPlannedQuantityRemaining([In] DateTime report_date);

        /// <summary>
        /// Cost and income results come back as AmountAndCurrency objects, which keep the amount
        /// together with its currency.
        /// </summary>
        [DispId(805506642)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetPlannedActualCost([In] DateTime report_date);

        [DispId(805506643)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetPlannedCostRemaining([In] DateTime report_date);

        [DispId(805506644)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetPlannedActualIncome([In] DateTime report_date);

        [DispId(805506645)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetPlannedIncomeRemaining([In] DateTime report_date);

        /// <summary>
        /// ConvertToScheduled and ConvertToDemand each return an untyped IDispatch object, which
        /// the caller must cast.
        /// </summary>
        [DispId(268440781)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object ConvertToScheduled();

        [DispId(268440782)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object ConvertToDemand();

        /// <summary>
        /// The three trailing optional VARIANTs each become Type.Missing when omitted. The start
        /// date, end date and amount are always required.
        /// </summary>
        [DispId(268440783)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object MarkAmountDone([In] DateTime start_date, [In] DateTime end_date, [In] double Amount, [Optional][In] [MarshalAs(UnmanagedType.Struct)] object remaining, [Optional][In] [MarshalAs(UnmanagedType.Struct)] object progress_period, [Optional][In] [MarshalAs(UnmanagedType.Struct)] object merge_mode);

        /// <summary>
        /// AssignRate and RemoveRate take the rate entry as IDispatch and return nothing.
        /// </summary>
        [DispId(268440995)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AssignRate([In] [MarshalAs(UnmanagedType.IDispatch)] object entry);

        [DispId(268440996)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRate([In] [MarshalAs(UnmanagedType.IDispatch)] object entry);

        /// <summary>
        /// Both dates are passed by reference but marked [In], so they are copied to the COM side
        /// only and any change made there is not marshaled back.
        /// </summary>
        [DispId(268440997)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double PlannedActualEffortBetween([In] ref DateTime pstart_date, [In] ref DateTime pend_date);

        /// <summary>
        /// Takes the same arguments as MarkAmountDone, but this call records effort rather than an
        /// amount.
        /// </summary>
        [DispId(268440998)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object MarkEffortDone([In] DateTime start_date, [In] DateTime end_date, [In] double Amount, [Optional][In] [MarshalAs(UnmanagedType.Struct)] object remaining, [Optional][In] [MarshalAs(UnmanagedType.Struct)] object progress_period, [Optional][In] [MarshalAs(UnmanagedType.Struct)] object merge_mode);

        [DispId(805316502)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetActualPercentComplete([In] DateTime report_date);

        /// <summary>
        /// Combines a baseline selector with a report date, unlike GetActualPercentComplete, which
        /// takes only the date.
        /// </summary>
        [DispId(805316503)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetPlannedPercentComplete([In] int baseline, [In] DateTime report_date);

        /// <summary>
        /// The budget-at-completion figure depends only on the baseline. The two BudgetCost calls
        /// below also take a report date.
        /// </summary>
        [DispId(805316504)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetAtCompletion([In] int baseline);

        [DispId(805316505)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetCostOfWorkScheduled([In] int baseline, [In] DateTime report_date);

        [DispId(805316506)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetCostOfWorkPerformed([In] int baseline, [In] DateTime report_date);

        /// <summary>
        /// The text is parsed entirely by the COM object; parse failures arrive as exceptions
        /// through HRESULT translation.
        /// </summary>
        [DispId(805516484)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetDurationFromString([In] [MarshalAs(UnmanagedType.BStr)] string text);

        /// <summary>
        /// The elapsed variance getters take a baseline int like GetStartVariance and
        /// GetEndVariance, and return a separate RelativeTime.
        /// </summary>
        [DispId(805516473)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartVarianceElapsed([In] int baseline);

        [DispId(805516474)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEndVarianceElapsed([In] int baseline);

        /// <summary>
        /// The date is passed by value; any effect on dependent dates is handled by the COM object.
        /// </summary>
        [DispId(268437174)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveToDate([In] DateTime date);

        /// <summary>
        /// Unlike GetToken, this takes its text by value and returns a BSTR instead of a VARIANT.
        /// </summary>
        [DispId(805516485)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTokenv([In] [MarshalAs(UnmanagedType.BStr)] string text);

        /// <summary>
        /// Both strings are passed by reference as BSTRs, so either may be replaced by the COM side
        /// during the call.
        /// </summary>
        [DispId(268437176)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EditToken([In] [MarshalAs(UnmanagedType.BStr)] ref string pName, [In] [MarshalAs(UnmanagedType.BStr)] ref string pValue);

        [DispId(268645459)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);

        /// <summary>
        /// The new parent crosses as IDispatch, and the returned object is untyped.
        /// </summary>
        [DispId(268445598)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object ChangeParentTask([In] [MarshalAs(UnmanagedType.IDispatch)] object new_parent);
    }
}
