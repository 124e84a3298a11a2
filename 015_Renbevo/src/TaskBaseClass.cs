/*
 * Exposes one task of the scheduling application as a COM object, so .NET code can read and change
 * it through interface or late-bound calls. Every member is extern and has no managed body, so
 * each call goes straight to the COM object, and its MarshalAs and direction attributes decide how
 * arguments cross. Strings go as BSTR, object parameters as IDispatch pointers or VARIANTs,
 * DateTime as an automation DATE and bool as VARIANT_BOOL. All members act on the same underlying
 * task, so a property set or Set call changes what later Get calls on that instance report. No
 * argument is checked on the managed side, and a failing HRESULT reaches the caller as a
 * COMException.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace Renbevo
{
	/// <summary>
	/// ComImport and Guid make new TaskBaseClass() create the COM class registered under that GUID,
	/// not a managed object. ClassInterfaceType.None means no class interface is generated, so COM
	/// clients reach these members only through ITaskBase and TaskBase. DefaultMember makes
	/// reflection-based default-member lookups resolve to Name.
	/// </summary>
	[ComImport]
	[DefaultMember("Name")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A57A0000-0200-4149-B2C5-00C0DF438041")]
	public partial class TaskBaseClass : ITaskBase, TaskBase
	{
		/// <summary>
		/// The getter and setter share one DispId, so IDispatch callers see a single read-write
		/// property. The getter returns an interface pointer wrapped as TimeUnit, and the setter
		/// hands the new value over as IDispatch.
		/// </summary>
		[DispId(268437162)]
		public virtual extern TimeUnit DurationTimeUnit
		{
			[DispId(268437162)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(268437162)]
			[param: In, MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		[DispId(268437368)]
		public virtual extern Calendar Calendar
		{
			[DispId(268437368)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(268437368)]
			[param: In, MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		/// <summary>
		/// Has its own DispId, separate from DurationTimeUnit, so setting one of these two unit
		/// properties does not go through the other's accessor.
		/// </summary>
		[DispId(268437383)]
		public virtual extern TimeUnit EffortTimeUnit
		{
			[DispId(268437383)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(268437383)]
			[param: In, MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		[DispId(268437385)]
		public virtual extern WorkUnit WorkUnit
		{
			[DispId(268437385)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(268437385)]
			[param: In, MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		/// <summary>
		/// The result arrives as a VARIANT unpacked into object, so it may be a boxed primitive, a
		/// string, a COM object or null. Callers must test its runtime type before they cast it.
		/// </summary>
		[DispId(500)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetUDF([MarshalAs(UnmanagedType.BStr)][In] string UDFName);

		/// <summary>
		/// Value also travels as a VARIANT, so any type the marshaler can put in a VARIANT gets
		/// through here. Which values are accepted for a given UDFName is decided on the COM side.
		/// </summary>
		[DispId(501)]
		public virtual extern void SetUDF([MarshalAs(UnmanagedType.BStr)][In] string UDFName, [MarshalAs(UnmanagedType.Struct)][In] object Value);

		/// <summary>
		/// EditLock, UserLock and Unlock each return a VARIANT_BOOL converted to bool. The result
		/// is not cached here, so check the return of every call.
		/// </summary>
		[DispId(507)]
		public virtual extern bool EditLock();

		[DispId(508)]
		public virtual extern bool UserLock();

		[DispId(509)]
		public virtual extern bool Unlock();

		/// <summary>
		/// As with GetUDF, the result comes back as a VARIANT mapped to object, and field_name is
		/// sent as a BSTR.
		/// </summary>
		[DispId(805506369)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetAttribute([MarshalAs(UnmanagedType.BStr)][In] string field_name);

		[DispId(268443759)]
		public virtual extern void TagForBookout([In] int tag_status);

		/// <summary>
		/// entry is sent as an IDispatch pointer, and append is forwarded unchanged as a
		/// VARIANT_BOOL.
		/// </summary>
		[DispId(268435958)]
		public virtual extern void AssignCode([MarshalAs(UnmanagedType.IDispatch)][In] object entry, [In] bool append);

		[DispId(268435959)]
		public virtual extern void RemoveCode([MarshalAs(UnmanagedType.IDispatch)][In] object entry);

		[DispId(268435960)]
		public virtual extern void RemoveAllCodesFromLibrary([MarshalAs(UnmanagedType.IDispatch)][In] object lib);

		/// <summary>
		/// code_library goes in as IDispatch and an IDispatch comes back typed as object, so the
		/// caller must cast it or use late binding.
		/// </summary>
		[DispId(805506454)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetCodeLibraryEntry([MarshalAs(UnmanagedType.IDispatch)][In] object code_library);

		[DispId(805506455)]
		public virtual extern bool GetCodesOnParent([MarshalAs(UnmanagedType.BStr)][In] string codes_csv);

		/// <summary>
		/// Returns one BSTR string, not a collection. GetCodesOnParent likewise takes its codes as
		/// a single BSTR.
		/// </summary>
		[DispId(805506813)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAllCodeLibraryEntries([MarshalAs(UnmanagedType.IDispatch)][In] object code_library);

		/// <summary>
		/// LinkTo and LinkFrom take the other task as an IDispatch pointer and return an IDispatch
		/// object typed as object. A null argument is sent as a null pointer, and the COM side
		/// decides what happens then.
		/// </summary>
		[DispId(268437164)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object LinkTo([MarshalAs(UnmanagedType.IDispatch)][In] object to_task);

		[DispId(268437165)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object LinkFrom([MarshalAs(UnmanagedType.IDispatch)][In] object from_task);

		[DispId(268437166)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetActualParentBar();

		/// <summary>
		/// pName is passed by reference but marked only [In], so its BSTR is marshalled into the
		/// call. The token value comes back as a VARIANT mapped to object.
		/// </summary>
		[DispId(268437167)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetToken([MarshalAs(UnmanagedType.BStr)][In] ref string pName);

		/// <summary>
		/// The GetUser and SetUser calls for start, end and duration each use their own DispId. The
		/// dates cross as automation DATE values in both directions.
		/// </summary>
		[DispId(268437168)]
		public virtual extern DateTime GetUserStart();

		[DispId(268437169)]
		public virtual extern DateTime GetUserEnd();

		[DispId(268437170)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetUserDuration();

		[DispId(268437171)]
		public virtual extern void SetUserStart([In] DateTime date);

		/// <summary>
		/// The duration goes as a RelativeTime interface pointer, not a number. It is the same type
		/// GetUserDuration returns, so a value read there can be passed straight back here.
		/// </summary>
		[DispId(268437172)]
		public virtual extern void SetUserDuration([MarshalAs(UnmanagedType.Interface)][In] RelativeTime dur);

		[DispId(268437173)]
		public virtual extern void SetUserEnd([In] DateTime date);

		/// <summary>
		/// baseline is forwarded unchanged, with no range check here, so a number the COM side
		/// rejects shows up only as a COMException. The same holds for every baseline parameter
		/// below.
		/// </summary>
		[DispId(805506458)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetStartVariance([In] int baseline);

		[DispId(805506459)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetEndVariance([In] int baseline);

		[DispId(805506460)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetDurationVariance([In] int baseline);

		/// <summary>
		/// This call and GetPlannedDurationRemaining take only a report date, with no baseline, and
		/// return the duration as a RelativeTime.
		/// </summary>
		[DispId(805506461)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetPlannedActualDuration([In] DateTime report_date);

		[DispId(805506462)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetPlannedDurationRemaining([In] DateTime report_date);

		/// <summary>
		/// delete_invalid_links is an optional object marshalled as a VARIANT, so it can be left
		/// out or given any value the marshaler can wrap. The call returns nothing, so the new
		/// parent is seen only by reading the task again.
		/// </summary>
		[DispId(268437418)]
		public virtual extern void ChangeParentBar([MarshalAs(UnmanagedType.IDispatch)][In] object new_parent, [MarshalAs(UnmanagedType.Struct)][In][Optional] object delete_invalid_links);

		/// <summary>
		/// Here is_demand is an optional VARIANT, while AssignPermanentResource and
		/// AssignConsumableResource take it as a required bool. All three return the COM result as
		/// an IDispatch typed as object.
		/// </summary>
		[DispId(268437419)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object AssignResource([MarshalAs(UnmanagedType.IDispatch)][In] object resource, [MarshalAs(UnmanagedType.Struct)][In][Optional] object is_demand);

		/// <summary>
		/// Takes four arguments in a fixed order: the resource skill, is_demand, then the satisfies
		/// and devolve_from objects, each sent as IDispatch.
		/// </summary>
		[DispId(268437420)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object AssignPermanentResource([MarshalAs(UnmanagedType.IDispatch)][In] object permanent_resource_skill, [In] bool is_demand, [MarshalAs(UnmanagedType.IDispatch)][In] object satisfies, [MarshalAs(UnmanagedType.IDispatch)][In] object devolve_from);

		[DispId(268437421)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object AssignConsumableResource([MarshalAs(UnmanagedType.IDispatch)][In] object consumable_resource, [In] bool is_demand, [MarshalAs(UnmanagedType.IDispatch)][In] object satisfies, [MarshalAs(UnmanagedType.IDispatch)][In] object devolve_from);

		[DispId(268437422)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object AssignCost([MarshalAs(UnmanagedType.IDispatch)][In] object cost_centre);

		/// <summary>
		/// Name goes as a BSTR and wpack as IDispatch. The bool result is the COM side's answer and
		/// should be checked.
		/// </summary>
		[DispId(268437423)]
		public virtual extern bool MakeResourcePackage([MarshalAs(UnmanagedType.BStr)][In] string Name, [MarshalAs(UnmanagedType.IDispatch)][In] object wpack);

		[DispId(268437424)]
		public virtual extern void AssignResourcePackage([MarshalAs(UnmanagedType.IDispatch)][In] object package);

		/// <summary>
		/// flag_type is forwarded as a raw int with no mapping here. RemoveConstraint takes no
		/// argument and returns a bool.
		/// </summary>
		[DispId(268437425)]
		public virtual extern void AddConstraint([In] int flag_type);

		[DispId(268437426)]
		public virtual extern bool RemoveConstraint();

		/// <summary>
		/// progress_period goes as IDispatch, and merge_mode is an optional VARIANT that may be
		/// left out. The result comes back as an IDispatch typed as object.
		/// </summary>
		[DispId(268437427)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object MarkCompleteToDate([MarshalAs(UnmanagedType.IDispatch)][In] object progress_period, [MarshalAs(UnmanagedType.Struct)][In][Optional] object merge_mode);

		[DispId(805506470)]
		public virtual extern double GetCostCompleteAt([In] DateTime report_date);

		[DispId(805506471)]
		public virtual extern double GetActualPercentComplete([In] DateTime report_date);

		/// <summary>
		/// Percentage and ratio getters return the COM double as it is, with no rounding or scaling
		/// on the managed side.
		/// </summary>
		[DispId(805506472)]
		public virtual extern double GetPlannedPercentComplete([In] int baseline, [In] DateTime report_date);

		[DispId(805506473)]
		public virtual extern double GetPlannedPercentCompleteVariance([In] int baseline, [In] DateTime report_date);

		/// <summary>
		/// Money figures come back as an AmountAndCurrency interface, not a double, so the amount
		/// and its currency stay together.
		/// </summary>
		[DispId(805506474)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetBudgetAtCompletion([In] int baseline);

		[DispId(805506476)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetBudgetCostOfWorkScheduled([In] int baseline, [In] DateTime report_date);

		[DispId(805506477)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetBudgetCostOfWorkPerformed([In] int baseline, [In] DateTime report_date);

		[DispId(805506478)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetActualCostOfWorkPerformed([In] DateTime report_date);

		[DispId(805506479)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetScheduledVariance([In] int baseline, [In] DateTime report_date);

		[DispId(805506480)]
		public virtual extern double GetScheduledPerformanceRatio([In] int baseline, [In] DateTime report_date);

		[DispId(805506481)]
		public virtual extern double GetScheduledVariancePercent([In] int baseline, [In] DateTime report_date);

		[DispId(805506482)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetCostVariance([In] int baseline, [In] DateTime report_date);

		[DispId(805506483)]
		public virtual extern double GetCostVariancePercent([In] int baseline, [In] DateTime report_date);

		[DispId(805506484)]
		public virtual extern double GetCostPerformanceRatio([In] int baseline, [In] DateTime report_date);

		[DispId(805506485)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetEstimatedActualCost([In] int baseline, [In] DateTime report_date);

		[DispId(805506486)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetProjectedCost([In] int baseline, [In] DateTime report_date);

		[DispId(805506487)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetTotalCostVariance([In] int baseline);

		[DispId(805506488)]
		public virtual extern double GetTotalCostVariancePercent([In] int baseline);

		/// <summary>
		/// flag is forwarded as a VARIANT_BOOL. The Variance forms below put a baseline between
		/// cost_centre and flag, so the argument order differs between the plain and variance
		/// calls.
		/// </summary>
		[DispId(805506489)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetCostFromCostCentre([MarshalAs(UnmanagedType.IDispatch)][In] object cost_centre, [In] bool flag);

		[DispId(805506490)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetIncomeToCostCentre([MarshalAs(UnmanagedType.IDispatch)][In] object cost_centre, [In] bool flag);

		[DispId(805506491)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetCostFromCostCentreVariance([MarshalAs(UnmanagedType.IDispatch)][In] object cost_centre, [In] int baseline, [In] bool flag);

		[DispId(805506492)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetIncomeToCostCentreVariance([MarshalAs(UnmanagedType.IDispatch)][In] object cost_centre, [In] int baseline, [In] bool flag);

		[DispId(805506493)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetActualCostVariance([In] int baseline);

		[DispId(805506494)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetCostRemainingVariance([In] int baseline);

		[DispId(805506495)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetActualIncomeVariance([In] int baseline);

		[DispId(805506496)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetIncomeRemainingVariance([In] int baseline);

		[DispId(805506497)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetEarlyStartDateVariance([In] int baseline);

		[DispId(805506498)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetEarlyEndDateVariance([In] int baseline);

		[DispId(805506499)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetLateStartDateVariance([In] int baseline);

		[DispId(805506500)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetLateEndDateVariance([In] int baseline);

		[DispId(805506501)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetFreeStartDateVariance([In] int baseline);

		[DispId(805506502)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetFreeEndDateVariance([In] int baseline);

		[DispId(805506503)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetTotalFloatVariance([In] int baseline);

		[DispId(805506504)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetFreeFloatVariance([In] int baseline);

		[DispId(805506505)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetStartConstraintDateVariance([In] int baseline);

		[DispId(805506506)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetEndConstraintDateVariance([In] int baseline);

		[DispId(805506507)]
		public virtual extern double GetEffortPercentCompleteVariance([In] int baseline);

		[DispId(805506508)]
		public virtual extern double GetWorkPercentCompleteVariance([In] int baseline);

		[DispId(805506509)]
		public virtual extern double GetQuantityPercentCompleteVariance([In] int baseline);

		[DispId(805506510)]
		public virtual extern double GetUserPercentCompleteVariance([In] int baseline);

		[DispId(805506511)]
		public virtual extern double GetCostPercentCompleteVariance([In] int baseline);

		[DispId(805506512)]
		public virtual extern double GetIncomePercentCompleteVariance([In] int baseline);

		[DispId(805506513)]
		public virtual extern double GetDurationPercentCompleteVariance([In] int baseline);

		/// <summary>
		/// The effort and work variances return a plain double, while the date and float variances
		/// above return RelativeTime.
		/// </summary>
		[DispId(805506519)]
		public virtual extern double GetDemandEffortVariance([In] int baseline);

		[DispId(805506520)]
		public virtual extern double GetScheduledEffortVariance([In] int baseline);

		[DispId(805506521)]
		public virtual extern double GetActualEffortVariance([In] int baseline);

		[DispId(805506522)]
		public virtual extern double GetEffortRemainingVariance([In] int baseline);

		[DispId(805506523)]
		public virtual extern double GetWorkVariance([In] int baseline);

		[DispId(805506524)]
		public virtual extern double GetWorkRemainingVariance([In] int baseline);

		[DispId(805506526)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetActualDurationVsPlanned([In] int baseline, [In] DateTime report_date);

		[DispId(805506530)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetTotalDurationVariance([In] int baseline);

		[DispId(805506871)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetTotalIncomeVariance([In] int baseline);

		/// <summary>
		/// The text is parsed on the COM side into a RelativeTime, and no parsing or validation
		/// happens here.
		/// </summary>
		[DispId(805516484)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetDurationFromString([MarshalAs(UnmanagedType.BStr)][In] string text);

		[DispId(805516473)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetStartVarianceElapsed([In] int baseline);

		[DispId(805516474)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetEndVarianceElapsed([In] int baseline);

		/// <summary>
		/// Returns nothing, so a move the COM side cannot make is reported only as an exception.
		/// </summary>
		[DispId(268437174)]
		public virtual extern void MoveToDate([In] DateTime date);

		/// <summary>
		/// flag is sent as a VARIANT_BOOL and progress_period as IDispatch, and the duration comes
		/// back as a RelativeTime.
		/// </summary>
		[DispId(805506882)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern RelativeTime GetActualDurationAip([In] bool flag, [MarshalAs(UnmanagedType.IDispatch)][In] object progress_period);

		/// <summary>
		/// Unlike GetToken, text is passed by value and the result is a BSTR string, not a VARIANT.
		/// </summary>
		[DispId(805516485)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTokenv([MarshalAs(UnmanagedType.BStr)][In] string text);

		/// <summary>
		/// NextTask and PreviousTask return an IDispatch typed as object. To step through tasks,
		/// cast each result and call again on it.
		/// </summary>
		[DispId(268635863)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object NextTask();

		[DispId(268635864)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object PreviousTask();

		/// <summary>
		/// Both strings are passed by reference but marked only [In], so they are marshalled into
		/// the call as BSTRs.
		/// </summary>
		[DispId(268437176)]
		public virtual extern void EditToken([MarshalAs(UnmanagedType.BStr)][In] ref string pName, [MarshalAs(UnmanagedType.BStr)][In] ref string pValue);

		/// <summary>
		/// Like GetCostFromCostCentre, this takes the cost centre as IDispatch and flag as a
		/// VARIANT_BOOL, and returns an AmountAndCurrency.
		/// </summary>
		[DispId(805506894)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetCostRemainingFromCostCentre([MarshalAs(UnmanagedType.IDispatch)][In] object cost_centre, [In] bool flag);

		[DispId(805506895)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetIncomeRemainingToCostCentre([MarshalAs(UnmanagedType.IDispatch)][In] object cost_centre, [In] bool flag);

		[DispId(805506896)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetActualCostFromCostCentre([MarshalAs(UnmanagedType.IDispatch)][In] object cost_centre, [In] bool flag);

		[DispId(805506897)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern AmountAndCurrency GetActualIncomeToCostCentre([MarshalAs(UnmanagedType.IDispatch)][In] object cost_centre, [In] bool flag);

		/// <summary>
		/// The bool is forwarded as a VARIANT_BOOL, and no result comes back to confirm the change.
		/// </summary>
		[DispId(268645459)]
		public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);

		/// <summary>
		/// Follows the same get and put pattern as the properties at the top: one shared DispId,
		/// the getter returning an interface and the setter sending IDispatch.
		/// </summary>
		[DispId(268635856)]
		public virtual extern WbsEntry Wbs
		{
			[DispId(268635856)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[DispId(268635856)]
			[param: In, MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		/// <summary>
		/// from is sent as an IDispatch pointer. Nothing is returned, so read the task afterwards
		/// to see what changed.
		/// </summary>
		[DispId(268635865)]
		public virtual extern void InheritFrom([MarshalAs(UnmanagedType.IDispatch)][In] object from);
	}
}
