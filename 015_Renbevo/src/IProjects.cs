/*
 * Gives .NET code a COM collection of Project objects. Callers fetch one by index or by id,
 * enumerate them with foreach, open existing ones from a path, a server, a baseline or an XML
 * file, or create new ones with or without a template. Every member is InternalCall, so the
 * runtime forwards the call to the COM object. Required inputs are typed BSTR strings or ints,
 * while credentials, server details and dates are Optional VARIANT objects that C# callers may
 * leave out.
 */
namespace Renbevo {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [GuidAttribute("A57A0000-0201-0002-B2C5-00C0DF438041")]
    [TypeLibType(((short)(4160)))]
    [DefaultMember("Item")]
    public partial interface IProjects : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId 0 is the COM default-value id and matches the DefaultMember attribute on the
        /// interface, so late-bound callers can use Item as the collection's indexer.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Project Item([In()] int index);
        
        /// <summary>
        /// Only path_or_name is required. The six Optional VARIANT parameters can be omitted, and a
        /// value that is passed is boxed into a VARIANT.
        /// </summary>
        [DispId(1073741825)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Project Open([In()] [MarshalAs(UnmanagedType.BStr)] string path_or_name, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object User, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object password, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Server, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object data_source_id, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object workgroup, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object subproject);
        
        [DispId(1073741826)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Project OpenLocalProject([In()] [MarshalAs(UnmanagedType.BStr)] string path, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object User, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object password, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object workgroup);
        
        /// <summary>
        /// Server and Project are required BSTRs here, but the optional arguments come in a
        /// different order from Open: data_source_id precedes User and password here, while Open
        /// puts User first. Positional callers must follow each signature separately.
        /// </summary>
        [DispId(1073741827)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Project OpenServerProject([In()] [MarshalAs(UnmanagedType.BStr)] string Server, [In()] [MarshalAs(UnmanagedType.BStr)] string Project, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object data_source_id, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object User, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object password, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object workgroup, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object subproject);
        
        /// <summary>
        /// baseline is an untyped VARIANT rather than an interface, and the password parameter is
        /// named pass here, which matters to callers that use named arguments.
        /// </summary>
        [DispId(1073741828)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Project OpenBaseline([In()] [MarshalAs(UnmanagedType.Struct)] object baseline, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object User, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object pass);
        
        [DispId(1073741829)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        
        /// <summary>
        /// Takes a project id instead of the index that Item receives.
        /// </summary>
        [DispId(1073741830)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Project ProjectByID([In()] int ProjectID);
        
        /// <summary>
        /// DispId -4 is the standard COM new-enum id. The EnumeratorToEnumVariantMarshaler wraps
        /// the COM enumerator as a managed IEnumerator, which is what lets foreach walk the
        /// collection.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Returns a single VARIANT rather than an enumerator, so callers must cast the result to
        /// whatever the COM object supplies.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object All();
        
        /// <summary>
        /// Filename is required. start_date is an Optional VARIANT, so a DateTime given here is
        /// boxed and marshalled inside the VARIANT, not as a typed date.
        /// </summary>
        [DispId(1073741831)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Project NewProject([In()] [MarshalAs(UnmanagedType.BStr)] string Filename, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object User, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object pass, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object start_date);
        
        [DispId(1073741832)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Project OpenServerBaselineProject([In()] [MarshalAs(UnmanagedType.BStr)] string Server, [In()] [MarshalAs(UnmanagedType.BStr)] string Project, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object data_source_id, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object User, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object password, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object workgroup);
        
        /// <summary>
        /// The template's account (template_root_user, template_password) and the new project's
        /// account (User, pass) are two separate optional pairs. Passing them by name avoids
        /// swapping them.
        /// </summary>
        [DispId(1073741833)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Project NewProjectWithTemplate([In()] [MarshalAs(UnmanagedType.BStr)] string Filename, [In()] [MarshalAs(UnmanagedType.BStr)] string Template, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object template_root_user, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object template_password, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object User, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object pass, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object start_date);
        
        /// <summary>
        /// errors is an out BSTR, so the caller must declare a string variable to receive it. Read
        /// it alongside the returned Project to see what the COM side reported while loading the
        /// file.
        /// </summary>
        [DispId(1073741834)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Project OpenXMLFile([In()] [MarshalAs(UnmanagedType.BStr)] string XmlFile, [Out()] [MarshalAs(UnmanagedType.BStr)] out string errors);
    }
}
