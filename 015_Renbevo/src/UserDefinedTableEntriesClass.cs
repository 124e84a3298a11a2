/*
 * Wraps a COM row collection whose extern methods have no managed body, so the interop layer
 * forwards each call to the COM object and converts arguments and results. Item looks up a row by
 * an integer. Add and Insert both return a row interface and both take an optional fields VARIANT.
 * Delete takes an integer. A failing HRESULT from any call is thrown as a managed exception
 * instead of being returned.
 */
namespace Renbevo;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("A57A0000-0203-0006-B2C5-00C0DF438041")]
[System.Reflection.DefaultMember("Item")]
public class UserDefinedTableEntriesClass : UserDefinedTableEntries, IUserDefinedTableEntries
{
    /// <summary>
    /// Dispatch ID 0 marks the default member, which matches DefaultMember("Item") on the class, so
    /// late-bound callers can index the collection directly.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.InteropServices.DispId(0)]
    public virtual extern UserDefinedTableEntry Item([System.Runtime.InteropServices.In] int identifier);
    
    /// <summary>
    /// If fields is omitted, the compiler passes Type.Missing, and the server receives a
    /// missing-parameter VARIANT rather than VT_EMPTY.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.InteropServices.DispId(1073741825)]
    public virtual extern UserDefinedTableEntry Add([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object fields);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1073741826)]
    public virtual extern void Delete([System.Runtime.InteropServices.In] int index);
    
    /// <summary>
    /// before_row_index is passed as a plain 32-bit int, and fields follows the same optional
    /// VARIANT rule as Add.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.InteropServices.DispId(1073741827)]
    public virtual extern UserDefinedTableEntry Insert([System.Runtime.InteropServices.In] int before_row_index, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object fields);
}
