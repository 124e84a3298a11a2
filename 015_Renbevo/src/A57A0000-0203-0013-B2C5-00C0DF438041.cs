/*
 * Declares an imported COM interface that exposes string values by integer index, with no
 * IDODLDispatch base.
 */
namespace Renbevo
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	
	
	/// <remarks>
	/// 	<para>
	/// 	IID of this interface is {A57A0000-0203-0013-B2C5-00C0DF438041}
	/// </para>
	///	</remarks>
	[ComImport]
	[Guid("A57A0000-0203-0013-B2C5-00C0DF438041")]
	[TypeLibType(((short)(4160)))]
	[DefaultMember("Value")]
	public interface IUserDefinedEnumerator
	{
		#region Properties
		#endregion
		
		#region Methods
		
		/// <summary>
		/// DispId 0 makes Value the default member, and the result is marshaled from a BSTR into a
		/// .NET string.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Value([In] int index);

		#endregion
	}
}
