/*
 * Declares a COM-imported coclass whose members are all extern runtime-implemented stubs. A call
 * on any member crosses into the COM object created for the class GUID, and all state and
 * behaviour live on that side, because the managed type has no fields and no method bodies. Most
 * members come in four parallel variants, BarTask, RBS, CBS and ConsumableRBS, and take an int
 * position next to the value they read or write. A smaller set takes a ppSortViewType together
 * with the position instead. Any ordering or range rules are enforced, if at all, by the COM
 * object, and failures it reports as failing HRESULTs reach the caller as exceptions.
 */
namespace Renbevo {
    /// <summary>
    /// ComImport with this Guid means that `new SortClass()` asks COM to create the object
    /// registered under that CLSID, and does not build a managed instance. ClassInterfaceType.None
    /// stops the runtime from generating a class interface, so unmanaged callers reach these
    /// members through ISort and Sort. DefaultMember records "Name" as the member reflection uses
    /// when a default member is requested, for example InvokeMember with an empty name.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Reflection.DefaultMember("Name")]
    [System.Runtime.InteropServices.Guid("A57A0000-0200-4093-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SortClass : ISort, Sort {
        /// <summary>
        /// The string is marshaled as a BSTR, so a null string arrives as a null BSTR. The result
        /// comes back as a VARIANT and is unpacked into whatever managed type matches its variant
        /// type. For example, VT_I4 becomes a boxed int, VT_BSTR becomes a string, VT_EMPTY becomes
        /// null and VT_NULL becomes DBNull.Value. Callers therefore need to type-check the returned
        /// object before casting it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(500)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetUDF([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName);
        /// <summary>
        /// Value is packed into a VARIANT by standard interop rules: null becomes VT_EMPTY, a boxed
        /// int becomes VT_I4, a string becomes VT_BSTR and DBNull.Value becomes VT_NULL. Whether a
        /// given variant type is accepted for this UDFName is decided by the COM object. A
        /// rejection surfaces as an exception, not as a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(501)]
        public virtual extern void SetUDF([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        /// <summary>
        /// The bool result comes straight from the COM object, and the wrapper adds no meaning or
        /// retry logic to it. Under default COM interop marshaling a bool is carried as
        /// VARIANT_BOOL, so any nonzero value reads as true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(507)]
        public virtual extern bool EditLock();
        /// <summary>
        /// Nothing in this wrapper links this call to EditLock or to a later Unlock. Any pairing or
        /// nesting of these calls is tracked only by the COM object, so a caller must keep its own
        /// record of what it locked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(508)]
        public virtual extern bool UserLock();
        /// <summary>
        /// Like the two calls before it, this returns the COM object's bool unchanged. A false
        /// result is not turned into an exception, so callers that ignore it will not notice a
        /// failed unlock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(509)]
        public virtual extern bool Unlock();
        /// <summary>
        /// This works like GetUDF: the field name goes out as a BSTR and the value comes back as a
        /// VARIANT. The managed result can therefore be a boxed number, a string, null or DBNull,
        /// depending on the variant type the COM object fills in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(805506369)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetAttribute([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string field_name);
        /// <summary>
        /// tag_status is a plain int with no enum behind it in this declaration. Any value,
        /// negative ones included, is passed through unchanged and is interpreted only on the COM
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268443759)]
        public virtual extern void TagForBookout([System.Runtime.InteropServices.In] int tag_status);
        /// <summary>
        /// Returns the count the COM object reports for the BarTask family. The position-taking
        /// BarTask methods below do no range check in managed code. If a caller computes positions
        /// from this count, it must also settle the index base, which this declaration does not
        /// fix.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445915)]
        public virtual extern int NumBarTaskAttributes();
        /// <summary>
        /// This is the RBS counterpart of NumBarTaskAttributes. Each of the four families has its
        /// own count, and a position valid in one family says nothing about the others.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445916)]
        public virtual extern int NumRBSAttributes();
        /// <summary>
        /// This is the CBS counterpart. It is read independently of the RBS and BarTask counts, so
        /// adding to one family leaves these counts untouched as far as this wrapper can tell.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445917)]
        public virtual extern int NumCBSAttributes();
        /// <summary>
        /// This is the ConsumableRBS counterpart and completes the set of four per-family counts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445918)]
        public virtual extern int NumConsumableRBSAttributes();
        /// <summary>
        /// The position is forwarded unchanged with no managed check. An out-of-range value only
        /// fails if the COM object returns a failing HRESULT, which then becomes an exception.
        /// Counts from NumBarTaskAttributes should be re-read after this call, since the wrapper
        /// caches nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445919)]
        public virtual extern void AddBarTaskAttribute([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the RBS variant of the add call. It has the same pass-through behaviour and no
        /// managed validation of position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445920)]
        public virtual extern void AddRBSAttribute([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the CBS variant of the add call. As with the others, the position goes through
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445921)]
        public virtual extern void AddCBSAttribute([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the ConsumableRBS variant of the add call, which completes the four parallel add
        /// methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445922)]
        public virtual extern void AddConsumableRBSAttribute([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// The position is forwarded as-is. After a delete, positions held by the caller for later
        /// entries may no longer match, so they should be re-read rather than reused.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445923)]
        public virtual extern void DeleteBarTaskAttribute([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the RBS variant of delete, with the same pass-through and the same need to
        /// refresh positions the caller cached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445924)]
        public virtual extern void DeleteRBSAttribute([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the CBS variant of delete.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445925)]
        public virtual extern void DeleteCBSAttribute([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the ConsumableRBS variant of delete.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445926)]
        public virtual extern void DeleteConsumableRBSAttribute([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// The wrapper forwards only the position. What happens at the edge of the list, for
        /// example at the first entry, is decided by the COM object and, if it is refused, arrives
        /// as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445927)]
        public virtual extern void MoveBarTaskAttributeUp([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the RBS variant of the move-up call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445928)]
        public virtual extern void MoveRBSAttributeUp([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the CBS variant of the move-up call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445929)]
        public virtual extern void MoveCBSAttributeUp([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the ConsumableRBS variant of the move-up call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445930)]
        public virtual extern void MoveConsumableRBSAttributeUp([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This mirrors MoveBarTaskAttributeUp. Edge handling at the last entry is likewise left
        /// entirely to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445931)]
        public virtual extern void MoveBarTaskAttributeDown([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the RBS variant of the move-down call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445932)]
        public virtual extern void MoveRBSAttributeDown([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the CBS variant of the move-down call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445933)]
        public virtual extern void MoveCBSAttributeDown([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the ConsumableRBS variant of the move-down call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445934)]
        public virtual extern void MoveConsumableRBSAttributeDown([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// The enum is sent as its underlying integer. Because C# allows any integer in an enum
        /// variable, a cast such as (ppSortDirection)99 compiles and is passed on untouched, and
        /// rejecting it is up to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445935)]
        public virtual extern void SetBarTaskAttributeDirection([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] ppSortDirection direction);
        /// <summary>
        /// This is the RBS variant of setting the direction, sharing the ppSortDirection enum with
        /// the other three families.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445936)]
        public virtual extern void SetRBSAttributeDirection([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] ppSortDirection direction);
        /// <summary>
        /// This is the CBS variant of setting the direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445937)]
        public virtual extern void SetCBSAttributeDirection([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] ppSortDirection direction);
        /// <summary>
        /// This is the ConsumableRBS variant of setting the direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445938)]
        public virtual extern void SetConsumableRBSAttributeDirection([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] ppSortDirection direction);
        /// <summary>
        /// The returned integer is reinterpreted as ppSortDirection with no check. A value the COM
        /// object returns outside the enum's named members still arrives, and a switch over this
        /// result should keep a default branch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445939)]
        public virtual extern ppSortDirection GetBarTaskAttributeDirection([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the RBS variant of reading the direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445940)]
        public virtual extern ppSortDirection GetRBSAttributeDirection([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the CBS variant of reading the direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445941)]
        public virtual extern ppSortDirection GetCBSAttributeDirection([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the ConsumableRBS variant of reading the direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445942)]
        public virtual extern ppSortDirection GetConsumableRBSAttributeDirection([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// Unlike direction, each family's type setter takes its own enum: ppSortBarTaskType here,
        /// and ppSortRbsType, ppSortCbsType and ppSortCrbsType below. This lets the compiler reject
        /// passing one family's type enum to another family's method without an explicit cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445943)]
        public virtual extern void SetBarTaskAttributeType([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] ppSortBarTaskType ObjectType);
        /// <summary>
        /// This is the RBS variant of setting the type and takes ppSortRbsType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445944)]
        public virtual extern void SetRBSAttributeType([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] ppSortRbsType ObjectType);
        /// <summary>
        /// This is the CBS variant of setting the type and takes ppSortCbsType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445945)]
        public virtual extern void SetCBSAttributeType([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] ppSortCbsType ObjectType);
        /// <summary>
        /// This is the ConsumableRBS variant of setting the type and takes ppSortCrbsType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445946)]
        public virtual extern void SetConsumableRBSAttributeType([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] ppSortCrbsType ObjectType);
        /// <summary>
        /// The result is typed as the BarTask enum but is not checked against its named members, as
        /// with the direction getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445947)]
        public virtual extern ppSortBarTaskType GetBarTaskAttributeType([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the RBS variant of reading the type and returns ppSortRbsType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445948)]
        public virtual extern ppSortRbsType GetRBSAttributeType([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the CBS variant of reading the type and returns ppSortCbsType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445949)]
        public virtual extern ppSortCbsType GetCBSAttributeType([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the ConsumableRBS variant of reading the type and returns ppSortCrbsType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445950)]
        public virtual extern ppSortCrbsType GetConsumableRBSAttributeType([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// The @ prefix makes field an ordinary identifier, since newer C# versions treat field as
        /// a contextual keyword. The value is a raw int passed through without validation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445951)]
        public virtual extern void SetBarTaskAttributeField([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] int @field);
        /// <summary>
        /// This is the RBS variant of setting the field, with the same raw int pass-through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445952)]
        public virtual extern void SetRBSAttributeField([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] int @field);
        /// <summary>
        /// This is the CBS variant of setting the field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445953)]
        public virtual extern void SetCBSAttributeField([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] int @field);
        /// <summary>
        /// This is the ConsumableRBS variant of setting the field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445954)]
        public virtual extern void SetConsumableRBSAttributeField([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] int @field);
        /// <summary>
        /// Returns the raw int stored for this position with no mapping applied in managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445955)]
        public virtual extern int GetBarTaskAttributeField([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the RBS variant of reading the field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445956)]
        public virtual extern int GetRBSAttributeField([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the CBS variant of reading the field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445957)]
        public virtual extern int GetCBSAttributeField([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the ConsumableRBS variant of reading the field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445958)]
        public virtual extern int GetConsumableRBSAttributeField([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// UDFName is marshaled as a BSTR, so null is sent as a null BSTR and an empty string as an
        /// empty one. What the COM object does with each is not visible here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445959)]
        public virtual extern void SetBarTaskAttributeUDF([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName);
        /// <summary>
        /// This is the RBS variant of setting the UDF name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445960)]
        public virtual extern void SetRBSAttributeUDF([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName);
        /// <summary>
        /// This is the CBS variant of setting the UDF name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445961)]
        public virtual extern void SetCBSAttributeUDF([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName);
        /// <summary>
        /// This is the ConsumableRBS variant of setting the UDF name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445962)]
        public virtual extern void SetConsumableRBSAttributeUDF([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName);
        /// <summary>
        /// The returned BSTR is copied into a managed string. A null BSTR comes back as null rather
        /// than an empty string, so callers comparing the result should handle both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445963)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetBarTaskAttributeUDF([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the RBS variant of reading the UDF name, with the same null-versus-empty
        /// distinction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445964)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetRBSAttributeUDF([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the CBS variant of reading the UDF name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445965)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetCBSAttributeUDF([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the ConsumableRBS variant of reading the UDF name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445966)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetConsumableRBSAttributeUDF([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// The bool is carried with default COM interop marshaling. Only the flag for this one
        /// position is sent, and the other positions are not touched by the wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445967)]
        public virtual extern void SetBarTaskAttributeRetainHierarchy([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] bool retain);
        /// <summary>
        /// This is the RBS variant of setting the retain-hierarchy flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445968)]
        public virtual extern void SetRBSAttributeRetainHierarchy([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] bool retain);
        /// <summary>
        /// This is the CBS variant of setting the retain-hierarchy flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445969)]
        public virtual extern void SetCBSAttributeRetainHierarchy([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] bool retain);
        /// <summary>
        /// This is the ConsumableRBS variant of setting the retain-hierarchy flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445970)]
        public virtual extern void SetConsumableRBSAttributeRetainHierarchy([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] bool retain);
        /// <summary>
        /// Returns the per-position flag set by the matching setter, converted from the COM
        /// boolean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445971)]
        public virtual extern bool GetBarTaskAttributeRetainHierarchy([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the RBS variant of reading the retain-hierarchy flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445972)]
        public virtual extern bool GetRBSAttributeRetainHierarchy([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the CBS variant of reading the retain-hierarchy flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445973)]
        public virtual extern bool GetCBSAttributeRetainHierarchy([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the ConsumableRBS variant of reading the retain-hierarchy flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445974)]
        public virtual extern bool GetConsumableRBSAttributeRetainHierarchy([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// CodeLibrary is marshaled as an IDispatch pointer. A COM object already wrapped by the
        /// runtime is passed through, a managed object is exposed through a COM-callable wrapper,
        /// and null is sent as a null pointer. The parameter is typed object, so the compiler does
        /// not check the argument type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445975)]
        public virtual extern void SetBarTaskAttributeCodeLibrary([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object CodeLibrary);
        /// <summary>
        /// This is the RBS variant of setting the code library, with the same IDispatch marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445976)]
        public virtual extern void SetRBSAttributeCodeLibrary([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object CodeLibrary);
        /// <summary>
        /// This is the CBS variant of setting the code library.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445977)]
        public virtual extern void SetCBSAttributeCodeLibrary([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object CodeLibrary);
        /// <summary>
        /// This is the ConsumableRBS variant of setting the code library.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445978)]
        public virtual extern void SetConsumableRBSAttributeCodeLibrary([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object CodeLibrary);
        /// <summary>
        /// The IDispatch pointer returned comes back as a runtime-callable wrapper typed object, or
        /// as null. Callers must cast it to a COM interface or use late binding, because no
        /// specific interface type is declared here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445979)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetBarTaskAttributeCodeLibrary([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the RBS variant of reading the code library.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445980)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetRBSAttributeCodeLibrary([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the CBS variant of reading the code library.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445981)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetCBSAttributeCodeLibrary([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the ConsumableRBS variant of reading the code library.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445982)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetConsumableRBSAttributeCodeLibrary([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// Only getters for the field type are declared in this class. The value is read from the
        /// COM object, and ppSortAttributeFieldType is shared by all four families.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445983)]
        public virtual extern ppSortAttributeFieldType GetBarTaskAttributeFieldType([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the RBS variant of reading the field type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445984)]
        public virtual extern ppSortAttributeFieldType GetRBSAttributeFieldType([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the CBS variant of reading the field type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445985)]
        public virtual extern ppSortAttributeFieldType GetCBSAttributeFieldType([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is the ConsumableRBS variant of reading the field type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445986)]
        public virtual extern ppSortAttributeFieldType GetConsumableRBSAttributeFieldType([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// This is a single bool setter with no matching getter in this class. The value is
        /// forwarded unchanged, and its effect on other calls is decided entirely by the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268645459)]
        public virtual extern void SetOwnedByTimesheet([System.Runtime.InteropServices.In] bool owned_by_timesheet);
        /// <summary>
        /// From here on, several calls take a ppSortViewType together with the position instead of
        /// coming in four separately named variants. The view type and the position are both
        /// forwarded unchanged, and the token comes back as a BSTR that can be null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445989)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetAttributeToken([System.Runtime.InteropServices.In] ppSortViewType view_type, [System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// The token string is sent as a BSTR alongside the view type and position. Valid
        /// combinations are checked, if at all, by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445990)]
        public virtual extern void SetAttributeToken([System.Runtime.InteropServices.In] ppSortViewType view_type, [System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string token);
        /// <summary>
        /// Returns a ppSortTokenType for the given view type and position, with no check that the
        /// value is a named enum member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445991)]
        public virtual extern ppSortTokenType GetAttributeTokenType([System.Runtime.InteropServices.In] ppSortViewType view_type, [System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// Sets the token type for one view type and position. The enum goes out as its underlying
        /// integer, so an out-of-range cast value is sent as-is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445992)]
        public virtual extern void SetAttributeTokenType([System.Runtime.InteropServices.In] ppSortViewType view_type, [System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] ppSortTokenType token_type);
        /// <summary>
        /// Flags are a plain int with no enum or mask constants declared here, so the bits are
        /// interpreted only by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445993)]
        public virtual extern int GetAttributeFlags([System.Runtime.InteropServices.In] ppSortViewType view_type, [System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// The whole int is forwarded as given. The wrapper does not merge it with the value from
        /// GetAttributeFlags, and nothing here shows whether the COM side does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445994)]
        public virtual extern void SetAttributeFlags([System.Runtime.InteropServices.In] ppSortViewType view_type, [System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] int Flags);
        /// <summary>
        /// The subheading methods exist only for the BarTask family, with no RBS, CBS or
        /// ConsumableRBS counterparts in this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445995)]
        public virtual extern ppSubheadingType GetBarTaskAttributeSubHeadingType([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// Sets the subheading type for one BarTask position, forwarding the ppSubheadingType value
        /// as its integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445996)]
        public virtual extern void SetBarTaskAttributeSubHeadingType([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] ppSubheadingType subheading_type);
        /// <summary>
        /// Reads a ppColour for one BarTask position. A value outside the enum's named members is
        /// not filtered out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445997)]
        public virtual extern ppColour GetBarTaskAttributeSubHeadingColour([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// Forwards the ppColour value unchanged. The background colour and the font colour are set
        /// through separate calls, and one does not change the other in the wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445998)]
        public virtual extern void SetBarTaskAttributeSubHeadingColour([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] ppColour colour);
        /// <summary>
        /// This is the font-colour counterpart of GetBarTaskAttributeSubHeadingColour and also
        /// returns ppColour.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268445999)]
        public virtual extern ppColour GetBarTaskAttributeSubHeadingFontColour([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// Sets the font colour only. The background colour from
        /// SetBarTaskAttributeSubHeadingColour is untouched by this call as far as the wrapper is
        /// concerned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268446000)]
        public virtual extern void SetBarTaskAttributeSubHeadingFontColour([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] ppColour colour);
        /// <summary>
        /// Keyed by view type and position like the token calls. The int limit is returned as the
        /// COM object reports it, with no range applied in managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268446001)]
        public virtual extern int GetAttributeHierarchyLimit([System.Runtime.InteropServices.In] ppSortViewType view_type, [System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// The limit is forwarded unchanged, including zero or negative values, so accepting or
        /// rejecting them is left to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268446002)]
        public virtual extern void SetAttributeHierarchyLimit([System.Runtime.InteropServices.In] ppSortViewType view_type, [System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] int limit);
        /// <summary>
        /// get_category and set_category carry SpecialName and share one DispId, which is how COM
        /// exposes a property's get and put under the same dispatch identifier. The getter marshals
        /// the result as a COM interface pointer wrapped as SortCategory, or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(268446003)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SortCategory get_category();
        /// <summary>
        /// The setter takes object marshaled as IDispatch, not SortCategory, so any value compiles.
        /// A value that cannot be exposed as IDispatch fails only at call time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(268446003)]
        public virtual extern void set_category([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pCategory);
        /// <summary>
        /// This takes a position only, with no view type or family suffix, unlike most
        /// position-based calls. The int is returned as reported by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268446004)]
        public virtual extern int GetAttributeBandStartLimit([System.Runtime.InteropServices.In] int position);
        /// <summary>
        /// Forwards both ints unchanged. No relation to GetAttributeHierarchyLimit or to the
        /// per-family counts is enforced by the wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268446005)]
        public virtual extern void SetAttributeBandStartLimit([System.Runtime.InteropServices.In] int position, [System.Runtime.InteropServices.In] int limit);
    }
}
