/*
 * Wraps the COM collection of open views. Item returns a View by integer index as the default
 * member, GetEnumerator supports foreach, and All returns a VARIANT whose managed type depends on
 * what the server puts in it. Every call is forwarded to the COM object.
 */
namespace Renbevo;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("A57A0000-0200-0004-B2C5-00C0DF438041")]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Reflection.DefaultMember("Item")]
public class ViewsClass : Views, IViews, System.Collections.IEnumerable
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.InteropServices.DispId(0)]
    public virtual extern View Item([System.Runtime.InteropServices.In] int index);
    
    /// <summary>
    /// The custom marshaler turns the server's IEnumVARIANT, fetched under dispatch ID -4, into an
    /// IEnumerator whose items are RCWs or converted VARIANT values.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
    [System.Runtime.InteropServices.DispId(-4)]
    public virtual extern System.Collections.IEnumerator GetEnumerator();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    [System.Runtime.InteropServices.DispId(1)]
    public virtual extern object All();
}
