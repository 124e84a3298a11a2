/*
 * Describes a COM picture annotation with Filter and category links held as interface properties,
 * plus user-defined fields, lock calls and attribute reads. PreserveSig is not set, so a failing
 * HRESULT from any member is thrown as an exception, and return values come from the native retval
 * slot.
 */
namespace Renbevo
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;

    [TypeLibType((short) 0x1040), Guid("A57A0000-0200-1083-B2C5-00C0DF438041"), ComImport]
    public interface IPictureAnnotation : IDODLDispatch
    {
        [DispId(0x10001e1d)]
        Filter Filter { [return: MarshalAs(UnmanagedType.Interface)] get; [param: MarshalAs(UnmanagedType.IDispatch)][param: In] set; }
        [DispId(0x10001e20)]
        AnnotationCategory category { [return: MarshalAs(UnmanagedType.Interface)] get; [param: MarshalAs(UnmanagedType.IDispatch)][param: In] set; }
        /// <summary>
        /// UDF values cross as VARIANTs: GetUDF returns whatever the native side holds as a boxed
        /// object, and SetUDF boxes Value into a VARIANT.
        /// </summary>
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        [DispId(0x1f5)]
        void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);
        /// <summary>
        /// A bool result with no MarshalAs marshals as a VARIANT_BOOL in COM interop.
        /// </summary>
        [DispId(0x1fb)]
        bool EditLock();
        [DispId(0x1fc)]
        bool UserLock();
        [DispId(0x1fd)]
        bool Unlock();
        [DispId(0x30030d41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        [DispId(0x1000206f)]
        void TagForBookout([In] int tag_status);
        [DispId(0x10033453)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }
}
