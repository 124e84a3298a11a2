/*
 * Declares the COM collection of WorkUnit objects. It offers indexed access at DispId 0, a VARIANT
 * from All, and foreach support through the new-enum slot and its enumerator marshaler. Add and
 * Remove change membership.
 */
namespace Renbevo
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("A57A0000-0200-2076-B2C5-00C0DF438041"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWorkUnits : IDODLDispatch, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        WorkUnit Item([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1)]
        object All();
        /// <summary>
        /// The custom marshaler turns the native IEnumVARIANT into the IEnumerator that foreach
        /// consumes.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Add takes no arguments and returns its result only as IDispatch, so the caller must cast
        /// it. Remove identifies the item by an int.
        /// </summary>
        [DispId(0x10001bc0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x10001bc1)]
        void Remove([In] int Item);
    }
}
