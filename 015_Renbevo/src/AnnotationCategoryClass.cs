/*
 * Binds AnnotationCategoryClass to a COM class by Guid, exposing the same attribute, UDF, lock,
 * timesheet and bookout calls under the same DispIds as the allocation classes, each an extern
 * stub forwarded to the COM object.
 */
namespace Renbevo
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember("Name") is the member late-bound callers get when they use the object without
    /// naming a member.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("A57A0000-0200-4106-B2C5-00C0DF438041"), ComImport, DefaultMember("Name")]
    public class AnnotationCategoryClass : IAnnotationCategory, AnnotationCategory
    {
        /// <summary>
        /// Returns a VARIANT, so the value's runtime type depends on field_name and should be
        /// checked before casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x30030d41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);

        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(500), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);

        /// <summary>
        /// EditLock, UserLock and Unlock return bool, which COM interop marshals as VARIANT_BOOL by
        /// default.
        /// </summary>
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool EditLock();

        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Unlock();

        [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool UserLock();

        [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);

        /// <summary>
        /// Value crosses as a VARIANT, so it must be a type that converts to one; GetUDF at DispId
        /// 500 reads the value back.
        /// </summary>
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        [DispId(0x1000206f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TagForBookout([In] int tag_status);
    }
}
