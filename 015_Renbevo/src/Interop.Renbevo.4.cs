/*
 * Exposes a COM class to C# so that an instance can be created with new and driven entirely
 * through late-bound COM calls. Every member is extern and has no body: the runtime forwards each
 * call to the COM object and converts arguments and results according to the MarshalAs attributes.
 * Each property is get-only here and has a companion set_ method with the same DispId, so reads
 * and writes reach the same dispatch property. No state is held on the managed side; everything
 * read or written lives in the COM object.
 */
namespace Renbevo
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the class identifier used when this class is instantiated with new, and
    /// ClassInterfaceType.None means no class interface is generated, so members are reached
    /// through the implemented interfaces.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-4064-B2C5-00C0DF438041"), ClassInterface(ClassInterfaceType.None)]
    public class ConsumableDemandAllocationClass : IConsumableDemandAllocation, ConsumableDemandAllocation
    {
        /// <summary>
        /// The getter hands back the COM object as a TimeUnit interface; the value is changed only
        /// through set_DurationTimeUnit, which shares this DispId.
        /// </summary>
        [DispId(0x100006aa)]
        public virtual extern TimeUnit DurationTimeUnit { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x100006aa)] get; }

        /// <summary>
        /// The argument is typed object and marshalled as IDispatch, so the compiler accepts any
        /// object; a value the server rejects comes back as a failing HRESULT, which the runtime
        /// throws as a COMException.
        /// </summary>
        [DispId(0x100006aa)]
        public virtual extern void set_DurationTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pDurationTimeUnit);

        /// <summary>
        /// Read-only here; writes go through set_AllocationGroup below with the same DispId.
        /// </summary>
        [DispId(0x1000277e)]
        public virtual extern AllocationGroup AllocationGroup { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x1000277e)] get; }

        [DispId(0x1000277e)]
        public virtual extern void set_AllocationGroup([In, MarshalAs(UnmanagedType.IDispatch)] object pAllocationGroup);

        [DispId(0x100014b6)]
        public virtual extern TimeUnit DelayTimeUnit { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x100014b6)] get; }

        [DispId(0x100014b6)]
        public virtual extern void set_DelayTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pDelayTimeUnit);

        /// <summary>
        /// Returns the linked ConsumableResource; set_AllocationOf replaces it through the same
        /// DispId.
        /// </summary>
        [DispId(0x10001519)]
        public virtual extern ConsumableResource AllocationOf { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x10001519)] get; }

        [DispId(0x10001519)]
        public virtual extern void set_AllocationOf([In, MarshalAs(UnmanagedType.IDispatch)] object pAllocationOf);

        [DispId(0x10001522)]
        public virtual extern TimeUnit ConsumptionRateTimeUnit { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x10001522)] get; }

        [DispId(0x10001522)]
        public virtual extern void set_ConsumptionRateTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pConsumptionRateTimeUnit);

        /// <summary>
        /// ExpenditureCostCentre and IncomeCostCentre are two distinct properties with their own
        /// DispIds and setters.
        /// </summary>
        [DispId(0x100014c7)]
        public virtual extern CostCentre ExpenditureCostCentre { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x100014c7)] get; }

        [DispId(0x100014c7)]
        public virtual extern void set_ExpenditureCostCentre([In, MarshalAs(UnmanagedType.IDispatch)] object pExpenditureCostCentre);

        [DispId(0x100014c8)]
        public virtual extern CostCentre IncomeCostCentre { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x100014c8)] get; }

        [DispId(0x100014c8)]
        public virtual extern void set_IncomeCostCentre([In, MarshalAs(UnmanagedType.IDispatch)] object pIncomeCostCentre);

        /// <summary>
        /// The result is a VARIANT, so the returned object's runtime type depends on the stored
        /// value and callers must cast or test it.
        /// </summary>
        [DispId(0x1f4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);

        /// <summary>
        /// Value is converted to a VARIANT, so it must be a type COM interop can map, such as
        /// string, a numeric type or DateTime.
        /// </summary>
        [DispId(0x1f5)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// The bool is the server's own return value, marshalled as VARIANT_BOOL; a failing HRESULT
        /// throws instead of returning false.
        /// </summary>
        [DispId(0x1fb)]
        public virtual extern bool EditLock();

        [DispId(0x1fc)]
        public virtual extern bool UserLock();

        [DispId(0x1fd)]
        public virtual extern bool Unlock();

        /// <summary>
        /// field_name travels as a BSTR and the field value returns as a VARIANT, with the same
        /// casting need as GetUDF.
        /// </summary>
        [DispId(0x30030d41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);

        /// <summary>
        /// tag_status is passed as a plain 32-bit integer with no conversion.
        /// </summary>
        [DispId(0x1000206f)]
        public virtual extern void TagForBookout([In] int tag_status);

        /// <summary>
        /// append is marshalled as VARIANT_BOOL alongside the entry's IDispatch pointer.
        /// </summary>
        [DispId(0x100001f6)]
        public virtual extern void AssignCode([In, MarshalAs(UnmanagedType.IDispatch)] object entry, [In] bool append);

        [DispId(0x100001f7)]
        public virtual extern void RemoveCode([In, MarshalAs(UnmanagedType.IDispatch)] object entry);

        [DispId(0x100001f8)]
        public virtual extern void RemoveAllCodesFromLibrary([In, MarshalAs(UnmanagedType.IDispatch)] object lib);

        /// <summary>
        /// The entry comes back typed object; casting it to a COM interface makes the runtime call
        /// QueryInterface, which throws InvalidCastException if unsupported.
        /// </summary>
        [DispId(0x30030d96)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetCodeLibraryEntry([In, MarshalAs(UnmanagedType.IDispatch)] object code_library);

        [DispId(0x30030d97)]
        public virtual extern bool GetCodesOnParent([In, MarshalAs(UnmanagedType.BStr)] string codes_csv);

        /// <summary>
        /// The server's BSTR result is copied into a managed string.
        /// </summary>
        [DispId(0x30030efd)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAllCodeLibraryEntries([In, MarshalAs(UnmanagedType.IDispatch)] object code_library);

        /// <summary>
        /// LinkTo and LinkFrom take the other task as IDispatch and return the created result as a
        /// late-bound object.
        /// </summary>
        [DispId(0x100006ac)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object LinkTo([In, MarshalAs(UnmanagedType.IDispatch)] object to_task);

        [DispId(0x100006ad)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object LinkFrom([In, MarshalAs(UnmanagedType.IDispatch)] object from_task);

        [DispId(0x100006ae)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetActualParentBar();

        /// <summary>
        /// pName is passed by reference as a BSTR, and the token value returns as a VARIANT.
        /// </summary>
        [DispId(0x100006af)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetToken([In, MarshalAs(UnmanagedType.BStr)] ref string pName);

        /// <summary>
        /// DateTime results arrive as OLE Automation DATE values and are converted to DateTime by
        /// the marshaller.
        /// </summary>
        [DispId(0x100006b0)]
        public virtual extern DateTime GetUserStart();

        [DispId(0x100006b1)]
        public virtual extern DateTime GetUserEnd();

        [DispId(0x100006b2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetUserDuration();

        /// <summary>
        /// The date is converted to an OLE Automation DATE before the call.
        /// </summary>
        [DispId(0x100006b3)]
        public virtual extern void SetUserStart([In] DateTime date);

        [DispId(0x100006b4)]
        public virtual extern void SetUserDuration([In, MarshalAs(UnmanagedType.Interface)] RelativeTime dur);

        [DispId(0x100006b5)]
        public virtual extern void SetUserEnd([In] DateTime date);

        /// <summary>
        /// The start, end and duration variance getters each take the baseline as a plain int and
        /// return a RelativeTime COM object.
        /// </summary>
        [DispId(0x30030d9a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartVariance([In] int baseline);

        [DispId(0x30030d9b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEndVariance([In] int baseline);

        [DispId(0x30030d9c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetDurationVariance([In] int baseline);

        /// <summary>
        /// report_date fixes the point in time at which planned actual and remaining duration are
        /// measured.
        /// </summary>
        [DispId(0x30030d9d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedActualDuration([In] DateTime report_date);

        [DispId(0x30030d9e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedDurationRemaining([In] DateTime report_date);

        /// <summary>
        /// merge_mode may be omitted; C# then passes Type.Missing, which marshals as a VARIANT
        /// meaning the argument was not supplied.
        /// </summary>
        [DispId(0x10002784)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object MarkCompleteToDate([In, MarshalAs(UnmanagedType.IDispatch)] object progress_period, [In, Optional, MarshalAs(UnmanagedType.Struct)] object merge_mode);

        /// <summary>
        /// percent is passed unchanged as a double; calling MarkPercentComplete(50.0) leaves
        /// progress_period and merge_mode as not supplied.
        /// </summary>
        [DispId(0x10002785)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object MarkPercentComplete([In] double percent, [In, Optional, MarshalAs(UnmanagedType.Struct)] object progress_period, [In, Optional, MarshalAs(UnmanagedType.Struct)] object merge_mode);

        /// <summary>
        /// Planned work and quantity come back as BSTR strings, not numbers, whereas effort returns
        /// as RelativeTime and cost and income as AmountAndCurrency.
        /// </summary>
        [DispId(0x30030e4c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPlannedActualWork([In] DateTime report_date);

        [DispId(0x30030e4d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPlannedWorkRemaining([In] DateTime report_date);

        [DispId(0x30030e4e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedActualEffort([In] DateTime report_date);

        [DispId(0x30030e4f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedEffortRemaining([In] DateTime report_date);

        [DispId(0x30030e50)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPlannedActualQuantity([In] DateTime report_date);

        [DispId(0x30030e51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPlannedQuantityRemaining([In] DateTime report_date);

        /// <summary>
        /// Cost and income figures return as AmountAndCurrency objects rather than bare numbers.
        /// </summary>
        [DispId(0x30030e52)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetPlannedActualCost([In] DateTime report_date);

        [DispId(0x30030e53)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetPlannedCostRemaining([In] DateTime report_date);

        [DispId(0x30030e54)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetPlannedActualIncome([In] DateTime report_date);

        [DispId(0x30030e55)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetPlannedIncomeRemaining([In] DateTime report_date);

        /// <summary>
        /// ConvertToScheduled and ConvertToDemand return the resulting object late-bound through
        /// IDispatch.
        /// </summary>
        [DispId(0x100014cd)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object ConvertToScheduled();

        [DispId(0x100014ce)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object ConvertToDemand();

        /// <summary>
        /// Only the first three arguments are required; a call with just start_date, end_date and
        /// Amount sends remaining, progress_period and merge_mode as not supplied.
        /// </summary>
        [DispId(0x100014cf)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object MarkAmountDone([In] DateTime start_date, [In] DateTime end_date, [In] double Amount, [In, Optional, MarshalAs(UnmanagedType.Struct)] object remaining, [In, Optional, MarshalAs(UnmanagedType.Struct)] object progress_period, [In, Optional, MarshalAs(UnmanagedType.Struct)] object merge_mode);

        /// <summary>
        /// The percentage returns as a plain double from the server.
        /// </summary>
        [DispId(0x30002796)]
        public virtual extern double GetActualPercentComplete([In] DateTime report_date);

        /// <summary>
        /// Argument order is baseline first, then report_date, the same order used by the budget
        /// cost methods below.
        /// </summary>
        [DispId(0x30002797)]
        public virtual extern double GetPlannedPercentComplete([In] int baseline, [In] DateTime report_date);

        /// <summary>
        /// Budget figures return as AmountAndCurrency objects for the given baseline.
        /// </summary>
        [DispId(0x30002798)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetAtCompletion([In] int baseline);

        [DispId(0x30002799)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetCostOfWorkScheduled([In] int baseline, [In] DateTime report_date);

        [DispId(0x3000279a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetCostOfWorkPerformed([In] int baseline, [In] DateTime report_date);

        /// <summary>
        /// The server parses text and returns the result as a RelativeTime.
        /// </summary>
        [DispId(0x300334c4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetDurationFromString([In, MarshalAs(UnmanagedType.BStr)] string text);

        /// <summary>
        /// Elapsed variance getters take the baseline as an int, like GetStartVariance.
        /// </summary>
        [DispId(0x300334b9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartVarianceElapsed([In] int baseline);

        [DispId(0x300334ba)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEndVarianceElapsed([In] int baseline);

        /// <summary>
        /// The date is marshalled as an OLE Automation DATE.
        /// </summary>
        [DispId(0x100006b6)]
        public virtual extern void MoveToDate([In] DateTime date);

        /// <summary>
        /// Unlike GetToken, text is passed by value and the result comes back as a BSTR string
        /// rather than a VARIANT.
        /// </summary>
        [DispId(0x300334c5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTokenv([In, MarshalAs(UnmanagedType.BStr)] string text);

        /// <summary>
        /// Both pName and pValue are passed by reference as BSTRs.
        /// </summary>
        [DispId(0x100006b8)]
        public virtual extern void EditToken([In, MarshalAs(UnmanagedType.BStr)] ref string pName, [In, MarshalAs(UnmanagedType.BStr)] ref string pValue);

        /// <summary>
        /// The flag is marshalled as VARIANT_BOOL.
        /// </summary>
        [DispId(0x10033453)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);

        /// <summary>
        /// new_parent is passed as IDispatch and the server's result returns late-bound as object.
        /// </summary>
        [DispId(0x1000279e)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object ChangeParentTask([In, MarshalAs(UnmanagedType.IDispatch)] object new_parent);

    }


}
