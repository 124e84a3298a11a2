/*
 * Binds to a COM collection coclass that, beyond indexed access, whole-set retrieval and
 * enumeration, can also add and remove members.
 */
namespace Renbevo
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, ClassInterface(ClassInterfaceType.None), DefaultMember("Item"), Guid("A57A0000-0200-5062-B2C5-00C0DF438041")]
	public partial class PermanentResourcesClass : IPermanentResources, PermanentResources, IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PermanentResource Item([In] int index);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object All();
		/// <summary>
		/// DispId -4 is the new-enum slot, adapted to IEnumerator by the custom marshaler.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
		/// <summary>
		/// Returns the created member as IDispatch, so the caller casts it to the interface it
		/// needs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440574)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object Add();
		/// <summary>
		/// Removes by the same int index that Item takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268440575)]
		public virtual extern void Remove([In] int Item);
	}
}
