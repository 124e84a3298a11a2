/*
 * Binds AllocationViewClass to a COM view object whose Close, SaveView and Refresh calls are
 * extern stubs forwarded to COM.
 */
namespace Renbevo
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("A57A0000-0200-000D-B2C5-00C0DF438041"), ClassInterface(ClassInterfaceType.None), ComImport, DefaultMember("Name")]
    public class AllocationViewClass : IAllocationView, AllocationView
    {
        [DispId(0x40000006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();

        /// <summary>
        /// Both parameters are optional VARIANTs, so a caller can omit either and it reaches COM as
        /// a missing argument; the result is a ViewDefn interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x40000004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ViewDefn SaveView([Optional, In, MarshalAs(UnmanagedType.Struct)] object Name, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ReplacedDefn);

        [DispId(0x40000005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
    }
}
