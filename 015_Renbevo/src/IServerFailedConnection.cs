/*
 * Describes a connection that a server could not complete, as a read-only COM dual interface:
 * every property has only a getter. Its one method, Open, returns a Project.
 * IServerFailedConnections.Item hands out instances of this interface.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renbevo
{
    [DefaultMember("Name")]
    [TypeLibType(4160)]
    [ComImport]
    [Guid("A57A0000-0201-0007-B2C5-00C0EF438041")]
    public interface IServerFailedConnection
    {
        /// <summary>
        /// DispId 0 makes Name the default value. Together with DefaultMember, this lets late-bound
        /// callers read it without naming the property.
        /// </summary>
        [DispId(0)]
        string Name
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Application and Parent come back as interface pointers. Parent is marshalled as
        /// IDispatch and typed as object, so callers need a cast or late binding to use it.
        /// </summary>
        [DispId(504)]
        IApplication Application
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(504)]
            get;
        }

        [DispId(505)]
        object Parent
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(505)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1073741825)]
        int UniqueID
        {
            [DispId(1073741825)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1073741826)]
        bool modified
        {
            [DispId(1073741826)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1073741827)]
        string workgroup
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1073741827)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1073741828)]
        bool Mounted
        {
            [DispId(1073741828)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// DataSource and UniqueID are plain ints, the same kinds of values that IServer.Open takes
        /// as arguments.
        /// </summary>
        [DispId(1073741829)]
        int DataSource
        {
            [DispId(1073741829)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1073741830)]
        string LocalFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073741830)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1073741831)]
        string username
        {
            [DispId(1073741831)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Takes no arguments, unlike IServer.Open, so whatever identifies the project must already
        /// be held by the COM object behind this interface.
        /// </summary>
        [DispId(1073741832)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Project Open();
    }
}
