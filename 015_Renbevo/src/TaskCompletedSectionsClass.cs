/*
 * Wraps a COM collection of TaskCompletedSection objects. Item has DispId 0, the default-member
 * id, matching DefaultMember("Item"). All returns the whole collection as one VARIANT.
 * GetEnumerator lets foreach walk the items.
 */
namespace Renbevo
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), ComImport, DefaultMember("Item"), Guid("A57A0000-0200-5018-B2C5-00C0DF438041")]
    public partial class TaskCompletedSectionsClass : ITaskCompletedSections, TaskCompletedSections, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TaskCompletedSection Item([In] int index);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();
        /// <summary>
        /// DispId -4 marks the standard enumerator member. The custom marshaler converts the COM
        /// enumerator into a managed IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
