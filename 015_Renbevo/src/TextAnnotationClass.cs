/*
 * Wraps a COM text annotation object. Its Filter and category properties are each split into a
 * typed getter and an IDispatch setter that share one DispId. The user-defined field, lock,
 * attribute, bookout and timesheet calls use the same DispIds as the other wrappers here.
 */
namespace Renbevo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("A57A0000-0200-4081-B2C5-00C0DF438041"), ClassInterface(ClassInterfaceType.None)]
    public class TextAnnotationClass : ITextAnnotation, TextAnnotation
    {
        /// <summary>
        /// Returns a typed Filter interface. set_Filter, with the same DispId, accepts any object
        /// passed as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x10001e1d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Filter get_Filter();
        /// <summary>
        /// Returns an AnnotationCategory interface and pairs with set_category through their shared
        /// DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x10001e20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AnnotationCategory get_category();
        /// <summary>
        /// The name crosses as a BSTR and the value comes back as a VARIANT, which the caller must
        /// cast.
        /// </summary>
        [DispId(500), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f5)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fb)]
        public virtual extern bool EditLock();
        [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool UserLock();
        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Unlock();
        [DispId(0x30030d41), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        [DispId(0x1000206f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TagForBookout([In] int tag_status);
        [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
        /// <summary>
        /// Setter paired with get_Filter. The argument is passed as a raw IDispatch pointer rather
        /// than a typed interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x10001e1d)]
        public virtual extern void set_Filter([In, MarshalAs(UnmanagedType.IDispatch)] object pFilter);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x10001e20)]
        public virtual extern void set_category([In, MarshalAs(UnmanagedType.IDispatch)] object pCategory);
    }
}
