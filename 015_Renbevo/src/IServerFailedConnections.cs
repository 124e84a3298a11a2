/*
 * Exposes a COM collection of failed server connections. Managed code can count, index or
 * enumerate it with foreach, fetch it whole through All, or act on every entry at once with
 * AbandonAll.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renbevo
{
    [Guid("A57A0000-0201-0006-B2C5-00C0EF438041")]
    [TypeLibType(4160)]
    [DefaultMember("Item")]
    [ComImport]
    public interface IServerFailedConnections : IEnumerable
    {
        [DispId(498)]
        int Count
        {
            [DispId(498)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(504)]
        IApplication Application
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(504)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(505)]
        object Parent
        {
            [DispId(505)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// DispId 0 plus DefaultMember("Item") makes Item the collection's default member, so
        /// late-bound callers can index it directly. The index base is set by the COM server.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IServerFailedConnection Item([In] int index);

        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which is what lets foreach walk the collection. The new
        /// keyword hides IEnumerable.GetEnumerator so that this marshalled version is the one
        /// called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        new IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();

        [DispId(1073741825)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AbandonAll();
    }
}
