/*
 * Declares the shape of a COM task object to the .NET runtime so that managed code can drive it
 * through a runtime callable wrapper. Every member is an InternalCall stub with no managed body,
 * and each call goes to the COM server by vtable slot or, for late-bound callers, by DispId.
 * Properties are split into get_/set_ pairs that share one DispId: getters return typed
 * interfaces, while setters accept any object, marshaled as IDispatch. Many methods are queries
 * keyed by an integer baseline, often with a report date, that return a double, a RelativeTime or
 * an AmountAndCurrency. The rest change the task itself, through links, assignments, codes,
 * constraints, dates and locks. No state is kept on the managed side, and failing HRESULTs reach
 * the caller as exceptions because PreserveSig is not set.
 */
namespace Renbevo {


    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("A57A0000-0200-1023-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Reflection.DefaultMemberAttribute("Name")]
    public partial interface IExpandedTask : IDODLDispatch {
        
        /// <summary>
        /// Declaration order fixes each method's vtable slot after those inherited from
        /// IDODLDispatch, so inserting, removing or reordering any member shifts every later slot
        /// and sends early-bound calls to the wrong native method; DispIds protect only late-bound
        /// callers. This getter returns a wrapper typed as TimeUnit, which holds a COM reference
        /// until it is collected or passed to Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437162)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        TimeUnit get_DurationTimeUnit();
        
        /// <summary>
        /// Shares DispId 268437162 with the getter above, which is how late-bound callers see one
        /// DurationTimeUnit property; changing one number without the other splits it in two. The
        /// parameter is a plain object sent as an IDispatch pointer, so the compiler accepts
        /// anything, including a wrapper obtained from get_DurationTimeUnit, and only the server
        /// decides at run time whether the object fits, reporting a mismatch as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437162)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_DurationTimeUnit([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object pDurationTimeUnit);
        
        /// <summary>
        /// Returns the task's calendar as a typed Calendar wrapper; a null interface pointer from
        /// the server comes back as null, so callers should test the result before using it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437368)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.Calendar get_Calendar();
        
        /// <summary>
        /// Pairs with get_Calendar through the shared DispId; the value goes out as IDispatch, so a
        /// Calendar wrapper read from another task can be passed straight in, and null sends a null
        /// pointer whose meaning the server decides.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437368)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Calendar([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object pCalendar);
        
        /// <summary>
        /// Getter for the effort time unit, paired with the setter at 34 by DispId 268437383; it
        /// returns the same TimeUnit type as get_DurationTimeUnit, so values read from one can be
        /// compared or passed to the other's setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437383)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        TimeUnit get_EffortTimeUnit();
        
        /// <summary>
        /// Setter for EffortTimeUnit; as with every setter here, the argument is typed object and
        /// marshaled as IDispatch, so type errors appear only at run time, as exceptions from the
        /// server's failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437383)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_EffortTimeUnit([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object pEffortTimeUnit);
        
        /// <summary>
        /// Reads the work unit as a typed WorkUnit wrapper; its DispId 268437385 is shared with
        /// set_WorkUnit and must stay equal to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437385)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        WorkUnit get_WorkUnit();
        
        /// <summary>
        /// Writes the work unit; a wrapper obtained from get_WorkUnit on this or another task is a
        /// valid argument because it already exposes IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437385)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_WorkUnit([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object pWorkUnit);
        
        /// <summary>
        /// Getter for the cumulative effort time unit, a separate property from EffortTimeUnit with
        /// its own DispId 268437661, so the two can be read and set independently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437661)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        TimeUnit get_CumulativeEffortTimeUnit();
        
        /// <summary>
        /// Setter for CumulativeEffortTimeUnit; it takes the same IDispatch-marshaled object as the
        /// other time-unit setters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437661)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_CumulativeEffortTimeUnit([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object pCumulativeEffortTimeUnit);
        
        /// <summary>
        /// Returns the task's ProgressPeriod wrapper; the same object can be passed to
        /// MarkCompleteToDate or GetActualDurationAip, whose progress_period parameters take any
        /// IDispatch object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437761)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.ProgressPeriod get_ProgressPeriod();
        
        /// <summary>
        /// Setter paired with get_ProgressPeriod through DispId 268437761; changing that number for
        /// one of them alone breaks late-bound property access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437761)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ProgressPeriod([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object pProgressPeriod);
        
        /// <summary>
        /// Looks up a UDF value by name, sent as a BSTR. The VARIANT result is converted to a
        /// managed object by its variant type: VT_I4 becomes int, VT_R8 double, VT_BSTR string,
        /// VT_DATE DateTime, VT_EMPTY null and VT_DISPATCH a wrapper. Callers should therefore test
        /// the runtime type before casting, because a direct cast of a VT_EMPTY result throws
        /// NullReferenceException for value types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(500)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetUDF([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string UDFName);
        
        /// <summary>
        /// Stores a UDF value. The managed Value is turned into a VARIANT by its runtime type, so
        /// SetUDF(name, 3) sends VT_I4 while SetUDF(name, 3.0) sends VT_R8 and a string sends
        /// VT_BSTR; null sends VT_EMPTY. The server sees these as different variant types even when
        /// the numbers are equal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetUDF([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string UDFName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object Value);
        
        /// <summary>
        /// Returns a bool that is marshaled from the server's VARIANT_BOOL retval. A false result
        /// and a thrown COMException are separate outcomes, so a caller that only tests the bool
        /// will not see HRESULT failures.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(507)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool EditLock();
        
        /// <summary>
        /// Takes no arguments and returns the server's bool retval, like EditLock; any failure
        /// HRESULT surfaces as an exception rather than as false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool UserLock();
        
        /// <summary>
        /// Parameterless call returning a bool, marshaled the same way as EditLock and UserLock; a
        /// caller that needs the outcome must check both the return value and any exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Unlock();
        
        /// <summary>
        /// Reads a named field as a VARIANT, converted to a managed object in the same way as
        /// GetUDF, so the caller must check the runtime type of the result before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506369)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetAttribute([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string field_name);
        
        /// <summary>
        /// The integer tag_status is passed to the server as is, with no range check on the managed
        /// side; any value the server rejects comes back as an exception from its HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268443759)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TagForBookout([System.Runtime.InteropServices.In()] int tag_status);
        
        /// <summary>
        /// Sends entry as an IDispatch pointer and append as a bool; C# true and false cross as the
        /// automation boolean, and the server alone decides how append changes the outcome.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268435958)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AssignCode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object entry, [System.Runtime.InteropServices.In()] bool append);
        
        /// <summary>
        /// Takes the same kind of IDispatch entry that AssignCode accepts, so an object already
        /// assigned through AssignCode can be handed back here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268435959)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveCode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object entry);
        
        /// <summary>
        /// Takes a library object as IDispatch and returns nothing, so whether anything was removed
        /// cannot be seen from the return value, only from a later query such as
        /// GetCodeLibraryEntry or GetAllCodeLibraryEntries.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268435960)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveAllCodesFromLibrary([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object lib);
        
        /// <summary>
        /// Returns a bare object that wraps an IDispatch pointer. Casting it to a typed interface
        /// makes the runtime call QueryInterface, and a cast to an interface the COM object does
        /// not implement throws InvalidCastException instead of returning null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506454)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetCodeLibraryEntry([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object code_library);
        
        /// <summary>
        /// Passes codes_csv as a single BSTR and returns the server's bool; no splitting or
        /// validation of the comma-separated text happens on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506455)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetCodesOnParent([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string codes_csv);
        
        /// <summary>
        /// Returns the entries as one BSTR converted to a managed string; a null BSTR arrives as
        /// null, so callers that split the result should treat null and an empty string the same
        /// way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetAllCodeLibraryEntries([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object code_library);
        
        /// <summary>
        /// Sends the target task as IDispatch and returns an untyped object for the result; the
        /// returned wrapper holds its own COM reference, separate from both tasks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437164)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object LinkTo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object to_task);
        
        /// <summary>
        /// Mirrors LinkTo with the argument in the other direction; it returns an untyped IDispatch
        /// wrapper that has to be cast through QueryInterface before any typed member can be used.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437165)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object LinkFrom([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object from_task);
        
        /// <summary>
        /// Takes no arguments and returns an untyped IDispatch wrapper; a null pointer from the
        /// server arrives as null, so callers walking upward should check for it before calling
        /// members on the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437166)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetActualParentBar();
        
        /// <summary>
        /// Passes pName by reference as a BSTR, but the [In] attribute limits marshaling to the
        /// inbound direction, so the caller's string variable is not updated by the call. The
        /// result is a VARIANT converted to a managed object by its variant type, as in GetUDF.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437167)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetToken([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] ref string pName);
        
        /// <summary>
        /// Returns a DateTime converted from an OLE Automation DATE, which stores days as a double,
        /// so fractions of a second may not round-trip exactly between this getter and
        /// SetUserStart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437168)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime GetUserStart();
        
        /// <summary>
        /// Returns the user end date as a DateTime converted from the server's DATE value, with the
        /// same precision limits as GetUserStart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437169)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime GetUserEnd();
        
        /// <summary>
        /// Returns the user duration as a typed RelativeTime wrapper; that object can be passed
        /// straight to SetUserDuration, which takes the same interface type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437170)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetUserDuration();
        
        /// <summary>
        /// Sends date as an OLE Automation DATE; DateTime.Kind is not carried across the call, so
        /// local and UTC values with the same ticks reach the server as the same date.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437171)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetUserStart([System.Runtime.InteropServices.In()] System.DateTime date);
        
        /// <summary>
        /// Unlike the property setters above, this parameter is typed RelativeTime and marshaled as
        /// that interface, so the compiler only accepts a RelativeTime, for example one from
        /// GetUserDuration or GetDurationFromString.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437172)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetUserDuration([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] Renbevo.RelativeTime dur);
        
        /// <summary>
        /// Sends the end date as a DATE, in the same way as SetUserStart; the managed side does not
        /// check the order of start and end, so any check on them happens in the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437173)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetUserEnd([System.Runtime.InteropServices.In()] System.DateTime date);
        
        /// <summary>
        /// The first of many queries keyed by an integer baseline. The integer is passed unchanged
        /// and unchecked, and a number the server does not accept comes back as an exception rather
        /// than an empty result. The variance is returned as a RelativeTime wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506458)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetStartVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Same baseline-keyed pattern as GetStartVariance, returning a RelativeTime wrapper for
        /// the end date.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506459)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetEndVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed duration variance, returned as a RelativeTime wrapper that each call
        /// creates as a new runtime callable wrapper with its own COM reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506460)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetDurationVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Takes a report date instead of a baseline; the DateTime is converted to an OLE
        /// Automation DATE on the way in, so sub-second parts of report_date may be rounded.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506461)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetPlannedActualDuration([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Takes a report date like GetPlannedActualDuration and returns a RelativeTime; the
        /// managed side does not compare report_date with the task's own dates.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506462)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetPlannedDurationRemaining([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// delete_invalid_links is an optional VARIANT. Omitting it in C# passes Type.Missing,
        /// which crosses as VT_ERROR with DISP_E_PARAMNOTFOUND, while an explicit true or false
        /// sends VT_BOOL. The server can therefore tell "not given" apart from false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437418)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ChangeParentBar([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object new_parent, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] object delete_invalid_links);
        
        /// <summary>
        /// is_demand is optional here, and leaving it out sends the "parameter not found" VARIANT
        /// rather than false. The assignment object comes back as an untyped IDispatch wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437419)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object AssignResource([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object resource, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] object is_demand);
        
        /// <summary>
        /// Unlike AssignResource, is_demand is a required bool here. satisfies and devolve_from are
        /// IDispatch objects, and passing null for either sends a null pointer, whose meaning the
        /// server decides. The new assignment comes back as an untyped wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437420)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object AssignPermanentResource([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object permanent_resource_skill, [System.Runtime.InteropServices.In()] bool is_demand, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object satisfies, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object devolve_from);
        
        /// <summary>
        /// Has the same parameter shape as AssignPermanentResource, but takes a consumable
        /// resource; all four arguments are needed in C#, because none of them carries the Optional
        /// attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437421)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object AssignConsumableResource([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object consumable_resource, [System.Runtime.InteropServices.In()] bool is_demand, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object satisfies, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object devolve_from);
        
        /// <summary>
        /// Sends a cost centre object as IDispatch and returns the result as an untyped wrapper,
        /// which has to be cast through QueryInterface before its members can be used.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437422)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object AssignCost([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object cost_centre);
        
        /// <summary>
        /// Sends a name string and a wpack object and returns the server's bool; a false result and
        /// an exception are different outcomes and should both be handled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437423)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MakeResourcePackage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object wpack);
        
        /// <summary>
        /// Takes a package object as IDispatch and returns nothing, so any failure is seen only as
        /// an exception from the HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437424)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AssignResourcePackage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object package);
        
        /// <summary>
        /// flag_type is a plain integer passed through unchecked; the managed side does not limit
        /// which values may be sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437425)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddConstraint([System.Runtime.InteropServices.In()] int flag_type);
        
        /// <summary>
        /// Parameterless bool call; nothing on the managed side says which constraint is removed,
        /// only that the server reports a bool or fails with an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437426)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RemoveConstraint();
        
        /// <summary>
        /// merge_mode is optional in the same way as in ChangeParentBar, so leaving it out sends
        /// DISP_E_PARAMNOTFOUND rather than a default number. progress_period can be the wrapper
        /// returned by get_ProgressPeriod.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437427)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object MarkCompleteToDate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object progress_period, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] object merge_mode);
        
        /// <summary>
        /// Returns a plain double at a report date; with no wrapper object to release, this call is
        /// cheaper for the caller than the AmountAndCurrency queries below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506470)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetCostCompleteAt([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns a double for the report date, with no baseline. The managed side applies no
        /// scaling or range check, so values are used exactly as the server sends them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506471)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetActualPercentComplete([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Takes a baseline first and then a report date; the argument order follows the
        /// declaration and must be kept in that order by callers, because both are positional.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506472)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetPlannedPercentComplete([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Same two-argument order as GetPlannedPercentComplete, baseline then report date,
        /// returning a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506473)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetPlannedPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns a money value as an AmountAndCurrency wrapper keyed only by baseline; the amount
        /// and its currency travel together in one object instead of as a bare double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506474)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetBudgetAtCompletion([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Takes a baseline and a report date and returns an AmountAndCurrency wrapper; each call
        /// creates a new wrapper holding its own COM reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506476)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetBudgetCostOfWorkScheduled([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Same parameters and return type as GetBudgetCostOfWorkScheduled, with the baseline
        /// passed first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506477)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetBudgetCostOfWorkPerformed([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Takes only a report date, with no baseline, and returns an AmountAndCurrency wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506478)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetActualCostOfWorkPerformed([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns a money value as AmountAndCurrency for a baseline and report date, while
        /// GetScheduledPerformanceRatio and GetScheduledVariancePercent below return plain doubles
        /// for the same arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506479)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetScheduledVariance([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Same arguments as GetScheduledVariance, but the result is a double rather than a
        /// wrapper; the managed side does not guard against infinities or NaN.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506480)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetScheduledPerformanceRatio([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns a double for a baseline and report date; as with every double query here, the
        /// value arrives unchanged from the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506481)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetScheduledVariancePercent([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns a money variance as AmountAndCurrency for a baseline and report date; it pairs
        /// with the double-returning GetCostVariancePercent below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506482)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetCostVariance([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Double-valued percentage for a baseline and report date, in the same argument order as
        /// GetCostVariance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506483)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetCostVariancePercent([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns a double ratio for a baseline and report date; the managed side does no
        /// division, so any zero-denominator handling is up to the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506484)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetCostPerformanceRatio([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns an AmountAndCurrency wrapper for a baseline and report date; the caller owns the
        /// returned wrapper's COM reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506485)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetEstimatedActualCost([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Same parameters and wrapper type as GetEstimatedActualCost.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506486)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetProjectedCost([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Takes only a baseline, with no report date, and returns AmountAndCurrency; it pairs with
        /// GetTotalCostVariancePercent below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506487)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetTotalCostVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Double-valued total variance percentage for a baseline, with the integer passed
        /// unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506488)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetTotalCostVariancePercent([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Sends a cost centre object and a bool flag and returns AmountAndCurrency; the flag
        /// crosses as an automation boolean, and its effect is decided by the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506489)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetCostFromCostCentre([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object cost_centre, [System.Runtime.InteropServices.In()] bool flag);
        
        /// <summary>
        /// Same parameter shape as GetCostFromCostCentre: a cost centre object and then a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506490)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetIncomeToCostCentre([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object cost_centre, [System.Runtime.InteropServices.In()] bool flag);
        
        /// <summary>
        /// Adds an integer baseline between the cost centre and the flag; since all three are
        /// positional, swapping the order in a call would not compile for the bool but could for
        /// mistyped integers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506491)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetCostFromCostCentreVariance([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object cost_centre, [System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] bool flag);
        
        /// <summary>
        /// Same three-argument order as GetCostFromCostCentreVariance: cost centre, then baseline,
        /// then flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506492)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetIncomeToCostCentreVariance([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object cost_centre, [System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] bool flag);
        
        /// <summary>
        /// The first of a run of baseline-only money variances, each returning a new
        /// AmountAndCurrency wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506493)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetActualCostVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-only money variance, returning AmountAndCurrency.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506494)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetCostRemainingVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-only money variance, with the same unchecked integer as its siblings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506495)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetActualIncomeVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-only money variance, returning a wrapper that the caller holds until release or
        /// collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506496)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetIncomeRemainingVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// The start of a group of date-variance queries that each take a baseline and return a
        /// RelativeTime wrapper; they differ only in DispId and slot, so a late-bound call with the
        /// wrong name reaches a different date silently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506497)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetEarlyStartDateVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed date variance returning RelativeTime, following the same pattern as
        /// GetEarlyStartDateVariance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506498)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetEarlyEndDateVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed date variance returning RelativeTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506499)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetLateStartDateVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed date variance returning RelativeTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506500)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetLateEndDateVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed date variance returning RelativeTime, with the integer passed unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506501)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetFreeStartDateVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed date variance returning RelativeTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506502)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetFreeEndDateVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Returns a float variance as RelativeTime rather than a double, so callers need the
        /// RelativeTime interface to read it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506503)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetTotalFloatVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed float variance returning RelativeTime, like GetTotalFloatVariance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506504)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetFreeFloatVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed constraint date variance returning RelativeTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506505)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetStartConstraintDateVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed constraint date variance returning RelativeTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506506)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetEndConstraintDateVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// The start of a group of baseline-keyed percent-complete variances returned as plain
        /// doubles, so nothing is left to release after these calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506507)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetEffortPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed percent-complete variance returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506508)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetWorkPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed percent-complete variance returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506509)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetQuantityPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed percent-complete variance returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506510)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetUserPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed percent-complete variance returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506511)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetCostPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed percent-complete variance returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506512)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetIncomePercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed percent-complete variance returned as a double; unlike the duration
        /// queries, it gives a number instead of a RelativeTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506513)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetDurationPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// The start of a group of effort and work variances returned as doubles; the number
        /// carries no unit of its own, so reading it needs the unit properties near the top of the
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506519)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetDemandEffortVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed effort variance returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506520)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetScheduledEffortVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed effort variance returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506521)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetActualEffortVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed effort variance returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506522)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetEffortRemainingVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed work variance returned as a double; get_WorkUnit gives the matching unit
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506523)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetWorkVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed remaining-work variance returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506524)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetWorkRemainingVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Takes a baseline and a report date, in that order, and returns RelativeTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506526)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetActualDurationVsPlanned([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Baseline-only duration variance returned as RelativeTime, with no report date.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506530)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetTotalDurationVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// The start of the cumulative variances; these are separate server methods with their own
        /// DispIds, not derived on the managed side from the non-cumulative ones.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506567)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetCumulativeDemandEffortVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Cumulative baseline-keyed effort variance returned as a double;
        /// get_CumulativeEffortTimeUnit gives the matching unit object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506568)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetCumulativeScheduledEffortVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Cumulative money variance returned as an AmountAndCurrency wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506569)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetCumulativeCostVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Cumulative money variance returned as an AmountAndCurrency wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506570)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetCumulativeIncomeVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Cumulative quantity variance for a baseline, returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506571)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetActualCumulativeQuantityVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Cumulative remaining-quantity variance returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506572)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetCumulativeQuantityRemainingVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Cumulative work variance returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506573)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetActualCumulativeWorkVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Cumulative remaining-work variance returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506574)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetCumulativeWorkRemainingVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Cumulative effort variance returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506575)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetActualCumulativeEffortVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Cumulative remaining-effort variance returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506576)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetCumulativeEffortRemainingVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Cumulative percent-complete variance returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506577)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetCumulativeEffortPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Cumulative percent-complete variance returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506578)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetCumulativeWorkPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Cumulative percent-complete variance returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506579)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetCumulativeQuantityPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Cumulative duration variance returned as a RelativeTime wrapper rather than a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506580)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetCumulativeDurationVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Cumulative duration variance returned as a RelativeTime wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506581)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetActualCumulativeDurationVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Cumulative duration percent variance returned as a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506582)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetCumulativeDurationPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed progress date variance returned as RelativeTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506583)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetEffectiveProgressDateVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Sends a new start as an OLE Automation DATE and returns nothing, so the resulting dates
        /// have to be read back through GetUserStart or related getters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437776)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MoveStart([System.Runtime.InteropServices.In()] System.DateTime Start);
        
        /// <summary>
        /// Takes no arguments and returns an untyped IDispatch wrapper; the receiving object and
        /// the returned one are separate wrappers, each holding its own reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437777)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ConvertToTask();
        
        /// <summary>
        /// The return has no MarshalAs attribute, so the runtime uses the default marshaling for
        /// ppTagFieldValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437778)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.ppTagFieldValue GetTheTagField();
        
        /// <summary>
        /// Takes the same ppTagFieldValue type that GetTheTagField returns, so a value read from
        /// one task can be written to another unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437779)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTheTagField([System.Runtime.InteropServices.In()] Renbevo.ppTagFieldValue tag_value);
        
        /// <summary>
        /// Baseline-only income variance returned as an AmountAndCurrency wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506871)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetTotalIncomeVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Sends text as a BSTR and returns a RelativeTime wrapper; parsing happens entirely in the
        /// server. The result can be passed to SetUserDuration, and text the server cannot use is
        /// reported either in the returned object or as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805516484)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetDurationFromString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string text);
        
        /// <summary>
        /// Baseline-keyed start variance returned as RelativeTime; it has its own DispId and slot,
        /// so it is not the same call as GetStartVariance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805516473)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetStartVarianceElapsed([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-keyed end variance returned as RelativeTime, separate from GetEndVariance in
        /// both slot and DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805516474)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetEndVarianceElapsed([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Returns the manager as a typed PermanentResource wrapper and shares DispId 268437784
        /// with set_ManagerResource.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437784)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.PermanentResource get_ManagerResource();
        
        /// <summary>
        /// Writes the manager resource as an IDispatch object; the typed wrapper from
        /// get_ManagerResource on another task is a valid argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437784)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_ManagerResource([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object pManagerResource);
        
        /// <summary>
        /// Takes a date like MoveStart but is a separate server method with its own slot; both send
        /// the DateTime as a DATE.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437174)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MoveToDate([System.Runtime.InteropServices.In()] System.DateTime date);
        
        /// <summary>
        /// The bool flag comes before progress_period, which is an IDispatch object such as the one
        /// from get_ProgressPeriod; the result is a RelativeTime wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506882)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.RelativeTime GetActualDurationAip([System.Runtime.InteropServices.In()] bool flag, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object progress_period);
        
        /// <summary>
        /// Unlike GetToken, this takes text by value and returns a BSTR string, so the result
        /// arrives as the return value; a null BSTR comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805516485)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetTokenv([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] string text);
        
        /// <summary>
        /// Parameterless void call; it returns nothing, so any effect has to be read back through
        /// other members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268465487)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CalculateOPCWeights();
        
        /// <summary>
        /// Returns the next task as an untyped IDispatch wrapper; a null pointer from the server
        /// arrives as null, so a loop that follows NextTask needs a null check to stop.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268635863)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object NextTask();
        
        /// <summary>
        /// Counterpart of NextTask in the other direction, with the same untyped return and the
        /// same need to check for null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268635864)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object PreviousTask();
        
        /// <summary>
        /// Both strings are passed by reference as BSTRs but marked [In], so marshaling runs only
        /// into the call, and the caller's pName and pValue variables are not updated afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268437176)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EditToken([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] ref string pName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In()] ref string pValue);
        
        /// <summary>
        /// Takes a cost centre object and a bool and returns AmountAndCurrency, in the same
        /// argument order as GetCostFromCostCentre.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506894)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetCostRemainingFromCostCentre([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object cost_centre, [System.Runtime.InteropServices.In()] bool flag);
        
        /// <summary>
        /// Same cost-centre-and-flag shape, returning an AmountAndCurrency wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506895)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetIncomeRemainingToCostCentre([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object cost_centre, [System.Runtime.InteropServices.In()] bool flag);
        
        /// <summary>
        /// Same cost-centre-and-flag shape, returning an AmountAndCurrency wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506896)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetActualCostFromCostCentre([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object cost_centre, [System.Runtime.InteropServices.In()] bool flag);
        
        /// <summary>
        /// Same cost-centre-and-flag shape, returning an AmountAndCurrency wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(805506897)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.AmountAndCurrency GetActualIncomeToCostCentre([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object cost_centre, [System.Runtime.InteropServices.In()] bool flag);
        
        /// <summary>
        /// Sends a single bool to the server; nothing in this interface reads it back, so its
        /// effect shows only through other calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268645459)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetOwnedByTimesheet([System.Runtime.InteropServices.In()] bool owned_by_timesheet);
        
        /// <summary>
        /// Returns the WBS entry as a typed WbsEntry wrapper; DispId 268635856 must stay shared
        /// with set_Wbs below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268635856)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Renbevo.WbsEntry get_Wbs();
        
        /// <summary>
        /// Writes the WBS entry as an IDispatch object; a WbsEntry wrapper read from another task
        /// can be passed directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268635856)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Wbs([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object pWbs);
        
        /// <summary>
        /// Sends another object as IDispatch and returns nothing; passing this task's own wrapper
        /// or null is not blocked on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268635865)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InheritFrom([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [System.Runtime.InteropServices.In()] object from);
    }
}
