/*
 * Declares a COM dual interface through which managed code reads and edits a sort definition held
 * by a native object. The definition has four parallel ordered attribute lists (BarTask, RBS, CBS
 * and ConsumableRBS), each with its own count, add, delete, move and Set/Get methods addressed by
 * an Int32 position. It also has UDF values, locks, tokens and limits keyed by a ppSortViewType,
 * and a category object. No logic runs in managed code: the runtime forwards every call to the COM
 * object, marshalling strings as BSTR and values as VARIANT or IDispatch, and raising a failing
 * HRESULT as an exception. All state lives on the COM side, so nothing is cached between calls.
 */
namespace Renbevo {
	/// <summary>
	/// ComImport tells the runtime to implement none of these members in managed code and instead
	/// to cast a COM object to this interface and call through its vtable. The Guid is the
	/// interface ID used for that cast, so changing it makes the cast fail. TypeLibType 4160 is the
	/// FDual and FDispatchable flags combined, and no InterfaceType attribute is given, so the
	/// interface is treated as dual. Callers can bind early by vtable slot or late through
	/// IDispatch by DispId.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("A57A0000-0200-1093-B2C5-00C0DF438041")]
	[System.Runtime.InteropServices.TypeLibType((short)4160)]
	[System.Reflection.DefaultMember("Name")]
	public interface ISort : IDODLDispatch {
		/// <summary>
		/// Every member here is InternalCall without PreserveSig, so a failing HRESULT becomes an
		/// exception and the [out, retval] value becomes the C# return. Declaration order fixes
		/// each method's vtable slot after the IDispatch slots. Inserting, removing or reordering
		/// members shifts every later slot and breaks early-bound calls, while late binding by
		/// DispId keeps working. GetUDF returns the named value as a VARIANT unmarshalled into
		/// object, and an empty VARIANT arrives as null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(500)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		object GetUDF([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String UDFName);
		/// <summary>
		/// Pairs with GetUDF under the neighbouring DispId. Value is marshalled as a VARIANT, so a
		/// managed int, string or double becomes VT_I4, VT_BSTR or VT_R8, and null becomes
		/// VT_EMPTY. UDFName is copied into a BSTR for the call and freed afterwards.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(501)]
		void SetUDF([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String UDFName, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		/// <summary>
		/// EditLock, UserLock and Unlock take no arguments and report only through a Boolean result
		/// marshalled as VARIANT_BOOL. Nothing in this interface records which lock is held.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(507)]
		System.Boolean EditLock();
		/// <summary>
		/// Same shape as EditLock but under its own DispId, so the two cannot be confused by a
		/// late-bound caller even though their signatures match.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(508)]
		System.Boolean UserLock();
		/// <summary>
		/// A false result and a thrown exception are separate outcomes: false is a successful call
		/// that returned VARIANT_FALSE, while an error HRESULT throws before any value is returned.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(509)]
		System.Boolean Unlock();
		/// <summary>
		/// Looks up a value by field name and returns it as a VARIANT, so the managed type of the
		/// result depends on what the callee stores. Its DispId lies far outside the runs used by
		/// the other members, and late-bound callers reach it only through that exact number.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(805506369)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		object GetAttribute([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String field_name);
		/// <summary>
		/// tag_status is passed by value as a raw Int32 with no range check in managed code, so any
		/// integer, including zero or a negative number, reaches the callee unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268443759)]
		void TagForBookout([System.Runtime.InteropServices.In] System.Int32 tag_status);
		/// <summary>
		/// Each of the four Num...Attributes methods returns the length of one list, and the
		/// position arguments of that list's other methods index into it. The count is fetched
		/// fresh from the COM object on every call, since nothing here caches it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445915)]
		System.Int32 NumBarTaskAttributes();
		/// <summary>
		/// Count for the RBS list, which is addressed only by the RBS-named methods below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445916)]
		System.Int32 NumRBSAttributes();
		/// <summary>
		/// Count for the CBS list, which is addressed only by the CBS-named methods below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445917)]
		System.Int32 NumCBSAttributes();
		/// <summary>
		/// ConsumableRBS has its own counter and a full parallel method set, so code written for
		/// the RBS list does not reach these entries.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445918)]
		System.Int32 NumConsumableRBSAttributes();
		/// <summary>
		/// Add, Delete, MoveUp and MoveDown exist once per list and take only a position. Whether
		/// positions start at zero or one, and where an added entry lands relative to position, are
		/// decided by the callee. A bad position surfaces only as an exception from a failing
		/// HRESULT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445919)]
		void AddBarTaskAttribute([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// Same contract as AddBarTaskAttribute but on the RBS list, whose length comes from
		/// NumRBSAttributes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445920)]
		void AddRBSAttribute([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// Same contract as AddBarTaskAttribute on the CBS list, counted by NumCBSAttributes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445921)]
		void AddCBSAttribute([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// Same contract as AddBarTaskAttribute on the ConsumableRBS list, counted by
		/// NumConsumableRBSAttributes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445922)]
		void AddConsumableRBSAttribute([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// Delete methods return nothing, so a caller learns of a rejected position only through an
		/// exception raised from the HRESULT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445923)]
		void DeleteBarTaskAttribute([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// Deletes from the RBS list by position, with the same error reporting as
		/// DeleteBarTaskAttribute.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445924)]
		void DeleteRBSAttribute([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// Deletes from the CBS list by position, with the same error reporting as
		/// DeleteBarTaskAttribute.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445925)]
		void DeleteCBSAttribute([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// Deletes from the ConsumableRBS list by position, with the same error reporting as
		/// DeleteBarTaskAttribute.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445926)]
		void DeleteConsumableRBSAttribute([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// The eight Move methods hold consecutive DispIds, Up for the four lists followed by Down
		/// for the four. Late-bound callers therefore depend on each name keeping its exact number.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445927)]
		void MoveBarTaskAttributeUp([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445928)]
		void MoveRBSAttributeUp([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445929)]
		void MoveCBSAttributeUp([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445930)]
		void MoveConsumableRBSAttributeUp([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// Down variants take the same single position argument as the Up variants and also return
		/// nothing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445931)]
		void MoveBarTaskAttributeDown([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445932)]
		void MoveRBSAttributeDown([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445933)]
		void MoveCBSAttributeDown([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445934)]
		void MoveConsumableRBSAttributeDown([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// direction is a ppSortDirection passed as the enum's integer value. C# allows any integer
		/// to be cast to an enum, so an undefined value passes through unchanged and only the
		/// callee can reject it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445935)]
		void SetBarTaskAttributeDirection([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] Renbevo.ppSortDirection direction);
		/// <summary>
		/// Same marshalling as SetBarTaskAttributeDirection, applied to the RBS list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445936)]
		void SetRBSAttributeDirection([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] Renbevo.ppSortDirection direction);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445937)]
		void SetCBSAttributeDirection([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] Renbevo.ppSortDirection direction);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445938)]
		void SetConsumableRBSAttributeDirection([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] Renbevo.ppSortDirection direction);
		/// <summary>
		/// Getters hand back the callee's enum value without conversion. A number not declared in
		/// ppSortDirection still arrives, as an enum whose ToString prints the raw number.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445939)]
		Renbevo.ppSortDirection GetBarTaskAttributeDirection([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445940)]
		Renbevo.ppSortDirection GetRBSAttributeDirection([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445941)]
		Renbevo.ppSortDirection GetCBSAttributeDirection([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445942)]
		Renbevo.ppSortDirection GetConsumableRBSAttributeDirection([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// Each list takes its own type enum: ppSortBarTaskType, ppSortRbsType, ppSortCbsType and
		/// ppSortCrbsType. The compiler stops a value from one list's enum being passed to another
		/// unless it is explicitly cast.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445943)]
		void SetBarTaskAttributeType([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] Renbevo.ppSortBarTaskType ObjectType);
		/// <summary>
		/// Takes ppSortRbsType, not the BarTask enum, for the RBS list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445944)]
		void SetRBSAttributeType([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] Renbevo.ppSortRbsType ObjectType);
		/// <summary>
		/// Takes ppSortCbsType for the CBS list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445945)]
		void SetCBSAttributeType([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] Renbevo.ppSortCbsType ObjectType);
		/// <summary>
		/// Takes ppSortCrbsType for the ConsumableRBS list, which differs from the RBS enum despite
		/// the parallel naming.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445946)]
		void SetConsumableRBSAttributeType([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] Renbevo.ppSortCrbsType ObjectType);
		/// <summary>
		/// Returns the type enum of the BarTask list, unconverted, for the given position.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445947)]
		Renbevo.ppSortBarTaskType GetBarTaskAttributeType([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445948)]
		Renbevo.ppSortRbsType GetRBSAttributeType([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445949)]
		Renbevo.ppSortCbsType GetCBSAttributeType([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445950)]
		Renbevo.ppSortCrbsType GetConsumableRBSAttributeType([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// field is a plain Int32 rather than an enum, so the compiler checks nothing about it. Its
		/// meaning rests entirely with the callee.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445951)]
		void SetBarTaskAttributeField([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] System.Int32 field);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445952)]
		void SetRBSAttributeField([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] System.Int32 field);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445953)]
		void SetCBSAttributeField([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] System.Int32 field);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445954)]
		void SetConsumableRBSAttributeField([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] System.Int32 field);
		/// <summary>
		/// Returns the stored field number as Int32. The ppSortAttributeFieldType for the same
		/// position comes from GetBarTaskAttributeFieldType.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445955)]
		System.Int32 GetBarTaskAttributeField([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445956)]
		System.Int32 GetRBSAttributeField([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445957)]
		System.Int32 GetCBSAttributeField([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445958)]
		System.Int32 GetConsumableRBSAttributeField([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// UDFName is copied into a BSTR that the marshaller allocates for the call and frees after
		/// it. A null string arrives at the callee as a null BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445959)]
		void SetBarTaskAttributeUDF([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String UDFName);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445960)]
		void SetRBSAttributeUDF([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String UDFName);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445961)]
		void SetCBSAttributeUDF([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String UDFName);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445962)]
		void SetConsumableRBSAttributeUDF([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String UDFName);
		/// <summary>
		/// The returned BSTR is converted to a managed string and freed by the marshaller. A null
		/// BSTR comes back as null rather than an empty string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445963)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		System.String GetBarTaskAttributeUDF([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// Same string marshalling as GetBarTaskAttributeUDF, for the RBS list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445964)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		System.String GetRBSAttributeUDF([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445965)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		System.String GetCBSAttributeUDF([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445966)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		System.String GetConsumableRBSAttributeUDF([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// retain has no MarshalAs, so COM interop passes it as VARIANT_BOOL: -1 for true and 0 for
		/// false.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445967)]
		void SetBarTaskAttributeRetainHierarchy([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] System.Boolean retain);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445968)]
		void SetRBSAttributeRetainHierarchy([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] System.Boolean retain);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445969)]
		void SetCBSAttributeRetainHierarchy([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] System.Boolean retain);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445970)]
		void SetConsumableRBSAttributeRetainHierarchy([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] System.Boolean retain);
		/// <summary>
		/// The VARIANT_BOOL result is mapped back to a managed bool, with 0 as false and any
		/// non-zero value as true.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445971)]
		System.Boolean GetBarTaskAttributeRetainHierarchy([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445972)]
		System.Boolean GetRBSAttributeRetainHierarchy([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445973)]
		System.Boolean GetCBSAttributeRetainHierarchy([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445974)]
		System.Boolean GetConsumableRBSAttributeRetainHierarchy([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// CodeLibrary is typed object but marshalled as IDispatch, so the callee receives an
		/// IDispatch pointer. A COM object is queried for that interface and a managed object is
		/// exposed through a COM-callable wrapper. null is passed as a null pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445975)]
		void SetBarTaskAttributeCodeLibrary([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object CodeLibrary);
		/// <summary>
		/// Same IDispatch marshalling as SetBarTaskAttributeCodeLibrary, for the RBS list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445976)]
		void SetRBSAttributeCodeLibrary([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object CodeLibrary);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445977)]
		void SetCBSAttributeCodeLibrary([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object CodeLibrary);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445978)]
		void SetConsumableRBSAttributeCodeLibrary([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object CodeLibrary);
		/// <summary>
		/// The IDispatch result comes back as object, with a COM object wrapped in a runtime
		/// callable wrapper and a null pointer as null. Callers need a cast or dynamic to call into
		/// it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445979)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		object GetBarTaskAttributeCodeLibrary([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445980)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		object GetRBSAttributeCodeLibrary([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445981)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		object GetCBSAttributeCodeLibrary([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445982)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		object GetConsumableRBSAttributeCodeLibrary([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// Field type is the only per-list property declared with a getter and no setter here,
		/// unlike direction, type, field, UDF, hierarchy and code library, which come in Set and
		/// Get pairs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445983)]
		Renbevo.ppSortAttributeFieldType GetBarTaskAttributeFieldType([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// Reports the ppSortAttributeFieldType of an RBS entry at the given position.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445984)]
		Renbevo.ppSortAttributeFieldType GetRBSAttributeFieldType([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445985)]
		Renbevo.ppSortAttributeFieldType GetCBSAttributeFieldType([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445986)]
		Renbevo.ppSortAttributeFieldType GetConsumableRBSAttributeFieldType([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// Its DispId breaks the consecutive run around it, so late-bound callers must use this
		/// exact number. Its declaration order still fixes its vtable slot between
		/// GetConsumableRBSAttributeFieldType and GetAttributeToken.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268645459)]
		void SetOwnedByTimesheet([System.Runtime.InteropServices.In] System.Boolean owned_by_timesheet);
		/// <summary>
		/// Token, token type, flags and hierarchy limit take a ppSortViewType plus a position
		/// instead of per-list method names, so one method covers every view type. The callee
		/// decides which list a view type selects.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445989)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		System.String GetAttributeToken([System.Runtime.InteropServices.In] Renbevo.ppSortViewType view_type, [System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// token is copied into a BSTR for the call. A later GetAttributeToken with the same
		/// view_type and position reads the stored value back.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445990)]
		void SetAttributeToken([System.Runtime.InteropServices.In] Renbevo.ppSortViewType view_type, [System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String token);
		/// <summary>
		/// Returns a ppSortTokenType for the token at view_type and position, without conversion.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445991)]
		Renbevo.ppSortTokenType GetAttributeTokenType([System.Runtime.InteropServices.In] Renbevo.ppSortViewType view_type, [System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// token_type is passed as the enum's integer value, so an undefined value reaches the
		/// callee unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445992)]
		void SetAttributeTokenType([System.Runtime.InteropServices.In] Renbevo.ppSortViewType view_type, [System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] Renbevo.ppSortTokenType token_type);
		/// <summary>
		/// Flags travel as a single undivided Int32. This interface defines no constants for its
		/// bits.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445993)]
		System.Int32 GetAttributeFlags([System.Runtime.InteropServices.In] Renbevo.ppSortViewType view_type, [System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// The whole Int32 is passed as given, so callers that change one bit must start from the
		/// value GetAttributeFlags returns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445994)]
		void SetAttributeFlags([System.Runtime.InteropServices.In] Renbevo.ppSortViewType view_type, [System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] System.Int32 Flags);
		/// <summary>
		/// Subheading type, colour and font colour are declared only for the BarTask list, each as
		/// a Get and Set pair keyed by position.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445995)]
		Renbevo.ppSubheadingType GetBarTaskAttributeSubHeadingType([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445996)]
		void SetBarTaskAttributeSubHeadingType([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] Renbevo.ppSubheadingType subheading_type);
		/// <summary>
		/// ppColour is returned as the enum's integer value, so a colour not declared in the enum
		/// still arrives as a number.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445997)]
		Renbevo.ppColour GetBarTaskAttributeSubHeadingColour([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// colour is passed as the enum's integer value with no validation in managed code.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445998)]
		void SetBarTaskAttributeSubHeadingColour([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] Renbevo.ppColour colour);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268445999)]
		Renbevo.ppColour GetBarTaskAttributeSubHeadingFontColour([System.Runtime.InteropServices.In] System.Int32 position);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268446000)]
		void SetBarTaskAttributeSubHeadingFontColour([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] Renbevo.ppColour colour);
		/// <summary>
		/// Returns an Int32 limit for the entry at view_type and position.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268446001)]
		System.Int32 GetAttributeHierarchyLimit([System.Runtime.InteropServices.In] Renbevo.ppSortViewType view_type, [System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// limit is a raw Int32 with no range check here, so zero and negative values reach the
		/// callee unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268446002)]
		void SetAttributeHierarchyLimit([System.Runtime.InteropServices.In] Renbevo.ppSortViewType view_type, [System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] System.Int32 limit);
		/// <summary>
		/// get_category and set_category share DispId 268446003, which lets late-bound callers see
		/// a single property with a get and a put. SpecialName marks both as accessor methods. The
		/// getter returns the object typed as SortCategory.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268446003)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.SpecialName]
		Renbevo.SortCategory get_category();
		/// <summary>
		/// Takes object rather than SortCategory and marshals it as IDispatch, so the compiler does
		/// not check the argument's type and nothing in managed code rejects an unrelated object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268446003)]
		[System.Runtime.CompilerServices.SpecialName]
		void set_category([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pCategory);
		/// <summary>
		/// Unlike GetAttributeHierarchyLimit, the band start limit takes only a position and no
		/// ppSortViewType, so there is one value per position rather than one per view type and
		/// position.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268446004)]
		System.Int32 GetAttributeBandStartLimit([System.Runtime.InteropServices.In] System.Int32 position);
		/// <summary>
		/// limit is a raw Int32 passed as is. It pairs with GetAttributeBandStartLimit for the same
		/// position.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(268446005)]
		void SetAttributeBandStartLimit([System.Runtime.InteropServices.In] System.Int32 position, [System.Runtime.InteropServices.In] System.Int32 limit);
	}
}
