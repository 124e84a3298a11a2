/*
 * Declares the COM interface for a progress period, adding folder flags to the UDF, lock,
 * attribute, bookout and timesheet members. Every member is a dual-interface call identified by
 * DispId for late-bound callers, so those ids have to match the server's type library.
 */
namespace Renbevo
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, TypeLibType((short) 0x1040), Guid("A57A0000-0200-1037-B2C5-00C0DF438041"), DefaultMember("Name")]
    public partial interface IProgressPeriod : IDODLDispatch
    {
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        [DispId(0x1f5)]
        void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);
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
        /// <summary>
        /// The folder flag is written by SetObjectAsFolder and read back through GetObjectAsFolder;
        /// both cross as VARIANT_BOOL.
        /// </summary>
        [DispId(0x10000914)]
        bool GetObjectAsFolder();
        [DispId(0x10000915)]
        void SetObjectAsFolder([In] bool created_as_folder);
        [DispId(0x10033453)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }
}
