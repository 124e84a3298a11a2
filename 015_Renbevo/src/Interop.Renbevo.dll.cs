/*
 * Declares managed COM interop views of one entry object and four collection objects, so .NET code
 * can call a native component through its type library. The interfaces are imported, not
 * implemented: the runtime forwards each call to the native object, marshaling strings as BSTR and
 * loosely typed values as VARIANT. The collections share one shape: an Item indexer at dispatch id
 * 0, an All accessor, and a native enumerator exposed as IEnumerator so foreach works. Two
 * collections can also add and remove members, and an entry fetched through Item is then read or
 * changed through its own methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Renbevo
{
    [ComImport]
    [DefaultMember("Name")]
    [Guid("A57A0000-0200-1006-B2C5-00C0DF438041")]
    [TypeLibType(4160)]
    public partial interface ICodeLibraryEntry : IDODLDispatch
    {
        /// <summary>
        /// With no body, the runtime routes this call to the native object. Declaration order sets
        /// the slot each method uses, so reordering or inserting members here sends calls to the
        /// wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName);

        /// <summary>
        /// The value is marshaled as a VARIANT, so the managed type passed decides the variant type
        /// the native side receives for that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        void SetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// The native boolean result is converted to bool, so callers should test the returned
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        bool EditLock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(508)]
        bool UserLock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(509)]
        bool Unlock();

        /// <summary>
        /// Looks up a field by its string name and returns an untyped VARIANT as object, which
        /// callers cast to the expected type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In] [MarshalAs(UnmanagedType.BStr)] string field_name);

        /// <summary>
        /// tag_status passes through unchanged as a 32-bit integer. Its accepted values are set by
        /// the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268443759)]
        void TagForBookout([In] int tag_status);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437780)]
        bool GetObjectAsFolder();

        /// <summary>
        /// Setter paired with GetObjectAsFolder.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437781)]
        void SetObjectAsFolder([In] bool created_as_folder);

        /// <summary>
        /// The native BSTR result is converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268435767)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFullPath();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268645459)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    [ComImport]
    [Guid("A57A0000-0200-2006-B2C5-00C0DF438041")]
    [TypeLibType(4160)]
    [DefaultMember("Item")]
    public partial interface ICodeLibraryEntrys : IDODLDispatch, IEnumerable
    {
        /// <summary>
        /// Dispatch id 0 makes this the default member, matching DefaultMember("Item"), so
        /// late-bound callers can index the collection directly. The result is marshaled as an
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CodeLibraryEntry Item([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();

        /// <summary>
        /// Dispatch id -4 is the standard enumerator id. The custom marshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, and new hides IEnumerable's version so foreach uses this
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// The created member comes back as a plain IDispatch object, so callers cast it before
        /// use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268435765)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add();

        /// <summary>
        /// Removes by integer position, not by object reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268435766)]
        void Remove([In] int Item);
    }

    [ComImport]
    [TypeLibType(4160)]
    [Guid("A57A0000-0200-2008-B2C5-00C0DF438041")]
    [DefaultMember("Item")]
    public partial interface ICodeLibrarys : IDODLDispatch, IEnumerable
    {
        /// <summary>
        /// Same default-member indexer as the entry collection, but typed to the library class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CodeLibrary Item([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// The result is untyped, as with the entry collection's Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268435862)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268435863)]
        void Remove([In] int Item);
    }

    /// <summary>
    /// Read-only form of the collection shape: it has no Add or Remove.
    /// </summary>
    [ComImport]
    [TypeLibType(4160)]
    [DefaultMember("Item")]
    [Guid("A57A0000-0200-2148-B2C5-00C0DF438041")]
    public interface ICompletedSections : IDODLDispatch, IEnumerable
    {
        /// <summary>
        /// Item returns an untyped IDispatch object that callers must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Same read-only shape as ICompletedSections, under its own interface id.
    /// </summary>
    [ComImport]
    [Guid("A57A0000-0200-2156-B2C5-00C0DF438041")]
    [TypeLibType(4160)]
    [DefaultMember("Item")]
    public interface IConsumableAllocations : IDODLDispatch, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();

        /// <summary>
        /// Wraps the native enumerator for foreach, as in the other collections.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
