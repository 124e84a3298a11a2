/*
 * Declares late-bound IDispatch interfaces for Excel pivot caches, so a workbook's caches can be
 * enumerated and each one refreshed.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Microsoft.Office.Interop.Excel
{
#pragma warning disable 108
	/// <summary>
	/// TypeIdentifier with this Guid lets the local declaration stand in for the Excel type through
	/// type equivalence.
	/// </summary>
	[ComImport]
	[Guid("0002441C-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface PivotCache
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		[DispId(1417)]
		void Refresh();
	}
#pragma warning restore 108
}

namespace Microsoft.Office.Interop.Excel
{
#pragma warning disable 108
	[ComImport]
	[TypeIdentifier]
	[Guid("0002441D-0000-0000-C000-000000000046")]
	[DefaultMember("_Default")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface PivotCaches : IEnumerable
	{
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator member, and the custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator so foreach works.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        IEnumerator GetEnumerator();
	}
#pragma warning restore 108
}
