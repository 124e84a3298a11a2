/*
 * Declares the runtime-callable wrapper for a COM collection class: the runtime creates the COM
 * object behind it and routes each extern InternalCall member to that object by its dispatch ID,
 * with no managed body involved. Since ClassInterface is None, no class interface is generated, so
 * callers reach these members through the implemented interfaces. The Add methods return new
 * entries as IDispatch objects, while Item, All and the enumerator read existing ones.
 */
namespace Renbevo
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("A57A0000-0200-5149-B2C5-00C0DF438041"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public partial class TaskBasesClass : ITaskBases, TaskBases, IEnumerable
    {
        /// <summary>
        /// Item is the class's default member and uses DISPID 0, so late-bound default access
        /// resolves to this call with an int index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TaskBase Item([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();
        /// <summary>
        /// DISPID -4 is the standard COM new-enum ID; the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so foreach works.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The second argument is marked Optional and marshaled as a VARIANT, so callers may leave
        /// it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100007A4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object AddTask([In] DateTime start_date, [MarshalAs(UnmanagedType.Struct), Optional, In] object duration_or_end_date);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100007A5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object AddSummaryTask([In] DateTime drawn_date);
        [DispId(0x100007A6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object AddExpandedTask([In] DateTime drawn_date);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100007A7)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object AddHammockTask([In] DateTime drawn_date);
        [DispId(0x100007A8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object AddMilestone([In] DateTime drawn_date);
        /// <summary>
        /// delete_children is likewise an optional VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100007A9)]
        public virtual extern void Remove([In] int Item, [MarshalAs(UnmanagedType.Struct), Optional, In] object delete_children);
    }
}
