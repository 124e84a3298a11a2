/*
 * Binds a COM coclass, identified by the GUID below, so that a milestone object supplied by the
 * COM server can be driven from C# through ordinary member calls. No member has a managed body:
 * each one is an extern declaration marked for runtime calls, so the CLR forwards every call to
 * the underlying COM object, and the DispId on each member ties it to one dispatch slot on the
 * server. Arguments and results cross the boundary by the MarshalAs rules written on them: strings
 * as BSTR, untyped values as VARIANT, and object references as IDispatch or typed interface
 * pointers. No state is held on the managed side, so every read returns whatever the server
 * reports at the time of the call. ClassInterfaceType.None means no class interface is generated,
 * and the DefaultMember attribute makes late-bound callers that invoke with an empty member name
 * reach the member called Name.
 */
namespace Renbevo
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("A57A0000-0200-4022-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Name")]
    public partial class MilestoneClass : IMilestone, Milestone
    {
        
        /// <summary>
        /// Getter and setter share one DispId, as do those of every property in this class; a
        /// late-bound caller tells them apart by invoke kind (property get versus property put), so
        /// editing one of the two ids alone would split the property across two dispatch slots.
        /// </summary>
        [DispId(268437162)]
        public virtual extern TimeUnit DurationTimeUnit
        {
            // The read comes back as a typed interface pointer wrapped in a runtime-callable
            // wrapper, so the result can be used as TimeUnit with no cast from object.
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(268437162)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // The write marshals its value as IDispatch, not as the typed interface the getter
            // returns, so whatever is assigned must expose IDispatch; [In] limits the transfer to
            // the server side only.
            [DispId(268437162)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// Same get/put pairing as DurationTimeUnit under its own DispId; assigning null passes a
        /// null pointer, and whether the server accepts that is decided by the server, not by this
        /// declaration.
        /// </summary>
        [DispId(268437368)]
        public virtual extern Calendar Calendar
        {
            // Reads hand back the calendar as a typed interface wrapper; two reads may return
            // wrappers for the same server object, so compare by the server's own identity rather
            // than assuming new objects.
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(268437368)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // Written as IDispatch, matching the setter pattern used by every property in this
            // class.
            [DispId(268437368)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// A separate property from DurationTimeUnit with its own DispId, even though both carry
        /// TimeUnit; setting one does not go through the other's slot.
        /// </summary>
        [DispId(268437383)]
        public virtual extern TimeUnit EffortTimeUnit
        {
            // Interface-typed read, as for the other properties.
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(268437383)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // IDispatch-typed write with [In] only, so nothing is copied back into the caller's
            // variable.
            [DispId(268437383)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// Carries a WorkUnit object rather than a TimeUnit; the marshaling pattern is otherwise
        /// identical to the properties above.
        /// </summary>
        [DispId(268437385)]
        public virtual extern WorkUnit WorkUnit
        {
            // Returned as a typed WorkUnit interface wrapper.
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(268437385)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // Written as IDispatch; the value assigned must be a COM-visible object.
            [DispId(268437385)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// Holds a ProgressPeriod object under its own DispId; MarkCompleteToDate, MarkComplete and
        /// GetActualDurationAip below also accept a progress period, but as a plain object argument
        /// rather than through this property.
        /// </summary>
        [DispId(268437562)]
        public virtual extern ProgressPeriod ProgressPeriod
        {
            // Interface-typed read of the progress period.
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(268437562)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // IDispatch-typed write, following the same pattern as the other setters.
            [DispId(268437562)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// The name goes out as a BSTR and the result returns as a VARIANT unpacked into a boxed
        /// managed value, so the caller must test its runtime type; an empty VARIANT arrives as
        /// null.
        /// </summary>
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([MarshalAs(UnmanagedType.BStr)] [In()] string UDFName);
        
        /// <summary>
        /// Value is packed into a VARIANT by its runtime type, e.g. an int travels as VT_I4, a
        /// double as VT_R8 and a string as VT_BSTR; GetUDF reads back through the same UDFName
        /// string.
        /// </summary>
        [DispId(501)]
        public virtual extern void SetUDF([MarshalAs(UnmanagedType.BStr)] [In()] string UDFName, 
                                          [MarshalAs(UnmanagedType.Struct)] [In()] object Value);
        
        /// <summary>
        /// The bool result is unmarshaled from a VARIANT_BOOL, so VARIANT_TRUE (-1) becomes true
        /// and 0 becomes false; the meaning of each outcome is set by the server.
        /// </summary>
        [DispId(507)]
        public virtual extern bool EditLock();
        
        /// <summary>
        /// Same bool return marshaling as EditLock; no argument is passed, so the call acts on this
        /// object only.
        /// </summary>
        [DispId(508)]
        public virtual extern bool UserLock();
        
        /// <summary>
        /// No managed field records whether EditLock or UserLock was taken, so tracking which lock
        /// is held and releasing it is up to the caller.
        /// </summary>
        [DispId(509)]
        public virtual extern bool Unlock();
        
        /// <summary>
        /// Like GetUDF, takes a BSTR name and returns a VARIANT unpacked into object, so an empty
        /// result arrives as null.
        /// </summary>
        [DispId(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([MarshalAs(UnmanagedType.BStr)] [In()] string field_name);
        
        /// <summary>
        /// tag_status is passed by value as a 32-bit integer with no range check on the managed
        /// side; whatever int the caller gives reaches the server unchanged.
        /// </summary>
        [DispId(268443759)]
        public virtual extern void TagForBookout([In()] int tag_status);
        
        /// <summary>
        /// entry is typed object but marshaled as IDispatch, so it must be a COM-visible object;
        /// append travels as a VARIANT_BOOL.
        /// </summary>
        [DispId(268435958)]
        public virtual extern void AssignCode([MarshalAs(UnmanagedType.IDispatch)] [In()] object entry, [In()] bool append);
        
        /// <summary>
        /// Takes the same IDispatch entry form as AssignCode.
        /// </summary>
        [DispId(268435959)]
        public virtual extern void RemoveCode([MarshalAs(UnmanagedType.IDispatch)] [In()] object entry);
        
        /// <summary>
        /// Takes a library object as IDispatch rather than a single entry.
        /// </summary>
        [DispId(268435960)]
        public virtual extern void RemoveAllCodesFromLibrary([MarshalAs(UnmanagedType.IDispatch)] [In()] object lib);
        
        /// <summary>
        /// The result is an IDispatch returned as object; cast it to the expected interface, and
        /// expect null when the server returns a null pointer.
        /// </summary>
        [DispId(805506454)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetCodeLibraryEntry([MarshalAs(UnmanagedType.IDispatch)] [In()] object code_library);
        
        /// <summary>
        /// codes_csv is passed as one BSTR; no splitting or parsing of the text happens on the
        /// managed side.
        /// </summary>
        [DispId(805506455)]
        public virtual extern bool GetCodesOnParent([MarshalAs(UnmanagedType.BStr)] [In()] string codes_csv);
        
        /// <summary>
        /// The returned BSTR is converted to a managed string, and the marshaler frees the native
        /// copy.
        /// </summary>
        [DispId(805506813)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAllCodeLibraryEntries([MarshalAs(UnmanagedType.IDispatch)] [In()] object code_library);
        
        /// <summary>
        /// Both the target and the result cross as IDispatch; the returned object must be cast
        /// before use.
        /// </summary>
        [DispId(268437164)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object LinkTo([MarshalAs(UnmanagedType.IDispatch)] [In()] object to_task);
        
        /// <summary>
        /// Mirrors LinkTo with the link direction reversed; the marshaling is identical.
        /// </summary>
        [DispId(268437165)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object LinkFrom([MarshalAs(UnmanagedType.IDispatch)] [In()] object from_task);
        
        /// <summary>
        /// Takes no argument and returns an IDispatch as object; a null pointer arrives as null.
        /// </summary>
        [DispId(268437166)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetActualParentBar();
        
        /// <summary>
        /// pName is passed by reference as a BSTR, so the caller supplies a variable rather than a
        /// literal; the result is a VARIANT unpacked into object.
        /// </summary>
        [DispId(268437167)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetToken([MarshalAs(UnmanagedType.BStr)] [In()] ref string pName);
        
        /// <summary>
        /// DateTime crosses as an OLE automation date, a double counting days with the time of day
        /// as a fraction, so 0.5 added means noon; the value carries no time-zone information.
        /// </summary>
        [DispId(268437168)]
        public virtual extern System.DateTime GetUserStart();
        
        /// <summary>
        /// Same OLE date marshaling as GetUserStart.
        /// </summary>
        [DispId(268437169)]
        public virtual extern System.DateTime GetUserEnd();
        
        /// <summary>
        /// Returns a RelativeTime interface wrapper rather than a TimeSpan, so duration arithmetic
        /// stays with the server's object.
        /// </summary>
        [DispId(268437170)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetUserDuration();
        
        /// <summary>
        /// The date goes out as an OLE automation date; any time-zone meaning of the managed
        /// DateTime is lost on conversion.
        /// </summary>
        [DispId(268437171)]
        public virtual extern void SetUserStart([In()] System.DateTime date);
        
        /// <summary>
        /// Takes a RelativeTime as a typed interface pointer, the same form GetUserDuration
        /// returns, so a value read there can be passed straight back.
        /// </summary>
        [DispId(268437172)]
        public virtual extern void SetUserDuration([MarshalAs(UnmanagedType.Interface)] [In()] RelativeTime dur);
        
        /// <summary>
        /// Same OLE date marshaling as SetUserStart.
        /// </summary>
        [DispId(268437173)]
        public virtual extern void SetUserEnd([In()] System.DateTime date);
        
        /// <summary>
        /// baseline is passed as a plain int with no managed check; the RelativeTime result comes
        /// back as an interface wrapper.
        /// </summary>
        [DispId(805506458)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartVariance([In()] int baseline);
        
        /// <summary>
        /// Same baseline argument and RelativeTime result as GetStartVariance.
        /// </summary>
        [DispId(805506459)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEndVariance([In()] int baseline);
        
        /// <summary>
        /// Same form as the two variance getters above.
        /// </summary>
        [DispId(805506460)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetDurationVariance([In()] int baseline);
        
        /// <summary>
        /// report_date is marshaled as an OLE automation date; the result is a RelativeTime
        /// interface wrapper.
        /// </summary>
        [DispId(805506461)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedActualDuration([In()] System.DateTime report_date);
        
        /// <summary>
        /// Same report_date marshaling as GetPlannedActualDuration.
        /// </summary>
        [DispId(805506462)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedDurationRemaining([In()] System.DateTime report_date);
        
        /// <summary>
        /// delete_invalid_links is optional; when a C# caller omits it, Type.Missing is sent as a
        /// VARIANT with DISP_E_PARAMNOTFOUND, which tells the server the argument was not supplied.
        /// </summary>
        [DispId(268437418)]
        public virtual extern void ChangeParentBar([MarshalAs(UnmanagedType.IDispatch)] [In()] object new_parent, 
                                                   [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object delete_invalid_links);
        
        /// <summary>
        /// is_demand is an optional VARIANT; omitting it sends Type.Missing in the same way as in
        /// ChangeParentBar.
        /// </summary>
        [DispId(268437419)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object AssignResource([MarshalAs(UnmanagedType.IDispatch)] [In()] object resource, 
                                                    [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object is_demand);
        
        /// <summary>
        /// Unlike AssignResource, is_demand here is a required bool, and satisfies and devolve_from
        /// are required IDispatch objects, so the caller must pass every argument (null for an
        /// unused object sends a null pointer).
        /// </summary>
        [DispId(268437420)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object AssignPermanentResource([MarshalAs(UnmanagedType.IDispatch)] [In()] object permanent_resource_skill, 
                                                             [In()] bool is_demand, 
                                                             [MarshalAs(UnmanagedType.IDispatch)] [In()] object satisfies, 
                                                             [MarshalAs(UnmanagedType.IDispatch)] [In()] object devolve_from);
        
        /// <summary>
        /// Same four-argument form and marshaling as AssignPermanentResource.
        /// </summary>
        [DispId(268437421)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object AssignConsumableResource([MarshalAs(UnmanagedType.IDispatch)] [In()] object consumable_resource, 
                                                              [In()] bool is_demand, 
                                                              [MarshalAs(UnmanagedType.IDispatch)] [In()] object satisfies, 
                                                              [MarshalAs(UnmanagedType.IDispatch)] [In()] object devolve_from);
        
        /// <summary>
        /// The cost centre goes out as IDispatch, and the result comes back as object.
        /// </summary>
        [DispId(268437422)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object AssignCost([MarshalAs(UnmanagedType.IDispatch)] [In()] object cost_centre);
        
        /// <summary>
        /// Name goes as a BSTR and wpack as IDispatch; the bool result follows VARIANT_BOOL
        /// marshaling.
        /// </summary>
        [DispId(268437423)]
        public virtual extern bool MakeResourcePackage([MarshalAs(UnmanagedType.BStr)] [In()] string Name, 
                                                       [MarshalAs(UnmanagedType.IDispatch)] [In()] object wpack);
        
        /// <summary>
        /// The package is passed as IDispatch and nothing is returned.
        /// </summary>
        [DispId(268437424)]
        public virtual extern void AssignResourcePackage([MarshalAs(UnmanagedType.IDispatch)] [In()] object package);
        
        /// <summary>
        /// flag_type is passed as a raw int with no managed validation.
        /// </summary>
        [DispId(268437425)]
        public virtual extern void AddConstraint([In()] int flag_type);
        
        /// <summary>
        /// Takes no argument, so it does not name which constraint to remove; the bool result
        /// follows VARIANT_BOOL marshaling.
        /// </summary>
        [DispId(268437426)]
        public virtual extern bool RemoveConstraint();
        
        /// <summary>
        /// progress_period is a required IDispatch here while merge_mode is optional; omitting
        /// merge_mode sends Type.Missing.
        /// </summary>
        [DispId(268437427)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object MarkCompleteToDate([MarshalAs(UnmanagedType.IDispatch)] [In()] object progress_period, 
                                                        [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object merge_mode);
        
        /// <summary>
        /// report_date goes as an OLE date and the double result is returned directly without
        /// conversion.
        /// </summary>
        [DispId(805506470)]
        public virtual extern double GetCostCompleteAt([In()] System.DateTime report_date);
        
        /// <summary>
        /// Same form as GetCostCompleteAt.
        /// </summary>
        [DispId(805506471)]
        public virtual extern double GetActualPercentComplete([In()] System.DateTime report_date);
        
        /// <summary>
        /// Takes a baseline int first, then a report date, and returns a double.
        /// </summary>
        [DispId(805506472)]
        public virtual extern double GetPlannedPercentComplete([In()] int baseline, 
                                                               [In()] System.DateTime report_date);
        
        /// <summary>
        /// Same argument order as GetPlannedPercentComplete: baseline, then report date.
        /// </summary>
        [DispId(805506473)]
        public virtual extern double GetPlannedPercentCompleteVariance([In()] int baseline, 
                                                                       [In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns an AmountAndCurrency interface wrapper, so the amount and its currency are read
        /// from that server object.
        /// </summary>
        [DispId(805506474)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetAtCompletion([In()] int baseline);
        
        /// <summary>
        /// Argument order is baseline, then report date.
        /// </summary>
        [DispId(805506476)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetCostOfWorkScheduled([In()] int baseline, 
                                                                              [In()] System.DateTime report_date);
        
        /// <summary>
        /// Same argument order and result form as GetBudgetCostOfWorkScheduled.
        /// </summary>
        [DispId(805506477)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetCostOfWorkPerformed([In()] int baseline, 
                                                                             [In()] System.DateTime report_date);
        
        /// <summary>
        /// Takes only a report date, with no baseline.
        /// </summary>
        [DispId(805506478)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetActualCostOfWorkPerformed([In()] System.DateTime report_date);
        
        /// <summary>
        /// Baseline and report date in, AmountAndCurrency out.
        /// </summary>
        [DispId(805506479)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetScheduledVariance([In()] int baseline, 
                                                                     [In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns the ratio as a plain double.
        /// </summary>
        [DispId(805506480)]
        public virtual extern double GetScheduledPerformanceRatio([In()] int baseline, 
                                                                  [In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns a double.
        /// </summary>
        [DispId(805506481)]
        public virtual extern double GetScheduledVariancePercent([In()] int baseline, 
                                                                 [In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns an AmountAndCurrency wrapper rather than a double.
        /// </summary>
        [DispId(805506482)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetCostVariance([In()] int baseline, 
                                                                [In()] System.DateTime report_date);
        
        /// <summary>
        /// Same arguments as GetCostVariance but returns a double.
        /// </summary>
        [DispId(805506483)]
        public virtual extern double GetCostVariancePercent([In()] int baseline, 
                                                            [In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns a double.
        /// </summary>
        [DispId(805506484)]
        public virtual extern double GetCostPerformanceRatio([In()] int baseline, 
                                                             [In()] System.DateTime report_date);
        
        /// <summary>
        /// Baseline and report date in, AmountAndCurrency out.
        /// </summary>
        [DispId(805506485)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetEstimatedActualCost([In()] int baseline, 
                                                                       [In()] System.DateTime report_date);
        
        /// <summary>
        /// Same form as GetEstimatedActualCost.
        /// </summary>
        [DispId(805506486)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetProjectedCost([In()] int baseline, 
                                                                 [In()] System.DateTime report_date);
        
        /// <summary>
        /// Takes only a baseline, with no report date.
        /// </summary>
        [DispId(805506487)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetTotalCostVariance([In()] int baseline);
        
        /// <summary>
        /// Baseline only, double result.
        /// </summary>
        [DispId(805506488)]
        public virtual extern double GetTotalCostVariancePercent([In()] int baseline);
        
        /// <summary>
        /// cost_centre crosses as IDispatch and flag as a VARIANT_BOOL.
        /// </summary>
        [DispId(805506489)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetCostFromCostCentre([MarshalAs(UnmanagedType.IDispatch)] [In()] object cost_centre, 
                                                                      [In()] bool flag);
        
        /// <summary>
        /// Same argument form as GetCostFromCostCentre.
        /// </summary>
        [DispId(805506490)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetIncomeToCostCentre([MarshalAs(UnmanagedType.IDispatch)] [In()] object cost_centre, 
                                                                      [In()] bool flag);
        
        /// <summary>
        /// Argument order is cost_centre, baseline, flag, with the baseline placed between the two
        /// arguments the non-variance form takes.
        /// </summary>
        [DispId(805506491)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetCostFromCostCentreVariance([MarshalAs(UnmanagedType.IDispatch)] [In()] object cost_centre, 
                                                                              [In()] int baseline, 
                                                                              [In()] bool flag);
        
        /// <summary>
        /// Same argument order as GetCostFromCostCentreVariance.
        /// </summary>
        [DispId(805506492)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetIncomeToCostCentreVariance([MarshalAs(UnmanagedType.IDispatch)] [In()] object cost_centre, 
                                                                              [In()] int baseline, 
                                                                              [In()] bool flag);
        
        /// <summary>
        /// Baseline only, AmountAndCurrency result.
        /// </summary>
        [DispId(805506493)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetActualCostVariance([In()] int baseline);
        
        /// <summary>
        /// Same form as GetActualCostVariance.
        /// </summary>
        [DispId(805506494)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetCostRemainingVariance([In()] int baseline);
        
        /// <summary>
        /// Baseline only, AmountAndCurrency result.
        /// </summary>
        [DispId(805506495)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetActualIncomeVariance([In()] int baseline);
        
        /// <summary>
        /// Same form as GetActualIncomeVariance.
        /// </summary>
        [DispId(805506496)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetIncomeRemainingVariance([In()] int baseline);
        
        /// <summary>
        /// Baseline only, RelativeTime result.
        /// </summary>
        [DispId(805506497)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEarlyStartDateVariance([In()] int baseline);
        
        [DispId(805506498)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEarlyEndDateVariance([In()] int baseline);
        
        [DispId(805506499)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetLateStartDateVariance([In()] int baseline);
        
        [DispId(805506500)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetLateEndDateVariance([In()] int baseline);
        
        [DispId(805506501)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetFreeStartDateVariance([In()] int baseline);
        
        [DispId(805506502)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetFreeEndDateVariance([In()] int baseline);
        
        [DispId(805506503)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetTotalFloatVariance([In()] int baseline);
        
        [DispId(805506504)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetFreeFloatVariance([In()] int baseline);
        
        [DispId(805506505)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartConstraintDateVariance([In()] int baseline);
        
        [DispId(805506506)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEndConstraintDateVariance([In()] int baseline);
        
        /// <summary>
        /// Returns a double, not a RelativeTime, unlike the date variance getters above.
        /// </summary>
        [DispId(805506507)]
        public virtual extern double GetEffortPercentCompleteVariance([In()] int baseline);
        
        [DispId(805506508)]
        public virtual extern double GetWorkPercentCompleteVariance([In()] int baseline);
        
        [DispId(805506509)]
        public virtual extern double GetQuantityPercentCompleteVariance([In()] int baseline);
        
        [DispId(805506510)]
        public virtual extern double GetUserPercentCompleteVariance([In()] int baseline);
        
        [DispId(805506511)]
        public virtual extern double GetCostPercentCompleteVariance([In()] int baseline);
        
        [DispId(805506512)]
        public virtual extern double GetIncomePercentCompleteVariance([In()] int baseline);
        
        [DispId(805506513)]
        public virtual extern double GetDurationPercentCompleteVariance([In()] int baseline);
        
        /// <summary>
        /// Baseline only, double result.
        /// </summary>
        [DispId(805506519)]
        public virtual extern double GetDemandEffortVariance([In()] int baseline);
        
        [DispId(805506520)]
        public virtual extern double GetScheduledEffortVariance([In()] int baseline);
        
        [DispId(805506521)]
        public virtual extern double GetActualEffortVariance([In()] int baseline);
        
        [DispId(805506522)]
        public virtual extern double GetEffortRemainingVariance([In()] int baseline);
        
        [DispId(805506523)]
        public virtual extern double GetWorkVariance([In()] int baseline);
        
        [DispId(805506524)]
        public virtual extern double GetWorkRemainingVariance([In()] int baseline);
        
        /// <summary>
        /// Baseline and report date in, RelativeTime out.
        /// </summary>
        [DispId(805506526)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetActualDurationVsPlanned([In()] int baseline, 
                                                                      [In()] System.DateTime report_date);
        
        /// <summary>
        /// Baseline only, RelativeTime result.
        /// </summary>
        [DispId(805506530)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetTotalDurationVariance([In()] int baseline);
        
        /// <summary>
        /// Takes no argument and returns an IDispatch object that must be cast.
        /// </summary>
        [DispId(268437563)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object ConvertToTask();
        
        /// <summary>
        /// Completed is a required bool, but progress_period here is an optional VARIANT, whereas
        /// MarkCompleteToDate requires it as IDispatch; omitting it sends Type.Missing.
        /// </summary>
        [DispId(268437564)]
        public virtual extern void MarkComplete([In()] bool Completed, 
                                                [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object progress_period);
        
        /// <summary>
        /// Baseline only, AmountAndCurrency result.
        /// </summary>
        [DispId(805506871)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetTotalIncomeVariance([In()] int baseline);
        
        /// <summary>
        /// The text is handed to the server as a BSTR; any parsing happens there, and the result is
        /// a RelativeTime wrapper.
        /// </summary>
        [DispId(805516484)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetDurationFromString([MarshalAs(UnmanagedType.BStr)] [In()] string text);
        
        /// <summary>
        /// Baseline only, RelativeTime result.
        /// </summary>
        [DispId(805516473)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartVarianceElapsed([In()] int baseline);
        
        /// <summary>
        /// Same form as GetStartVarianceElapsed.
        /// </summary>
        [DispId(805516474)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEndVarianceElapsed([In()] int baseline);
        
        /// <summary>
        /// index is a plain int, and the VARIANT result is unpacked into object, so the caller must
        /// check its runtime type.
        /// </summary>
        [DispId(805308477)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetBufferConsumptionM([In()] int index);
        
        /// <summary>
        /// The date is marshaled as an OLE automation date and nothing is returned.
        /// </summary>
        [DispId(268437174)]
        public virtual extern void MoveToDate([In()] System.DateTime date);
        
        /// <summary>
        /// flag travels as a VARIANT_BOOL, and progress_period is a required IDispatch.
        /// </summary>
        [DispId(805506882)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetActualDurationAip([In()] bool flag, 
                                                                [MarshalAs(UnmanagedType.IDispatch)] [In()] object progress_period);
        
        /// <summary>
        /// Unlike GetToken, the text is passed by value and the result is a BSTR converted to a
        /// managed string.
        /// </summary>
        [DispId(805516485)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTokenv([MarshalAs(UnmanagedType.BStr)] [In()] string text);
        
        /// <summary>
        /// Returns the neighbouring object as IDispatch; a null pointer arrives as null.
        /// </summary>
        [DispId(268635863)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object NextTask();
        
        /// <summary>
        /// Mirrors NextTask in the opposite direction.
        /// </summary>
        [DispId(268635864)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object PreviousTask();
        
        /// <summary>
        /// Both pName and pValue are passed by reference as BSTRs, so the caller must supply
        /// variables for both.
        /// </summary>
        [DispId(268437176)]
        public virtual extern void EditToken([MarshalAs(UnmanagedType.BStr)] [In()] ref string pName, 
                                             [MarshalAs(UnmanagedType.BStr)] [In()] ref string pValue);
        
        /// <summary>
        /// cost_centre as IDispatch and flag as VARIANT_BOOL, the same form as
        /// GetCostFromCostCentre.
        /// </summary>
        [DispId(805506894)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetCostRemainingFromCostCentre([MarshalAs(UnmanagedType.IDispatch)] [In()] object cost_centre, 
                                                                               [In()] bool flag);
        
        /// <summary>
        /// Same argument form as GetCostRemainingFromCostCentre.
        /// </summary>
        [DispId(805506895)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetIncomeRemainingToCostCentre([MarshalAs(UnmanagedType.IDispatch)] [In()] object cost_centre, 
                                                                               [In()] bool flag);
        
        /// <summary>
        /// Same argument form as the cost centre getters above.
        /// </summary>
        [DispId(805506896)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetActualCostFromCostCentre([MarshalAs(UnmanagedType.IDispatch)] [In()] object cost_centre, 
                                                                            [In()] bool flag);
        
        /// <summary>
        /// Same argument form as GetActualCostFromCostCentre.
        /// </summary>
        [DispId(805506897)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetActualIncomeToCostCentre([MarshalAs(UnmanagedType.IDispatch)] [In()] object cost_centre, 
                                                                            [In()] bool flag);
        
        /// <summary>
        /// The bool is sent as a VARIANT_BOOL and nothing is returned.
        /// </summary>
        [DispId(268645459)]
        public virtual extern void SetOwnedByTimesheet([In()] bool owned_by_timesheet);
        
        /// <summary>
        /// Follows the same get/put pattern and shared DispId as the properties at the top of the
        /// class.
        /// </summary>
        [DispId(268635856)]
        public virtual extern WbsEntry Wbs
        {
            // Returns a typed WbsEntry interface wrapper.
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(268635856)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // Written as IDispatch, with [In] only.
            [DispId(268635856)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// The source object goes as IDispatch and nothing is returned.
        /// </summary>
        [DispId(268635865)]
        public virtual extern void InheritFrom([MarshalAs(UnmanagedType.IDispatch)] [In()] object from);
    }
}
