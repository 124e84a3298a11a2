/*
 * Declares the COM dual interface for a WbsEntry. It extends IDODLDispatch and names WbsCode as
 * the default member for late-bound callers. The runtime supplies every call through COM interop.
 * The members read and write user-defined fields by name, take edit or user locks and release
 * them, read attributes by field name, and set the bookout tag, the folder flag and timesheet
 * ownership. The same members carry the same DispIds on IWorkPattern, IWorkUnit and
 * LinkCategoryClass.
 */
namespace Renbevo
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("A57A0000-0200-1190-B2C5-00C0DF438041"), DefaultMember("WbsCode"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public partial interface IWbsEntry : IDODLDispatch
    {
        /// <summary>
        /// UDF names cross as BSTRs and values as VARIANTs, so GetUDF returns whatever type the
        /// native side holds. SetUDF accepts any value the marshaler can wrap.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(500)]
        object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x1f5)]
        void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// EditLock, UserLock and Unlock each hand back a bool from the native object. Failure
        /// HRESULTs still become exceptions, because no PreserveSig is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x1fb)]
        bool EditLock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x1fc)]
        bool UserLock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x1fd)]
        bool Unlock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x30030d41)]
        object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x1000206f)]
        void TagForBookout([In] int tag_status);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x10000914)]
        bool GetObjectAsFolder();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x10000915)]
        void SetObjectAsFolder([In] bool created_as_folder);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x10033453)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }
}
