/*
 * Declares an imported COM collection interface with a single indexed Item accessor. Unlike the
 * interfaces above, it does not derive from IDODLDispatch.
 */
namespace Renbevo
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	
	
	/// <remarks>
	/// 	<para>
	/// 	IID of this interface is {A57A0000-0203-0011-B2C5-00C0DF438041}
	/// </para>
	///	</remarks>
	[ComImport]
	[Guid("A57A0000-0203-0011-B2C5-00C0DF438041")]
	[TypeLibType(((short)(4160)))]
	[DefaultMember("Item")]
	public interface IUserDefinedEnumerators
	{
		#region Properties
		#endregion
		
		#region Methods
		
		/// <summary>
		/// DispId 0 together with DefaultMember("Item") lets late-bound callers write
		/// collection(i).
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Renbevo.UserDefinedEnumerator Item([In] int index);

		#endregion
	}
}
