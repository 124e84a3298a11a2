/*
 * Wraps a creatable COM application object whose members are all extern calls that the runtime
 * forwards to the COM server, so their behavior lives there and not in this class. Callers use it
 * to query printers, pick a project, open a local server, run add-in macros, convert dates and
 * handle HTTP queries. Events arrive through the EApplication source interface named in
 * ComSourceInterfaces.
 */
namespace Renbevo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("Application")]
    [ComSourceInterfaces("Renbevo.EApplication\0\0")]
    [Guid("A57A0000-0200-0000-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class ApplicationClass : IApplication, Application, EApplication_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741832)]
        public virtual extern int NumPrinters();

        /// <summary>
        /// Count is handed to the server unchanged; this class adds no range check against
        /// NumPrinters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741833)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string PrinterName([In] int Count);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741836)]
        public virtual extern void HtmlHelp([In] [MarshalAs(UnmanagedType.BStr)] string popup_string);

        /// <summary>
        /// Optional lets callers omit saveChanges; the value travels as a VARIANT, so any type the
        /// server accepts may be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741837)]
        public virtual extern void Quit([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object saveChanges);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741838)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SelectProject([In] bool open_file_dialog);

        /// <summary>
        /// Both credentials are optional VARIANTs, and the returned Server is a COM interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741839)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Server LocalServer([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object User, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object password);

        /// <summary>
        /// Returns the reply body as a VARIANT and the headers as a BSTR through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741840)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object _ProcessHTTPRequest([In] [MarshalAs(UnmanagedType.BStr)] string query, [MarshalAs(UnmanagedType.BStr)] out string headers);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741847)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime CreateRelativeTimeObject();

        /// <summary>
        /// DateTime crosses COM as an OLE DATE; the server does the Julian conversion itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741849)]
        public virtual extern DateTime JulianToDate([In] int julian);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741856)]
        public virtual extern int DateToJulian([In] DateTime date);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741857)]
        public virtual extern void ExecuteAddInMacro([In] [MarshalAs(UnmanagedType.BStr)] string addin_name, [In] [MarshalAs(UnmanagedType.BStr)] string macro_string);
    }
}
