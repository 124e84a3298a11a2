/*
 * Declares a COM-imported class for a link category. With ClassInterfaceType.None the runtime
 * generates no class interface, and each extern method goes to the native object through the
 * interfaces the class lists. Its members and DispIds match the generic set on IWbsEntry,
 * IWorkPattern and IWorkUnit: user-defined fields, locks, attribute reads, bookout tagging and
 * timesheet ownership.
 */
namespace Renbevo
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A57A0000-0200-4010-B2C5-00C0DF438041"), DefaultMember("Name")]
    public class LinkCategoryClass : ILinkCategory, LinkCategory
    {
        /// <summary>
        /// These virtual extern methods have no managed body; the runtime supplies each call
        /// through COM interop. UDF names cross as BSTRs and values as VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(500)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f5)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// The lock methods return the native object's bool unchanged, and failure HRESULTs still
        /// surface as exceptions.
        /// </summary>
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool EditLock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fc)]
        public virtual extern bool UserLock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fd)]
        public virtual extern bool Unlock();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x30030d41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1000206f)]
        public virtual extern void TagForBookout([In] int tag_status);
        [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }
}
