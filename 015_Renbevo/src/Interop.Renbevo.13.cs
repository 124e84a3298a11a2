namespace Renbevo
{
    /// <summary>
    /// An allocation of a consumable resource to a schedule
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("A57A0000-0200-1065-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IConsumableScheduledAllocation : Renbevo.IDODLDispatch
    {
        /// <summary>
        /// The timeunit of the duration of the allocation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100006aa)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.TimeUnit get_DurationTimeUnit();
        
        [System.Runtime.InteropServices.DispId(0x100006aa)]
        void set_DurationTimeUnit([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDurationTimeUnit);
        
        /// <summary>
        /// The allocation group of the allocation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1000277e)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.AllocationGroup get_AllocationGroup();
        
        [System.Runtime.InteropServices.DispId(0x1000277e)]
        void set_AllocationGroup([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pAllocationGroup);
        
        /// <summary>
        /// The timeunit of 'Allocation.Delay'
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100014b6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.TimeUnit get_DelayTimeUnit();
        
        [System.Runtime.InteropServices.DispId(0x100014b6)]
        void set_DelayTimeUnit([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDelayTimeUnit);
        
        /// <summary>
        /// Describes the consumable resource that this allocation relates to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x10001519)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.ConsumableResource get_AllocationOf();
        
        [System.Runtime.InteropServices.DispId(0x10001519)]
        void set_AllocationOf([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pAllocationOf);
        
        /// <summary>
        /// The timeunit of the rate of resource consumption.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x10001522)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.TimeUnit get_ConsumptionRateTimeUnit();
        
        [System.Runtime.InteropServices.DispId(0x10001522)]
        void set_ConsumptionRateTimeUnit([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pConsumptionRateTimeUnit);
        
        /// <summary>
        /// The cost centre to be charged for expenditure on this alllocation
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100014c7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.CostCentre get_ExpenditureCostCentre();
        
        [System.Runtime.InteropServices.DispId(0x100014c7)]
        void set_ExpenditureCostCentre([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pExpenditureCostCentre);
        
        /// <summary>
        /// The cost centre to be credited for the income on this allocation
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100014c8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.CostCentre get_IncomeCostCentre();
        
        [System.Runtime.InteropServices.DispId(0x100014c8)]
        void set_IncomeCostCentre([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pIncomeCostCentre);
        
        /// <summary>
        /// Gets the value of a user-defined field. The name is case-insensitive.
        /// When editing Sharps files, this name must be prefixed with 'UDF_'. Otherwise, the 'UDF_'
        /// should not be included in the name. The value is returned as a basic unwrapped variant datatype. 
        /// Either DATE, STRING, NUMBER or BOOLEAN. If no such UDF exists, a null reference is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1f4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetUDF([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName);
        
        /// <summary>
        /// Sets a user defined field to the specified value.  The name is case-insensitive. 
        /// When editing Sharps files, this name must be prefixed with 'UDF_'. Otherwise, the 'UDF_'
        /// should not be included in the name. The type of the value may be an integer, a 
        /// string, a DateTime, a Boolean, or a Double, and may be Empty or Null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1f5)]
        void SetUDF([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Edit lock this Data Object.  Returns true upon success and false if the object is already locked.
        /// When unlocked, the object no longer respects this lock.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1fb)]
        bool EditLock();
        
        /// <summary>
        /// User lock this Data Object.  Returns true upon success or false upon failure.
        /// User lock will fail if the object is already edit locked.  When unlocked, the object 
        /// no longer respects this lock.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1fc)]
        bool UserLock();
        
        /// <summary>
        /// Removes this data object's lock, either edit or user lock. Returns true upon success.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1fd)]
        bool Unlock();
        
        /// <summary>
        /// Gets the value of the field with the specified name. The name is case-insensitive.
        /// The value is returned as a basic unwrapped variant datatype. 
        /// Either DATE, STRING, NUMBER or BOOLEAN. If no such field exists, a null reference is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30030d41)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetAttribute([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string field_name);
        
        [System.Runtime.InteropServices.DispId(0x1000206f)]
        void TagForBookout([System.Runtime.InteropServices.In()] int tag_status);
        
        /// <summary>
        /// Assigns the supplied code to the parent schedule line.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100001f6)]
        void AssignCode([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object entry, [System.Runtime.InteropServices.In()] bool append);
        
        /// <summary>
        /// Removes the specified code from the parent schedule line.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100001f7)]
        void RemoveCode([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object entry);
        
        /// <summary>
        /// Removes all codes belonging to the specified code library from the parent schedule line.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100001f8)]
        void RemoveAllCodesFromLibrary([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object lib);
        
        /// <summary>
        /// Retrieves the code from the transaction class which belongs to the supplied library.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30030d96)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetCodeLibraryEntry([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object code_library);
        
        [System.Runtime.InteropServices.DispId(0x30030d97)]
        bool GetCodesOnParent([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string codes_csv);
        
        /// <summary>
        /// Retrieves the string comma separated values of the codes in the specified library assigned to the transaction.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30030efd)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetAllCodeLibraryEntries([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object code_library);
        
        /// <summary>
        /// This methods adds a link FROM this task to another specified as a parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100006ac)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object LinkTo([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object to_task);
        
        /// <summary>
        /// This methods adds a link TO this task from another specified as a parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100006ad)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object LinkFrom([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object from_task);
        
        /// <summary>
        /// returns the bar which was actually the parent to this bar at the time 
        /// when the allocation attaching to the task was created
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100006ae)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetActualParentBar();
        
        /// <summary>
        /// Gets the value of a token
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100006af)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetToken([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pName);
        
        /// <summary>
        /// Retrieves the date when the first unit of resource is used. This will return null for consumable resources
        /// on a cost plan.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100006b0)]
        System.DateTime GetUserStart();
        
        /// <summary>
        /// Retrieves the date of the last unit of resource used. This will return null for consumable resources
        /// on a cost plan.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100006b1)]
        System.DateTime GetUserEnd();
        
        /// <summary>
        /// Retrieves the total amount of the resource used. This will return null for consumable resources
        /// on a cost plan.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100006b2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.RelativeTime GetUserDuration();
        
        /// <summary>
        /// Sets the new date for the start of the first unit of resource used.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100006b3)]
        void SetUserStart([System.Runtime.InteropServices.In()] System.DateTime date);
        
        /// <summary>
        /// Changes durartion of the allocation by adding allocation users to cover
        /// the change in allocation duration.
        /// GetUserDuration().Value will return the value specified for the
        /// duration (unless this is less than the joint driving duration, in which 
        /// case it is the joint driving duration).
        /// All of the assignments which will have new users assigned will
        /// have the same work/effort/duration as the joint driving unit(s).
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100006b4)]
        void SetUserDuration([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Renbevo.RelativeTime dur);
        
        /// <summary>
        /// Sets the new date for the end of the last unit of resource used.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100006b5)]
        void SetUserEnd([System.Runtime.InteropServices.In()] System.DateTime date);
        
        /// <summary>
        /// Returns the variance between the current allocation start and the
        /// _baseline_'th baseline calculated.
        /// Returned value can be zero, no other values indicate success or failure
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30030d9a)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.RelativeTime GetStartVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Returns the variance between the current allocation end and the
        /// _baseline_'th baseline calculated.
        /// Returned value can be zero, no other values indicate success or failure
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30030d9b)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.RelativeTime GetEndVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Returns the variance between the current allocation duration and the
        /// _baseline_'th baseline calculated.
        /// Returned value can be zero, no other values indicate success or failure
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30030d9c)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.RelativeTime GetDurationVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Calculates the duration spent at the specified report date.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30030d9d)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.RelativeTime GetPlannedActualDuration([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Calculates the remaining duration at the specified report date.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30030d9e)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.RelativeTime GetPlannedDurationRemaining([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Progresses the allocation to the supplied date. The second calculation value,
        /// if supplied, overrides the setting of how to carry forward remaining work and costs
        /// which is defined in allocation meta data
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x10002784)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object MarkCompleteToDate([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object progress_period, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object merge_mode);
        
        /// <summary>
        /// Sets the completion to the specified percent. The second calculation value, if supplied
        /// overrides the setting of how to carry forward work and costs from the last progress point
        /// defined in the allocation meta data.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x10002785)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object MarkPercentComplete([System.Runtime.InteropServices.In()] double percent, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object progress_period, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object merge_mode);
        
        /// <summary>
        /// Calculates the work spent at the specified report date.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30030e4c)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPlannedActualWork([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Calculates the work remaining at the specified report date.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30030e4d)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPlannedWorkRemaining([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Calculates the Effort spent at the specified report date.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30030e4e)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.RelativeTime GetPlannedActualEffort([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Calculates the effort remaining at the specified report date.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30030e4f)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.RelativeTime GetPlannedEffortRemaining([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Calculates the quantity spent at the specified report date.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30030e50)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPlannedActualQuantity([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Calculates the quantity remaining at the specified report date.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30030e51)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPlannedQuantityRemaining([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Calculates the Cost spent at the specified report date.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30030e52)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetPlannedActualCost([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Calculates the cost remaining at the specified report date.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30030e53)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetPlannedCostRemaining([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Calculates the income spent at the specified report date.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30030e54)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetPlannedActualIncome([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Calculates the income remaining at the specified report date.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30030e55)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetPlannedIncomeRemaining([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Convert this transactional allocation to a scheduled allocation.
        /// If this allocation is already a scheduled allocation then it returns the same allocation.
        /// Only applies in schedule plan, in cost plan this function will fails because is inappropriate.
        /// Once the allocation is converted, no direct corresponding method is provided to convert back to the demand allocation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100014cd)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object ConvertToScheduled();
        
        /// <summary>
        /// Convert this transactional allocation to a demand allocation.
        /// If this allocation is already a demand allocation then it returns the same allocation.
        /// Only applies in schedule plan, in cost plan this function will fails because is inappropriate.
        /// Once the allocation is converted, it becomes a demand allocation with no transactional task
        /// and corresponding cost information since it is no long in the cost plan.
        /// If any transactional task existed, the transactional task will be removed. The information will be gone out
        /// from the cost plan.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100014ce)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object ConvertToDemand();
        
        /// <summary>
        /// Progresses the amount done to the supplied date. The second calculation value,
        /// if supplied, overrides the setting of how to carry forward remaining work and costs
        /// which is defined in allocation meta data.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100014cf)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object MarkAmountDone([System.Runtime.InteropServices.In()] System.DateTime start_date, [System.Runtime.InteropServices.In()] System.DateTime end_date, [System.Runtime.InteropServices.In()] double Amount, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object remaining, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object progress_period, [System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object merge_mode);
        
        /// <summary>
        /// Returns the percentage of allocation completion based on the D1 area data until the specified report date.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30002796)]
        double GetActualPercentComplete([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns the percentage of allocation completion based on the baseline data until the report date.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30002797)]
        double GetPlannedPercentComplete([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns the budget at completion of the index baseline.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30002798)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetBudgetAtCompletion([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Returns the index baseline budgeted cost of work scheduled until the supplied report date.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x30002799)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetBudgetCostOfWorkScheduled([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns the index baseline budgeted cost of work performed until the supplied report date.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x3000279a)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.AmountAndCurrency GetBudgetCostOfWorkPerformed([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Gets a duration object from a string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x300334c4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.RelativeTime GetDurationFromString([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        
        /// <summary>
        /// Calculates the difference in elapsed time between the actual start date
        /// and the nominated baseline date
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x300334b9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.RelativeTime GetStartVarianceElapsed([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Calculates the difference in elapsed time between the actual end date
        /// and the nominated baseline date
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x300334ba)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.RelativeTime GetEndVarianceElapsed([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Move consumable resource scheduled allocation  to date
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100006b6)]
        void MoveToDate([System.Runtime.InteropServices.In()] System.DateTime date);
        
        /// <summary>
        /// Returns a token value based on the specified text. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x300334c5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTokenv([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        
        /// <summary>
        /// Edits a token value 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x100006b8)]
        void EditToken([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pName, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pValue);
        
        /// <summary>
        /// Sets the owned by timesheet attribute for the task allocation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x10033453)]
        void SetOwnedByTimesheet([System.Runtime.InteropServices.In()] bool owned_by_timesheet);
        
        /// <summary>
        /// Changes the parent task of the scheduled allocation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x1000279e)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object ChangeParentTask([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object new_parent);
    }
    
    /// <summary>
    /// A collection of consumable scheduled allocations.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("A57A0000-0200-2065-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Reflection.DefaultMember("Item")]
    public interface IConsumableScheduledAllocations : Renbevo.IDODLDispatch, System.Collections.IEnumerable
    {
        /// <returns>
        /// An allocation given the specified index
        /// </returns>
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Renbevo.ConsumableScheduledAllocation Item([System.Runtime.InteropServices.In()] int index);
        
        /// <returns>
        /// All allocations in the set
        /// </returns>
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object All();
        
        /// <summary>
        /// Gets an enumerator which will be used to iterate forwards
        /// through the allocations in this collection when used in 'for...in' statements
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }
}
