/*
 * Declares the managed view of a COM collection of PermanentScheduledAllocation objects.
 * TypeLibType 0x1040 marks it dual and dispatchable. Elements are read by index through Item, as a
 * whole through All, or by foreach through GetEnumerator.
 */
namespace Renbevo
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, TypeLibType((short) 0x1040), DefaultMember("Item"), Guid("A57A0000-0200-2067-B2C5-00C0DF438041")]
    public interface IPermanentScheduledAllocations : IDODLDispatch, IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PermanentScheduledAllocation Item([In] int index);
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, and new hides the IEnumerable version so foreach goes
        /// through this COM slot.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        new IEnumerator GetEnumerator();
    }
}
