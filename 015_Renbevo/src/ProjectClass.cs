/*
 * Declares a COM-imported class whose members have no managed bodies: each extern method marked
 * InternalCall is routed by the runtime, through a runtime callable wrapper, to the COM object
 * created for the class's CLSID. Arguments and results cross that boundary by the MarshalAs rule
 * on each parameter: strings travel as BSTRs, loosely typed values as VARIANTs, and object
 * references as IDispatch or interface pointers. Late-bound callers find each member by its
 * DispId, so those numbers tie a method to the COM type, not its place in the file. The class
 * implements IProject, Project and EProject_Event, and names EProject as its event source. None of
 * these methods uses PreserveSig, so a failing HRESULT from any call arrives as a .NET exception
 * rather than as a return value.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renbevo
{
    [Guid("A57A0000-0200-0001-B2C5-00C0DF438041")]
    [DefaultMember("Name")]
    [ComImport]
    [ComSourceInterfaces("Renbevo.EProject\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class ProjectClass : IProject, Project, EProject_Event
    {
        /// <summary>
        /// Takes an integer object ID and returns the COM object as an IDispatch pointer, which the
        /// runtime wraps in an object typed only as object. Callers cast it to a known interface or
        /// use late binding to reach its members. What happens for an ID the COM side does not know
        /// is decided there and shows up as a null or an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x4000000b)]
        public virtual extern object ObjectFromID([In] int objectID);
        #region Implementation of Project

        /// <summary>
        /// Returns nothing, so success can be inferred only from the absence of an exception. It
        /// takes the same integer ID shape as ObjectFromID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000000c)]
        public virtual extern void DeleteObject([In] int objectID);

        /// <summary>
        /// Takes no arguments. Unlike SaveAs, it has no path, so the COM side chooses the target.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000000e)]
        public virtual extern void Save();

        /// <summary>
        /// Server and data_source_id are optional VARIANTs. When C# callers omit them, the compiler
        /// passes Type.Missing, which marshals as a missing-parameter VARIANT. For example,
        /// SaveAs("plan") sends one BSTR plus two missing values, so the COM side applies its own
        /// defaults. SaveAsAndOpen further down takes the same three parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000000f)]
        public virtual extern void SaveAs(
          [In] [MarshalAs(UnmanagedType.BStr)] string path_or_name, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Server, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object data_source_id);

        /// <summary>
        /// Undo, Redo and UndoAll take no arguments and return nothing, and each acts on the COM
        /// object's own state. ClearUndoLog is declared separately, further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000010)]
        public virtual extern void Undo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000011)]
        public virtual extern void Redo();

        /// <summary>
        /// Here the DispId attribute comes before MethodImpl. The order of attributes on a member
        /// has no effect on how it is bound or called.
        /// </summary>
        [DispId(0x40000012)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UndoAll();

        /// <summary>
        /// Both parameters are optional VARIANTs. A C# bool passed as saveChanges becomes a VT_BOOL
        /// VARIANT, and a string passed as path becomes a VT_BSTR one. Omitting either one sends
        /// Type.Missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000013)]
        public virtual extern void Close(
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object saveChanges, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object path);

        /// <summary>
        /// The transaction name is sent as a BSTR. A null string reaches the COM side as a null
        /// BSTR rather than failing on the managed side.
        /// </summary>
        [DispId(0x40000015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartTransaction(
          [In] [MarshalAs(UnmanagedType.BStr)] string pTransName);

        /// <summary>
        /// The COM VARIANT_BOOL result is converted to a C# bool, with any nonzero value read as
        /// true.
        /// </summary>
        [DispId(0x40000016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool TransactionInProgress();

        /// <summary>
        /// EndTransaction, AbandonTransaction and ResetTransaction take no arguments. Any rule
        /// about calling them only while TransactionInProgress is true is enforced by the COM side,
        /// not by these declarations.
        /// </summary>
        [DispId(0x40000017)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndTransaction();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000018)]
        public virtual extern void AbandonTransaction();

        [DispId(0x40000019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetTransaction();

        /// <summary>
        /// bid and load_mode are plain ints, not enums, so the managed side checks no range. Any
        /// int reaches the COM side unchanged, and only that side decides which values are valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000021)]
        public virtual extern void OpenBaseline([In] int bid, [In] int load_mode);

        [DispId(0x40000022)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseBaseline([In] int bid);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000023)]
        public virtual extern void DeleteBaseline([In] int bid);

        /// <summary>
        /// Criteria and Description go out as BSTRs. merge_mode is an unchecked int, like load_mode
        /// in OpenBaseline.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000024)]
        public virtual extern void MergeBaseline(
          [In] int bid, 
          [In] int merge_mode, 
          [In] [MarshalAs(UnmanagedType.BStr)] string Criteria, 
          [In] [MarshalAs(UnmanagedType.BStr)] string Description);

        /// <summary>
        /// The selection is passed as a COM interface pointer. Passing null sends a null pointer,
        /// and whether that is accepted is decided by the COM side.
        /// </summary>
        [DispId(0x40000025)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RevertToBaseline(
          [In] int bid, 
          [In] int merge_mode, 
          [In] [MarshalAs(UnmanagedType.Interface)] SelectedObjects selection);

        /// <summary>
        /// The int result is the COM method's return value, passed back after the HRESULT is
        /// checked. All five inputs are in-only, so no argument is written back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000026)]
        public virtual extern int ImportBaseline(
          [In] int ds_id, 
          [In] [MarshalAs(UnmanagedType.BStr)] string project_name, 
          [In] [MarshalAs(UnmanagedType.BStr)] string local_file, 
          [In] int import_mode, 
          [In] [MarshalAs(UnmanagedType.BStr)] string baseline_name);

        /// <summary>
        /// The result comes back as a VARIANT converted to object. A SAFEARRAY becomes a managed
        /// System.Array and a BSTR becomes a string, so callers must test the runtime type. The two
        /// enum parameters are passed as their underlying integer values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000027)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ExecuteTQL(
          [In] [MarshalAs(UnmanagedType.BStr)] string query, 
          [In] ppTqlQueryOption option, 
          [In] ppExecLocale exec_local);

        /// <summary>
        /// Like ExecuteTQL, it returns a VARIANT converted to object, so the caller has to inspect
        /// the runtime type of the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000028)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object TQLSyntaxCheck(
          [In] [MarshalAs(UnmanagedType.BStr)] string query);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000029)]
        public virtual extern void MPXImport(
          [In] [MarshalAs(UnmanagedType.BStr)] string mpx_file);

        /// <summary>
        /// Report has no MarshalAs attribute, so the DateTime is sent as an OLE Automation DATE, a
        /// double counting days from 30 December 1899. For example, new DateTime(1899, 12, 31, 12,
        /// 0, 0) is sent as 1.5. cur and cal lack [In], but by-value object parameters still
        /// marshal inward only.
        /// </summary>
        [DispId(0x4000002a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MPXExport(
          [In] [MarshalAs(UnmanagedType.BStr)] string mpx_file, 
          DateTime Report, 
          [MarshalAs(UnmanagedType.IDispatch)] object cur, 
          [MarshalAs(UnmanagedType.IDispatch)] object cal);

        /// <summary>
        /// Returns nothing. WaitForNotificationProcessingWithCheck, further down, has the same name
        /// stem but returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000002b)]
        public virtual extern void WaitForNotificationProcessing();

        /// <summary>
        /// The COM method takes its eight arguments strictly by position, so mixing up the int ones
        /// (libraries, proj_id, ds_id) is not caught at compile time. Each bool is sent as a
        /// VARIANT_BOOL. The result is a BusObjs interface pointer wrapped by the runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000002d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BusObjs BookoutTaggedBookableObjects(
          [In] bool check_only, 
          [In] int libraries, 
          [In] bool untag, 
          [In] [MarshalAs(UnmanagedType.BStr)] string proj_name, 
          [In] int proj_id, 
          [In] [MarshalAs(UnmanagedType.BStr)] string Comments, 
          [In] int ds_id, 
          [In] [MarshalAs(UnmanagedType.BStr)] string local_file);

        /// <summary>
        /// The key is an integer bookout-set ID, and the result is a VARIANT_BOOL converted to a C#
        /// bool. ForceUnbookFromBookedToProject below has the same shape.
        /// </summary>
        [DispId(0x4000002e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool BookinFromBookedOutToProject(
          [In] int bookout_set_unique_id);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000002f)]
        public virtual extern bool ForceUnbookFromBookedToProject(
          [In] int bookout_set_unique_id);

        [DispId(0x40000030)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UntagAllTaggedBookableObjects();

        /// <summary>
        /// Returns a BusObjs wrapper, as BookoutTaggedBookableObjects does. tag_status and
        /// libraries are unchecked ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x40000031)]
        public virtual extern BusObjs PerformBookoutTransitiveClosure(
          [In] int objectID, 
          [In] int tag_status, 
          [In] int libraries);

        /// <summary>
        /// Mount and Dismount take no arguments and return nothing.
        /// </summary>
        [DispId(0x40000032)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Mount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000033)]
        public virtual extern void Dismount();

        /// <summary>
        /// The string and URL variants (AddStringUDF and AddUrlUDF) also take an int Length. The
        /// integer, bool, floating and date variants take only the object type and the name. The
        /// type is sent as its underlying integer.
        /// </summary>
        [DispId(0x40000034)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddStringUDF(
          [In] ppObjectType object_type, 
          [In] [MarshalAs(UnmanagedType.BStr)] string Name, 
          [In] int Length);

        [DispId(0x40000035)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddIntegerUDF(
          [In] ppObjectType object_type, 
          [In] [MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000036)]
        public virtual extern void AddBoolUDF(
          [In] ppObjectType object_type, 
          [In] [MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000037)]
        public virtual extern void AddFloatingUDF(
          [In] ppObjectType object_type, 
          [In] [MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(0x40000038)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddDateUDF(
          [In] ppObjectType object_type, 
          [In] [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// wipe_from_project is a required bool sent as a VARIANT_BOOL. No overload omits it.
        /// </summary>
        [DispId(0x40000039)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteUDF(
          [In] ppObjectType object_type, 
          [In] [MarshalAs(UnmanagedType.BStr)] string Name, 
          [In] bool wipe_from_project);

        /// <summary>
        /// Returns a VARIANT converted to object. ListOfUDFsAsCommaSeparatedString, further down,
        /// takes the same object type and returns a single BSTR instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000003a)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ListOfUDFs(
          [In] ppObjectType object_type);

        /// <summary>
        /// Both arguments are optional. A bare Reschedule() sends two missing-parameter VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000003b)]
        public virtual extern void Reschedule(
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Chart, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object on_server);

        /// <summary>
        /// bar_array is a required VARIANT. A managed array passed here is converted to a
        /// SAFEARRAY; for example, an object[] becomes a SAFEARRAY of VARIANTs. on_server stays
        /// optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000003c)]
        public virtual extern void RescheduleBars(
          [In] [MarshalAs(UnmanagedType.Struct)] object bar_array, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object on_server);

        /// <summary>
        /// The two flags are required VARIANT_BOOLs, while ignore_link_cats is a VARIANT whose
        /// accepted contents are set by the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000003d)]
        public virtual extern void SetRescheduleOptions(
          [In] bool alap_as_critical, 
          [In] bool end_flags_powerproject_compatibility, 
          [In] [MarshalAs(UnmanagedType.Struct)] object ignore_link_cats);

        /// <summary>
        /// The four sort parameters are typed as ppLevellerSortDetails rather than object. An
        /// omitted one is therefore sent as that type's default value, not as a missing-parameter
        /// VARIANT. Both dates marshal as OLE DATEs, and the result is a BSTR converted to a
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x40000040)]
        public virtual extern string PerformALevel(
          [In] [MarshalAs(UnmanagedType.Struct)] object resource_array, 
          [In] [MarshalAs(UnmanagedType.Struct)] object task_array, 
          [In] [MarshalAs(UnmanagedType.Interface)] RelativeTime granularity, 
          [In] ppLevellerAllocType level_type, 
          [In] bool extend_project_finish, 
          [In] DateTime start_date, 
          [In] DateTime end_date, 
          [In] [Optional] ppLevellerSortDetails sort1, 
          [In] [Optional] ppLevellerSortDetails sort2, 
          [In] [Optional] ppLevellerSortDetails sort3, 
          [In] [Optional] ppLevellerSortDetails sort4);

        /// <summary>
        /// level_type here is a plain int, while PerformALevel takes a ppLevellerAllocType. To pass
        /// the same value, cast the enum to int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000041)]
        public virtual extern void UndoLevel(
          [In] [MarshalAs(UnmanagedType.Struct)] object resource_array, 
          [In] int level_type);

        /// <summary>
        /// The three trailing arguments are optional VARIANTs. FormatDuration(d) sends the duration
        /// pointer plus three missing values. FormatDurationWithCalendar adds a calendar as
        /// IDispatch, and FormatDurationCalendarAndFormat also adds an int format before the
        /// optional arguments.
        /// </summary>
        [DispId(0x40000042)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FormatDuration(
          [In] [MarshalAs(UnmanagedType.Interface)] RelativeTime duration_obj, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object base_unit_id, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object significant_units, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object dec_places);

        [DispId(0x40000043)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FormatDurationWithCalendar(
          [In] [MarshalAs(UnmanagedType.Interface)] RelativeTime duration_obj, 
          [In] [MarshalAs(UnmanagedType.IDispatch)] object cal, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object base_unit_id, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object significant_units, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object dec_places);

        /// <summary>
        /// Takes a BSTR and returns a RelativeTime interface, the same type that FormatDuration
        /// accepts. The WithCalendar overload below also takes a calendar as IDispatch.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x40000044)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern RelativeTime DurationFromString(
          [In] [MarshalAs(UnmanagedType.BStr)] string duration_str);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x40000045)]
        public virtual extern RelativeTime DurationFromStringWithCalendar(
          [In] [MarshalAs(UnmanagedType.BStr)] string duration_str, 
          [In] [MarshalAs(UnmanagedType.IDispatch)] object cal);

        /// <summary>
        /// The macro text is passed as one BSTR, and nothing comes back besides a possible
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000046)]
        public virtual extern void ExecuteVBAMacro(
          [In] [MarshalAs(UnmanagedType.BStr)] string macro_string);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x40000047)]
        public virtual extern User CurrentUser();

        /// <summary>
        /// Both lookups take a name as a BSTR and return an int. The two differ only in the member
        /// the COM side dispatches to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000004a)]
        public virtual extern int GetObjectTypeFromObjectName(
          [In] [MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000004b)]
        public virtual extern int GetObjectTypeFromEnglishObjectName(
          [In] [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// The spare-value accessors come in Get/Set pairs for six value kinds: integer, string,
        /// date, float, bool and duration. Each pair is keyed by an int which_value that is passed
        /// through with no range check on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000004f)]
        public virtual extern int GetSpareInteger([In] int which_value);

        [DispId(0x40000050)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSpareInteger([In] int which_value, [In] int spare_int);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000051)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSpareString([In] int which_value);

        [DispId(0x40000052)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSpareString(
          [In] int which_value, 
          [In] [MarshalAs(UnmanagedType.BStr)] string spare_string);

        /// <summary>
        /// The DATE returned by the COM side is converted back to a DateTime using the same OLE
        /// Automation day count as the dates sent in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000053)]
        public virtual extern DateTime GetSpareDate([In] int which_value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000054)]
        public virtual extern void SetSpareDate([In] int which_value, [In] DateTime spare_date);

        [DispId(0x40000055)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetSpareFloat([In] int which_value);

        [DispId(0x40000056)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSpareFloat([In] int which_value, [In] double spare_float);

        [DispId(0x40000057)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetSpareBool([In] int which_value);

        [DispId(0x40000058)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSpareBool([In] int which_value, [In] bool spare_bool);

        [DispId(0x40000059)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RelativeTime GetSpareDuration([In] int which_value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000005a)]
        public virtual extern void SetSpareDuration(
          [In] int which_value, 
          [In] [MarshalAs(UnmanagedType.Interface)] RelativeTime spare_duration);

        /// <summary>
        /// CalendarID is a plain int passed through unchecked.
        /// </summary>
        [DispId(0x4000005b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultCalendar([In] int CalendarID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000005c)]
        public virtual extern void ClearUndoLog();

        /// <summary>
        /// Takes the same three parameters as SaveAs, but returns a Project interface pointer
        /// wrapped by the runtime.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000006c)]
        public virtual extern Project SaveAsAndOpen(
          [In] [MarshalAs(UnmanagedType.BStr)] string path_or_name, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Server, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object data_source_id);

        [DispId(0x40000070)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SubscribeToObjectTypeNotification([In] ppObjectType type);

        /// <summary>
        /// The VARIANT result depends on values_as_strings, so callers should test its runtime
        /// type. Subscriptions by type and by object ID each have their own subscribe, list and
        /// unsubscribe members.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x40000071)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object SubscribedNotificationTypes([In] bool values_as_strings);

        [DispId(0x40000072)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnSubscribeFromObjectTypeNotification([In] ppObjectType type);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000073)]
        public virtual extern void SubscribeToObjectNotification([In] int objectID);

        [DispId(0x40000074)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SubscribedNotificationObjects();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000075)]
        public virtual extern void UnSubscribeFromObjectNotification([In] int objectID);

        /// <summary>
        /// The WBN string is sent as a BSTR. The matching objects come back in a VARIANT converted
        /// to object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x40000076)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetObjectsFromWBN(
          [In] [MarshalAs(UnmanagedType.BStr)] string Wbn);

        /// <summary>
        /// Parses one BSTR argument into an AmountAndCurrency interface. A string the COM side
        /// rejects surfaces as an exception.
        /// </summary>
        [DispId(0x40000078)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern AmountAndCurrency AmountAndCurrencyFromString(
          [In] [MarshalAs(UnmanagedType.BStr)] string a);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000007b)]
        public virtual extern bool IsModified();

        /// <summary>
        /// Unlike ObjectFromID, this also needs an object type, which is sent as its integer value.
        /// The result is again an IDispatch-wrapped object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x4000008b)]
        public virtual extern object ObjectFromAltID(
          [In] ppObjectType object_type, 
          [In] int objectID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000008c)]
        public virtual extern void PrintVBAView(
          [In] [MarshalAs(UnmanagedType.BStr)] string addin_name, 
          [In] [MarshalAs(UnmanagedType.BStr)] string module_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000008d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ListOfUDFsAsCommaSeparatedString(
          [In] ppObjectType object_type);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000008e)]
        public virtual extern void ShowProperties([In] [MarshalAs(UnmanagedType.IDispatch)] object Object);

        [DispId(0x4000008f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ActivateProject();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000090)]
        public virtual extern bool IsProjectLocked();

        /// <summary>
        /// The one VARIANT parameter accepts either form. A C# string becomes VT_BSTR and an int
        /// becomes VT_I4, so SetLocale("en") and SetLocale(1033) both reach the same COM method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000091)]
        public virtual extern void SetLocale(
          [In] [MarshalAs(UnmanagedType.Struct)] object iso639string_or_win_locale_int);

        /// <summary>
        /// view_defn must be an IDispatch-capable object, while charts and the optional parameters
        /// are VARIANTs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x40000092)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetViewLines(
          [In] [MarshalAs(UnmanagedType.IDispatch)] object view_defn, 
          [In] [MarshalAs(UnmanagedType.Struct)] object charts, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object parameters);

        /// <summary>
        /// objects, tokens and values are each sent as separate VARIANTs; a managed array in any of
        /// them becomes a SAFEARRAY. The result comes back as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x40000093)]
        public virtual extern object SetTokenValues(
          [In] [MarshalAs(UnmanagedType.Struct)] object objects, 
          [In] [MarshalAs(UnmanagedType.Struct)] object tokens, 
          [In] [MarshalAs(UnmanagedType.Struct)] object values, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object parameters);

        /// <summary>
        /// Unlike the VARIANT parameters elsewhere, objects is marshalled as an IDispatch pointer.
        /// The argument must therefore be a COM-visible object rather than a plain managed array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000098)]
        public virtual extern void PreloadAllocations(
          [In] [MarshalAs(UnmanagedType.IDispatch)] object objects);

        /// <summary>
        /// Its DispId is lower than that of PreloadAllocations above it. Binding goes by DispId, so
        /// declaration order does not matter.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000095)]
        public virtual extern string FormatDurationCalendarAndFormat(
          [In] [MarshalAs(UnmanagedType.Interface)] RelativeTime duration_obj, 
          [In] [MarshalAs(UnmanagedType.IDispatch)] object cal, 
          [In] int format, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object base_unit_id, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object significant_units, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object dec_places);

        [DispId(0x40000096)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUrlUDF(
          [In] ppObjectType object_type, 
          [In] [MarshalAs(UnmanagedType.BStr)] string Name, 
          [In] int Length);

        [DispId(0x40000097)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ValidateProgress();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x40000099)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ListUsersWhoHaveBaselineOpen([In] int baseline_id);

        /// <summary>
        /// Same call as WaitForNotificationProcessing, but it returns the COM side's VARIANT_BOOL
        /// as a C# bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000009a)]
        public virtual extern bool WaitForNotificationProcessingWithCheck();

        /// <summary>
        /// Flags and branch_ids are optional VARIANTs, and the BSTR result comes back as a string.
        /// SaveAsXERFile has the same shape, and SaveAsP3BFile adds two required strings before the
        /// options.
        /// </summary>
        [DispId(0x4000009b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string SaveAsXMLFile(
          [In] [MarshalAs(UnmanagedType.BStr)] string XmlFile, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Flags, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object branch_ids);

        /// <summary>
        /// task_pair_array is a VARIANT, so a managed array is converted to a SAFEARRAY. The result
        /// is returned as an untyped object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x4000009c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object CheckForLinkLoops(
          [In] [MarshalAs(UnmanagedType.Struct)] object task_pair_array);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x4000009d)]
        public virtual extern string XmlSerialiseInternalSchema(
          [In] [MarshalAs(UnmanagedType.Struct)] object objects);

        /// <summary>
        /// The format is passed as the enum's underlying integer, and branch_ids is optional as in
        /// the other SaveAs variants.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x4000009e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string SaveAsPreviousVersion(
          [In] [MarshalAs(UnmanagedType.BStr)] string Filename, 
          [In] CONVERSION_FORMAT format, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object branch_ids);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x400000a0)]
        public virtual extern bool IsArchivedObject([In] int objectID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x400000a1)]
        public virtual extern bool IsVariableDateStringValid(
          [In] [MarshalAs(UnmanagedType.BStr)] string date_string);

        /// <summary>
        /// If the COM side cannot resolve date_string, the failing HRESULT becomes an exception.
        /// IsVariableDateStringValid above offers a bool check that does not throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x400000a2)]
        public virtual extern DateTime ResolveVariableDate(
          [In] [MarshalAs(UnmanagedType.BStr)] string date_string);

        [DispId(0x400000ac)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string SaveAsXERFile(
          [In] [MarshalAs(UnmanagedType.BStr)] string xerfile, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Flags, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object branch_ids);

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x400000ad)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string SaveAsP3BFile(
          [In] [MarshalAs(UnmanagedType.BStr)] string p3bfile, 
          [In] [MarshalAs(UnmanagedType.BStr)] string p3bproj, 
          [In] [MarshalAs(UnmanagedType.BStr)] string p3buser, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Flags, 
          [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object branch_ids);

        /// <summary>
        /// Both hierarchy accessors take no arguments and return a HierarchyAppearance interface
        /// pointer wrapped by the runtime.
        /// </summary>
        [DispId(0x400000ae)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern HierarchyAppearance NaturalOrderHierarchyAppearance();

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x400000af)]
        public virtual extern HierarchyAppearance WBSHierarchyAppearance();

        #endregion
    }
}
