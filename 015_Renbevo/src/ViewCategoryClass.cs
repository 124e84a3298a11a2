/*
 * Wraps a single COM view category. GetUDF and SetUDF read and write a value by name as VARIANTs,
 * and GetAttribute reads by field name. EditLock, UserLock and Unlock each return the server's
 * bool answer. The other calls pass a tag status, a folder flag or a timesheet flag straight
 * through. Each call is forwarded to the COM object, and the default member for late binding is
 * Name.
 */
namespace Renbevo;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.Guid("A57A0000-0200-4197-B2C5-00C0DF438041")]
[System.Reflection.DefaultMember("Name")]
public class ViewCategoryClass : ViewCategory, IViewCategory
{
    /// <summary>
    /// The name is sent as a BSTR. The result VARIANT is converted by its variant type, so VT_EMPTY
    /// comes back as null and VT_NULL as DBNull.Value, and callers should test the type before
    /// casting.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    [System.Runtime.InteropServices.DispId(500)]
    public virtual extern object GetUDF([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName);
    
    /// <summary>
    /// Value becomes a VARIANT built from its runtime type, so an int is sent as VT_I4, a string as
    /// VT_BSTR and null as VT_EMPTY.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(501)]
    public virtual extern void SetUDF([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
    
    /// <summary>
    /// Each lock call returns a VARIANT_BOOL that is converted to bool; a false answer comes back
    /// as a value, while a failing HRESULT is thrown.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(507)]
    public virtual extern bool EditLock();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(508)]
    public virtual extern bool UserLock();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(509)]
    public virtual extern bool Unlock();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    [System.Runtime.InteropServices.DispId(805506369)]
    public virtual extern object GetAttribute([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string field_name);
    
    /// <summary>
    /// tag_status is passed as a raw 32-bit integer, and nothing on this side checks its range.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268443759)]
    public virtual extern void TagForBookout([System.Runtime.InteropServices.In] int tag_status);
    
    /// <summary>
    /// The folder flag is read and written as VARIANT_BOOL, so true crosses as -1 and false as 0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268437780)]
    public virtual extern bool GetObjectAsFolder();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268437781)]
    public virtual extern void SetObjectAsFolder([System.Runtime.InteropServices.In] bool created_as_folder);
    
    /// <summary>
    /// owned_by_timesheet is converted to VARIANT_BOOL in the same way before the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268645459)]
    public virtual extern void SetOwnedByTimesheet([System.Runtime.InteropServices.In] bool owned_by_timesheet);
}
