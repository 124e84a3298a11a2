/*
 * Declares a two-method COM interface: Load receives the host's IApplication, and Unload takes no
 * arguments.
 */
namespace Renbevo
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("A57A0000-0204-A57A-B2C5-00C0DF438041")]
    public interface IVstaIntegration
    {
        /// <summary>
        /// PreserveSig stops the runtime from turning a failure HRESULT into an exception, and
        /// Unload is declared the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig, DispId(0x60020000)]
        void Load([In, MarshalAs(UnmanagedType.Interface)] IApplication pApplication);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig, DispId(0x60020001)]
        void Unload();
    }
}
