/*
 * A COM collection of server projects. Callers reach a project by index through the default Item
 * member or by name through FindNamed, get the whole set through All, or walk it with foreach
 * through the marshalled enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renbevo
{
    [DefaultMember("Item")]
    [TypeLibType(4160)]
    [Guid("A57A0000-0201-0006-B2C5-00C0DF438041")]
    [ComImport]
    public interface IServerProjects : IEnumerable
    {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ServerProject Item([In] int index);

        /// <summary>
        /// The custom marshaler adapts the COM enumerator under DispId -4 so that foreach works.
        /// The new keyword hides the IEnumerable version.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        ServerProject FindNamed([In][MarshalAs(UnmanagedType.BStr)] string project_name);

        /// <summary>
        /// Addresses a project by its collection index, not by name or unique id. username,
        /// password and delete_baselines are optional VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Delete([In] int index, [In][Optional][MarshalAs(UnmanagedType.Struct)] object username, [In][Optional][MarshalAs(UnmanagedType.Struct)] object password, [In][Optional][MarshalAs(UnmanagedType.Struct)] object delete_baselines);
    }
}
