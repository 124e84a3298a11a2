/*
 * Wraps a COM collection of tabular reports. Callers can index into it, enumerate it, add reports
 * and remove them, and each call is forwarded to the COM object.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renbevo
{
    [System.Reflection.DefaultMember("Item")]
    [ClassInterface((short)0)]
    [Guid("A57A0000-0200-5160-B2C5-00C0DF438041")]
    [ComImport]
    public class TabularReportsClass : ITabularReports, TabularReports, IEnumerable
    {
        /// <summary>
        /// DispId 0 is the COM default member, so late-bound indexing on the collection resolves to
        /// Item. It is also named by DefaultMember.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        public virtual extern TabularReport Item([In] int index);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();

        /// <summary>
        /// DispId -4 is the standard new-enum identifier. The custom marshaler turns the server's
        /// IEnumVARIANT into an IEnumerator, which lets foreach work over the collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Add returns the new item as an untyped IDispatch object rather than as a TabularReport,
        /// so callers must cast it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(268605491)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(268605492)]
        public virtual extern void Remove([In] int Item);
    }
}
