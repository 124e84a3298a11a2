/*
 * Wraps an open COM view. SaveView takes two optional VARIANT arguments and returns a view
 * definition, while Refresh and Close take no arguments and return nothing. Each call is forwarded
 * to the COM object, and a failing HRESULT becomes an exception.
 */
namespace Renbevo;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("A57A0000-0200-0003-B2C5-00C0DF438041")]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Reflection.DefaultMember("Name")]
public class ViewClass : View, IView
{
    /// <summary>
    /// If either argument is omitted, Type.Missing is sent and the server sees a missing-parameter
    /// VARIANT; an explicit null is sent as VT_EMPTY instead. The result arrives as a typed
    /// ViewDefn wrapper.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.InteropServices.DispId(1073741828)]
    public virtual extern ViewDefn SaveView([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Name, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ReplacedDefn);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1073741829)]
    public virtual extern void Refresh();

    /// <summary>
    /// Close is forwarded as is. The managed wrapper stays alive afterwards, and how the server
    /// treats later calls through it is decided by the server.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1073741830)]
    public virtual extern void Close();
}
