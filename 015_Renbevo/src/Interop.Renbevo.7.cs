/*
 * Declares managed wrappers for two COM classes so .NET code can create and call them: a
 * collection of allocation objects and a single cost allocation. Neither class has a managed body.
 * Every member is extern with InternalCall, so the runtime forwards each call to the COM object
 * created from the class GUID and converts arguments as the MarshalAs attributes say. The
 * collection offers a default indexed Item, an All call that returns a VARIANT, and an enumerator
 * adapted from COM so that foreach works. The cost allocation class has properties typed as other
 * wrapper interfaces, plus methods that take and return dates, RelativeTime and AmountAndCurrency
 * objects, IDispatch arguments and optional VARIANT parameters.
 */
namespace Renbevo {
    /// <summary>
    /// ComImport with a Guid means that calling new on this class activates the COM class with that
    /// CLSID rather than running managed code; if the class is not registered, activation throws a
    /// COMException. DefaultMember("Item") makes Item the default member for late-bound callers.
    /// ClassInterfaceType.None stops a class interface from being generated, so COM clients see
    /// only the interfaces listed.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Reflection.DefaultMember("Item")]
    [System.Runtime.InteropServices.Guid("A57A0000-0200-5065-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ConsumableScheduledAllocationsClass : IConsumableScheduledAllocations, ConsumableScheduledAllocations, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId 0 is the COM default-value slot, which matches the DefaultMember attribute on the
        /// class. The index is passed by value with no managed range check, so the COM object
        /// decides the valid range and base. A failing HRESULT from it surfaces as a managed
        /// exception. The returned interface pointer is wrapped as ConsumableScheduledAllocation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ConsumableScheduledAllocation Item([System.Runtime.InteropServices.In()] int index);
        
        /// <summary>
        /// The result is marshaled from a VARIANT, so its runtime type depends on what the COM side
        /// stores in it; a SAFEARRAY, for example, arrives as a System.Array. Callers must check
        /// the type before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object All();
        
        /// <summary>
        /// DispId -4 is the COM new-enumerator slot. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which lets foreach run over the collection. Each Current
        /// value comes back as object and needs a cast. The marshaler type name is one string split
        /// across two literals and joined at compile time; it must stay exactly this
        /// assembly-qualified name, or the marshaler cannot be loaded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Uses the same activation pattern as the collection class, but sets no default member. Each
    /// call is dispatched to the COM object behind the ICostAllocation and CostAllocation
    /// interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("A57A0000-0200-4079-B2C5-00C0DF438041")]
    public class CostAllocationClass : ICostAllocation, CostAllocation {
        
        /// <summary>
        /// Each DispId is the dispatch identifier the COM object answers to. Changing it breaks
        /// calls routed through IDispatch even though the managed signature still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispId(268437162)]
        public virtual extern TimeUnit DurationTimeUnit
        {
            // The getter receives an interface pointer and wraps it as TimeUnit.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter sends the value as an IDispatch pointer, so whatever is assigned must be
            // exposable through IDispatch. That holds for a COM wrapper obtained from another
            // getter. A null value passes a null pointer, and what that means is up to the COM
            // object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// Follows the DurationTimeUnit pattern. The value read is wrapped as AllocationGroup, and
        /// an assignment is sent through IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(268445566)]
        public virtual extern AllocationGroup AllocationGroup
        {
            // An interface pointer comes back from the COM side and is exposed as AllocationGroup;
            // no managed copy is made.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Assignments go out as IDispatch, the same as the other setters in this class.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// A second TimeUnit-typed property with its own DispId. It is separate from
        /// DurationTimeUnit and CostRateTimeUnit, so setting one does not change the others on the
        /// managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(268445272)]
        public virtual extern TimeUnit DelayTimeUnit
        {
            // The getter returns an interface pointer wrapped as TimeUnit.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter sends the value through IDispatch.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// The value is typed as CostCentre and is read and written through the same
        /// interface/IDispatch split as the other properties.
        /// </summary>
        [System.Runtime.InteropServices.DispId(268445267)]
        public virtual extern CostCentre AllocationOf
        {
            // The getter marshals an interface pointer to a CostCentre wrapper.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter needs a value that can be sent as IDispatch.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// A third TimeUnit property. Like the other two, it has no managed storage, so every read
        /// crosses into the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(268445271)]
        public virtual extern TimeUnit CostRateTimeUnit
        {
            // The value read is an interface pointer wrapped as TimeUnit.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter is marshaled as IDispatch, like every setter in this class.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// The name is sent as a BSTR, and the result is converted from a VARIANT into object, so a
        /// numeric, string or empty VARIANT each arrives as a different managed type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(500)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetUDF([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName);
        
        /// <summary>
        /// Value is marshaled to a VARIANT. A null object becomes VT_EMPTY and DBNull.Value becomes
        /// VT_NULL, so those two choices reach the COM side as different values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(501)]
        public virtual extern void SetUDF([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Takes no arguments and returns a bool. The wrapper keeps no lock state of its own; what
        /// a true or false result means is decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(507)]
        public virtual extern bool EditLock();
        
        /// <summary>
        /// Same shape as EditLock and separately dispatched. Nothing in managed code ties this call
        /// to EditLock or Unlock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(508)]
        public virtual extern bool UserLock();
        
        /// <summary>
        /// Returns a bool from the COM side. The wrapper does not track which lock call came before
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(509)]
        public virtual extern bool Unlock();
        
        /// <summary>
        /// The field name goes out as a BSTR and the value comes back as a VARIANT, so callers must
        /// check the runtime type of the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506369)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetAttribute([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string field_name);
        
        /// <summary>
        /// tag_status is a plain int passed by value with no managed range check. Any value,
        /// including negative ones, reaches the COM object unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268443759)]
        public virtual extern void TagForBookout([System.Runtime.InteropServices.In()] int tag_status);
        
        /// <summary>
        /// entry is sent as IDispatch, so it must be a COM wrapper or another object exposable that
        /// way. append is a plain bool flag passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268435958)]
        public virtual extern void AssignCode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object entry, [System.Runtime.InteropServices.In()] bool append);
        
        /// <summary>
        /// The single IDispatch argument is marshaled the same way as in AssignCode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268435959)]
        public virtual extern void RemoveCode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object entry);
        
        /// <summary>
        /// lib goes out as IDispatch, and the method returns nothing. Any failure reported by the
        /// COM side arrives as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268435960)]
        public virtual extern void RemoveAllCodesFromLibrary([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object lib);
        
        /// <summary>
        /// Both the argument and the result cross as IDispatch. The result is typed object, so a
        /// caller casts it to a wrapper interface; that cast queries the COM object and throws
        /// InvalidCastException if the interface is not supported.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506454)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetCodeLibraryEntry([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object code_library);
        
        /// <summary>
        /// codes_csv is sent as one BSTR. Any splitting of its comma-separated contents happens on
        /// the COM side, and the bool result comes back directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506455)]
        public virtual extern bool GetCodesOnParent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string codes_csv);
        
        /// <summary>
        /// Returns a BSTR as a managed string. Any structure inside the text is defined by the COM
        /// object, so callers parse it themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506813)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetAllCodeLibraryEntries([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object code_library);
        
        /// <summary>
        /// to_task goes out as IDispatch and the result comes back as an untyped IDispatch object,
        /// which needs a cast before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437164)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object LinkTo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object to_task);
        
        /// <summary>
        /// Mirrors LinkTo with the argument in the opposite role. The result is again an untyped
        /// IDispatch object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437165)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object LinkFrom([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object from_task);
        
        /// <summary>
        /// Takes no input and returns an IDispatch object. A null pointer from the COM side arrives
        /// as null, so callers should check before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437166)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetActualParentBar();
        
        /// <summary>
        /// pName is passed by reference but marked In, so marshaling carries it to the COM side
        /// only, and the caller's variable should not be relied on to change. The result is
        /// converted from a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437167)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetToken([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pName);
        
        /// <summary>
        /// System.DateTime crosses COM as an OLE Automation DATE, a double that counts days, with
        /// the fraction giving the time of day (.5 is noon). DateTime.Kind is not carried across.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437168)]
        public virtual extern System.DateTime GetUserStart();
        
        /// <summary>
        /// Returned as an OLE Automation DATE, the same as GetUserStart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437169)]
        public virtual extern System.DateTime GetUserEnd();
        
        /// <summary>
        /// Returns an interface pointer wrapped as RelativeTime rather than a managed TimeSpan.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437170)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetUserDuration();
        
        /// <summary>
        /// date is converted to an OLE Automation DATE before the call. No managed check relates it
        /// to the end date or the duration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437171)]
        public virtual extern void SetUserStart([System.Runtime.InteropServices.In()] System.DateTime date);
        
        /// <summary>
        /// dur must be a RelativeTime wrapper, since it is sent as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437172)]
        public virtual extern void SetUserDuration([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RelativeTime dur);
        
        /// <summary>
        /// Converted the same way as SetUserStart. The wrapper does not enforce any order among the
        /// three setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437173)]
        public virtual extern void SetUserEnd([System.Runtime.InteropServices.In()] System.DateTime date);
        
        /// <summary>
        /// baseline is a plain int by value. Which values are valid is decided by the COM object,
        /// and an invalid one surfaces as an exception from the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506458)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Same shape as GetStartVariance: a baseline index in, and a RelativeTime wrapper out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506459)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEndVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// A baseline index in and a RelativeTime wrapper out, the same as the other variance
        /// getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506460)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetDurationVariance([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// report_date goes out as an OLE Automation DATE, and the result is a RelativeTime
        /// wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506461)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedActualDuration([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Paired with GetPlannedActualDuration for the same report_date; each is a separate COM
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506462)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedDurationRemaining([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// progress_period is required and sent as IDispatch. merge_mode is an optional VARIANT:
        /// omitting it passes Type.Missing, which arrives as VT_ERROR with DISP_E_PARAMNOTFOUND,
        /// whereas passing null sends VT_EMPTY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445572)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object MarkCompleteToDate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object progress_period, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object merge_mode);
        
        /// <summary>
        /// percent is a double with no managed check on scale or range. Both trailing arguments are
        /// optional VARIANTs, so omitting them differs from passing null in the same way as in
        /// MarkCompleteToDate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445573)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object MarkPercentComplete([System.Runtime.InteropServices.In()] double percent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object progress_period, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object merge_mode);
        
        /// <summary>
        /// Returns a BSTR rather than a numeric or RelativeTime type, so callers must parse the
        /// text themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506636)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetPlannedActualWork([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Also returns text; its format comes from the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506637)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetPlannedWorkRemaining([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Unlike the work getters, this one returns a RelativeTime wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506638)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedActualEffort([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns a RelativeTime wrapper for the given report_date.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506639)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetPlannedEffortRemaining([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// The result is a BSTR, the same as the work getters, so parsing is left to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506640)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetPlannedActualQuantity([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns text for the given report_date.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506641)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetPlannedQuantityRemaining([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Money values come back as AmountAndCurrency interface wrappers, not as decimal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506642)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetPlannedActualCost([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Same return type and date marshaling as GetPlannedActualCost.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506643)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetPlannedCostRemaining([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns an AmountAndCurrency wrapper; report_date is sent as an OLE Automation DATE.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506644)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetPlannedActualIncome([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Follows the same pattern as the cost and income getters above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506645)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetPlannedIncomeRemaining([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Amount is marshaled as COM CURRENCY, a 64-bit integer scaled by 10,000. Only four
        /// decimal places survive, so 12.34567 cannot cross unchanged, and values beyond about plus
        /// or minus 922 trillion throw OverflowException before the call. The three trailing
        /// VARIANTs are optional.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445273)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object MarkAmountDone([System.Runtime.InteropServices.In()] System.DateTime start_date, [System.Runtime.InteropServices.In()] System.DateTime end_date, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Amount, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object remaining, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object progress_period, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object merge_mode);
        
        /// <summary>
        /// Returns a plain double for the given date with no managed clamping.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805316502)]
        public virtual extern double GetActualPercentComplete([System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Takes a baseline index and a report date. Both are passed by value, and the baseline is
        /// not checked in managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805316503)]
        public virtual extern double GetPlannedPercentComplete([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// The result is an AmountAndCurrency wrapper for the given baseline index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805316504)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetAtCompletion([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Takes the same baseline and date pair as GetPlannedPercentComplete and returns a wrapper
        /// rather than a number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805316505)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetCostOfWorkScheduled([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Same signature as GetBudgetCostOfWorkScheduled but with its own DispId, so the two are
        /// separate COM calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805316506)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AmountAndCurrency GetBudgetCostOfWorkPerformed([System.Runtime.InteropServices.In()] int baseline, [System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// text is sent as a BSTR and parsed on the COM side. Text it cannot accept is reported by
        /// the COM object, typically as an exception from the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805516484)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetDurationFromString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        
        /// <summary>
        /// Takes a baseline index and returns a RelativeTime wrapper, distinct from
        /// GetStartVariance by DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805516473)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetStartVarianceElapsed([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Pairs with GetStartVarianceElapsed and has the same marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805516474)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RelativeTime GetEndVarianceElapsed([System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// date crosses as an OLE Automation DATE, and the method returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437174)]
        public virtual extern void MoveToDate([System.Runtime.InteropServices.In()] System.DateTime date);
        
        /// <summary>
        /// Takes a BSTR and returns a BSTR. No managed processing happens on either side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805516485)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetTokenv([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        
        /// <summary>
        /// Both strings are passed by reference but marked In, so marshaling sends them to the COM
        /// side only. Any change the COM object makes is not copied back into pName or pValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268437176)]
        public virtual extern void EditToken([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pValue);
        
        /// <summary>
        /// Passes a single bool by value; the wrapper keeps no copy of the flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268645459)]
        public virtual extern void SetOwnedByTimesheet([System.Runtime.InteropServices.In()] bool owned_by_timesheet);
        
        /// <summary>
        /// new_parent goes out as IDispatch and the result returns as an untyped IDispatch object.
        /// A caller casts it to a wrapper interface, and that cast fails with InvalidCastException
        /// if the COM object lacks the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445598)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object ChangeParentTask([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object new_parent);
    }
}
