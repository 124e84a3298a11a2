/*
 * Declares the COM-imported collection of PermanentResource objects: it has the same Item, All and
 * enumerator members as the other collection interfaces, plus Add and Remove, which change the
 * native collection.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;

namespace Renbevo
{
  [Guid("A57A0000-0200-2062-B2C5-00C0DF438041")]
  [TypeLibType(4160)]
  [DefaultMember("Item")]
  [ComImport]
  public partial interface IPermanentResources : IDODLDispatch, IEnumerable
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.Interface)]
    PermanentResource Item([In] int index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object All();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    new IEnumerator GetEnumerator();

    /// <summary>
    /// Add takes no arguments and returns the new element only as an IDispatch-typed object, which
    /// callers cast to the interface they need.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [DispId(268440574)]
    object Add();

    /// <summary>
    /// Remove takes an int, as Item does, rather than an element object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440575)]
    void Remove([In] int Item);
  }
}
