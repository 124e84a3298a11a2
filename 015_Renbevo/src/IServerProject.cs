/*
 * Lets managed code act on a single project held by a server: open it, test whether it is a
 * baseline or an archive, and create or delete its subprojects. Every parameter except Name and
 * SubprojectId is an optional VARIANT, so callers may leave out credentials entirely.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renbevo
{
    [Guid("A57A0000-0201-0007-B2C5-00C0DF438041")]
    [ComImport]
    [TypeLibType(4160)]
    [DefaultMember("Name")]
    public interface IServerProject
    {
        /// <summary>
        /// When subproject is left out, a missing VARIANT is passed to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1073741825)]
        Project Open([In][Optional][MarshalAs(UnmanagedType.Struct)] object User, [In][Optional][MarshalAs(UnmanagedType.Struct)] object password, [In][Optional][MarshalAs(UnmanagedType.Struct)] object workgroup, [In][Optional][MarshalAs(UnmanagedType.Struct)] object subproject);

        [DispId(1073741826)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsBaseline();

        [DispId(1073741828)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NewSubProject([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][Optional][MarshalAs(UnmanagedType.Struct)] object User, [In][Optional][MarshalAs(UnmanagedType.Struct)] object password);

        /// <summary>
        /// Here a subproject is identified by an int id, while NewSubProject names one with a
        /// string.
        /// </summary>
        [DispId(1073741831)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteSubProject([In] int SubprojectId, [In][Optional][MarshalAs(UnmanagedType.Struct)] object User, [In][Optional][MarshalAs(UnmanagedType.Struct)] object password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741832)]
        bool IsArchive();
    }
}
