/*
 * Exposes a native COM coclass to managed code as a class with no fields, whose members are all
 * extern stubs with no managed body. The runtime's COM interop layer forwards each call to the
 * underlying native object, so all state lives on the native side. Properties appear as get_/set_
 * method pairs that share one dispatch id: getters return typed interfaces, while setters accept
 * any object passed as IDispatch. The other methods marshal strings as BSTR, DateTime values as
 * OLE Automation dates, and optional or loosely typed arguments as VARIANTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renbevo
{
    /// <summary>
    /// ComImport plus the Guid let `new ConsumableScheduledAllocationClass()` create the native
    /// object through COM activation with this class id. ClassInterfaceType.None means no class
    /// interface is generated, so late-bound callers reach members only through the two implemented
    /// interfaces.
    /// </summary>
    [Guid("A57A0000-0200-4065-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ConsumableScheduledAllocationClass : IConsumableScheduledAllocation, ConsumableScheduledAllocation
    {
        /// <summary>
        /// extern with InternalCall means the runtime supplies the body by calling into the COM
        /// object. SpecialName marks this as a property accessor, and the returned pointer is
        /// wrapped as a TimeUnit interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437162)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_DurationTimeUnit();

        /// <summary>
        /// Shares dispatch id 268437162 with get_DurationTimeUnit, so IDispatch callers see one
        /// property with get and put. The argument is typed object, so any COM-visible object
        /// compiles here; whether the native side accepts it is found out only at call time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437162)]
        [SpecialName]
        virtual extern public void set_DurationTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pDurationTimeUnit);

        /// <summary>
        /// Forms a getter/setter pair like the other properties: the read side is typed as
        /// AllocationGroup, but the write side takes a plain object marshaled as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268445566)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AllocationGroup get_AllocationGroup();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268445566)]
        [SpecialName]
        virtual extern public void set_AllocationGroup([MarshalAs(UnmanagedType.IDispatch), In] object pAllocationGroup);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440758)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_DelayTimeUnit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440758)]
        [SpecialName]
        virtual extern public void set_DelayTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pDelayTimeUnit);

        /// <summary>
        /// Returns the value wrapped as the ConsumableResource interface; the matching setter below
        /// takes an untyped IDispatch, so a round trip needs no cast on write.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440857)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ConsumableResource get_AllocationOf();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440857)]
        [SpecialName]
        virtual extern public void set_AllocationOf([MarshalAs(UnmanagedType.IDispatch), In] object pAllocationOf);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440866)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_ConsumptionRateTimeUnit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440866)]
        [SpecialName]
        virtual extern public void set_ConsumptionRateTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pConsumptionRateTimeUnit);

        /// <summary>
        /// Expenditure and income cost centres are separate properties with their own dispatch ids,
        /// 268440775 and 268440776, and both read back as CostCentre.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440775)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CostCentre get_ExpenditureCostCentre();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440775)]
        [SpecialName]
        virtual extern public void set_ExpenditureCostCentre([MarshalAs(UnmanagedType.IDispatch), In] object pExpenditureCostCentre);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440776)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CostCentre get_IncomeCostCentre();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440776)]
        [SpecialName]
        virtual extern public void set_IncomeCostCentre([MarshalAs(UnmanagedType.IDispatch), In] object pIncomeCostCentre);

        /// <summary>
        /// The name crosses as a BSTR and the result comes back as a VARIANT unwrapped to object,
        /// so the caller must test or cast its runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName);

        /// <summary>
        /// Value is marshaled as a VARIANT, so its managed type picks the variant type the native
        /// side receives; for example, an int becomes VT_I4 and a string becomes VT_BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        public virtual extern void SetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);

        /// <summary>
        /// This method and the two after it take no arguments and report only a bool, with no
        /// further detail crossing the boundary, so a caller that ignores the result cannot tell
        /// how the call went.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        public virtual extern bool EditLock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(508)]
        public virtual extern bool UserLock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(509)]
        public virtual extern bool Unlock();

        /// <summary>
        /// Like GetUDF, this returns a VARIANT as object, looked up by a BSTR name; the caller must
        /// check the runtime type before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([MarshalAs(UnmanagedType.BStr), In] string field_name);

        /// <summary>
        /// tag_status is passed through by value as a plain int, with no managed-side range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268443759)]
        public virtual extern void TagForBookout([In] int tag_status);

        /// <summary>
        /// entry is marshaled as IDispatch and append as a bool. Nothing is checked on the managed
        /// side before the call crosses into native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268435958)]
        public virtual extern void AssignCode([MarshalAs(UnmanagedType.IDispatch), In] object entry, [In] bool append);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268435959)]
        public virtual extern void RemoveCode([MarshalAs(UnmanagedType.IDispatch), In] object entry);

        /// <summary>
        /// lib is marshaled as IDispatch, the same way as entry in AssignCode and RemoveCode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268435960)]
        public virtual extern void RemoveAllCodesFromLibrary([MarshalAs(UnmanagedType.IDispatch), In] object lib);

        /// <summary>
        /// Returns an untyped IDispatch, so the caller must cast it to the interface it expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506454)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetCodeLibraryEntry([MarshalAs(UnmanagedType.IDispatch), In] object code_library);

        /// <summary>
        /// Sends one BSTR and gets back only a bool.
        /// </summary>
        [DispId(805506455)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetCodesOnParent([MarshalAs(UnmanagedType.BStr), In] string codes_csv);

        /// <summary>
        /// Returns its result as a single BSTR string, not as a collection, so any per-entry
        /// handling must be done on the string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506813)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAllCodeLibraryEntries([MarshalAs(UnmanagedType.IDispatch), In] object code_library);

        /// <summary>
        /// Returns an untyped IDispatch, as LinkFrom does. Casting it to a COM interface the object
        /// does not support throws InvalidCastException when QueryInterface fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437164)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object LinkTo([MarshalAs(UnmanagedType.IDispatch), In] object to_task);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437165)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object LinkFrom([MarshalAs(UnmanagedType.IDispatch), In] object from_task);

        [DispId(268437166)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetActualParentBar();

        /// <summary>
        /// pName is passed by reference as a BSTR, while the result is a VARIANT returned as
        /// object.
        /// </summary>
        [DispId(268437167)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetToken([MarshalAs(UnmanagedType.BStr), In] ref string pName);

        /// <summary>
        /// The DateTime return is marshaled from an OLE Automation DATE, a double count of days, so
        /// its precision is bounded by that double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437168)]
        public virtual extern DateTime GetUserStart();

        [DispId(268437169)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DateTime GetUserEnd();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437170)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetUserDuration();

        /// <summary>
        /// SetUserStart, SetUserDuration and SetUserEnd are separate native calls that each send a
        /// single value: a DateTime as DATE, or a RelativeTime as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437171)]
        public virtual extern void SetUserStart([In] DateTime date);

        [DispId(268437172)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUserDuration([MarshalAs(UnmanagedType.Interface), In] RelativeTime dur);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437173)]
        public virtual extern void SetUserEnd([In] DateTime date);

        /// <summary>
        /// baseline is passed through as a plain int without validation; the variance comes back as
        /// a RelativeTime interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506458)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartVariance([In] int baseline);

        [DispId(805506459)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEndVariance([In] int baseline);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506460)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetDurationVariance([In] int baseline);

        /// <summary>
        /// report_date crosses as an OLE Automation DATE; the same parameter recurs in the
        /// planned-actual and planned-remaining getters below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506461)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedActualDuration([In] DateTime report_date);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506462)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedDurationRemaining([In] DateTime report_date);

        /// <summary>
        /// merge_mode is an optional VARIANT. When a C# caller omits it, the compiler passes
        /// Type.Missing, which the marshaler sends as an absent-parameter VARIANT rather than as
        /// null.
        /// </summary>
        [DispId(268445572)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object MarkCompleteToDate([MarshalAs(UnmanagedType.IDispatch), In] object progress_period, [MarshalAs(UnmanagedType.Struct), Optional, In] object merge_mode);

        /// <summary>
        /// percent is sent as a raw double with no managed-side range check. Both optional VARIANT
        /// arguments may be omitted in the same way as in MarkCompleteToDate.
        /// </summary>
        [DispId(268445573)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object MarkPercentComplete([In] double percent, [MarshalAs(UnmanagedType.Struct), Optional, In] object progress_period, [MarshalAs(UnmanagedType.Struct), Optional, In] object merge_mode);

        /// <summary>
        /// Returns a BSTR rather than a number, so a caller needing a numeric work value must parse
        /// the string; the quantity getters below do the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506636)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPlannedActualWork([In] DateTime report_date);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506637)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPlannedWorkRemaining([In] DateTime report_date);

        [DispId(805506638)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedActualEffort([In] DateTime report_date);

        [DispId(805506639)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedEffortRemaining([In] DateTime report_date);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506640)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPlannedActualQuantity([In] DateTime report_date);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506641)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPlannedQuantityRemaining([In] DateTime report_date);

        /// <summary>
        /// Cost and income amounts come back wrapped as the AmountAndCurrency interface, not as
        /// bare numbers.
        /// </summary>
        [DispId(805506642)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetPlannedActualCost([In] DateTime report_date);

        [DispId(805506643)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetPlannedCostRemaining([In] DateTime report_date);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506644)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetPlannedActualIncome([In] DateTime report_date);

        [DispId(805506645)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetPlannedIncomeRemaining([In] DateTime report_date);

        /// <summary>
        /// Returns an untyped IDispatch, as ConvertToDemand does, so the caller must cast it to the
        /// interface it expects.
        /// </summary>
        [DispId(268440781)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object ConvertToScheduled();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440782)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object ConvertToDemand();

        /// <summary>
        /// The three trailing parameters are optional VARIANTs; any of them can be omitted, and
        /// each omitted one is sent as an absent parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440783)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object MarkAmountDone([In] DateTime start_date, [In] DateTime end_date, [In] double Amount, [Optional, In, MarshalAs(UnmanagedType.Struct)] object remaining, [Optional, In, MarshalAs(UnmanagedType.Struct)] object progress_period, [Optional, In, MarshalAs(UnmanagedType.Struct)] object merge_mode);

        /// <summary>
        /// Returns a plain double marshaled directly, unlike the planned getters above that return
        /// strings or interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805316502)]
        public virtual extern double GetActualPercentComplete([In] DateTime report_date);

        [DispId(805316503)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetPlannedPercentComplete([In] int baseline, [In] DateTime report_date);

        /// <summary>
        /// Takes only a baseline number, while the two getters after it also take a report_date.
        /// </summary>
        [DispId(805316504)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetAtCompletion([In] int baseline);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805316505)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetCostOfWorkScheduled([In] int baseline, [In] DateTime report_date);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805316506)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetCostOfWorkPerformed([In] int baseline, [In] DateTime report_date);

        /// <summary>
        /// Converts a BSTR into a RelativeTime interface; invalid text is handled only on the
        /// native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805516484)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetDurationFromString([MarshalAs(UnmanagedType.BStr), In] string text);

        /// <summary>
        /// Uses different dispatch ids from GetStartVariance and GetEndVariance, so these are
        /// distinct native members with the same baseline parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805516473)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartVarianceElapsed([In] int baseline);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805516474)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEndVarianceElapsed([In] int baseline);

        /// <summary>
        /// date is marshaled as an OLE Automation DATE, as in the other DateTime parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437174)]
        public virtual extern void MoveToDate([In] DateTime date);

        /// <summary>
        /// Unlike GetToken, this takes its string by value and returns a BSTR instead of a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805516485)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTokenv([MarshalAs(UnmanagedType.BStr), In] string text);

        /// <summary>
        /// Both strings are passed by reference as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437176)]
        public virtual extern void EditToken([MarshalAs(UnmanagedType.BStr), In] ref string pName, [MarshalAs(UnmanagedType.BStr), In] ref string pValue);

        /// <summary>
        /// owned_by_timesheet is passed by value as a bool, and nothing is returned.
        /// </summary>
        [DispId(268645459)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);

        /// <summary>
        /// new_parent goes in as IDispatch and the result comes back as an untyped IDispatch, which
        /// the caller must cast before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268445598)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object ChangeParentTask([MarshalAs(UnmanagedType.IDispatch), In] object new_parent);
    }
}
