/*
 * Declares managed wrappers for COM classes that deal with projects: a project summary, a project
 * tree view, a read-only application object and a project collection. Each class is marked
 * ComImport and has no managed bodies, so the runtime forwards every extern InternalCall method to
 * the matching member of the underlying COM object, found by its DispId. Arguments and results
 * cross the boundary as BSTR strings, VARIANTs (object marked Struct) and interface pointers, and
 * interop converts them both ways. Objects pass between the classes as returned interfaces: the
 * collection's open methods return Project objects, and the application hands out Server and
 * RelativeTime objects.
 */
namespace Renbevo
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), DefaultMember("LongName"), Guid("A57A0000-0200-4002-B2C5-00C0DF438041")]
    public partial class ProjectSummaryClass : IProjectSummary, ProjectSummary
    {
        /// <summary>
        /// The get_ and set_ methods are marked SpecialName and share one DispId, so they act as
        /// the two accessors of one COM property. The getter returns a typed TimeUnit interface.
        /// The setter accepts any object and marshals it as an IDispatch pointer, so the compiler
        /// does not check that the value is a TimeUnit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x1000001e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_DurationTimeUnit();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x1000001e)]
        public virtual extern void set_DurationTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pDurationTimeUnit);
        /// <summary>
        /// Same accessor pattern as the duration unit. Both halves share DispId 0x1000004b, and the
        /// setter's parameter is an untyped object passed as IDispatch rather than a CodeLibrary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x1000004b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CodeLibrary get_SecurityCodelibrary();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x1000004b)]
        public virtual extern void set_SecurityCodelibrary([In, MarshalAs(UnmanagedType.IDispatch)] object pSecurityCodelibrary);
        /// <summary>
        /// GetUDF and SetUDF address a value by its name, passed as a BSTR. The value itself
        /// travels as a VARIANT, so the managed object can be any variant-compatible type, and
        /// callers must cast what GetUDF returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f5)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// The three lock methods take no arguments and return the COM result as a bool, which COM
        /// interop marshals from a VARIANT_BOOL by default. What true or false means is decided by
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fb)]
        public virtual extern bool EditLock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
        public virtual extern bool UserLock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)]
        public virtual extern bool Unlock();
        /// <summary>
        /// The field is named by a BSTR and its value comes back as a VARIANT, so the managed
        /// result type depends on the field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        /// <summary>
        /// The report date is a DateTime, which COM interop passes as an OLE DATE. The percentage
        /// is computed by the COM object and returned as a double. Actual and planned figures take
        /// two separate calls with the same date.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d42)]
        public virtual extern double GetActualPercentComplete([In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d43)]
        public virtual extern double GetPlannedPercentComplete([In] DateTime report_date);
        /// <summary>
        /// The six spare getters each take an integer slot index and differ only in the type they
        /// return: a BSTR string, int, DateTime, double, bool or a RelativeTime interface. No range
        /// check on the index happens on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStringSpare([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d52)]
        public virtual extern int GetIntegerSpare([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d53)]
        public virtual extern DateTime GetDateSpare([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d54)]
        public virtual extern double GetFloatSpare([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d55)]
        public virtual extern bool GetBoolSpare([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d56)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetDurationSpare([In] int index);
        /// <summary>
        /// Writes a single bool flag and returns nothing. Any failure reported by the COM object
        /// reaches the caller as an exception converted from the failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10033453)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A57A0000-0200-000B-B2C5-00C0DF438041"), DefaultMember("Name")]
    public class ProjectTreeClass : IProjectTree, ProjectTree
    {
        /// <summary>
        /// Both arguments are optional VARIANTs, so a C# caller can omit them and the compiler
        /// passes Type.Missing in their place. The saved view comes back as a ViewDefn interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ViewDefn SaveView([In, Optional, MarshalAs(UnmanagedType.Struct)] object Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ReplacedDefn);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000005)]
        public virtual extern void Refresh();
        /// <summary>
        /// The selection is set and read as a VARIANT in both directions, so its managed type is
        /// not fixed by these signatures. The library tree selection has only a getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000020)]
        public virtual extern void SetProjectTreeSelection([In, MarshalAs(UnmanagedType.Struct)] object selection);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000021)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProjectTreeSelection();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000022)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetLibraryTreeSelection();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000006)]
        public virtual extern void Close();
    }

    [ComImport, DefaultMember("Application"), ComSourceInterfaces("Renbevo.EApplication\0\0"), Guid("A57A0000-0200-0000-B2C5-00C0DF438042"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public partial class ReadOnlyApplicationClass : IApplication, ReadOnlyApplication, EApplication_Event
    {
        /// <summary>
        /// Printer queries use two calls: NumPrinters returns an int, and PrinterName maps an int
        /// argument to a name returned as a BSTR and converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000008)]
        public virtual extern int NumPrinters();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string PrinterName([In] int Count);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4000000c)]
        public virtual extern void HtmlHelp([In, MarshalAs(UnmanagedType.BStr)] string popup_string);
        /// <summary>
        /// saveChanges is an optional VARIANT, so Quit can be called with no argument and the COM
        /// side receives Type.Missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4000000d)]
        public virtual extern void Quit([In, Optional, MarshalAs(UnmanagedType.Struct)] object saveChanges);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4000000e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SelectProject([In] bool open_file_dialog);
        /// <summary>
        /// The user and password are optional VARIANTs rather than strings, and the result is a
        /// Server interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4000000f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Server LocalServer([In, Optional, MarshalAs(UnmanagedType.Struct)] object User, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password);
        /// <summary>
        /// Returns two results: a VARIANT as the return value and the headers through an out BSTR,
        /// which the interop layer converts to a managed string after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000010)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object _ProcessHTTPRequest([In, MarshalAs(UnmanagedType.BStr)] string query, [MarshalAs(UnmanagedType.BStr)] out string headers);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime CreateRelativeTimeObject();
        /// <summary>
        /// JulianToDate and DateToJulian convert between an int and a DateTime, which crosses the
        /// boundary as an OLE DATE. The conversion itself runs in the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000019)]
        public virtual extern DateTime JulianToDate([In] int julian);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000020)]
        public virtual extern int DateToJulian([In] DateTime date);
        /// <summary>
        /// Passes two BSTRs and returns nothing, so a failure shows up only as an exception raised
        /// from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000021)]
        public virtual extern void ExecuteAddInMacro([In, MarshalAs(UnmanagedType.BStr)] string addin_name, [In, MarshalAs(UnmanagedType.BStr)] string macro_string);
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), DefaultMember("Item"), Guid("A57A0000-0200-0002-B2C5-00C0DF438041")]
    public partial class ProjectsClass : IProjects, Projects, IEnumerable
    {
        /// <summary>
        /// DispId 0 is the COM default-value member, which matches the class's DefaultMember of
        /// Item. It takes an int index and returns a Project interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Project Item([In] int index);
        /// <summary>
        /// DispId -4 is the standard new-enumerator identifier. The custom marshaler wraps the COM
        /// IEnumVARIANT as a managed IEnumerator, which lets foreach walk the collection through
        /// the IEnumerable implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Only path_or_name is a required BSTR. The six credential, server, data source, workgroup
        /// and subproject arguments are optional VARIANTs, and any that are omitted arrive as
        /// missing values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Project Open([In, MarshalAs(UnmanagedType.BStr)] string path_or_name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object User, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Server, [In, Optional, MarshalAs(UnmanagedType.Struct)] object data_source_id, [In, Optional, MarshalAs(UnmanagedType.Struct)] object workgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object subproject);
        /// <summary>
        /// Takes a subset of Open's optional arguments and requires a local path as a string.
        /// OpenServerProject below requires a server and a project name instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Project OpenLocalProject([In, MarshalAs(UnmanagedType.BStr)] string path, [In, Optional, MarshalAs(UnmanagedType.Struct)] object User, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object workgroup);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Project OpenServerProject([In, MarshalAs(UnmanagedType.BStr)] string Server, [In, MarshalAs(UnmanagedType.BStr)] string Project, [In, Optional, MarshalAs(UnmanagedType.Struct)] object data_source_id, [In, Optional, MarshalAs(UnmanagedType.Struct)] object User, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object workgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object subproject);
        /// <summary>
        /// The baseline argument is a required VARIANT, so its managed type is not checked at
        /// compile time. The password parameter is named pass here, as in NewProject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Project OpenBaseline([In, MarshalAs(UnmanagedType.Struct)] object baseline, [In, Optional, MarshalAs(UnmanagedType.Struct)] object User, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pass);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000005)]
        public virtual extern void Close();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Project ProjectByID([In] int ProjectID);
        /// <summary>
        /// Returns a VARIANT rather than an interface, so the caller must inspect or cast the
        /// returned object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();
        /// <summary>
        /// The file name is required. start_date is an optional VARIANT, so a date is passed boxed.
        /// NewProjectWithTemplate below also requires a template string and takes separate optional
        /// credentials for the template and for the new project.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Project NewProject([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object User, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pass, [In, Optional, MarshalAs(UnmanagedType.Struct)] object start_date);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Project OpenServerBaselineProject([In, MarshalAs(UnmanagedType.BStr)] string Server, [In, MarshalAs(UnmanagedType.BStr)] string Project, [In, Optional, MarshalAs(UnmanagedType.Struct)] object data_source_id, [In, Optional, MarshalAs(UnmanagedType.Struct)] object User, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object workgroup);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Project NewProjectWithTemplate([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, MarshalAs(UnmanagedType.BStr)] string Template, [In, Optional, MarshalAs(UnmanagedType.Struct)] object template_root_user, [In, Optional, MarshalAs(UnmanagedType.Struct)] object template_password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object User, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pass, [In, Optional, MarshalAs(UnmanagedType.Struct)] object start_date);
        /// <summary>
        /// The opened Project is the return value and the error text comes back through an out
        /// BSTR, so one call yields both results.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4000000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Project OpenXMLFile([In, MarshalAs(UnmanagedType.BStr)] string XmlFile, [MarshalAs(UnmanagedType.BStr)] out string errors);
    }
}
