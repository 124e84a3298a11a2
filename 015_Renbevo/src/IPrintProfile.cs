/*
 * Exposes a COM print profile with owning User and EmbeddedBorder links and printer selection. It
 * also has the UDF, lock, attribute, bookout and timesheet members, which the other entity
 * interfaces here declare with identical DispIds. Printer state is written with SetPrinterName and
 * read back with GetPrinterName. AdjustPrinterSetup takes no arguments and returns nothing, so any
 * effect stays on the native side.
 */
namespace Renbevo
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;

    [Guid("A57A0000-0200-1103-B2C5-00C0DF438041"), ComImport, TypeLibType((short) 0x1040), DefaultMember("Name")]
    public interface IPrintProfile : IDODLDispatch
    {
        /// <summary>
        /// Setters pass the value as a raw IDispatch pointer, while getters return an interface
        /// that the runtime wraps in a managed proxy.
        /// </summary>
        [DispId(0x1000271f)]
        User User { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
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
        /// Name crosses as a BSTR, so a null string arrives as a null BSTR.
        /// </summary>
        [DispId(0x1000274d)]
        void SetPrinterName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x1000274e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPrinterName();
        [DispId(0x1000274f)]
        void AdjustPrinterSetup();
        [DispId(0x10015954)]
        EmbeddedBorder EmbeddedBorder { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        [DispId(0x10033453)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }
}
