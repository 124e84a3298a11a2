/*
 * Declares the COM dual interface through which managed code asks a server object to create
 * projects (plain, proprietary, or from a template), check a login, open a stored project, and
 * send chat messages. Calls are forwarded by the runtime to the underlying COM object, since no
 * managed body exists, so all behaviour lives in the COM server. The Guid must equal the COM
 * interface id. Member order defines the vtable slots, so members must not be reordered, inserted
 * or removed.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renbevo
{
    [TypeLibType(4160)]
    [DefaultMember("Name")]
    [Guid("A57A0000-0201-0005-B2C5-00C0DF438041")]
    [ComImport]
    public interface IServer
    {
        /// <summary>
        /// Only Name is required. Each [Optional] object travels as a VARIANT, and when a C# caller
        /// leaves one out the compiler passes Type.Missing, which the COM side receives as a
        /// not-found parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741829)]
        void NewProject([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][Optional][MarshalAs(UnmanagedType.Struct)] object User, [In][Optional][MarshalAs(UnmanagedType.Struct)] object pass, [In][Optional][MarshalAs(UnmanagedType.Struct)] object data_source_id, [In][MarshalAs(UnmanagedType.Struct)][Optional] object start_date);

        [DispId(1073741832)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NewProprietaryProject([In][MarshalAs(UnmanagedType.BStr)] string Filename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object User, [In][Optional][MarshalAs(UnmanagedType.Struct)] object pass, [In][MarshalAs(UnmanagedType.Struct)][Optional] object start_date);

        [DispId(1073741833)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ValidateLogin();

        /// <summary>
        /// Takes two credential pairs, template_root_user/template_password and User/pass, and
        /// every one of them is an optional VARIANT. Template, like Name, is a required BStr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741834)]
        void NewProjectWithTemplate([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Template, [In][Optional][MarshalAs(UnmanagedType.Struct)] object template_root_user, [In][Optional][MarshalAs(UnmanagedType.Struct)] object template_password, [In][Optional][MarshalAs(UnmanagedType.Struct)] object User, [In][Optional][MarshalAs(UnmanagedType.Struct)] object pass, [In][Optional][MarshalAs(UnmanagedType.Struct)] object data_source_id, [In][Optional][MarshalAs(UnmanagedType.Struct)] object start_date);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741835)]
        void NewProprietaryProjectWithTemplate([In][MarshalAs(UnmanagedType.BStr)] string Filename, [In][MarshalAs(UnmanagedType.BStr)] string Template, [In][Optional][MarshalAs(UnmanagedType.Struct)] object template_root_user, [In][Optional][MarshalAs(UnmanagedType.Struct)] object template_password, [In][Optional][MarshalAs(UnmanagedType.Struct)] object User, [In][Optional][MarshalAs(UnmanagedType.Struct)] object pass, [In][Optional][MarshalAs(UnmanagedType.Struct)] object start_date);

        /// <summary>
        /// The two ids are plain ints passed by value, while the credentials and workgroup are
        /// optional VARIANTs. The result comes back as an interface pointer wrapped in a Project
        /// runtime wrapper.
        /// </summary>
        [DispId(1073741836)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Project Open([In] int data_source_id, [In] int project_unique_id, [In][MarshalAs(UnmanagedType.BStr)] string protocol, [In][Optional][MarshalAs(UnmanagedType.Struct)] object User, [In][Optional][MarshalAs(UnmanagedType.Struct)] object password, [In][MarshalAs(UnmanagedType.Struct)][Optional] object workgroup);

        /// <summary>
        /// recipients goes out as a VARIANT rather than a typed list, so the COM server, not this
        /// signature, decides what it may contain.
        /// </summary>
        [DispId(1073741837)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Chat([In][MarshalAs(UnmanagedType.Struct)] object recipients, [In][MarshalAs(UnmanagedType.BStr)] string message);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1073741838)]
        object GetChatRecipients();

        /// <summary>
        /// The result is a VARIANT unboxed to object, so callers must check its runtime type before
        /// using it.
        /// </summary>
        [DispId(1073741839)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetTrustedActiveDirectoryInformation();
    }
}
