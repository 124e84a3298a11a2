/*
 * Maps a COM collection of ProgressPeriod objects with indexed access, a VARIANT result from All,
 * foreach enumeration, and Add and Remove.
 */
namespace Renbevo
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType((short) 0x1040), Guid("A57A0000-0200-2037-B2C5-00C0DF438041"), DefaultMember("Item"), ComImport]
    public interface IProgressPeriods : IDODLDispatch, IEnumerable
    {
        /// <summary>
        /// DispId 0 is the standard value id, so late-bound callers reaching the collection's
        /// default member land on Item.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        ProgressPeriod Item([In] int index);
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        new IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x10000db4)]
        object Add();
        /// <summary>
        /// Remove takes an int, as Item does. With PreserveSig off, a failing HRESULT from the
        /// server is thrown as an exception rather than returned.
        /// </summary>
        [DispId(0x10000db5)]
        void Remove([In] int Item);
    }
}
