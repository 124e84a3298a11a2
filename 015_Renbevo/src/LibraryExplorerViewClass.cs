/*
 * Declares a COM-imported class whose extern methods the runtime forwards to the native object.
 * Creating it with new asks COM for an instance by the class's GUID.
 */
namespace Renbevo
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A57A0000-0200-000C-B2C5-00C0DF438041"), DefaultMember("Name")]
    public class LibraryExplorerViewClass : ILibraryExplorerView, LibraryExplorerView
    {
        /// <summary>
        /// Both SaveView arguments are Optional VARIANTs, so callers may leave either out. The
        /// result comes back as a ViewDefn interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x40000004)]
        public virtual extern ViewDefn SaveView([In, Optional, MarshalAs(UnmanagedType.Struct)] object Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ReplacedDefn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40000005)]
        public virtual extern void Refresh();
        [DispId(0x40000006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
    }
}
