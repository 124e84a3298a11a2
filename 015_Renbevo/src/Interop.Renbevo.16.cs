/*
 * Declares managed views of COM interfaces in the Renbevo object model: task and histogram-report
 * collections, hierarchy display levels, histogram graphs and panes, and two view types. Every
 * interface is marked for COM import and has no managed body, so the runtime forwards each call to
 * the COM object behind it. Strings cross as BSTRs, booleans as VARIANT_BOOLs, integers and enums
 * as 32-bit values, and most object values as VARIANTs. The collection interfaces pair a default
 * Item member with a standard enumerator so foreach works on them, and several interfaces repeat
 * one group of members under identical dispatch ids.
 */
namespace Renbevo
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Collection of HammockTask objects. The Guid must match the interface id the COM server
    /// answers to, or casting a COM object to this interface fails. Member order fixes the vtable
    /// slots the runtime calls through, so members must not be reordered, inserted or removed.
    /// </summary>
    [Guid("A57A0000-0200-2024-B2C5-00C0DF438041")]
    [TypeLibType(4160)]
    [ComImport()]
    [DefaultMember("Item")]
    public interface IHammockTasks : IDODLDispatch, IEnumerable
    {
        
        /// <summary>
        /// Default member: dispatch id 0, also named by DefaultMember above. The index is passed
        /// through unchanged as a 32-bit integer, so any range check happens in the COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        HammockTask Item([MarshalAs(UnmanagedType.I4)] [In()] int index);
        
        /// <summary>
        /// The result is a VARIANT whose contents the server decides, so callers must check its
        /// runtime type before casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object All();

        /// <summary>
        /// Dispatch id -4 is the standard COM new-enum id. The custom marshaler turns the
        /// IEnumVARIANT the server returns into a managed IEnumerator. The new modifier makes this
        /// the GetEnumerator that foreach binds to on this interface, hiding the inherited
        /// IEnumerable one.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Display settings per hierarchy level: levels are added, counted and deleted by number, and
    /// each level carries foreground and background colours and a font name and height.
    /// </summary>
    [Guid("A57A0000-0200-1193-B2C5-00C0DF438041")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface IHierarchyAppearance : IDODLDispatch
    {
        
        /// <summary>
        /// The value is read by name as a VARIANT, so any type the server accepts can come back.
        /// Ids 500 and 501 are reused by IHistogramReport.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(500)]
        object GetUDF([MarshalAs(UnmanagedType.BStr)] [In()] string UDFName);
        
        [DispId(501)]
        void SetUDF([MarshalAs(UnmanagedType.BStr)] [In()] string UDFName, [MarshalAs(UnmanagedType.Struct)] [In()] object Value);
        
        /// <summary>
        /// EditLock, UserLock and Unlock return VARIANT_BOOL results seen here as bool.
        /// IHistogramReport uses the same ids 507 to 509.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(507)]
        bool EditLock();
        
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(508)]
        bool UserLock();
        
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(509)]
        bool Unlock();
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(805506369)]
        object GetAttribute([MarshalAs(UnmanagedType.BStr)] [In()] string field_name);
        
        [DispId(268443759)]
        void TagForBookout([MarshalAs(UnmanagedType.I4)] [In()] int tag_status);
        
        /// <summary>
        /// AddLevel and NumLevels return plain 32-bit integers. The level arguments below are not
        /// checked on the managed side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(268458159)]
        int AddLevel();
        
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(268458160)]
        int NumLevels();
        
        [DispId(268458161)]
        void DeleteLevel([MarshalAs(UnmanagedType.I4)] [In()] int level);
        
        /// <summary>
        /// Setters and getters come in pairs with consecutive dispatch ids. A ppColour crosses as
        /// its underlying 32-bit number.
        /// </summary>
        [DispId(268458162)]
        void SetLevelForeground([MarshalAs(UnmanagedType.I4)] [In()] int level, [MarshalAs(UnmanagedType.I4)] [In()] ppColour foreground);
        
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(268458163)]
        ppColour GetLevelForeground([MarshalAs(UnmanagedType.I4)] [In()] int level);
        
        [DispId(268458164)]
        void SetLevelBackground([MarshalAs(UnmanagedType.I4)] [In()] int level, [MarshalAs(UnmanagedType.I4)] [In()] ppColour background);
        
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(268458165)]
        ppColour GetLevelBackground([MarshalAs(UnmanagedType.I4)] [In()] int level);
        
        /// <summary>
        /// The marshaler allocates the font name as a BSTR for the call and frees it afterwards.
        /// </summary>
        [DispId(268458166)]
        void SetLevelFontName([MarshalAs(UnmanagedType.I4)] [In()] int level, [MarshalAs(UnmanagedType.BStr)] [In()] string Name);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(268458167)]
        string GetLevelFontName([MarshalAs(UnmanagedType.I4)] [In()] int level);
        
        [DispId(268458168)]
        void SetLevelFontHeight([MarshalAs(UnmanagedType.I4)] [In()] int level, [MarshalAs(UnmanagedType.I4)] [In()] int Height);
        
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(268458169)]
        int GetLevelFontHeight([MarshalAs(UnmanagedType.I4)] [In()] int level);
        
        /// <summary>
        /// Same dispatch id as SetOwnedByTimesheet in IHistogramReport.
        /// </summary>
        [DispId(268645459)]
        void SetOwnedByTimesheet([MarshalAs(UnmanagedType.VariantBool)] [In()] bool owned_by_timesheet);
    }
    
    /// <summary>
    /// Builds and reads resource graphs. Graphs are added by formula or by definition, produced
    /// with Generate or UpdateAll, and read back one at a time with Profile. Unlike the
    /// IDODLDispatch-derived interfaces in this file, it declares no base interface.
    /// </summary>
    [Guid("A57A0000-0201-0055-B2C5-00C0DF438041")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface IHistogram
    {
        
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(1073741825)]
        int GraphCount();
        
        [DispId(1073741826)]
        void AddGraph([MarshalAs(UnmanagedType.BStr)] [In()] string Formula, [MarshalAs(UnmanagedType.VariantBool)] [In()] bool include_sub_resources);
        
        [DispId(1073741827)]
        void AddDefn([MarshalAs(UnmanagedType.Interface)] [In()] ResourceGraphDefinition defn);
        
        /// <summary>
        /// ignore_calendars is an optional VARIANT. When a caller omits it, a missing-argument
        /// VARIANT is passed instead of a value.
        /// </summary>
        [DispId(1073741828)]
        void Generate([MarshalAs(UnmanagedType.Struct)] [Optional()] [In()] object ignore_calendars);
        
        [DispId(1073741829)]
        void UpdateAll();
        
        /// <summary>
        /// The graph number and node type select the data, which comes back as a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1073741830)]
        object Profile([MarshalAs(UnmanagedType.I4)] [In()] int graph, [MarshalAs(UnmanagedType.I4)] [In()] ppNodeType type);
        
        [DispId(1073741831)]
        void AcceptNotifications();
        
        [DispId(1073741832)]
        void IgnoreNotifications();
        
        /// <summary>
        /// Tasks is marshaled as a VARIANT, so the runtime type of the managed argument decides the
        /// variant type sent.
        /// </summary>
        [DispId(1073741833)]
        void SetSpecificTaskSet([MarshalAs(UnmanagedType.Struct)] [In()] object Tasks);
        
        [DispId(1073741834)]
        void ValidateFormula([MarshalAs(UnmanagedType.BStr)] [In()] string Formula);
    }
    
    /// <summary>
    /// Each histogram in a pane is addressed by histogram_index for its report, resources, height,
    /// indent and InHistoView flag. AddHistogram takes no argument and returns nothing.
    /// </summary>
    [Guid("A57A0000-0201-001A-B2C5-00C0DF438041")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface IHistogramPane
    {
        
        [DispId(1073741826)]
        void AddHistogram();
        
        [DispId(1073741827)]
        void RemoveHistogram([MarshalAs(UnmanagedType.I4)] [In()] int histogram_index);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1073741828)]
        HistogramReport GetHistogramReport([MarshalAs(UnmanagedType.I4)] [In()] int histogram_index);
        
        [DispId(1073741829)]
        void SetHistogramReport([MarshalAs(UnmanagedType.I4)] [In()] int histogram_index, [MarshalAs(UnmanagedType.Interface)] [In()] HistogramReport histogram_report);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1073741830)]
        object GetHistogramResources([MarshalAs(UnmanagedType.I4)] [In()] int histogram_index);
        
        /// <summary>
        /// A managed array passed here is marshaled as a SAFEARRAY inside the VARIANT.
        /// </summary>
        [DispId(1073741831)]
        void SetHistogramResources([MarshalAs(UnmanagedType.I4)] [In()] int histogram_index, [MarshalAs(UnmanagedType.Struct)] [In()] object array_of_resources);
        
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(1073741840)]
        int GetHistogramHeight([MarshalAs(UnmanagedType.I4)] [In()] int histogram_index);
        
        [DispId(1073741841)]
        void SetHistogramHeight([MarshalAs(UnmanagedType.I4)] [In()] int histogram_index, [MarshalAs(UnmanagedType.I4)] [In()] int Height);
        
        [DispId(1073741842)]
        void Close();
        
        /// <summary>
        /// Exposed as a method with a get_ prefix, with its own dispatch id and no setter.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(1073741847)]
        int get_Indent([MarshalAs(UnmanagedType.I4)] [In()] int histogram_index);
        
        /// <summary>
        /// get_InHistoView and set_InHistoView share one dispatch id and form a read-write indexed
        /// property. Late-bound callers reach them through the propget and propput invoke kinds;
        /// here they are plain methods that take the index first.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(1073741848)]
        bool get_InHistoView([MarshalAs(UnmanagedType.I4)] [In()] int histogram_index);
        
        [DispId(1073741848)]
        void set_InHistoView([MarshalAs(UnmanagedType.I4)] [In()] int histogram_index, [MarshalAs(UnmanagedType.VariantBool)] [In()] bool __MIDL__IHistogramPane0001);
    }
    
    /// <summary>
    /// A named report holding graphs. Graphs are attached and detached as dispatch objects and can
    /// be counted and fetched by position. It carries the same UDF, lock, attribute, bookout and
    /// timesheet members, with the same ids, as IHierarchyAppearance.
    /// </summary>
    [Guid("A57A0000-0200-1090-B2C5-00C0DF438041")]
    [TypeLibType(4160)]
    [ComImport()]
    [DefaultMember("Name")]
    public interface IHistogramReport : IDODLDispatch
    {
        
        /// <summary>
        /// Getter and setter share one dispatch id. The getter returns a typed Calendar wrapper,
        /// while the setter accepts any object marshaled as an IDispatch pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(268444173)]
        Calendar get_SliceCalendar();
        
        [DispId(268444173)]
        void set_SliceCalendar([MarshalAs(UnmanagedType.IDispatch)] [In()] object pSliceCalendar);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(500)]
        object GetUDF([MarshalAs(UnmanagedType.BStr)] [In()] string UDFName);
        
        [DispId(501)]
        void SetUDF([MarshalAs(UnmanagedType.BStr)] [In()] string UDFName, [MarshalAs(UnmanagedType.Struct)] [In()] object Value);
        
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(507)]
        bool EditLock();
        
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(508)]
        bool UserLock();
        
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(509)]
        bool Unlock();
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(805506369)]
        object GetAttribute([MarshalAs(UnmanagedType.BStr)] [In()] string field_name);
        
        [DispId(268443759)]
        void TagForBookout([MarshalAs(UnmanagedType.I4)] [In()] int tag_status);
        
        /// <summary>
        /// AddGraph and RemoveGraph take graphs as IDispatch objects, and GetNthGraph returns one
        /// the same way, so callers must cast the result themselves.
        /// </summary>
        [DispId(268444179)]
        void AddGraph([MarshalAs(UnmanagedType.IDispatch)] [In()] object Item);
        
        [DispId(268444180)]
        void RemoveGraph([MarshalAs(UnmanagedType.IDispatch)] [In()] object Item);
        
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(268444181)]
        int GetNumGraphs();
        
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(268444182)]
        object GetNthGraph([MarshalAs(UnmanagedType.I4)] [In()] int pos);
        
        [DispId(268645459)]
        void SetOwnedByTimesheet([MarshalAs(UnmanagedType.VariantBool)] [In()] bool owned_by_timesheet);
    }
    
    /// <summary>
    /// Same collection shape as IHammockTasks, with Add and Remove on top.
    /// </summary>
    [Guid("A57A0000-0200-2090-B2C5-00C0DF438041")]
    [TypeLibType(4160)]
    [ComImport()]
    [DefaultMember("Item")]
    public interface IHistogramReports : IDODLDispatch, IEnumerable
    {
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        HistogramReport Item([MarshalAs(UnmanagedType.I4)] [In()] int index);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object All();

        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();
        
        /// <summary>
        /// The new report comes back as an untyped IDispatch object rather than a HistogramReport
        /// wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(268444183)]
        object Add();
        
        [DispId(268444184)]
        void Remove([MarshalAs(UnmanagedType.I4)] [In()] int Item);
    }
    
    /// <summary>
    /// Saves, refreshes and closes a histogram view, and hands out its DateZone and HistogramPane.
    /// SaveView, Refresh and Close use the same dispatch ids as in ILibraryExplorerView.
    /// </summary>
    [Guid("A57A0000-0201-0020-B2C5-00C0DF438041")]
    [TypeLibType(4160)]
    [ComImport()]
    [DefaultMember("Name")]
    public interface IHistogramView
    {
        
        /// <summary>
        /// Both arguments are optional VARIANTs. The saved definition comes back as a ViewDefn.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1073741828)]
        ViewDefn SaveView([MarshalAs(UnmanagedType.Struct)] [Optional()] [In()] object Name, [MarshalAs(UnmanagedType.Struct)] [Optional()] [In()] object ReplacedDefn);
        
        [DispId(1073741829)]
        void Refresh();
        
        [DispId(1073741830)]
        void Close();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1073742081)]
        DateZone DateZone();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1073742083)]
        HistogramPane Histogram();
    }
    
    /// <summary>
    /// Unlike the other collections here, it has an explicit Count at dispatch id 498 and no
    /// enumerator, so callers walk it by index. Add returns a typed Histogram.
    /// </summary>
    [Guid("A57A0000-0201-0056-B2C5-00C0DF438041")]
    [TypeLibType(4160)]
    [ComImport()]
    [DefaultMember("Item")]
    public interface IHistograms
    {
        
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(498)]
        int Count();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        Histogram Item([MarshalAs(UnmanagedType.I4)] [In()] int index);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1073741825)]
        Histogram Add();
        
        [DispId(1073741826)]
        void Remove([MarshalAs(UnmanagedType.I4)] [In()] int histo);
    }
    
    /// <summary>
    /// Has the same three members, with the same dispatch ids, as IHistogramView, but lacks that
    /// interface's DateZone and Histogram accessors.
    /// </summary>
    [Guid("A57A0000-0201-000C-B2C5-00C0DF438041")]
    [TypeLibType(4160)]
    [ComImport()]
    [DefaultMember("Name")]
    public interface ILibraryExplorerView
    {
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1073741828)]
        ViewDefn SaveView([MarshalAs(UnmanagedType.Struct)] [Optional()] [In()] object Name, [MarshalAs(UnmanagedType.Struct)] [Optional()] [In()] object ReplacedDefn);
        
        [DispId(1073741829)]
        void Refresh();
        
        [DispId(1073741830)]
        void Close();
    }
}
