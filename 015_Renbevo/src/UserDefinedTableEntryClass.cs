/*
 * Wraps one COM table row. Its only member of its own is Item, which takes the identifier as a
 * VARIANT and returns a UserDefinedTableField interface wrapper; failing HRESULTs become
 * exceptions.
 */
namespace Renbevo;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("A57A0000-0203-0008-B2C5-00C0DF438041")]
[System.Reflection.DefaultMember("Item")]
public class UserDefinedTableEntryClass : UserDefinedTableEntry, IUserDefinedTableEntry
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.InteropServices.DispId(0)]
    public virtual extern UserDefinedTableField Item([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object identifier);
}
