/*
 * Wraps a COM collection of AllocationGroup objects. Item at DispId 0 is the default indexer,
 * GetEnumerator at DispId -4 backs foreach, and Add and Remove change the collection's contents on
 * the COM side.
 */
namespace Renbevo
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("A57A0000-0200-5072-B2C5-00C0DF438041"), DefaultMember("Item"), ComImport]
    public class AllocationGroupsClass : IAllocationGroups, AllocationGroups, IEnumerable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern AllocationGroup Item([In] int index);

        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object All();

        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Add takes the allocation as IDispatch and returns its result as an untyped IDispatch
        /// object, which callers must cast.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x10001970), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object Add([In, MarshalAs(UnmanagedType.IDispatch)] object alloc);

        /// <summary>
        /// Remove selects by an int index, while Add takes an object, so removing needs the item's
        /// position rather than the object itself.
        /// </summary>
        [DispId(0x10001971), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In] int Item);
    }
}
