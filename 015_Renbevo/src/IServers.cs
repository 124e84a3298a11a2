/*
 * A COM collection of servers with the same shape as the project collection. Item and FindNamed
 * return a Server, All returns a VARIANT, and GetEnumerator supports foreach.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renbevo
{
    [Guid("A57A0000-0201-0004-B2C5-00C0DF438041")]
    [DefaultMember("Item")]
    [ComImport]
    [TypeLibType(4160)]
    public interface IServers : IEnumerable
    {
        /// <summary>
        /// This is the default member under DispId 0, and the COM server decides the indexing
        /// convention.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Server Item([In] int index);

        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1)]
        object All();

        /// <summary>
        /// Looks up a server by a name passed as a BStr.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Server FindNamed([In][MarshalAs(UnmanagedType.BStr)] string server_name);
    }
}
