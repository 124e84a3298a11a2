/*
 * Wraps a COM date value that can also be null. SetDate takes a string, SetFromFixed takes a
 * DateTime and SetToNull clears the value, while IsNull reports its state. ToString, Resolve,
 * ResolveWithCalendar and ResolveAsStartOrFinish read the value back as text or as a DateTime.
 * Every call is forwarded to the COM object.
 */
namespace Renbevo;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("A57A0000-0200-4187-B2C5-00C0DF438041")]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class VariableDateClass : VariableDate, IVariableDate
{
    /// <summary>
    /// The BSTR returned by the server is copied into a managed string and then freed by the
    /// runtime.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.InteropServices.DispId(268457661)]
    public virtual extern string ToString();
    
    /// <summary>
    /// The bool result arrives as a VARIANT_BOOL, where -1 becomes true and 0 becomes false; a
    /// failing HRESULT is thrown instead of being reported through this value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268457662)]
    public virtual extern bool SetDate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string date_string);
    
    /// <summary>
    /// DateTime values cross as OLE Automation DATE values, which count days from a fixed base with
    /// the time as a fraction, so 2.25 means 6 a.m. two days after the base day.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268457663)]
    public virtual extern System.DateTime ResolveWithCalendar([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Calendar);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268457664)]
    public virtual extern System.DateTime Resolve();

    /// <summary>
    /// IsNull returns VARIANT_BOOL converted to bool, so -1 reads as true.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268457665)]
    public virtual extern bool IsNull();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268457666)]
    public virtual extern void SetToNull();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268457667)]
    public virtual extern void SetFromFixed([System.Runtime.InteropServices.In] System.DateTime date);
    
    /// <summary>
    /// Calendar and optional are both sent as IDispatch pointers, and null is sent as a null
    /// pointer; inclusive is sent as a VARIANT_BOOL, so true becomes -1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268457668)]
    public virtual extern System.DateTime ResolveAsStartOrFinish([System.Runtime.InteropServices.In] bool inclusive, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object optional);
}
