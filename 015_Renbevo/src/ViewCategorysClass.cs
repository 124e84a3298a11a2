/*
 * Wraps the COM collection of view categories. Item is the default member and takes an integer
 * index, All returns a VARIANT, and GetEnumerator supports foreach. Add and Remove change the
 * collection through the same COM object, with failing HRESULTs raised as managed exceptions.
 */
namespace Renbevo;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("A57A0000-0200-5197-B2C5-00C0DF438041")]
[System.Reflection.DefaultMember("Item")]
public class ViewCategorysClass : ViewCategorys, IViewCategorys, System.Collections.IEnumerable
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.InteropServices.DispId(0)]
    public virtual extern ViewCategory Item([System.Runtime.InteropServices.In] int index);
    
    /// <summary>
    /// The managed type of the result depends on what the server places in the VARIANT, for example
    /// an array for a SAFEARRAY, so check it before casting.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    [System.Runtime.InteropServices.DispId(1)]
    public virtual extern object All();
    
    /// <summary>
    /// The custom marshaler wraps the IEnumVARIANT fetched under dispatch ID -4 as an IEnumerator,
    /// so foreach can walk the categories.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
    [System.Runtime.InteropServices.DispId(-4)]
    public virtual extern System.Collections.IEnumerator GetEnumerator();
    
    /// <summary>
    /// Name is copied into a BSTR for the call. The result is an IDispatch wrapper typed as object,
    /// so cast it to ViewCategory, which queries the COM object and throws InvalidCastException if
    /// the interface is not supported.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    [System.Runtime.InteropServices.DispId(268458359)]
    public virtual extern object Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    
    /// <summary>
    /// The parameter named Item is a plain int passed by value and is separate from the Item
    /// method.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268458360)]
    public virtual extern void Remove([System.Runtime.InteropServices.In] int Item);
}
