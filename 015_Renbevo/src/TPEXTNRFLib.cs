/*
 * Declares managed proxies for three COM classes so that .NET code can create them and call their
 * methods. None of these methods has a managed body. Each call goes through the runtime's COM
 * interop layer, which converts arguments as the MarshalAs attributes direct: strings become
 * BSTRs, object parameters become IDispatch pointers or VARIANTs, and DateTime values become COM
 * dates. The matching interface method on the COM object then runs and its result is converted
 * back. All state lives in the COM objects, since the classes declare no fields. The collection
 * class hands out elements by integer index and by enumeration, and the DispId values let
 * late-bound callers reach the same members through IDispatch.
 */
namespace Renbevo {
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("A57A0000-0200-4154-B2C5-00C0DF438041")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class CostOrResAllocationClass : global::Renbevo.ICostOrResAllocation, CostOrResAllocation {
        
        /// <summary>
        /// The getter and the setter below share dispatch ID 268437162, which makes them the get
        /// and put halves of one COM property. The result arrives as an interface pointer that the
        /// runtime wraps in a TimeUnit proxy.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(268437162)]
        public virtual extern global::Renbevo.TimeUnit get_DurationTimeUnit();
        
        /// <summary>
        /// The value crosses as an IDispatch pointer, so the parameter is typed object rather than
        /// TimeUnit. A null argument becomes a null pointer, and what the COM server does with it
        /// is decided on its side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(268437162)]
        public virtual extern void set_DurationTimeUnit([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In()] object pDurationTimeUnit);
        
        /// <summary>
        /// Follows the same get/put pattern as the duration unit, under dispatch ID 268445566, and
        /// returns an AllocationGroup interface proxy.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(268445566)]
        public virtual extern global::Renbevo.AllocationGroup get_AllocationGroup();
        
        /// <summary>
        /// The shared dispatch ID pairs this with the getter above. Because the argument is
        /// marshaled as IDispatch, any COM-visible object can be passed, and the server decides
        /// which objects it accepts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(268445566)]
        public virtual extern void set_AllocationGroup([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In()] object pAllocationGroup);
        
        /// <summary>
        /// The name is sent as a BSTR and the result comes back as a VARIANT, which the runtime
        /// unpacks into a boxed value; an empty VARIANT arrives as null. Dispatch IDs 500 and 501
        /// recur on the currency unit class below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.DispId(500)]
        public virtual extern object GetUDF([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string UDFName);
        
        /// <summary>
        /// The runtime picks the VARIANT type from the managed type of Value: for example, an int
        /// becomes VT_I4 and a string becomes VT_BSTR. To send another VARIANT type, pass an
        /// interop wrapper such as CurrencyWrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(501)]
        public virtual extern void SetUDF([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string UDFName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object Value);
        
        /// <summary>
        /// The three lock calls take no arguments and use consecutive dispatch IDs 507 to 509,
        /// matched one for one on the currency unit class. Each bool result is converted from a COM
        /// VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(507)]
        public virtual extern bool EditLock();
        
        /// <summary>
        /// What a true result signals is defined by the COM server. This declaration only converts
        /// the returned VARIANT_BOOL to bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(508)]
        public virtual extern bool UserLock();
        
        /// <summary>
        /// A failure HRESULT from this call, or from either lock call above, surfaces as a thrown
        /// exception such as COMException rather than as a false result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(509)]
        public virtual extern bool Unlock();
        
        /// <summary>
        /// The result is a boxed VARIANT value, so callers must test or cast it to its runtime
        /// type. For example, a boxed double must be unboxed with (double), not (int).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.DispId(805506369)]
        public virtual extern object GetAttribute([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string field_name);
        
        /// <summary>
        /// The status is passed as a plain 32-bit int by value. This side enforces no range, so any
        /// validation happens in the COM server.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(268443759)]
        public virtual extern void TagForBookout([global::System.Runtime.InteropServices.In()] int tag_status);
        
        /// <summary>
        /// The entry crosses as IDispatch, and append crosses as a VARIANT_BOOL. Both parameters
        /// are input-only, and nothing is returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(268435958)]
        public virtual extern void AssignCode([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In()] object entry, [global::System.Runtime.InteropServices.In()] bool append);
        
        /// <summary>
        /// Takes the same IDispatch entry as AssignCode, at the next dispatch ID, so the object
        /// used to assign a code can be passed here to remove it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(268435959)]
        public virtual extern void RemoveCode([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In()] object entry);
        
        /// <summary>
        /// The third of three consecutive dispatch IDs, 268435958 to 268435960. The library
        /// argument is marshaled as IDispatch, like the entries above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(268435960)]
        public virtual extern void RemoveAllCodesFromLibrary([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In()] object lib);
        
        /// <summary>
        /// The IDispatch result arrives as a late-bound object. Using typed members requires a cast
        /// to the interface the object implements, and that cast throws InvalidCastException if
        /// QueryInterface refuses it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.InteropServices.DispId(805506454)]
        public virtual extern object GetCodeLibraryEntry([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In()] object code_library);
        
        /// <summary>
        /// The string is passed by value as an input BSTR, so the bool result is the only output of
        /// this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(805506455)]
        public virtual extern bool GetCodesOnParent([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string codes_csv);
        
        /// <summary>
        /// The returned BSTR is copied into a managed string and the native BSTR is released by the
        /// marshaler. The text's layout is set by the server.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispId(805506813)]
        public virtual extern string GetAllCodeLibraryEntries([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In()] object code_library);
        
        /// <summary>
        /// Takes one IDispatch argument and returns one IDispatch object. The result is a runtime
        /// callable wrapper over whatever the server hands back, and it is null if the server
        /// returns a null pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.InteropServices.DispId(268437164)]
        public virtual extern object LinkTo([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In()] object to_task);
        
        /// <summary>
        /// Has the same shape as LinkTo at the next dispatch ID: one IDispatch argument in and one
        /// late-bound object out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.InteropServices.DispId(268437165)]
        public virtual extern object LinkFrom([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In()] object from_task);
        
        /// <summary>
        /// Takes no arguments and returns the object as IDispatch, so its members are reached
        /// late-bound or after a cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.InteropServices.DispId(268437166)]
        public virtual extern object GetActualParentBar();
        
        /// <summary>
        /// pName is declared ref but marked [In] only. The marshaler therefore copies it into a
        /// BSTR for the call and does not copy a changed value back. The result is an unpacked
        /// VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.DispId(268437167)]
        public virtual extern object GetToken([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] ref string pName);
        
        /// <summary>
        /// The DateTime return crosses as a COM DATE, an OLE Automation date. That format carries
        /// no DateTimeKind, so the returned value has an unspecified kind.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(268437168)]
        public virtual extern System.DateTime GetUserStart();
        
        /// <summary>
        /// Has the same COM DATE conversion as GetUserStart, under the next dispatch ID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(268437169)]
        public virtual extern System.DateTime GetUserEnd();
        
        /// <summary>
        /// The duration is returned as a RelativeTime interface proxy, not a TimeSpan. It can be
        /// passed unchanged to SetUserDuration below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(268437170)]
        public virtual extern global::Renbevo.RelativeTime GetUserDuration();
        
        /// <summary>
        /// Starts a run of three setters with consecutive IDs 268437171 to 268437173. Whether
        /// setting one value changes the others is decided by the server, so read the values back
        /// through the getters above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(268437171)]
        public virtual extern void SetUserStart([global::System.Runtime.InteropServices.In()] System.DateTime date);
        
        /// <summary>
        /// Takes a RelativeTime interface, the same type GetUserDuration and GetDurationFromString
        /// return, so either result can be passed straight in.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(268437172)]
        public virtual extern void SetUserDuration([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] [global::System.Runtime.InteropServices.In()] global::Renbevo.RelativeTime dur);
        
        /// <summary>
        /// The date is converted to a COM DATE on the way in, in the same way as SetUserStart.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(268437173)]
        public virtual extern void SetUserEnd([global::System.Runtime.InteropServices.In()] System.DateTime date);
        
        /// <summary>
        /// The three variance getters each take an int baseline by value and return a RelativeTime.
        /// The int is forwarded unchecked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(805506458)]
        public virtual extern global::Renbevo.RelativeTime GetStartVariance([global::System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Has the same baseline-in, RelativeTime-out shape as GetStartVariance, at the next
        /// dispatch ID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(805506459)]
        public virtual extern global::Renbevo.RelativeTime GetEndVariance([global::System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// This is the last of the three consecutive variance IDs, 805506458 to 805506460.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(805506460)]
        public virtual extern global::Renbevo.RelativeTime GetDurationVariance([global::System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Begins a family of "planned actual" and "planned remaining" getters that each take a
        /// single report date. This duration pair returns RelativeTime.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(805506461)]
        public virtual extern global::Renbevo.RelativeTime GetPlannedActualDuration([global::System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Pairs with GetPlannedActualDuration at the next dispatch ID, with the same date-in,
        /// RelativeTime-out shape.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(805506462)]
        public virtual extern global::Renbevo.RelativeTime GetPlannedDurationRemaining([global::System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// merge_mode is marked Optional, so C# callers may omit it. The compiler then passes
        /// Type.Missing, which crosses as a VT_ERROR VARIANT, the COM convention for an omitted
        /// argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.InteropServices.DispId(268445572)]
        public virtual extern object MarkCompleteToDate([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In()] object progress_period, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] object merge_mode);
        
        /// <summary>
        /// Only percent is required. Both trailing VARIANTs are optional and behave like merge_mode
        /// in MarkCompleteToDate when omitted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.InteropServices.DispId(268445573)]
        public virtual extern object MarkPercentComplete([global::System.Runtime.InteropServices.In()] double percent, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] object progress_period, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] object merge_mode);
        
        /// <summary>
        /// The work pair returns strings (BSTRs), while the effort pair below returns RelativeTime.
        /// Callers must therefore parse this text, whose format is set by the server.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispId(805506636)]
        public virtual extern string GetPlannedActualWork([global::System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Has the same BSTR-out shape as GetPlannedActualWork, at the next dispatch ID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispId(805506637)]
        public virtual extern string GetPlannedWorkRemaining([global::System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns RelativeTime instead of a string, so its result can be handled like the duration
        /// getters above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(805506638)]
        public virtual extern global::Renbevo.RelativeTime GetPlannedActualEffort([global::System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Has the same date-in, RelativeTime-out shape as GetPlannedActualEffort.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(805506639)]
        public virtual extern global::Renbevo.RelativeTime GetPlannedEffortRemaining([global::System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// The quantity pair, like the work pair, returns BSTR text rather than a typed value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispId(805506640)]
        public virtual extern string GetPlannedActualQuantity([global::System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Has the same shape as GetPlannedActualQuantity, at the next dispatch ID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispId(805506641)]
        public virtual extern string GetPlannedQuantityRemaining([global::System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// The cost and income pairs each return an AmountAndCurrency interface proxy. The amount
        /// and currency therefore travel together rather than as a bare number.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(805506642)]
        public virtual extern global::Renbevo.AmountAndCurrency GetPlannedActualCost([global::System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Has the same date-in, AmountAndCurrency-out shape as GetPlannedActualCost.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(805506643)]
        public virtual extern global::Renbevo.AmountAndCurrency GetPlannedCostRemaining([global::System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Its dispatch ID continues the run from 805506636 to 805506645 shared by the planned
        /// getters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(805506644)]
        public virtual extern global::Renbevo.AmountAndCurrency GetPlannedActualIncome([global::System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// This is the last getter in that run, and it returns an AmountAndCurrency proxy.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(805506645)]
        public virtual extern global::Renbevo.AmountAndCurrency GetPlannedIncomeRemaining([global::System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Returns a raw double, and no scale or range is enforced on this side. It takes only the
        /// report date.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(805316502)]
        public virtual extern double GetActualPercentComplete([global::System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Unlike the actual-percent call, this also takes a baseline. The argument order is
        /// baseline first, then report date.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(805316503)]
        public virtual extern double GetPlannedPercentComplete([global::System.Runtime.InteropServices.In()] int baseline, [global::System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Takes only a baseline and no date, and returns an AmountAndCurrency proxy.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(805316504)]
        public virtual extern global::Renbevo.AmountAndCurrency GetBudgetAtCompletion([global::System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Takes the same baseline and report date arguments, in the same order, as
        /// GetPlannedPercentComplete.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(805316505)]
        public virtual extern global::Renbevo.AmountAndCurrency GetBudgetCostOfWorkScheduled([global::System.Runtime.InteropServices.In()] int baseline, [global::System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Has the same argument order and return type as GetBudgetCostOfWorkScheduled, at the next
        /// dispatch ID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(805316506)]
        public virtual extern global::Renbevo.AmountAndCurrency GetBudgetCostOfWorkPerformed([global::System.Runtime.InteropServices.In()] int baseline, [global::System.Runtime.InteropServices.In()] System.DateTime report_date);
        
        /// <summary>
        /// Parsing of the text happens in the COM server. If the server rejects the text with a
        /// failure HRESULT, the runtime throws instead of returning a value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(805516484)]
        public virtual extern global::Renbevo.RelativeTime GetDurationFromString([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string text);
        
        /// <summary>
        /// Has the same baseline-in, RelativeTime-out shape as GetStartVariance, under a separate
        /// dispatch ID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(805516473)]
        public virtual extern global::Renbevo.RelativeTime GetStartVarianceElapsed([global::System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// Pairs with GetStartVarianceElapsed at the next dispatch ID.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(805516474)]
        public virtual extern global::Renbevo.RelativeTime GetEndVarianceElapsed([global::System.Runtime.InteropServices.In()] int baseline);
        
        /// <summary>
        /// The date crosses as a COM DATE. Nothing is returned, so any effect has to be read back
        /// through the getters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(268437174)]
        public virtual extern void MoveToDate([global::System.Runtime.InteropServices.In()] System.DateTime date);
        
        /// <summary>
        /// Unlike GetToken, this takes its string by value and returns a BSTR string rather than a
        /// VARIANT, so no unboxing is needed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispId(805516485)]
        public virtual extern string GetTokenv([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string text);
        
        /// <summary>
        /// Both strings are ref parameters marked [In] only. Neither value is copied back to the
        /// caller after the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(268437176)]
        public virtual extern void EditToken([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] ref string pName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] ref string pValue);
        
        /// <summary>
        /// The flag crosses as a VARIANT_BOOL. The same dispatch ID is used on the currency unit
        /// class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(268645459)]
        public virtual extern void SetOwnedByTimesheet([global::System.Runtime.InteropServices.In()] bool owned_by_timesheet);
        
        /// <summary>
        /// Takes the new parent as IDispatch and returns a late-bound object that the server
        /// chooses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [global::System.Runtime.InteropServices.DispId(268445598)]
        public virtual extern object ChangeParentTask([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In()] object new_parent);
    }
    
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("A57A0000-0200-5154-B2C5-00C0DF438041")]
    [global::System.Reflection.DefaultMember("Item")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class CostOrResAllocationsClass : global::Renbevo.ICostOrResAllocations, CostOrResAllocations, global::System.Collections.IEnumerable {
        
        /// <summary>
        /// Dispatch ID 0 is DISPID_VALUE, and together with DefaultMember("Item") it makes this the
        /// default member for late-bound callers. C# callers still invoke it as a method, not
        /// through brackets.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(0)]
        public virtual extern global::Renbevo.CostOrResAllocation Item([global::System.Runtime.InteropServices.In()] int index);
        
        /// <summary>
        /// Returns whatever VARIANT the server builds. A SAFEARRAY would arrive as a managed array,
        /// so test the runtime type before casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern object All();
        
        /// <summary>
        /// Dispatch ID -4 is DISPID_NEWENUM. The custom marshaler wraps the COM enumerator in an
        /// IEnumerator so that foreach works, and each element arrives as object and must be cast
        /// to CostOrResAllocation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.InteropServices.DispId(-4)]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The int is forwarded unchecked. Out-of-range positions surface only as an exception from
        /// a failure HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(268445574)]
        public virtual extern void Remove([global::System.Runtime.InteropServices.In()] int Item);
    }
    
    /// <summary>
    /// The Guid serves as the CLSID when this class is created with new. Its members match the
    /// general members of the allocation class one for one, with identical dispatch IDs, and
    /// DefaultMember names Name for late-bound default access.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("A57A0000-0200-4080-B2C5-00C0DF438041")]
    [global::System.Reflection.DefaultMember("Name")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CurrencyUnitClass : global::Renbevo.ICurrencyUnit, CurrencyUnit {
        
        /// <summary>
        /// Carries the same dispatch ID 500 and VARIANT result as GetUDF on the allocation class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.DispId(500)]
        public virtual extern object GetUDF([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string UDFName);
        
        /// <summary>
        /// Value is packed into a VARIANT from its managed type, exactly as in the allocation
        /// class's SetUDF.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(501)]
        public virtual extern void SetUDF([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string UDFName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object Value);
        
        /// <summary>
        /// The lock calls reuse dispatch IDs 507 to 509 and return bools converted from
        /// VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(507)]
        public virtual extern bool EditLock();
        
        /// <summary>
        /// What a true result signals is defined by the COM server.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(508)]
        public virtual extern bool UserLock();
        
        /// <summary>
        /// A failure HRESULT throws rather than yielding false, as on the allocation class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(509)]
        public virtual extern bool Unlock();
        
        /// <summary>
        /// Returns a boxed VARIANT value that must be tested or cast to its runtime type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.DispId(805506369)]
        public virtual extern object GetAttribute([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In()] string field_name);
        
        /// <summary>
        /// The int status is forwarded unchecked, under the same dispatch ID as on the allocation
        /// class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(268443759)]
        public virtual extern void TagForBookout([global::System.Runtime.InteropServices.In()] int tag_status);
        
        /// <summary>
        /// The bool crosses as a VARIANT_BOOL, matching the allocation class's SetOwnedByTimesheet.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(268645459)]
        public virtual extern void SetOwnedByTimesheet([global::System.Runtime.InteropServices.In()] bool owned_by_timesheet);
    }
}
