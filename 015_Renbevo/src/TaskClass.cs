/*
 * Declares a managed proxy for a COM class: because the class is ComImport with a fixed GUID,
 * constructing a TaskClass has the runtime create the registered COM object and wrap it, and every
 * member here is an extern InternalCall whose work happens inside that object. The class declares
 * no fields, so all state lives in the COM object and every call reads or changes that object
 * directly. On each call the interop marshaler converts arguments as their MarshalAs attributes
 * say: strings to BSTR, objects to IDispatch or VARIANT, DateTime to DATE and bool to
 * VARIANT_BOOL. It converts results back the same way and turns a failing HRESULT into a managed
 * exception. ClassInterfaceType.None means no class interface is generated, so late-bound callers
 * go through ITask, Task or the DispIds. DefaultMember makes Name the member used when a
 * late-bound caller names none.
 */
namespace Renbevo {

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("A57A0000-0200-4021-B2C5-00C0DF438041")]
    [System.Reflection.DefaultMember("Name")]
    public partial class TaskClass : ITask, Task {
        
        /// <summary>
        /// The getter and set_DurationTimeUnit are separate SpecialName accessor methods that share
        /// one DispId. They are not a C# property because the getter returns the typed TimeUnit
        /// interface while the setter accepts any object, and a C# property cannot have two types.
        /// Late-bound callers still see a single property, reached with a property-get or a
        /// property-put on that DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(268437162)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern TimeUnit get_DurationTimeUnit();
        
        /// <summary>
        /// The argument is marshaled as an IDispatch pointer, so the compiler accepts any object
        /// here. Whether it is an acceptable unit is decided only inside the COM object, and a
        /// rejection comes back as a failing HRESULT that is thrown at this call. Passing null
        /// sends a null IDispatch pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(268437162)]
        public virtual extern void set_DurationTimeUnit([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDurationTimeUnit);
        
        /// <summary>
        /// Calendar is an ordinary C# property because both directions use the Calendar type. The
        /// getter and setter share this one DispId, which late-bound callers reach with
        /// property-get or property-put.
        /// </summary>
        [System.Runtime.InteropServices.DispId(268437368)]
        public virtual extern Calendar Calendar
        {
            // Interface marshaling returns a Calendar interface pointer inside a runtime callable
            // wrapper, so the result can be used as Calendar without a cast. A null pointer from
            // the COM object comes back as null.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The param-targeted attributes apply to the setter's implicit value parameter. The
            // value travels in-only and as IDispatch rather than as the Calendar interface, so the
            // COM side receives a dispatch pointer for the assigned object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// The effort unit uses the same split-accessor pattern as the duration unit: a typed
        /// TimeUnit comes out, an untyped object goes in, and both share one DispId. A TimeUnit
        /// read from either getter can be passed straight to either setter, since every TimeUnit is
        /// also an object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(268437383)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern TimeUnit get_EffortTimeUnit();
        
        /// <summary>
        /// Nothing on the managed side checks this argument's type. The COM object alone decides
        /// whether the dispatch pointer is acceptable, and a failing HRESULT from it surfaces as an
        /// exception at this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(268437383)]
        public virtual extern void set_EffortTimeUnit([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pEffortTimeUnit);
        
        /// <summary>
        /// Returns the WorkUnit interface pointer wrapped for managed use. This getter and
        /// set_WorkUnit share one DispId, so late binding treats them as a single read-write
        /// property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(268437385)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern WorkUnit get_WorkUnit();
        
        /// <summary>
        /// The setter takes any object marshaled as IDispatch, so the compiler cannot stop a
        /// TimeUnit or an unrelated object being passed here. Any check on the argument's kind can
        /// only happen inside the COM object at run time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(268437385)]
        public virtual extern void set_WorkUnit([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pWorkUnit);
        
        /// <summary>
        /// The name goes out as a BSTR and the result comes back as a VARIANT, so the managed type
        /// of the returned object follows the VARIANT type. VT_BSTR gives a string, VT_I4 an int,
        /// VT_R8 a double, VT_DATE a DateTime, VT_DISPATCH a wrapper object and VT_EMPTY null. Test
        /// the runtime type before casting the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(500)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetUDF([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName);
        
        /// <summary>
        /// Value becomes a VARIANT chosen by its managed runtime type: an int becomes VT_I4, a
        /// double VT_R8, a string VT_BSTR, a DateTime VT_DATE, a bool VT_BOOL, and null VT_EMPTY.
        /// Passing 5 and passing 5.0 therefore send different VARIANT types to the COM object,
        /// which may store or compare them differently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(501)]
        public virtual extern void SetUDF([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// For COM methods the bool result is marshaled from a VARIANT_BOOL, so the COM value -1
        /// reads as true and 0 reads as false. The method takes no arguments and acts only on the
        /// COM object this wrapper refers to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(507)]
        public virtual extern bool EditLock();
        
        /// <summary>
        /// Has the same shape as EditLock: no arguments and a VARIANT_BOOL result read as bool. A
        /// failing HRESULT is thrown as an exception, not returned as false, so callers must handle
        /// both outcomes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(508)]
        public virtual extern bool UserLock();
        
        /// <summary>
        /// Unlock has no arguments and this class keeps no fields. Which earlier lock call it is
        /// meant to undo is therefore not tracked here, and pairing the calls is left to the caller
        /// and the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(509)]
        public virtual extern bool Unlock();
        
        /// <summary>
        /// The field name goes in as a BSTR and a VARIANT comes out, with the same result typing as
        /// GetUDF. One addition: a VT_NULL result arrives as DBNull.Value rather than null, so a
        /// plain null check does not catch it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506369)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetAttribute([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string field_name);
        
        /// <summary>
        /// tag_status is sent as a plain 32-bit integer with no enum or range check on the managed
        /// side. Any int value, negative ones included, reaches the COM object unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268443759)]
        public virtual extern void TagForBookout([System.Runtime.InteropServices.In()] int tag_status);
        
        /// <summary>
        /// entry travels as IDispatch and append as VARIANT_BOOL, with true sent as -1 and false as
        /// 0. Both parameters are in-only, so nothing the COM side does to them flows back to the
        /// caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268435958)]
        public virtual extern void AssignCode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object entry, [System.Runtime.InteropServices.In()] bool append);
        
        /// <summary>
        /// The single IDispatch argument says what to remove. Passing null sends a null pointer,
        /// and how that is handled is decided in the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268435959)]
        public virtual extern void RemoveCode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object entry);
        
        /// <summary>
        /// lib is sent as IDispatch with no managed type check. The void return means success is
        /// silent, and failure shows up only as a thrown exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268435960)]
        public virtual extern void RemoveAllCodesFromLibrary([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object lib);
        
        /// <summary>
        /// Both the argument and the result cross as IDispatch, so the result arrives as a plain
        /// object wrapping a dispatch pointer. Casting it to an interface issues a QueryInterface
        /// and throws InvalidCastException if the COM object does not support that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506454)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetCodeLibraryEntry([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object code_library);
        
        /// <summary>
        /// codes_csv is passed as a single BSTR, so any structure inside the string is read only by
        /// the COM object. The bool result is read from a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506455)]
        public virtual extern bool GetCodesOnParent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string codes_csv);
        
        /// <summary>
        /// The returned BSTR is copied into a managed string and then freed by the marshaler, so
        /// the caller ends up holding an ordinary string. A null BSTR from the COM object comes
        /// back as null, not as an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506813)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetAllCodeLibraryEntries([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object code_library);
        
        /// <summary>
        /// to_task goes out as IDispatch and the result comes back as IDispatch, untyped until the
        /// caller casts it. The compiler cannot check that to_task is a task object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437164)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object LinkTo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object to_task);
        
        /// <summary>
        /// Has the same signature as LinkTo, with the other task passed as from_task. Both methods
        /// take and return object, so calling one where the other was meant still compiles and
        /// sends a different DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437165)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object LinkFrom([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object from_task);
        
        /// <summary>
        /// Takes no arguments. The result is an untyped IDispatch wrapper, or null if the COM
        /// object hands back a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437166)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetActualParentBar();
        
        /// <summary>
        /// pName is passed by reference as a pointer to a BSTR, so C# requires a string variable
        /// rather than a literal. The VARIANT result follows the same type mapping as GetUDF.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437167)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetToken([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pName);
        
        /// <summary>
        /// The COM DATE result becomes a DateTime with Kind Unspecified, so no time-zone adjustment
        /// is made. A DATE stores whole days in its integer part and time of day as the fraction,
        /// so a fraction of 0.75 reads back as 18:00.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437168)]
        public virtual extern System.DateTime GetUserStart();
        
        /// <summary>
        /// Uses the same DATE-to-DateTime conversion as GetUserStart. That conversion rounds to
        /// whole milliseconds, so comparing this value with GetUserStart in managed code never sees
        /// finer detail.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437169)]
        public virtual extern System.DateTime GetUserEnd();
        
        /// <summary>
        /// The result is a RelativeTime interface wrapper, not a TimeSpan. No conversion to managed
        /// time units happens in this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437170)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetUserDuration();
        
        /// <summary>
        /// date is converted to a DATE from its ticks alone, ignoring DateTime.Kind. A UTC value
        /// and a local value with the same clock reading arrive identically.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437171)]
        public virtual extern void SetUserStart([System.Runtime.InteropServices.In()] System.DateTime date);
        
        /// <summary>
        /// dur is marshaled as a RelativeTime interface pointer rather than IDispatch, so the
        /// compiler requires a RelativeTime. A value read from GetUserDuration can be passed back
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437172)]
        public virtual extern void SetUserDuration([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RelativeTime dur);
        
        /// <summary>
        /// The end goes out as a DATE. SetUserStart, SetUserDuration and SetUserEnd each make their
        /// own COM call in the order the caller issues them; this class neither combines nor
        /// reorders them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437173)]
        public virtual extern void SetUserEnd([System.Runtime.InteropServices.In()] System.DateTime date);
        
        /// <summary>
        /// baseline travels as a 4-byte integer with no managed validation, and the result is a
        /// RelativeTime wrapper. If the COM object reports an unusable baseline through a failing
        /// HRESULT, that becomes an exception here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506458)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Has the same argument and result shape as GetStartVariance under its own DispId. Each of
        /// the three baseline variance getters here makes a separate round trip to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506459)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEndVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Another baseline-indexed RelativeTime query. Each returned wrapper keeps its COM object
        /// alive until the wrapper is collected or explicitly released, so holding many of them
        /// holds many COM references.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506460)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetDurationVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// report_date is converted to DATE before the call, so it carries at most millisecond
        /// precision. The result is a RelativeTime wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506461)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedActualDuration([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Takes a report date instead of a baseline; the same DATE conversion as the other date
        /// parameters applies. The result is a RelativeTime wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506462)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedDurationRemaining([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// delete_invalid_links is an optional VARIANT. Omitting it in C# passes Type.Missing,
        /// which reaches COM as VT_ERROR with DISP_E_PARAMNOTFOUND. Passing null sends VT_EMPTY and
        /// passing true sends VT_BOOL, and the COM object can tell all three apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437418)]
        public virtual extern void ChangeParentBar([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object new_parent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object delete_invalid_links);
        
        /// <summary>
        /// is_demand is optional in the same way: leave it out to send the missing-parameter
        /// VARIANT, or pass a bool to send VT_BOOL. resource and the result travel as IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437419)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object AssignResource([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object resource, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object is_demand);
        
        /// <summary>
        /// All four inputs are required. is_demand here is a plain VARIANT_BOOL, not the optional
        /// VARIANT that AssignResource uses. satisfies and devolve_from are IDispatch pointers, and
        /// C# accepts null for them, which sends a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437420)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object AssignPermanentResource([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object permanent_resource_skill, [System.Runtime.InteropServices.In()] bool is_demand, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object satisfies, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object devolve_from);
        
        /// <summary>
        /// Has the same parameter list as AssignPermanentResource under a different DispId. An
        /// argument meant for one method therefore compiles when given to the other, and only the
        /// COM object can notice the mismatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437421)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object AssignConsumableResource([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object consumable_resource, [System.Runtime.InteropServices.In()] bool is_demand, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object satisfies, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object devolve_from);
        
        /// <summary>
        /// Takes a single IDispatch argument and returns an IDispatch result, like the other Assign
        /// methods. The result is untyped until cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437422)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object AssignCost([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object cost_centre);
        
        /// <summary>
        /// Name goes as a BSTR and wpack as IDispatch. The bool result comes from a VARIANT_BOOL,
        /// so a false return and a thrown exception are separate outcomes the caller must handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437423)]
        public virtual extern bool MakeResourcePackage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object wpack);
        
        /// <summary>
        /// The void return gives no success value. The only failure signal is an exception raised
        /// from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437424)]
        public virtual extern void AssignResourcePackage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object package);
        
        /// <summary>
        /// flag_type is a raw int with no managed enum, so its meaning is set entirely by the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437425)]
        public virtual extern void AddConstraint([System.Runtime.InteropServices.In()] int flag_type);
        
        /// <summary>
        /// Unlike AddConstraint, this takes no argument, so the call cannot say which flag type to
        /// remove. Its bool result comes from a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437426)]
        public virtual extern bool RemoveConstraint();
        
        /// <summary>
        /// progress_period goes as IDispatch and merge_mode as an optional VARIANT; the IDispatch
        /// result is untyped. Leaving merge_mode out sends Type.Missing, while passing null would
        /// send VT_EMPTY instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437427)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object MarkCompleteToDate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object progress_period, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object merge_mode);
        
        /// <summary>
        /// The double result crosses unchanged as an 8-byte float, and report_date is converted to
        /// DATE.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506470)]
        public virtual extern double GetCostCompleteAt([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Has the same date-in, double-out shape as GetCostCompleteAt. Nothing in this declaration
        /// fixes the scale of the returned value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506471)]
        public virtual extern double GetActualPercentComplete([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Takes a baseline index and then a report date, both by value and in-only, and returns a
        /// double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506472)]
        public virtual extern double GetPlannedPercentComplete([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Has exactly the same parameter list as GetPlannedPercentComplete, so code that calls the
        /// wrong one still compiles. The double is returned unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506473)]
        public virtual extern double GetPlannedPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns an AmountAndCurrency interface wrapper rather than a number, so the amount is
        /// read through that interface and not as a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506474)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetAtCompletion([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Takes a baseline and then a report date; the date is converted to DATE and the result is
        /// wrapped as AmountAndCurrency.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506476)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetCostOfWorkScheduled([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Has the same shape as GetBudgetCostOfWorkScheduled. Calling both for one report date
        /// makes two independent COM round trips, since nothing here caches results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506477)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetCostOfWorkPerformed([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Unlike its neighbours, it takes only a report date and no baseline; the result is an
        /// AmountAndCurrency wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506478)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetActualCostOfWorkPerformed([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns money as AmountAndCurrency. GetScheduledVariancePercent takes the same baseline
        /// and date but returns a plain double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506479)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetScheduledVariance([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns a plain double for the given baseline and date. The marshaler does not filter
        /// NaN or infinity; such values pass through as ordinary doubles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506480)]
        public virtual extern double GetScheduledPerformanceRatio([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Takes the same inputs and returns a double like GetScheduledPerformanceRatio, under its
        /// own DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506481)]
        public virtual extern double GetScheduledVariancePercent([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns money for a baseline and date, wrapped as AmountAndCurrency.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506482)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetCostVariance([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Double counterpart of GetCostVariance, taking the same baseline and date.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506483)]
        public virtual extern double GetCostVariancePercent([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Takes a baseline and date and returns a double. This class keeps no fields, so every
        /// call goes to the COM object and nothing is reused between calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506484)]
        public virtual extern double GetCostPerformanceRatio([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns an AmountAndCurrency wrapper for the given baseline and date; the baseline comes
        /// first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506485)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetEstimatedActualCost([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Has the same signature as GetEstimatedActualCost, with the baseline first and the report
        /// date second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506486)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetProjectedCost([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Takes only a baseline; no report date goes with the call. The result is an
        /// AmountAndCurrency wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506487)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetTotalCostVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Double counterpart of GetTotalCostVariance, also taking only a baseline.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506488)]
        public virtual extern double GetTotalCostVariancePercent([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// cost_centre travels as IDispatch and flag as VARIANT_BOOL; the result is an
        /// AmountAndCurrency wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506489)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetCostFromCostCentre([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object cost_centre, [System.Runtime.InteropServices.In()] bool flag);
        
        /// <summary>
        /// Has the same IDispatch-plus-bool shape as GetCostFromCostCentre, with true sent as -1
        /// and false as 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506490)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetIncomeToCostCentre([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object cost_centre, [System.Runtime.InteropServices.In()] bool flag);
        
        /// <summary>
        /// Arguments go in the order cost centre, baseline, flag. An int and a bool cannot convert
        /// into each other in C#, so swapping those two fails to compile rather than sending wrong
        /// values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506491)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetCostFromCostCentreVariance([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object cost_centre, [System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] bool flag);
        
        /// <summary>
        /// Has the same three-argument shape and ordering as GetCostFromCostCentreVariance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506492)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetIncomeToCostCentreVariance([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object cost_centre, [System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] bool flag);
        
        /// <summary>
        /// Baseline-only money query returning an AmountAndCurrency wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506493)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetActualCostVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Has the same int-in, AmountAndCurrency-out signature as GetActualCostVariance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506494)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetCostRemainingVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Has the same baseline-only money signature again; the compiler cannot tell these calls
        /// apart by their arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506495)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetActualIncomeVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Another baseline-only AmountAndCurrency query, under its own DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506496)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetIncomeRemainingVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// This method and the nine after it share one signature: a baseline int in and a
        /// RelativeTime wrapper out. A mistaken method name therefore still compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506497)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEarlyStartDateVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Uses the same baseline-to-RelativeTime shape; the int travels unchanged with no range
        /// check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506498)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEarlyEndDateVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Another baseline-only RelativeTime query under its own DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506499)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetLateStartDateVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Uses the same shape; each call returns a new wrapper reference that keeps its COM object
        /// alive while it is held.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506500)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetLateEndDateVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-only RelativeTime query, like its neighbours.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506501)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetFreeStartDateVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-only RelativeTime query, marshaled the same way as GetFreeStartDateVariance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506502)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetFreeEndDateVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Takes a baseline int and returns a RelativeTime wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506503)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetTotalFloatVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Takes a baseline int and returns a RelativeTime wrapper, like GetTotalFloatVariance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506504)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetFreeFloatVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline-only RelativeTime query.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506505)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartConstraintDateVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// The last of this run of ten baseline-only RelativeTime queries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506506)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEndConstraintDateVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// First of seven baseline-only queries that return a double straight from the COM object
        /// with no managed post-processing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506507)]
        public virtual extern double GetEffortPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline in, double out; nothing here bounds the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506508)]
        public virtual extern double GetWorkPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Same baseline-to-double signature as its neighbours.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506509)]
        public virtual extern double GetQuantityPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline in, double out, under its own DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506510)]
        public virtual extern double GetUserPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline in, double out; each call is a separate COM round trip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506511)]
        public virtual extern double GetCostPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Same baseline-to-double signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506512)]
        public virtual extern double GetIncomePercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// The last of the seven baseline-only double queries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506513)]
        public virtual extern double GetDurationPercentCompleteVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Starts a further run of six baseline-only queries returning double, with the same
        /// marshaling as the percent variances above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506519)]
        public virtual extern double GetDemandEffortVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline in, double out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506520)]
        public virtual extern double GetScheduledEffortVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Baseline in, double out, under its own DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506521)]
        public virtual extern double GetActualEffortVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Same baseline-to-double signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506522)]
        public virtual extern double GetEffortRemainingVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Same baseline-to-double signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506523)]
        public virtual extern double GetWorkVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Last of the six baseline-only double queries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506524)]
        public virtual extern double GetWorkRemainingVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Takes a baseline and then a report date converted to DATE, and returns a RelativeTime
        /// wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506526)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetActualDurationVsPlanned([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Takes only a baseline and returns a RelativeTime wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506530)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetTotalDurationVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// merge_mode is the only parameter and it is an optional VARIANT. Calling with no
        /// arguments sends Type.Missing; the untyped IDispatch result must be cast before typed
        /// use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437472)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object ProgressFromAllocations([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object merge_mode);
        
        /// <summary>
        /// percent is a plain double with no range check here. progress_period and merge_mode are
        /// both optional VARIANTs, so unlike in MarkCompleteToDate an object passed as
        /// progress_period travels inside a VARIANT. Named arguments let a caller skip
        /// progress_period but still give merge_mode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437473)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object MarkDurationPercentComplete([System.Runtime.InteropServices.In()] double percent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object progress_period, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object merge_mode);
        
        /// <summary>
        /// The start and end dates are required and converted to DATE. hours_remaining,
        /// progress_period and merge_mode are optional VARIANTs, so an hours_remaining of 8 travels
        /// as VT_I4 while 8.0 travels as VT_R8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437474)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object MarkDurationDone([System.Runtime.InteropServices.In()] System.DateTime start_date, [System.Runtime.InteropServices.In()] System.DateTime end_date, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object hours_remaining, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object progress_period, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object merge_mode);
        
        /// <summary>
        /// Takes no arguments and returns an untyped IDispatch wrapper. Nothing in the declaration
        /// says whether that wrapper refers to this task's own COM object or to another one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437475)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object ConvertToMilestone();
        
        /// <summary>
        /// Same no-argument, IDispatch-result pattern as ConvertToMilestone, under its own DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437476)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object ConvertToSummaryTask();
        
        /// <summary>
        /// No arguments; the result is an untyped IDispatch wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437477)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object ConvertToExpandedTask();
        
        /// <summary>
        /// No arguments; the result is an untyped IDispatch wrapper, cast it before typed use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437478)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object ConvertToHammockTask();
        
        /// <summary>
        /// pdate is passed by reference as a pointer to a DATE, so the argument must be a DateTime
        /// variable. The result is an IDispatch wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437482)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object Split([System.Runtime.InteropServices.In()] ref System.DateTime pdate);
        
        /// <summary>
        /// No-argument relative of Split; the result is an untyped IDispatch wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437483)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object SplitInHalf();
        
        /// <summary>
        /// Void and takes no arguments. On the managed side the only visible outcomes are a normal
        /// return or an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437484)]
        public virtual extern void SplitAtLinks();
        
        /// <summary>
        /// pother is passed by reference as a pointer to an IDispatch pointer. C# requires a
        /// variable declared as object here, so a TaskClass-typed variable cannot be passed
        /// directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437485)]
        public virtual extern void Join([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object pother);
        
        /// <summary>
        /// Takes a baseline and returns a RelativeTime wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506564)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetResumeVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// index is a plain int, and the VARIANT result follows the same type mapping as GetUDF.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805308402)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBufferConsumption([System.Runtime.InteropServices.In()] int index);
        
        /// <summary>
        /// Takes only a baseline and returns an AmountAndCurrency wrapper, like
        /// GetTotalCostVariance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506871)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetTotalIncomeVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// text is sent as a BSTR and any parsing of it happens in the COM object. A string it
        /// cannot use can only be reported through a failing HRESULT or through the returned
        /// RelativeTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805516484)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetDurationFromString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        
        /// <summary>
        /// Takes a baseline and returns a RelativeTime wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805516473)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartVarianceElapsed([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Same shape as GetStartVarianceElapsed, under its own DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805516474)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEndVarianceElapsed([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// date is converted to DATE, ignoring DateTime.Kind; the void return reports failure only
        /// by exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437174)]
        public virtual extern void MoveToDate([System.Runtime.InteropServices.In()] System.DateTime date);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437503)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object MarkOverallPercentComplete([System.Runtime.InteropServices.In()] double percent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object progress_period, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object merge_mode);
        
        /// <summary>
        /// flag travels as VARIANT_BOOL and progress_period as a required IDispatch, not optional
        /// as in the Mark methods. The result is a RelativeTime wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506882)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetActualDurationAip([System.Runtime.InteropServices.In()] bool flag, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object progress_period);
        
        /// <summary>
        /// A BSTR goes in and a BSTR comes out; the result is copied into a managed string and the
        /// COM string is freed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805516485)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetTokenv([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        
        /// <summary>
        /// Takes no arguments and returns an IDispatch wrapper, or null for a null pointer. To call
        /// further task members on the result, cast it to an interface such as ITask, which issues
        /// a QueryInterface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268635863)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object NextTask();
        
        /// <summary>
        /// Mirror of NextTask, with the same untyped result and null behaviour.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268635864)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object PreviousTask();
        
        /// <summary>
        /// pName and pValue are both by-reference BSTRs, so both must be string variables rather
        /// than literals.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437176)]
        public virtual extern void EditToken([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pValue);
        
        /// <summary>
        /// cost_centre goes as IDispatch and flag as VARIANT_BOOL; the result is an
        /// AmountAndCurrency wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506894)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetCostRemainingFromCostCentre([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object cost_centre, [System.Runtime.InteropServices.In()] bool flag);
        
        /// <summary>
        /// Same IDispatch-plus-bool shape as GetCostRemainingFromCostCentre.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506895)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetIncomeRemainingToCostCentre([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object cost_centre, [System.Runtime.InteropServices.In()] bool flag);
        
        /// <summary>
        /// Same IDispatch-plus-bool shape, returning an AmountAndCurrency wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506896)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetActualCostFromCostCentre([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object cost_centre, [System.Runtime.InteropServices.In()] bool flag);
        
        /// <summary>
        /// Last of this group of four cost-centre queries sharing one signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506897)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetActualIncomeToCostCentre([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object cost_centre, [System.Runtime.InteropServices.In()] bool flag);
        
        /// <summary>
        /// owned_by_timesheet is sent as a VARIANT_BOOL, -1 for true and 0 for false; the void
        /// return reports failure only by exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268645459)]
        public virtual extern void SetOwnedByTimesheet([System.Runtime.InteropServices.In()] bool owned_by_timesheet);
        
        /// <summary>
        /// Wbs uses the split-accessor pattern again: this getter returns the typed WbsEntry
        /// interface, while set_Wbs shares its DispId but takes any object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(268635856)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern WbsEntry get_Wbs();
        
        /// <summary>
        /// The setter sends the value as IDispatch with no managed type check, so any check on it
        /// happens in the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(268635856)]
        public virtual extern void set_Wbs([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pWbs);
        
        /// <summary>
        /// from is passed as IDispatch and the call returns nothing. Its effect shows only through
        /// later reads of this task's members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268635865)]
        public virtual extern void InheritFrom([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object from);
    }
}
