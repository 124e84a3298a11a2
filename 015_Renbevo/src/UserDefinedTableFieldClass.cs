/*
 * Wraps a COM field object and adds one call, GetUserDefinedEnumerator, which gets an enumerator
 * from the COM server and returns it as a typed interface wrapper; a failing HRESULT becomes a
 * managed exception.
 */
namespace Renbevo;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("A57A0000-0203-0010-B2C5-00C0DF438041")]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class UserDefinedTableFieldClass : UserDefinedTableField, IUserDefinedTableField
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.InteropServices.DispId(1073741828)]
    public virtual extern UserDefinedEnumerator GetUserDefinedEnumerator();
}
