/*
 * Declares two COM interfaces, imported from an external type library, through which .NET code
 * calls one exception record and a collection of such records. No behaviour is implemented here:
 * every call crosses into the COM object through runtime-generated wrappers. Both interfaces
 * extend IDODLDispatch, and the collection can also be walked with foreach.
 */
namespace Renbevo
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must match the interface identifier the COM server answers to, or casting a COM
    /// object to this interface fails.
    /// </summary>
    [Guid("A57A0000-0200-1012-B2C5-00C0DF438041"), TypeLibType((short) 0x1040), DefaultMember("Name")]
    [ComImport]
    public interface IException : IDODLDispatch
    {
        /// <summary>
        /// User-defined fields are read and written by name, and values travel as VARIANTs, so
        /// callers get and pass boxed objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(500)][return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f5)]
        void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fb)]
        bool EditLock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
        bool UserLock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)]
        bool Unlock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d41)][return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        [DispId(0x1000206f), MethodImpl(MethodImplOptions.InternalCall)]
        void TagForBookout([In] int tag_status);
        [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    [Guid("A57A0000-0200-2012-B2C5-00C0DF438041"), TypeLibType((short) 0x1040), DefaultMember("Item")]
    [ComImport]
    public interface IExceptions : IDODLDispatch, IEnumerable
    {
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        Exception Item([In] int index);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object All();
        /// <summary>
        /// DispId -4 is the standard COM enumerator identifier. The custom marshaler turns the
        /// returned IEnumVARIANT into a .NET IEnumerator.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Add returns only an IDispatch reference typed as object, so callers must cast it
        /// themselves.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)][DispId(0x100003f2), MethodImpl(MethodImplOptions.InternalCall)]
        object Add();
        [DispId(0x100003f3), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Item);
    }
}
