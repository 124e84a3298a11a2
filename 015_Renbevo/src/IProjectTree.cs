/*
 * Exposes a project tree view to .NET through COM interop, so callers can save the current view,
 * refresh it, read or set the project tree selection, read the library tree selection, and close
 * it. It declares no base interface.
 */
namespace Renbevo {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [GuidAttribute("A57A0000-0201-000B-B2C5-00C0DF438041")]
    [TypeLibType(((short)(4160)))]
    [DefaultMemberAttribute("Name")]
    public interface IProjectTree {
        
        /// <summary>
        /// Both arguments are Optional VARIANTs, so C# callers may omit either one and the runtime
        /// passes a missing value in its place.
        /// </summary>
        [DispId(1073741828)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ViewDefn SaveView([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Name, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object ReplacedDefn);
        
        [DispId(1073741829)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        
        [DispId(1073741856)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetProjectTreeSelection([In()] [MarshalAs(UnmanagedType.Struct)] object selection);
        
        /// <summary>
        /// Selections cross as VARIANTs in both directions, so the getters return an untyped object
        /// that the caller must cast.
        /// </summary>
        [DispId(1073741857)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetProjectTreeSelection();
        
        [DispId(1073741858)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetLibraryTreeSelection();
        
        [DispId(1073741830)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
    }
}
