/*
 * Declares a COM import interface through which managed code calls a COM project object. Each call
 * goes through the runtime-callable wrapper the CLR builds around a COM object cast to IProject.
 * That wrapper marshals strings as BSTRs, untyped object parameters and results as VARIANTs, and
 * object results as IDispatch or typed interface pointers. No member has a managed body, so
 * behaviour lives entirely in the COM server. The order of declaration fixes each method's vtable
 * slot for early-bound calls, while each DispId is the identifier used when the object is reached
 * by late binding.
 */
namespace Renbevo
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("A57A0000-0201-0003-B2C5-00C0DF438041"), DefaultMember("Name"), TypeLibType(0x1040), ComImport]
    public partial interface IProject
    {
        /// <summary>
        /// The result is marshalled as IDispatch, so the managed value is a late-bound object whose
        /// members are reached by casting to a known interface or through dynamic.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x4000000b)]
        object ObjectFromID([In] int objectID);
        /// <summary>
        /// Takes the same plain int identifier as ObjectFromID, passed by value with no
        /// managed-side validation.
        /// </summary>
        [DispId(0x4000000c)]
        void DeleteObject([In] int objectID);
        [DispId(0x4000000e)]
        void Save();
        /// <summary>
        /// Only path_or_name is required. Server and data_source_id are optional VARIANTs, and when
        /// a caller omits them C# passes Type.Missing, so the COM side receives a missing-argument
        /// VARIANT rather than null.
        /// </summary>
        [DispId(0x4000000f)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string path_or_name, [Optional, MarshalAs(UnmanagedType.Struct), In] object Server, [Optional, MarshalAs(UnmanagedType.Struct), In] object data_source_id);
        [DispId(0x40000010)]
        void Undo();
        [DispId(0x40000011)]
        void Redo();
        [DispId(0x40000012)]
        void UndoAll();
        /// <summary>
        /// Both parameters are optional VARIANTs and may be omitted independently. Typing them as
        /// object lets the caller supply whatever VARIANT content the COM side accepts.
        /// </summary>
        [DispId(0x40000013)]
        void Close([Optional, MarshalAs(UnmanagedType.Struct), In] object saveChanges, [MarshalAs(UnmanagedType.Struct), Optional, In] object path);
        /// <summary>
        /// The transaction name travels as a BSTR. The transaction methods that follow take no
        /// arguments and act only on state held by the COM object.
        /// </summary>
        [DispId(0x40000015)]
        void StartTransaction([In, MarshalAs(UnmanagedType.BStr)] string pTransName);
        /// <summary>
        /// The COM return value is converted by the runtime into a managed bool.
        /// </summary>
        [DispId(0x40000016)]
        bool TransactionInProgress();
        [DispId(0x40000017)]
        void EndTransaction();
        [DispId(0x40000018)]
        void AbandonTransaction();
        [DispId(0x40000019)]
        void ResetTransaction();
        /// <summary>
        /// load_mode, like merge_mode and import_mode below, is a plain int rather than an enum, so
        /// any value reaches the COM server unchecked.
        /// </summary>
        [DispId(0x40000021)]
        void OpenBaseline([In] int bid, [In] int load_mode);
        [DispId(0x40000022)]
        void CloseBaseline([In] int bid);
        [DispId(0x40000023)]
        void DeleteBaseline([In] int bid);
        [DispId(0x40000024)]
        void MergeBaseline([In] int bid, [In] int merge_mode, [MarshalAs(UnmanagedType.BStr), In] string Criteria, [In, MarshalAs(UnmanagedType.BStr)] string Description);
        /// <summary>
        /// The selection is passed as a typed interface pointer, not as IDispatch, so the argument
        /// must be an object the runtime can expose through that interface.
        /// </summary>
        [DispId(0x40000025)]
        void RevertToBaseline([In] int bid, [In] int merge_mode, [In, MarshalAs(UnmanagedType.Interface)] SelectedObjects selection);
        /// <summary>
        /// The five arguments are positional and must keep this order. The int result is returned
        /// directly by the COM method.
        /// </summary>
        [DispId(0x40000026)]
        int ImportBaseline([In] int ds_id, [MarshalAs(UnmanagedType.BStr), In] string project_name, [MarshalAs(UnmanagedType.BStr), In] string local_file, [In] int import_mode, [In, MarshalAs(UnmanagedType.BStr)] string baseline_name);
        /// <summary>
        /// The result is a VARIANT unpacked to object, so its managed type depends on what the COM
        /// server puts in it and callers must test or cast it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x40000027)]
        object ExecuteTQL([MarshalAs(UnmanagedType.BStr), In] string query, [In] ppTqlQueryOption option, [In] ppExecLocale exec_local);
        /// <summary>
        /// Returns a VARIANT like ExecuteTQL but takes only the query string.
        /// </summary>
        [DispId(0x40000028)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object TQLSyntaxCheck([MarshalAs(UnmanagedType.BStr), In] string query);
        [DispId(0x40000029)]
        void MPXImport([In, MarshalAs(UnmanagedType.BStr)] string mpx_file);
        /// <summary>
        /// Report has no MarshalAs attribute, so the default COM marshalling for DateTime (an OLE
        /// DATE) applies. cur and cal are passed as IDispatch, so any COM-visible object can be
        /// supplied.
        /// </summary>
        [DispId(0x4000002a)]
        void MPXExport([In, MarshalAs(UnmanagedType.BStr)] string mpx_file, DateTime Report, [MarshalAs(UnmanagedType.IDispatch)] object cur, [MarshalAs(UnmanagedType.IDispatch)] object cal);
        [DispId(0x4000002b)]
        void WaitForNotificationProcessing();
        /// <summary>
        /// Takes eight positional arguments mixing bools, ints and BSTRs. The order must match the
        /// COM signature exactly, because a swapped int or string pair would still compile.
        /// </summary>
        [DispId(0x4000002d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BusObjs BookoutTaggedBookableObjects([In] bool check_only, [In] int libraries, [In] bool untag, [In, MarshalAs(UnmanagedType.BStr)] string proj_name, [In] int proj_id, [In, MarshalAs(UnmanagedType.BStr)] string Comments, [In] int ds_id, [In, MarshalAs(UnmanagedType.BStr)] string local_file);
        [DispId(0x4000002e)]
        bool BookinFromBookedOutToProject([In] int bookout_set_unique_id);
        [DispId(0x4000002f)]
        bool ForceUnbookFromBookedToProject([In] int bookout_set_unique_id);
        [DispId(0x40000030)]
        void UntagAllTaggedBookableObjects();
        /// <summary>
        /// Returns the same BusObjs interface type as BookoutTaggedBookableObjects. The int
        /// arguments are passed without managed-side checks.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x40000031)]
        BusObjs PerformBookoutTransitiveClosure([In] int objectID, [In] int tag_status, [In] int libraries);
        [DispId(0x40000032)]
        void Mount();
        [DispId(0x40000033)]
        void Dismount();
        /// <summary>
        /// Each Add…UDF method takes the object type enum and a BSTR name. Only the string and URL
        /// variants also take a Length.
        /// </summary>
        [DispId(0x40000034)]
        void AddStringUDF([In] ppObjectType object_type, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int Length);
        [DispId(0x40000035)]
        void AddIntegerUDF([In] ppObjectType object_type, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x40000036)]
        void AddBoolUDF([In] ppObjectType object_type, [MarshalAs(UnmanagedType.BStr), In] string Name);
        [DispId(0x40000037)]
        void AddFloatingUDF([In] ppObjectType object_type, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x40000038)]
        void AddDateUDF([In] ppObjectType object_type, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The extra bool decides the wipe_from_project argument the COM server receives. The name
        /// is matched on the COM side, not here.
        /// </summary>
        [DispId(0x40000039)]
        void DeleteUDF([In] ppObjectType object_type, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In] bool wipe_from_project);
        /// <summary>
        /// The list comes back as a VARIANT; the comma-separated method further down returns a BSTR
        /// for the same object_type argument.
        /// </summary>
        [DispId(0x4000003a)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ListOfUDFs([In] ppObjectType object_type);
        /// <summary>
        /// Both arguments are optional VARIANTs, so Reschedule() with none is a valid call that
        /// sends two missing-argument VARIANTs.
        /// </summary>
        [DispId(0x4000003b)]
        void Reschedule([In, MarshalAs(UnmanagedType.Struct), Optional] object Chart, [MarshalAs(UnmanagedType.Struct), Optional, In] object on_server);
        /// <summary>
        /// bar_array is required while on_server is optional. Both travel as VARIANTs, so the
        /// managed compiler does not check the content of bar_array.
        /// </summary>
        [DispId(0x4000003c)]
        void RescheduleBars([In, MarshalAs(UnmanagedType.Struct)] object bar_array, [Optional, MarshalAs(UnmanagedType.Struct), In] object on_server);
        [DispId(0x4000003d)]
        void SetRescheduleOptions([In] bool alap_as_critical, [In] bool end_flags_powerproject_compatibility, [In, MarshalAs(UnmanagedType.Struct)] object ignore_link_cats);
        /// <summary>
        /// Takes eleven parameters: the first seven are required, and the four sort details at the
        /// end are optional and may be left off. The result is returned as a BSTR.
        /// </summary>
        [DispId(0x40000040)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PerformALevel([MarshalAs(UnmanagedType.Struct), In] object resource_array, [MarshalAs(UnmanagedType.Struct), In] object task_array, [In, MarshalAs(UnmanagedType.Interface)] RelativeTime granularity, [In] ppLevellerAllocType level_type, [In] bool extend_project_finish, [In] DateTime start_date, [In] DateTime end_date, [In, Optional] ppLevellerSortDetails sort1, [In, Optional] ppLevellerSortDetails sort2, [In, Optional] ppLevellerSortDetails sort3, [In, Optional] ppLevellerSortDetails sort4);
        /// <summary>
        /// level_type here is a plain int, whereas PerformALevel takes a ppLevellerAllocType enum
        /// for its level_type.
        /// </summary>
        [DispId(0x40000041)]
        void UndoLevel([MarshalAs(UnmanagedType.Struct), In] object resource_array, [In] int level_type);
        /// <summary>
        /// The three trailing VARIANTs are optional, so a caller can pass just the duration. The
        /// calendar and format variants below add parameters before these same trailing optionals.
        /// </summary>
        [DispId(0x40000042)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FormatDuration([MarshalAs(UnmanagedType.Interface), In] RelativeTime duration_obj, [Optional, MarshalAs(UnmanagedType.Struct), In] object base_unit_id, [Optional, MarshalAs(UnmanagedType.Struct), In] object significant_units, [Optional, MarshalAs(UnmanagedType.Struct), In] object dec_places);
        [DispId(0x40000043)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FormatDurationWithCalendar([MarshalAs(UnmanagedType.Interface), In] RelativeTime duration_obj, [MarshalAs(UnmanagedType.IDispatch), In] object cal, [Optional, MarshalAs(UnmanagedType.Struct), In] object base_unit_id, [Optional, MarshalAs(UnmanagedType.Struct), In] object significant_units, [MarshalAs(UnmanagedType.Struct), Optional, In] object dec_places);
        /// <summary>
        /// Parsing happens in the COM server, and the result is returned as a RelativeTime
        /// interface pointer.
        /// </summary>
        [DispId(0x40000044)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime DurationFromString([In, MarshalAs(UnmanagedType.BStr)] string duration_str);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x40000045)]
        RelativeTime DurationFromStringWithCalendar([In, MarshalAs(UnmanagedType.BStr)] string duration_str, [MarshalAs(UnmanagedType.IDispatch), In] object cal);
        /// <summary>
        /// The macro text is sent as a single BSTR.
        /// </summary>
        [DispId(0x40000046)]
        void ExecuteVBAMacro([In, MarshalAs(UnmanagedType.BStr)] string macro_string);
        [DispId(0x40000047)]
        [return: MarshalAs(UnmanagedType.Interface)]
        User CurrentUser();
        [DispId(0x4000004a)]
        int GetObjectTypeFromObjectName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x4000004b)]
        int GetObjectTypeFromEnglishObjectName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The spare accessors come in get/set pairs per value type, each indexed by the int
        /// which_value. Values stored through one type's setter are read back only through that
        /// type's getter as declared here.
        /// </summary>
        [DispId(0x4000004f)]
        int GetSpareInteger([In] int which_value);
        [DispId(0x40000050)]
        void SetSpareInteger([In] int which_value, [In] int spare_int);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x40000051)]
        string GetSpareString([In] int which_value);
        [DispId(0x40000052)]
        void SetSpareString([In] int which_value, [In, MarshalAs(UnmanagedType.BStr)] string spare_string);
        [DispId(0x40000053)]
        DateTime GetSpareDate([In] int which_value);
        [DispId(0x40000054)]
        void SetSpareDate([In] int which_value, [In] DateTime spare_date);
        [DispId(0x40000055)]
        double GetSpareFloat([In] int which_value);
        [DispId(0x40000056)]
        void SetSpareFloat([In] int which_value, [In] double spare_float);
        [DispId(0x40000057)]
        bool GetSpareBool([In] int which_value);
        [DispId(0x40000058)]
        void SetSpareBool([In] int which_value, [In] bool spare_bool);
        [DispId(0x40000059)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetSpareDuration([In] int which_value);
        [DispId(0x4000005a)]
        void SetSpareDuration([In] int which_value, [In, MarshalAs(UnmanagedType.Interface)] RelativeTime spare_duration);
        /// <summary>
        /// The calendar is identified by a plain int ID.
        /// </summary>
        [DispId(0x4000005b)]
        void SetDefaultCalendar([In] int CalendarID);
        [DispId(0x4000005c)]
        void ClearUndoLog();
        /// <summary>
        /// Takes the same parameters as SaveAs, with the same optional Server and data_source_id
        /// behaviour, but also returns a Project interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x4000006c)]
        Project SaveAsAndOpen([In, MarshalAs(UnmanagedType.BStr)] string path_or_name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Server, [MarshalAs(UnmanagedType.Struct), Optional, In] object data_source_id);
        /// <summary>
        /// Subscriptions are keyed by object type enum here and by int object ID in the
        /// object-level methods below. Each query method returns its list as a VARIANT.
        /// </summary>
        [DispId(0x40000070)]
        void SubscribeToObjectTypeNotification([In] ppObjectType type);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x40000071)]
        object SubscribedNotificationTypes([In] bool values_as_strings);
        [DispId(0x40000072)]
        void UnSubscribeFromObjectTypeNotification([In] ppObjectType type);
        [DispId(0x40000073)]
        void SubscribeToObjectNotification([In] int objectID);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x40000074)]
        object SubscribedNotificationObjects();
        [DispId(0x40000075)]
        void UnSubscribeFromObjectNotification([In] int objectID);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x40000076)]
        object GetObjectsFromWBN([In, MarshalAs(UnmanagedType.BStr)] string Wbn);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x40000078)]
        AmountAndCurrency AmountAndCurrencyFromString([MarshalAs(UnmanagedType.BStr), In] string a);
        [DispId(0x4000007b)]
        bool IsModified();
        /// <summary>
        /// Unlike ObjectFromID, the lookup also takes the object type enum, and the result is again
        /// a late-bound IDispatch object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x4000008b)]
        object ObjectFromAltID([In] ppObjectType object_type, [In] int objectID);
        [DispId(0x4000008c)]
        void PrintVBAView([MarshalAs(UnmanagedType.BStr), In] string addin_name, [In, MarshalAs(UnmanagedType.BStr)] string module_name);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x4000008d)]
        string ListOfUDFsAsCommaSeparatedString([In] ppObjectType object_type);
        [DispId(0x4000008e)]
        void ShowProperties([MarshalAs(UnmanagedType.IDispatch), In] object Object);
        [DispId(0x4000008f)]
        void ActivateProject();
        [DispId(0x40000090)]
        bool IsProjectLocked();
        /// <summary>
        /// The single VARIANT parameter lets one method take either a string or an integer
        /// argument.
        /// </summary>
        [DispId(0x40000091)]
        void SetLocale([MarshalAs(UnmanagedType.Struct), In] object iso639string_or_win_locale_int);
        /// <summary>
        /// view_defn goes as IDispatch and charts as a required VARIANT. parameters is optional and
        /// may be omitted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x40000092)]
        object GetViewLines([MarshalAs(UnmanagedType.IDispatch), In] object view_defn, [In, MarshalAs(UnmanagedType.Struct)] object charts, [Optional, MarshalAs(UnmanagedType.Struct), In] object parameters);
        /// <summary>
        /// The three required VARIANT arguments travel as independent values, and the managed side
        /// performs no check that they line up with each other.
        /// </summary>
        [DispId(0x40000093)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetTokenValues([MarshalAs(UnmanagedType.Struct), In] object objects, [MarshalAs(UnmanagedType.Struct), In] object tokens, [MarshalAs(UnmanagedType.Struct), In] object values, [Optional, MarshalAs(UnmanagedType.Struct), In] object parameters);
        /// <summary>
        /// Its DispId 0x40000098 is declared before 0x40000095, so DispIds do not follow
        /// declaration order. Late-bound calls use the DispId, but early-bound calls use the
        /// declaration position, so moving declarations shifts vtable slots.
        /// </summary>
        [DispId(0x40000098)]
        void PreloadAllocations([MarshalAs(UnmanagedType.IDispatch), In] object objects);
        /// <summary>
        /// Adds an int format argument after the calendar, while keeping the same three trailing
        /// optional VARIANTs as FormatDuration.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x40000095)]
        string FormatDurationCalendarAndFormat([MarshalAs(UnmanagedType.Interface), In] RelativeTime duration_obj, [MarshalAs(UnmanagedType.IDispatch), In] object cal, [In] int format, [MarshalAs(UnmanagedType.Struct), Optional, In] object base_unit_id, [MarshalAs(UnmanagedType.Struct), Optional, In] object significant_units, [In, MarshalAs(UnmanagedType.Struct), Optional] object dec_places);
        [DispId(0x40000096)]
        void AddUrlUDF([In] ppObjectType object_type, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int Length);
        [DispId(0x40000097)]
        void ValidateProgress();
        /// <summary>
        /// The user list is returned as a VARIANT keyed by an int baseline ID.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x40000099)]
        object ListUsersWhoHaveBaselineOpen([In] int baseline_id);
        [DispId(0x4000009a)]
        bool WaitForNotificationProcessingWithCheck();
        /// <summary>
        /// SaveAsXMLFile, SaveAsXERFile and SaveAsP3BFile each return a BSTR and accept optional
        /// Flags and branch_ids VARIANTs at the end.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x4000009b)]
        string SaveAsXMLFile([In, MarshalAs(UnmanagedType.BStr)] string XmlFile, [MarshalAs(UnmanagedType.Struct), In, Optional] object Flags, [In, Optional, MarshalAs(UnmanagedType.Struct)] object branch_ids);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x4000009c)]
        object CheckForLinkLoops([In, MarshalAs(UnmanagedType.Struct)] object task_pair_array);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x4000009d)]
        string XmlSerialiseInternalSchema([In, MarshalAs(UnmanagedType.Struct)] object objects);
        /// <summary>
        /// Unlike the other export methods, the format is a required CONVERSION_FORMAT enum, and
        /// only branch_ids is optional.
        /// </summary>
        [DispId(0x4000009e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveAsPreviousVersion([MarshalAs(UnmanagedType.BStr), In] string Filename, [In] CONVERSION_FORMAT format, [In, MarshalAs(UnmanagedType.Struct), Optional] object branch_ids);
        [DispId(0x400000a0)]
        bool IsArchivedObject([In] int objectID);
        /// <summary>
        /// Both methods take the date as a BSTR. The validity check returns bool, while the
        /// resolver returns a DateTime marshalled from an OLE DATE.
        /// </summary>
        [DispId(0x400000a1)]
        bool IsVariableDateStringValid([In, MarshalAs(UnmanagedType.BStr)] string date_string);
        [DispId(0x400000a2)]
        DateTime ResolveVariableDate([In, MarshalAs(UnmanagedType.BStr)] string date_string);
        [DispId(0x400000ac)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveAsXERFile([In, MarshalAs(UnmanagedType.BStr)] string xerfile, [Optional, MarshalAs(UnmanagedType.Struct), In] object Flags, [Optional, MarshalAs(UnmanagedType.Struct), In] object branch_ids);
        [DispId(0x400000ad)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SaveAsP3BFile([MarshalAs(UnmanagedType.BStr), In] string p3bfile, [In, MarshalAs(UnmanagedType.BStr)] string p3bproj, [MarshalAs(UnmanagedType.BStr), In] string p3buser, [Optional, MarshalAs(UnmanagedType.Struct), In] object Flags, [Optional, MarshalAs(UnmanagedType.Struct), In] object branch_ids);
        /// <summary>
        /// Both appearance methods take no arguments and return a typed HierarchyAppearance
        /// interface pointer.
        /// </summary>
        [DispId(0x400000ae)]
        [return: MarshalAs(UnmanagedType.Interface)]
        HierarchyAppearance NaturalOrderHierarchyAppearance();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x400000af)]
        HierarchyAppearance WBSHierarchyAppearance();
    }
}
