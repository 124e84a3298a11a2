/*
 * Lets .NET code call an unmanaged COM object through runtime interop. Because the interface is
 * marked ComImport, it has no managed body: an instance comes from casting a COM object wrapper to
 * this interface, and each member then forwards to the native method through the runtime. Strings
 * cross as BSTRs, object arguments as VARIANTs or IDispatch pointers, DateTime values as OLE
 * Automation dates, and each DispId ties a member to its entry in the unmanaged type library. None
 * of the members uses PreserveSig, so a failing HRESULT from the native side is raised as a
 * managed exception instead of being returned.
 */
namespace Renbevo
{
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  
  
  [ComImport()]
  [TypeLibType(((short)(4160)))]
  [Guid("A57A0000-0200-1022-B2C5-00C0DF438041")]
  [DefaultMember("Name")]
  public partial interface IMilestone : IDODLDispatch
  {
    /// <summary>
    /// The getter and setter are declared separately so each can carry its own marshaling. The
    /// getter receives the native pointer typed as an interface, and the setter sends the new value
    /// as an IDispatch pointer. Both accessors share this DispId, so late-bound callers reach the
    /// same native property in either direction.
    /// </summary>
    [DispId(268437162)]
    TimeUnit DurationTimeUnit
    {
        // Marshaling the return as Interface gives the caller a runtime callable wrapper typed as
        // TimeUnit; releasing that wrapper is separate from releasing the IMilestone wrapper.
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        get;
        // The incoming TimeUnit is passed in only as an IDispatch pointer, so the value must be a
        // COM object that exposes IDispatch.
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [param: MarshalAs(UnmanagedType.IDispatch), In]
        set;
    }
    
    /// <summary>
    /// Follows the same split get/set marshaling as DurationTimeUnit, with a Calendar wrapper
    /// coming back and an IDispatch pointer going in.
    /// </summary>
    [DispId(268437368)]
    Calendar Calendar
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [param: MarshalAs(UnmanagedType.IDispatch), In]
        set;
    }
    
    /// <summary>
    /// Shares DurationTimeUnit's shape and also takes a TimeUnit, but it sits at its own DispId, so
    /// the two properties read and write separate native values.
    /// </summary>
    [DispId(268437383)]
    TimeUnit EffortTimeUnit
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [param: MarshalAs(UnmanagedType.IDispatch), In]
        set;
    }
    
    /// <summary>
    /// Reading returns a WorkUnit wrapper and writing sends an IDispatch pointer, matching the
    /// other unit properties above.
    /// </summary>
    [DispId(268437385)]
    WorkUnit WorkUnit
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [param: MarshalAs(UnmanagedType.IDispatch), In]
        set;
    }
    
    /// <summary>
    /// Uses the same get/set marshaling pattern for a ProgressPeriod object. Several methods below
    /// take a progress period typed only as object, and this property is the strongly typed form of
    /// that kind of value.
    /// </summary>
    [DispId(268437562)]
    ProgressPeriod ProgressPeriod
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [param: MarshalAs(UnmanagedType.IDispatch), In]
        set;
    }
    
    /// <summary>
    /// UDFName is marshaled as a BSTR, and the VARIANT result is unpacked into a boxed managed
    /// value. The caller must check or cast the runtime type, because the managed signature says
    /// only object.
    /// </summary>
    [DispId(500)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetUDF([MarshalAs(UnmanagedType.BStr), In()] string UDFName);
    
    /// <summary>
    /// The managed type of the boxed Value picks the VARIANT type sent, so an int arrives as a
    /// four-byte integer, a double as an eight-byte real and a string as a BSTR. Passing a
    /// different boxed type for the same UDFName can therefore send a different VARIANT type.
    /// </summary>
    [DispId(501)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SetUDF([MarshalAs(UnmanagedType.BStr), In()] string UDFName, [MarshalAs(UnmanagedType.Struct), In()] object Value);
    
    /// <summary>
    /// In a COM interface, a bool return uses VARIANT_BOOL by default, and the marshaler maps it to
    /// true or false. A failed HRESULT throws instead of yielding false.
    /// </summary>
    [DispId(507)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool EditLock();
    
    /// <summary>
    /// Takes no arguments and returns a bool through the same VARIANT_BOOL mapping as EditLock.
    /// </summary>
    [DispId(508)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool UserLock();
    
    /// <summary>
    /// Returns a bool with the same marshaling as the two lock methods above it, and likewise takes
    /// no input.
    /// </summary>
    [DispId(509)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool Unlock();
    
    /// <summary>
    /// field_name goes in as a BSTR, and the result comes back as a VARIANT unpacked to object, so
    /// callers cast according to the value's actual type.
    /// </summary>
    [DispId(805506369)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetAttribute([MarshalAs(UnmanagedType.BStr), In()] string field_name);
    
    /// <summary>
    /// tag_status is a plain 32-bit integer passed by value. No managed enum constrains it, so any
    /// int reaches the native side unchanged.
    /// </summary>
    [DispId(268443759)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void TagForBookout([In()] int tag_status);
    
    /// <summary>
    /// entry crosses as an IDispatch pointer, and append as a bool that defaults to VARIANT_BOOL
    /// marshaling. Passing null for entry sends a null pointer.
    /// </summary>
    [DispId(268435958)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void AssignCode([MarshalAs(UnmanagedType.IDispatch), In()] object entry, [In()] bool append);
    
    /// <summary>
    /// Takes a single IDispatch argument, as the entry parameter of AssignCode does, and returns
    /// nothing.
    /// </summary>
    [DispId(268435959)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void RemoveCode([MarshalAs(UnmanagedType.IDispatch), In()] object entry);
    
    /// <summary>
    /// lib is typed only as object but must be marshalable as IDispatch. A managed object that is
    /// not COM-visible cannot be marshaled this way, and the call fails before reaching native
    /// code.
    /// </summary>
    [DispId(268435960)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void RemoveAllCodesFromLibrary([MarshalAs(UnmanagedType.IDispatch), In()] object lib);
    
    /// <summary>
    /// The returned IDispatch arrives as a plain object wrapper. Callers either cast it to a known
    /// COM interface or use late binding, and the cast succeeds only if the native object answers
    /// QueryInterface for that interface.
    /// </summary>
    [DispId(805506454)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object GetCodeLibraryEntry([MarshalAs(UnmanagedType.IDispatch), In()] object code_library);
    
    /// <summary>
    /// codes_csv is sent as a single BSTR; the method reports its outcome through a bool result.
    /// </summary>
    [DispId(805506455)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool GetCodesOnParent([MarshalAs(UnmanagedType.BStr), In()] string codes_csv);
    
    /// <summary>
    /// The returned BSTR is converted to a managed string, and the marshaler frees the native copy,
    /// so the caller has nothing to release.
    /// </summary>
    [DispId(805506813)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetAllCodeLibraryEntries([MarshalAs(UnmanagedType.IDispatch), In()] object code_library);
    
    /// <summary>
    /// The target and the returned object both travel as IDispatch pointers. The return is untyped,
    /// so callers cast it to whatever interface they expect.
    /// </summary>
    [DispId(268437164)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object LinkTo([MarshalAs(UnmanagedType.IDispatch), In()] object to_task);
    
    /// <summary>
    /// Mirrors LinkTo: the argument goes in as an IDispatch pointer, and the result comes back as
    /// an untyped object wrapper.
    /// </summary>
    [DispId(268437165)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object LinkFrom([MarshalAs(UnmanagedType.IDispatch), In()] object from_task);
    
    /// <summary>
    /// Takes no arguments and hands back an IDispatch result as an object wrapper, which may need
    /// casting before use.
    /// </summary>
    [DispId(268437166)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object GetActualParentBar();
    
    /// <summary>
    /// Although pName is passed by ref, the In attribute limits marshaling to the inward direction.
    /// Any change the native side makes to the string is not copied back into the caller's
    /// variable, and the VARIANT return is the only output.
    /// </summary>
    [DispId(268437167)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetToken([MarshalAs(UnmanagedType.BStr), In()] ref string pName);
    
    /// <summary>
    /// DateTime results cross as OLE Automation DATE values, which hold days as a double. The
    /// conversion keeps millisecond precision, so finer ticks are lost on a round trip.
    /// </summary>
    [DispId(268437168)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    System.DateTime GetUserStart();
    
    /// <summary>
    /// Returns a DateTime with the same DATE-based conversion as GetUserStart.
    /// </summary>
    [DispId(268437169)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    System.DateTime GetUserEnd();
    
    /// <summary>
    /// The result is a RelativeTime wrapper marshaled as an interface pointer, not a managed
    /// struct, so reading its members means further COM calls.
    /// </summary>
    [DispId(268437170)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetUserDuration();
    
    /// <summary>
    /// date is converted to an OLE Automation DATE on the way in, so sub-millisecond parts of the
    /// managed value are dropped.
    /// </summary>
    [DispId(268437171)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SetUserStart([In()] System.DateTime date);
    
    /// <summary>
    /// dur must be a COM object implementing RelativeTime; it is marshaled as that interface
    /// pointer, not as IDispatch.
    /// </summary>
    [DispId(268437172)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SetUserDuration([MarshalAs(UnmanagedType.Interface), In()] RelativeTime dur);
    
    /// <summary>
    /// Uses the same inbound DATE conversion as SetUserStart.
    /// </summary>
    [DispId(268437173)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SetUserEnd([In()] System.DateTime date);
    
    /// <summary>
    /// baseline is a raw 32-bit integer chosen by the caller. The result is a RelativeTime
    /// interface wrapper, the same shape as the other variance getters that take one int.
    /// </summary>
    [DispId(805506458)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetStartVariance([In()] int baseline);
    
    [DispId(805506459)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetEndVariance([In()] int baseline);
    
    [DispId(805506460)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetDurationVariance([In()] int baseline);
    
    /// <summary>
    /// report_date crosses as a DATE, and the result is a RelativeTime wrapper, so two callers
    /// differing only by sub-millisecond ticks send the same value.
    /// </summary>
    [DispId(805506461)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetPlannedActualDuration([In()] System.DateTime report_date);
    
    [DispId(805506462)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetPlannedDurationRemaining([In()] System.DateTime report_date);
    
    /// <summary>
    /// delete_invalid_links is marked Optional and marshaled as a VARIANT, so callers may leave it
    /// out. It is typed object rather than bool, so a boxed value of any VARIANT-compatible type
    /// can be sent.
    /// </summary>
    [DispId(268437418)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void ChangeParentBar([MarshalAs(UnmanagedType.IDispatch), In()] object new_parent, [Optional(), MarshalAs(UnmanagedType.Struct), In()] object delete_invalid_links);
    
    /// <summary>
    /// Unlike AssignPermanentResource, this method takes is_demand as an optional VARIANT rather
    /// than a required bool. Callers may omit it here, but the two sibling assign methods require
    /// it.
    /// </summary>
    [DispId(268437419)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object AssignResource([MarshalAs(UnmanagedType.IDispatch), In()] object resource, [Optional(), MarshalAs(UnmanagedType.Struct), In()] object is_demand);
    
    /// <summary>
    /// All four arguments are required. permanent_resource_skill, satisfies and devolve_from each
    /// cross as IDispatch pointers, and passing null for any of them sends a null pointer.
    /// </summary>
    [DispId(268437420)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object AssignPermanentResource([MarshalAs(UnmanagedType.IDispatch), In()] object permanent_resource_skill, [In()] bool is_demand, [MarshalAs(UnmanagedType.IDispatch), In()] object satisfies, [MarshalAs(UnmanagedType.IDispatch), In()] object devolve_from);
    
    /// <summary>
    /// Has the same parameter shape and marshaling as AssignPermanentResource, but sits at a
    /// different DispId, with the first argument named consumable_resource.
    /// </summary>
    [DispId(268437421)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object AssignConsumableResource([MarshalAs(UnmanagedType.IDispatch), In()] object consumable_resource, [In()] bool is_demand, [MarshalAs(UnmanagedType.IDispatch), In()] object satisfies, [MarshalAs(UnmanagedType.IDispatch), In()] object devolve_from);
    
    /// <summary>
    /// cost_centre goes in as an IDispatch pointer, and the result comes back as an untyped object
    /// wrapper.
    /// </summary>
    [DispId(268437422)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object AssignCost([MarshalAs(UnmanagedType.IDispatch), In()] object cost_centre);
    
    /// <summary>
    /// Name is sent as a BSTR, and wpack as an IDispatch pointer; the method reports its outcome as
    /// a bool.
    /// </summary>
    [DispId(268437423)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool MakeResourcePackage([MarshalAs(UnmanagedType.BStr), In()] string Name, [MarshalAs(UnmanagedType.IDispatch), In()] object wpack);
    
    [DispId(268437424)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void AssignResourcePackage([MarshalAs(UnmanagedType.IDispatch), In()] object package);
    
    /// <summary>
    /// flag_type is an unconstrained int passed by value; no managed validation happens before the
    /// native call.
    /// </summary>
    [DispId(268437425)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void AddConstraint([In()] int flag_type);
    
    /// <summary>
    /// Takes no arguments, so callers cannot name which constraint to drop; the bool result is the
    /// only feedback besides a possible exception.
    /// </summary>
    [DispId(268437426)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool RemoveConstraint();
    
    /// <summary>
    /// merge_mode is optional and marshaled as a VARIANT, while progress_period is required and
    /// must be IDispatch-compatible.
    /// </summary>
    [DispId(268437427)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object MarkCompleteToDate([MarshalAs(UnmanagedType.IDispatch), In()] object progress_period, [Optional(), MarshalAs(UnmanagedType.Struct), In()] object merge_mode);
    
    /// <summary>
    /// double results are returned directly as eight-byte reals; only report_date needs conversion,
    /// to a DATE.
    /// </summary>
    [DispId(805506470)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetCostCompleteAt([In()] System.DateTime report_date);
    
    [DispId(805506471)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetActualPercentComplete([In()] System.DateTime report_date);
    
    [DispId(805506472)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetPlannedPercentComplete([In()] int baseline, [In()] System.DateTime report_date);
    
    [DispId(805506473)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetPlannedPercentCompleteVariance([In()] int baseline, [In()] System.DateTime report_date);
    
    /// <summary>
    /// AmountAndCurrency results come back as interface wrappers, so the numeric amount is read
    /// through further COM calls on the returned object.
    /// </summary>
    [DispId(805506474)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetBudgetAtCompletion([In()] int baseline);
    
    /// <summary>
    /// Takes both a baseline index and a DATE-converted report date, and returns an
    /// AmountAndCurrency wrapper.
    /// </summary>
    [DispId(805506476)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetBudgetCostOfWorkScheduled([In()] int baseline, [In()] System.DateTime report_date);
    
    [DispId(805506477)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetBudgetCostOfWorkPerformed([In()] int baseline, [In()] System.DateTime report_date);
    
    [DispId(805506478)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetActualCostOfWorkPerformed([In()] System.DateTime report_date);
    
    [DispId(805506479)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetScheduledVariance([In()] int baseline, [In()] System.DateTime report_date);
    
    /// <summary>
    /// Returns a raw double computed on the native side, with no managed check for the range of the
    /// value.
    /// </summary>
    [DispId(805506480)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetScheduledPerformanceRatio([In()] int baseline, [In()] System.DateTime report_date);
    
    [DispId(805506481)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetScheduledVariancePercent([In()] int baseline, [In()] System.DateTime report_date);
    
    [DispId(805506482)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetCostVariance([In()] int baseline, [In()] System.DateTime report_date);
    
    [DispId(805506483)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetCostVariancePercent([In()] int baseline, [In()] System.DateTime report_date);
    
    [DispId(805506484)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetCostPerformanceRatio([In()] int baseline, [In()] System.DateTime report_date);
    
    [DispId(805506485)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetEstimatedActualCost([In()] int baseline, [In()] System.DateTime report_date);
    
    [DispId(805506486)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetProjectedCost([In()] int baseline, [In()] System.DateTime report_date);
    
    [DispId(805506487)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetTotalCostVariance([In()] int baseline);
    
    [DispId(805506488)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetTotalCostVariancePercent([In()] int baseline);
    
    /// <summary>
    /// cost_centre crosses as IDispatch, and flag as a bool with default VARIANT_BOOL marshaling.
    /// The cost-centre methods further down take the same pair of arguments.
    /// </summary>
    [DispId(805506489)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetCostFromCostCentre([MarshalAs(UnmanagedType.IDispatch), In()] object cost_centre, [In()] bool flag);
    
    [DispId(805506490)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetIncomeToCostCentre([MarshalAs(UnmanagedType.IDispatch), In()] object cost_centre, [In()] bool flag);
    
    /// <summary>
    /// Adds an int baseline between the cost-centre pointer and the flag, so argument order matters
    /// when calling it positionally.
    /// </summary>
    [DispId(805506491)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetCostFromCostCentreVariance([MarshalAs(UnmanagedType.IDispatch), In()] object cost_centre, [In()] int baseline, [In()] bool flag);
    
    [DispId(805506492)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetIncomeToCostCentreVariance([MarshalAs(UnmanagedType.IDispatch), In()] object cost_centre, [In()] int baseline, [In()] bool flag);
    
    [DispId(805506493)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetActualCostVariance([In()] int baseline);
    
    [DispId(805506494)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetCostRemainingVariance([In()] int baseline);
    
    [DispId(805506495)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetActualIncomeVariance([In()] int baseline);
    
    [DispId(805506496)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetIncomeRemainingVariance([In()] int baseline);
    
    /// <summary>
    /// Returns a RelativeTime wrapper for a single baseline index, the same shape as the other
    /// date-variance getters that follow it.
    /// </summary>
    [DispId(805506497)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetEarlyStartDateVariance([In()] int baseline);
    
    [DispId(805506498)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetEarlyEndDateVariance([In()] int baseline);
    
    [DispId(805506499)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetLateStartDateVariance([In()] int baseline);
    
    [DispId(805506500)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetLateEndDateVariance([In()] int baseline);
    
    [DispId(805506501)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetFreeStartDateVariance([In()] int baseline);
    
    [DispId(805506502)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetFreeEndDateVariance([In()] int baseline);
    
    [DispId(805506503)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetTotalFloatVariance([In()] int baseline);
    
    [DispId(805506504)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetFreeFloatVariance([In()] int baseline);
    
    [DispId(805506505)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetStartConstraintDateVariance([In()] int baseline);
    
    [DispId(805506506)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetEndConstraintDateVariance([In()] int baseline);
    
    /// <summary>
    /// The percent-complete variance getters return a plain double per baseline and take no date
    /// argument.
    /// </summary>
    [DispId(805506507)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetEffortPercentCompleteVariance([In()] int baseline);
    
    [DispId(805506508)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetWorkPercentCompleteVariance([In()] int baseline);
    
    [DispId(805506509)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetQuantityPercentCompleteVariance([In()] int baseline);
    
    [DispId(805506510)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetUserPercentCompleteVariance([In()] int baseline);
    
    [DispId(805506511)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetCostPercentCompleteVariance([In()] int baseline);
    
    [DispId(805506512)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetIncomePercentCompleteVariance([In()] int baseline);
    
    [DispId(805506513)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetDurationPercentCompleteVariance([In()] int baseline);
    
    /// <summary>
    /// The effort and work variance getters take a single baseline index and return a double, not a
    /// RelativeTime or AmountAndCurrency object.
    /// </summary>
    [DispId(805506519)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetDemandEffortVariance([In()] int baseline);
    
    [DispId(805506520)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetScheduledEffortVariance([In()] int baseline);
    
    [DispId(805506521)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetActualEffortVariance([In()] int baseline);
    
    [DispId(805506522)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetEffortRemainingVariance([In()] int baseline);
    
    [DispId(805506523)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetWorkVariance([In()] int baseline);
    
    [DispId(805506524)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    double GetWorkRemainingVariance([In()] int baseline);
    
    /// <summary>
    /// Needs both a baseline and a report date, unlike GetTotalDurationVariance just below, which
    /// takes only a baseline.
    /// </summary>
    [DispId(805506526)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetActualDurationVsPlanned([In()] int baseline, [In()] System.DateTime report_date);
    
    [DispId(805506530)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetTotalDurationVariance([In()] int baseline);
    
    /// <summary>
    /// Returns the resulting object as an untyped IDispatch wrapper, which callers must cast before
    /// using any typed members.
    /// </summary>
    [DispId(268437563)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object ConvertToTask();
    
    /// <summary>
    /// Completed is a required bool, while progress_period is an optional VARIANT, unlike
    /// MarkCompleteToDate, where the progress period is a required IDispatch argument.
    /// </summary>
    [DispId(268437564)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void MarkComplete([In()] bool Completed, [Optional(), MarshalAs(UnmanagedType.Struct), In()] object progress_period);
    
    [DispId(805506871)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetTotalIncomeVariance([In()] int baseline);
    
    /// <summary>
    /// text is sent as a BSTR, and the result comes back as a RelativeTime wrapper; text that
    /// cannot be handled surfaces as an exception if the native call returns a failing HRESULT.
    /// </summary>
    [DispId(805516484)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetDurationFromString([MarshalAs(UnmanagedType.BStr), In()] string text);
    
    [DispId(805516473)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetStartVarianceElapsed([In()] int baseline);
    
    [DispId(805516474)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetEndVarianceElapsed([In()] int baseline);
    
    /// <summary>
    /// index is a plain int, and the result is an arbitrary VARIANT unpacked to object.
    /// </summary>
    [DispId(805308477)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetBufferConsumptionM([In()] int index);
    
    /// <summary>
    /// date is converted to an OLE Automation DATE before the native call.
    /// </summary>
    [DispId(268437174)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void MoveToDate([In()] System.DateTime date);
    
    /// <summary>
    /// flag crosses as a bool, and progress_period as an IDispatch pointer; the result is a
    /// RelativeTime wrapper.
    /// </summary>
    [DispId(805506882)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetActualDurationAip([In()] bool flag, [MarshalAs(UnmanagedType.IDispatch), In()] object progress_period);
    
    /// <summary>
    /// Unlike GetToken, the string here is passed by value and the result comes back as a BSTR
    /// converted to a managed string.
    /// </summary>
    [DispId(805516485)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetTokenv([MarshalAs(UnmanagedType.BStr), In()] string text);
    
    /// <summary>
    /// Takes no arguments and returns an untyped IDispatch wrapper; whether a null result can occur
    /// is decided natively.
    /// </summary>
    [DispId(268635863)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object NextTask();
    
    /// <summary>
    /// Mirrors NextTask, returning an untyped IDispatch wrapper with no arguments.
    /// </summary>
    [DispId(268635864)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object PreviousTask();
    
    /// <summary>
    /// Both strings are ref but marked In only, so values are copied into native memory and any
    /// native edits are not copied back to the caller's variables.
    /// </summary>
    [DispId(268437176)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void EditToken([MarshalAs(UnmanagedType.BStr), In()] ref string pName, [MarshalAs(UnmanagedType.BStr), In()] ref string pValue);
    
    /// <summary>
    /// Takes the same cost-centre and flag pair as GetCostFromCostCentre and returns an
    /// AmountAndCurrency wrapper.
    /// </summary>
    [DispId(805506894)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetCostRemainingFromCostCentre([MarshalAs(UnmanagedType.IDispatch), In()] object cost_centre, [In()] bool flag);
    
    [DispId(805506895)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetIncomeRemainingToCostCentre([MarshalAs(UnmanagedType.IDispatch), In()] object cost_centre, [In()] bool flag);
    
    [DispId(805506896)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetActualCostFromCostCentre([MarshalAs(UnmanagedType.IDispatch), In()] object cost_centre, [In()] bool flag);
    
    [DispId(805506897)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    AmountAndCurrency GetActualIncomeToCostCentre([MarshalAs(UnmanagedType.IDispatch), In()] object cost_centre, [In()] bool flag);
    
    /// <summary>
    /// owned_by_timesheet is the only input and crosses as a bool; nothing is returned.
    /// </summary>
    [DispId(268645459)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SetOwnedByTimesheet([In()] bool owned_by_timesheet);
    
    /// <summary>
    /// Uses the split accessor pattern of the properties at the top: the getter returns a WbsEntry
    /// interface wrapper, and the setter sends an IDispatch pointer.
    /// </summary>
    [DispId(268635856)]
    WbsEntry Wbs
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [param: MarshalAs(UnmanagedType.IDispatch), In]
        set;
    }
    
    /// <summary>
    /// from is marshaled as IDispatch, so it can be any COM object exposing that interface; the
    /// method returns nothing.
    /// </summary>
    [DispId(268635865)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void InheritFrom([MarshalAs(UnmanagedType.IDispatch), In()] object from);
  }
}
