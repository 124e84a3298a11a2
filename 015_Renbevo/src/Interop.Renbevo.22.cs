/*
 * Gives .NET code typed access to a COM task object, covering its time units, calendar, codes,
 * links, resources, constraints, progress, and many baseline, cost and income comparisons. The
 * interface is imported rather than implemented, so the COM object does every piece of work. When
 * a managed caller casts a runtime callable wrapper to this interface, the runtime asks the object
 * for the GUID below. Each call then goes through the object's vtable, with arguments converted by
 * the MarshalAs rules and a failing HRESULT raised as an exception. Nothing is stored on the
 * managed side, so any state the members share lives inside the COM object.
 */
namespace Renbevo
{
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160))), System.Reflection.DefaultMemberAttribute("Name"), System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-1149-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.ComImport()]
    public partial interface ITaskBase
    {
        /// <summary>
        /// Because no InterfaceTypeAttribute is given, the interface is treated as dual. The
        /// declaration order of members therefore fixes their vtable slots, and reordering,
        /// inserting or removing a member makes calls land on the wrong native method. The DispId
        /// must equal the type library's dispatch identifier for late-bound callers. The getter and
        /// setter share it, as property accessors do.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437162)))]
        Renbevo.TimeUnit DurationTimeUnit
        {
            // The getter converts the returned interface pointer into a wrapper typed as
            // Renbevo.TimeUnit. A null pointer from the object reaches the caller as null, so code
            // that reads this property should not assume a value.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter marshals its value as an IDispatch pointer, not as the typed interface
            // the getter returns. The object assigned therefore has to expose IDispatch, and the
            // two MarshalAs choices must keep matching what the COM object expects if either is
            // changed.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        /// <summary>
        /// This uses the same getter and setter pattern as DurationTimeUnit. A Calendar read here
        /// is a live wrapper around the object's own calendar, not a snapshot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437368)))]
        Renbevo.Calendar Calendar
        {
            // The returned pointer is wrapped as Renbevo.Calendar. Casting it to another interface
            // performs a QueryInterface on the COM side, which throws InvalidCastException if the
            // object does not support it.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The assigned calendar crosses as IDispatch. Passing null sends a null pointer, and
            // the COM object alone decides whether that is accepted or becomes a failing HRESULT.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        /// <summary>
        /// EffortTimeUnit has its own DispId but is typed like DurationTimeUnit. Values read from
        /// one can be assigned to the other without conversion on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437383)))]
        Renbevo.TimeUnit EffortTimeUnit
        {
            // The getter wraps an interface pointer as Renbevo.TimeUnit, with null passed through
            // unchanged.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter takes the same IDispatch marshalling as the other unit setters, so the
            // value must be a COM-visible object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        /// <summary>
        /// The property is typed as Renbevo.WorkUnit rather than TimeUnit. It follows the same
        /// dual-interface property layout, and its slot position matters for the same reason.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437385)))]
        Renbevo.WorkUnit WorkUnit
        {
            // The returned interface pointer becomes a Renbevo.WorkUnit wrapper, or null.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Assignment marshals the value as IDispatch before the COM setter runs.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        /// <summary>
        /// The result comes back as a VARIANT converted to a managed object by its variant type.
        /// For example, VT_BSTR arrives as string, VT_I4 as int, VT_R8 as double and VT_EMPTY as
        /// null, so callers must test or cast the runtime type. UDFName is copied into a new BSTR
        /// for the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(500)]
        object GetUDF([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName);
        /// <summary>
        /// Value is packed into a VARIANT by its runtime type, so 5 travels as VT_I4 while 5.0
        /// travels as VT_R8. Whether the COM object accepts that type is decided on its side, and a
        /// refusal returned as a failing HRESULT reaches the caller as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        void SetUDF([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        /// <summary>
        /// The result is a VARIANT_BOOL that the interop layer converts to bool, mapping zero to
        /// false and any nonzero value to true. A failing HRESULT throws instead of returning
        /// false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(507)]
        bool EditLock();
        /// <summary>
        /// This has the same signature and bool conversion as EditLock, with its own DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        bool UserLock();
        /// <summary>
        /// This has no arguments and the same bool marshalling as the other two lock-related calls.
        /// Its result is only as meaningful as the COM object makes it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        bool Unlock();
        /// <summary>
        /// field_name crosses as a BSTR, and the answer returns as a VARIANT mapped to object.
        /// Unlike GetUDF, this DispId is not wrapped in an int cast, which makes no difference: the
        /// value used is the literal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(805506369)]
        object GetAttribute([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string field_name);
        /// <summary>
        /// The ((int)(...)) wrapper around this and other DispIds does not change the number, since
        /// the literal is already an int. tag_status is sent as a plain 32-bit integer, and any
        /// range check happens inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268443759)))]
        void TagForBookout([System.Runtime.InteropServices.In()] int tag_status);
        /// <summary>
        /// entry is marshalled as an IDispatch pointer, and append as a VARIANT_BOOL, where true
        /// becomes -1 and false becomes 0. No value comes back, so success is signalled only by the
        /// absence of an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268435958)))]
        void AssignCode([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object entry, [System.Runtime.InteropServices.In()] bool append);
        /// <summary>
        /// This takes a single IDispatch argument and returns nothing. A failure on the COM side
        /// surfaces as an exception rather than a result code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268435959)))]
        void RemoveCode([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object entry);
        /// <summary>
        /// lib is passed as IDispatch. The call returns void, so the caller learns nothing about
        /// how many entries were affected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268435960)))]
        void RemoveAllCodesFromLibrary([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object lib);
        /// <summary>
        /// The result is an IDispatch pointer typed only as object. Callers reach its members
        /// through late binding or by casting to an imported interface, which triggers a
        /// QueryInterface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(805506454)]
        object GetCodeLibraryEntry([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object code_library);
        /// <summary>
        /// codes_csv is passed in as a single BSTR, and the return is a bool converted from
        /// VARIANT_BOOL. The string format is not checked on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506455)]
        bool GetCodesOnParent([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string codes_csv);
        /// <summary>
        /// The returned BSTR is copied into a managed string, and the marshaller then frees the
        /// native BSTR. The caller owns only the managed copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(805506813)]
        string GetAllCodeLibraryEntries([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object code_library);
        /// <summary>
        /// to_task is marshalled as IDispatch, and the result is returned as an untyped IDispatch
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437164)))]
        object LinkTo([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object to_task);
        /// <summary>
        /// This mirrors LinkTo in shape, taking from_task as IDispatch and returning an IDispatch
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437165)))]
        object LinkFrom([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object from_task);
        /// <summary>
        /// This has no arguments and returns an IDispatch pointer as object, or null if the object
        /// supplies none.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437166)))]
        object GetActualParentBar();
        /// <summary>
        /// pName is passed by reference as a BSTR, and the VARIANT result is converted to object by
        /// its variant type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437167)))]
        object GetToken([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pName);
        /// <summary>
        /// The COM DATE comes back as a DateTime. An OLE Automation date carries no time zone, so
        /// the value has DateTimeKind.Unspecified and should not be treated as UTC or local without
        /// knowing the object's convention.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437168)))]
        System.DateTime GetUserStart();
        /// <summary>
        /// The DATE conversion here matches GetUserStart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437169)))]
        System.DateTime GetUserEnd();
        /// <summary>
        /// The returned interface pointer is wrapped as Renbevo.RelativeTime. Durations in this
        /// interface are COM objects rather than TimeSpan values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437170)))]
        Renbevo.RelativeTime GetUserDuration();
        /// <summary>
        /// date is converted to an OLE Automation DATE before the call. That format is a double
        /// counting days from 30 December 1899, so DateTime values before 1 January 100 cannot be
        /// represented.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437171)))]
        void SetUserStart([System.Runtime.InteropServices.In()] System.DateTime date);
        /// <summary>
        /// dur crosses as a typed interface pointer, unlike the IDispatch setters above. A
        /// RelativeTime obtained from GetUserDuration can therefore be passed straight back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437172)))]
        void SetUserDuration([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Renbevo.RelativeTime dur);
        /// <summary>
        /// The DateTime is converted to DATE, as in SetUserStart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437173)))]
        void SetUserEnd([System.Runtime.InteropServices.In()] System.DateTime date);
        /// <summary>
        /// baseline is a plain 32-bit int. The result is a RelativeTime wrapper, and every variance
        /// method of this shape below follows the same marshalling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506458)]
        Renbevo.RelativeTime GetStartVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This matches GetStartVariance in shape, taking an int baseline and returning a
        /// RelativeTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506459)]
        Renbevo.RelativeTime GetEndVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This is another int-baseline query that returns a RelativeTime wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506460)]
        Renbevo.RelativeTime GetDurationVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// report_date is converted to a DATE, and the answer returns as a RelativeTime wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506461)]
        Renbevo.RelativeTime GetPlannedActualDuration([System.Runtime.InteropServices.In()] System.DateTime report_date);
        /// <summary>
        /// This takes a DATE argument and returns a RelativeTime, like GetPlannedActualDuration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506462)]
        Renbevo.RelativeTime GetPlannedDurationRemaining([System.Runtime.InteropServices.In()] System.DateTime report_date);
        /// <summary>
        /// If a C# caller omits delete_invalid_links, the compiler passes Type.Missing, which
        /// travels as a VARIANT meaning "argument not supplied". Passing null instead sends an
        /// empty VARIANT, which is a different value to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437418)))]
        void ChangeParentBar([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object new_parent, [System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object delete_invalid_links);
        /// <summary>
        /// is_demand here is an optional VARIANT, while the two assign methods below take a
        /// required bool under the same name. Callers switching between them must supply the value
        /// in the matching form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437419)))]
        object AssignResource([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object resource, [System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object is_demand);
        /// <summary>
        /// This takes four arguments: three IDispatch pointers and a VARIANT_BOOL, with no optional
        /// ones. Every argument must be given, and the result is an untyped IDispatch object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437420)))]
        object AssignPermanentResource([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object permanent_resource_skill, [System.Runtime.InteropServices.In()] bool is_demand, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object satisfies, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object devolve_from);
        /// <summary>
        /// The signature matches AssignPermanentResource, so both calls take the same argument
        /// order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437421)))]
        object AssignConsumableResource([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object consumable_resource, [System.Runtime.InteropServices.In()] bool is_demand, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object satisfies, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object devolve_from);
        /// <summary>
        /// cost_centre is marshalled as IDispatch, and the result returns as an IDispatch object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437422)))]
        object AssignCost([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object cost_centre);
        /// <summary>
        /// Name is sent as a BSTR and wpack as IDispatch, with a bool returned from VARIANT_BOOL.
        /// Note that this parameter is named Name, the same word as the interface's default member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437423)))]
        bool MakeResourcePackage([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object wpack);
        /// <summary>
        /// package goes in as IDispatch, and nothing is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437424)))]
        void AssignResourcePackage([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object package);
        /// <summary>
        /// flag_type is an unvalidated int on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437425)))]
        void AddConstraint([System.Runtime.InteropServices.In()] int flag_type);
        /// <summary>
        /// This has no arguments and returns a bool converted from VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437426)))]
        bool RemoveConstraint();
        /// <summary>
        /// merge_mode is optional and sent as a VARIANT. Omitting it in C# passes Type.Missing,
        /// while progress_period is required and marshalled as IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437427)))]
        object MarkCompleteToDate([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object progress_period, [System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object merge_mode);
        /// <summary>
        /// The DATE argument becomes report_date, and the double result is returned without
        /// conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506470)]
        double GetCostCompleteAt([System.Runtime.InteropServices.In()] System.DateTime report_date);
        /// <summary>
        /// This is a single DATE input with a raw double result. Any scale applied to the
        /// percentage, such as 0 to 1 or 0 to 100, is set by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506471)]
        double GetActualPercentComplete([System.Runtime.InteropServices.In()] System.DateTime report_date);
        /// <summary>
        /// The arguments go baseline first, then report_date, the order used by every two-argument
        /// earned-value method below. Swapping them will not compile, because the types differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506472)]
        double GetPlannedPercentComplete([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        /// <summary>
        /// This uses the same argument order and double result as GetPlannedPercentComplete.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506473)]
        double GetPlannedPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        /// <summary>
        /// The result is a Renbevo.AmountAndCurrency wrapper rather than a decimal, so amount and
        /// currency stay together in one COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506474)]
        Renbevo.AmountAndCurrency GetBudgetAtCompletion([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes baseline and a DATE, and returns an AmountAndCurrency wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506476)]
        Renbevo.AmountAndCurrency GetBudgetCostOfWorkScheduled([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        /// <summary>
        /// This follows the same pattern as GetBudgetCostOfWorkScheduled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506477)]
        Renbevo.AmountAndCurrency GetBudgetCostOfWorkPerformed([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        /// <summary>
        /// This takes report_date only, with no baseline argument, unlike its neighbours.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506478)]
        Renbevo.AmountAndCurrency GetActualCostOfWorkPerformed([System.Runtime.InteropServices.In()] System.DateTime report_date);
        /// <summary>
        /// The arguments are baseline and report_date, and the result is money wrapped as
        /// AmountAndCurrency.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506479)]
        Renbevo.AmountAndCurrency GetScheduledVariance([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        /// <summary>
        /// This takes the same two arguments but returns a bare double, so no currency is attached
        /// to a ratio.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506480)]
        double GetScheduledPerformanceRatio([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        /// <summary>
        /// This has the same two-argument, double-result shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506481)]
        double GetScheduledVariancePercent([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        /// <summary>
        /// The arguments are baseline and DATE, and the result is an AmountAndCurrency.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506482)]
        Renbevo.AmountAndCurrency GetCostVariance([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        /// <summary>
        /// This returns a double, with arguments in baseline-then-date order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506483)]
        double GetCostVariancePercent([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        /// <summary>
        /// This returns a double ratio from the same argument pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506484)]
        double GetCostPerformanceRatio([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        /// <summary>
        /// This returns an AmountAndCurrency for a baseline and report date.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506485)]
        Renbevo.AmountAndCurrency GetEstimatedActualCost([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        /// <summary>
        /// This has the same shape as GetEstimatedActualCost.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506486)]
        Renbevo.AmountAndCurrency GetProjectedCost([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        /// <summary>
        /// This takes baseline only, with no date, and returns AmountAndCurrency.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506487)]
        Renbevo.AmountAndCurrency GetTotalCostVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes baseline only and returns a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506488)]
        double GetTotalCostVariancePercent([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// cost_centre is marshalled as IDispatch and flag as VARIANT_BOOL. The meaning of flag is
        /// defined by the COM object, not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506489)]
        Renbevo.AmountAndCurrency GetCostFromCostCentre([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object cost_centre, [System.Runtime.InteropServices.In()] bool flag);
        /// <summary>
        /// This uses the same argument pair and AmountAndCurrency result as GetCostFromCostCentre.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506490)]
        Renbevo.AmountAndCurrency GetIncomeToCostCentre([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object cost_centre, [System.Runtime.InteropServices.In()] bool flag);
        /// <summary>
        /// baseline sits between cost_centre and flag in this signature, and callers must keep that
        /// order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506491)]
        Renbevo.AmountAndCurrency GetCostFromCostCentreVariance([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object cost_centre, [System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] bool flag);
        /// <summary>
        /// The argument order is the same as in GetCostFromCostCentreVariance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506492)]
        Renbevo.AmountAndCurrency GetIncomeToCostCentreVariance([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object cost_centre, [System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] bool flag);
        /// <summary>
        /// This is a baseline-only query that returns AmountAndCurrency.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506493)]
        Renbevo.AmountAndCurrency GetActualCostVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This has the same shape as GetActualCostVariance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506494)]
        Renbevo.AmountAndCurrency GetCostRemainingVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes a baseline int and returns an AmountAndCurrency.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506495)]
        Renbevo.AmountAndCurrency GetActualIncomeVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes a baseline int and returns an AmountAndCurrency wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506496)]
        Renbevo.AmountAndCurrency GetIncomeRemainingVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This starts a run of baseline-only date variances, each returning a RelativeTime wrapper
        /// rather than a number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506497)]
        Renbevo.RelativeTime GetEarlyStartDateVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes an int baseline and returns a RelativeTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506498)]
        Renbevo.RelativeTime GetEarlyEndDateVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes an int baseline and returns a RelativeTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506499)]
        Renbevo.RelativeTime GetLateStartDateVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes an int baseline and returns a RelativeTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506500)]
        Renbevo.RelativeTime GetLateEndDateVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes an int baseline and returns a RelativeTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506501)]
        Renbevo.RelativeTime GetFreeStartDateVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes an int baseline and returns a RelativeTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506502)]
        Renbevo.RelativeTime GetFreeEndDateVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// Float variance is returned in the same RelativeTime form as the date variances.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506503)]
        Renbevo.RelativeTime GetTotalFloatVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes an int baseline and returns a RelativeTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506504)]
        Renbevo.RelativeTime GetFreeFloatVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes an int baseline and returns a RelativeTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506505)]
        Renbevo.RelativeTime GetStartConstraintDateVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This is the last RelativeTime variance in this run. It is followed by variances returned
        /// as plain doubles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506506)]
        Renbevo.RelativeTime GetEndConstraintDateVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// From here, variances come back as raw doubles with no unit object. Their scale is
        /// whatever the COM object uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506507)]
        double GetEffortPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes a baseline int and returns a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506508)]
        double GetWorkPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes a baseline int and returns a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506509)]
        double GetQuantityPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes a baseline int and returns a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506510)]
        double GetUserPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes a baseline int and returns a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506511)]
        double GetCostPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes a baseline int and returns a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506512)]
        double GetIncomePercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes a baseline int and returns a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506513)]
        double GetDurationPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// Effort variances return doubles, unlike the duration variances, which return
        /// RelativeTime. Mixing them requires a unit conversion the interface does not provide.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506519)]
        double GetDemandEffortVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes a baseline int and returns a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506520)]
        double GetScheduledEffortVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes a baseline int and returns a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506521)]
        double GetActualEffortVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes a baseline int and returns a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506522)]
        double GetEffortRemainingVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes a baseline int and returns a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506523)]
        double GetWorkVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes a baseline int and returns a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506524)]
        double GetWorkRemainingVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// The arguments are baseline and a DATE, and the result is returned as RelativeTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506526)]
        Renbevo.RelativeTime GetActualDurationVsPlanned([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        /// <summary>
        /// This takes a baseline only and returns a RelativeTime wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506530)]
        Renbevo.RelativeTime GetTotalDurationVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This takes a baseline only and returns an AmountAndCurrency wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506871)]
        Renbevo.AmountAndCurrency GetTotalIncomeVariance([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// text is passed as a BSTR, and the COM object parses it into a RelativeTime. Parse
        /// failures arrive as exceptions if the object reports them as a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805516484)]
        Renbevo.RelativeTime GetDurationFromString([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        /// <summary>
        /// This has the same shape as GetStartVariance but uses its own DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805516473)]
        Renbevo.RelativeTime GetStartVarianceElapsed([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// This has the same shape as GetEndVariance but uses its own DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805516474)]
        Renbevo.RelativeTime GetEndVarianceElapsed([System.Runtime.InteropServices.In()] int baseline);
        /// <summary>
        /// date is converted to an OLE Automation DATE before the call, and nothing is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437174)))]
        void MoveToDate([System.Runtime.InteropServices.In()] System.DateTime date);
        /// <summary>
        /// flag crosses as VARIANT_BOOL and progress_period as IDispatch, and the result is a
        /// RelativeTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506882)]
        Renbevo.RelativeTime GetActualDurationAip([System.Runtime.InteropServices.In()] bool flag, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object progress_period);
        /// <summary>
        /// text goes in as a BSTR and a BSTR comes back, copied into a new managed string. This
        /// differs from GetToken, which takes a ref string and returns a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(805516485)]
        string GetTokenv([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        /// <summary>
        /// The result is an IDispatch pointer as object. If the object returns a null pointer, the
        /// caller receives null, so loops that follow this chain should check for null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(268635863)]
        object NextTask();
        /// <summary>
        /// The same null handling applies as for NextTask.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(268635864)]
        object PreviousTask();
        /// <summary>
        /// Both pName and pValue are passed by reference as BSTRs. The call returns void, so any
        /// outcome is visible only through those references or an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(((int)(268437176)))]
        void EditToken([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pName, [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pValue);
        /// <summary>
        /// This uses the same cost_centre and flag marshalling as GetCostFromCostCentre.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506894)]
        Renbevo.AmountAndCurrency GetCostRemainingFromCostCentre([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object cost_centre, [System.Runtime.InteropServices.In()] bool flag);
        /// <summary>
        /// This takes IDispatch and bool arguments and returns AmountAndCurrency.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506895)]
        Renbevo.AmountAndCurrency GetIncomeRemainingToCostCentre([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object cost_centre, [System.Runtime.InteropServices.In()] bool flag);
        /// <summary>
        /// This takes IDispatch and bool arguments and returns AmountAndCurrency.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506896)]
        Renbevo.AmountAndCurrency GetActualCostFromCostCentre([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object cost_centre, [System.Runtime.InteropServices.In()] bool flag);
        /// <summary>
        /// This takes IDispatch and bool arguments and returns AmountAndCurrency.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(805506897)]
        Renbevo.AmountAndCurrency GetActualIncomeToCostCentre([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object cost_centre, [System.Runtime.InteropServices.In()] bool flag);
        /// <summary>
        /// owned_by_timesheet is sent as a VARIANT_BOOL, and nothing is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268645459)]
        void SetOwnedByTimesheet([System.Runtime.InteropServices.In()] bool owned_by_timesheet);
        /// <summary>
        /// This property is declared after many methods, and that position fixes its vtable slots.
        /// Moving it next to the other properties at the top would change those slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(268635856)]
        Renbevo.WbsEntry Wbs
        {
            // The getter wraps the returned pointer as Renbevo.WbsEntry, or returns null.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter marshals the value as IDispatch, as the other setters do.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        /// <summary>
        /// The parameter is named from, which C# accepts as an identifier because it is only a
        /// keyword inside query expressions. It is marshalled as an IDispatch pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268635865)]
        void InheritFrom([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object from);
    }
}
