/*
 * Declares managed views of COM dual interfaces: a bar chart view, a bar collection, a baseline
 * summary and a baseline summary collection, so .NET code can call the COM server directly. No
 * method has a managed body. The runtime forwards each call to the COM object, marshaling strings
 * as BSTR, most object parameters as VARIANT, enums as their underlying integers and DateTime as
 * an OLE Automation DATE. Both collection interfaces follow one pattern: Item at dispatch id 0,
 * All at id 1, and an enumerator at id -4 that foreach can consume.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using Renbevo;
using System.Collections;

namespace Renbevo
{
    /// <summary>
    /// ComImport with this Guid means that casting a COM object to IBarChartView makes the runtime
    /// query the object for that interface ID, and the cast throws InvalidCastException if the
    /// object refuses. FDual with FDispatchable marks it as reachable both through its vtable and
    /// through IDispatch.
    /// </summary>
    [ComImport]
    [Guid("A57A0000-0201-000A-B2C5-00C0DF438041")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Name")]
    public interface IBarChartView
    {
        /// <summary>
        /// InternalCall with the Runtime code type gives the method no IL body. The CLR supplies a
        /// stub that calls the vtable slot matching this member's position, so inserting or
        /// reordering members shifts every later slot. Both optional VARIANT arguments may be
        /// omitted from C#. The compiler then passes Type.Missing, which reaches the server as a
        /// missing-argument VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741828)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ViewDefn SaveView([Optional, In, MarshalAs(UnmanagedType.Struct)] object Name, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ReplacedDefn);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741829)]
        void Refresh();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741856)]
        void PrintView([Optional, In, MarshalAs(UnmanagedType.Struct)] object Profile);
        
        /// <summary>
        /// All ten arguments go by position in this exact order. creation_date is converted to an
        /// OLE DATE, a double counting days from the OLE epoch, and children travels as a
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741858)]
        int CreateBaseline([In] ppBaselineCreateMode create_mode, [In] ppBaselineMergeMode merge_type, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Description, [In] int ds_id, [In, MarshalAs(UnmanagedType.BStr)] string local_file, [In] System.DateTime creation_date, [In] ppBaselineCreateScope Scope, [In] int bid, [In] bool children);

        /// <summary>
        /// OpenBaseline and CloseBaseline take the same kind of int bid as CreateBaseline.
        /// GetOpenBaselineIds reports the set the server currently holds open.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741859)]
        void OpenBaseline([In] int bid);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741860)]
        void CloseBaseline([In] int bid);
        
        /// <summary>
        /// Sends both a row number and a TaskBase interface pointer in one call.
        /// IsSummaryOrHammockOpen reads back the state that this setter writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741861)]
        bool SetSummaryOrHammockOpenState([In] int Row, [In, MarshalAs(UnmanagedType.Interface)] TaskBase Object, [In] bool Open);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741862)]
        bool IsSummaryOrHammockOpen([In] int Row, [In, MarshalAs(UnmanagedType.Interface)] TaskBase Object);
        
        /// <summary>
        /// SetTaskPerLineMode and IsTaskPerLineMode form a per-row setter and getter pair keyed
        /// only by the int Row.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741863)]
        void SetTaskPerLineMode([In] int Row, [In] bool Open);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741864)]
        bool IsTaskPerLineMode([In] int Row);
        
        /// <summary>
        /// The result is a VARIANT unwrapped into object, so callers must test its runtime type
        /// before casting. A SAFEARRAY inside the VARIANT arrives as a managed System.Array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741865)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AllBarIds();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741866)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AllLinkIds();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741867)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AllTaskBaseIds();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741868)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AllAllocIds();
        
        /// <summary>
        /// ppBarLineType comes back as the enum's underlying integer. Values the managed enum does
        /// not name still convert without error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741869)]
        ppBarLineType GetBarLineType([In] int Row);
        
        /// <summary>
        /// This setter and GetDisplayedNonWorkingExceptions exchange the same VARIANT-wrapped
        /// value, so a read result can be passed back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741872)]
        void SetDisplayedNonWorkingExceptions([In, MarshalAs(UnmanagedType.Struct)] object Exceptions);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741873)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDisplayedNonWorkingExceptions();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741886)]
        void SnapSplitterBar([In] ppSnapSplitterPosition pos);
        
        /// <summary>
        /// TheObject is marshaled as IDispatch. The argument must therefore be a COM object, or a
        /// managed object exposed to COM, that supports IDispatch. The row information comes back
        /// as an untyped VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741887)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetObjectsBarLineRowNumber([In, MarshalAs(UnmanagedType.IDispatch)] object TheObject);
        

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741888)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetOpenBaselineIds();
        
        /// <summary>
        /// The ppScrollPosition argument is sent as a plain integer. The server decides where
        /// within the view the given row lands.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741889)]
        void ScrollViewToRow([In] int Row, [In] ppScrollPosition position);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741890)]
        void SelectEntireBarLine([In] int Row, [In] bool AppendToSelection);
        
        /// <summary>
        /// Progress lines, annotation categories, resources and costs, and link categories each use
        /// a Get/Set pair that passes one VARIANT, so the shape returned by the getter is what the
        /// setter expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741925)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDisplayedProgressLines();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741926)]
        void SetDisplayedProgressLines([In, MarshalAs(UnmanagedType.Struct)] object lines);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741927)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetHiddenAnnotationCategories();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741928)]
        void SetHiddenAnnotationCategories([In, MarshalAs(UnmanagedType.Struct)] object categories);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741929)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetHiddenResourceAndCosts();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741930)]
        void SetHiddenResourceAndCosts([In, MarshalAs(UnmanagedType.Struct)] object res_and_costs);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741931)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetHiddenLinkCategories();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741932)]
        void SetHiddenLinkCategories([In, MarshalAs(UnmanagedType.Struct)] object categories);
        
        /// <summary>
        /// Bar heights and gaps are doubles selected by an enum, ppBarHeights or ppGaps. Each Get
        /// reads the value that the matching Set writes for the same selector.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741934)]
        double GetBarHeights([In] ppBarHeights type);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741935)]
        void SetBarHeights([In] ppBarHeights type, [In] double Height);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741936)]
        double GetGaps([In] ppGaps type);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741937)]
        void SetGaps([In] ppGaps type, [In] double Gap);
        
        /// <summary>
        /// Each of the three display flags below is keyed by baseline_id and travels as a
        /// VARIANT_BOOL. Set and Get must use the same id to refer to the same baseline.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741938)]
        bool GetDisplayBaseLineProgressLines([In] int baseline_id);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741939)]
        void SetDisplayBaseLineProgressLines([In] int baseline_id, [In] bool displayed);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741940)]
        bool GetDisplayBaseLineTasks([In] int baseline_id);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741941)]
        void SetDisplayBaseLineTasks([In] int baseline_id, [In] bool displayed);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741942)]
        bool GetDisplayBaseLineAllocations([In] int baseline_id);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741943)]
        void SetDisplayBaseLineAllocations([In] int baseline_id, [In] bool displayed);
        
        /// <summary>
        /// Unlike the bool flags above, the progress lines for a baseline are passed as a VARIANT
        /// in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741944)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBaseLineProgressLinesDisplayed([In] int baseline_id);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741945)]
        void SetBaseLineProgressLinesDisplayed([In] int baseline_id, [In, MarshalAs(UnmanagedType.Struct)] object lines);
        
        /// <summary>
        /// Returns a bare IDispatch as object, which can be passed directly as the_calendar
        /// argument of SnapDate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741982)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDefaultCalendar();
        
        /// <summary>
        /// Both input dates are converted to OLE DATE values, and the result is converted back to
        /// DateTime. snap_type and Quantity are sent as plain ints with no managed validation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741983)]
        System.DateTime SnapDate([In] System.DateTime the_date, [In] System.DateTime anchor_date, [In, MarshalAs(UnmanagedType.IDispatch)] object the_calendar, [In] int snap_type, [In] int Quantity);
        
        /// <summary>
        /// The four pane accessors return interface pointers that the runtime wraps in
        /// runtime-callable wrappers typed as the declared interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073742080)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProjectTree ProjectTree();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073742081)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DateZone DateZone();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073742082)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SpreadSheet SpreadSheet();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073742083)]
        [return: MarshalAs(UnmanagedType.Interface)]
        HistogramPane Histogram();
        
        /// <summary>
        /// Cut, Copy and Paste take no arguments and act on the view's own state on the server
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073742084)]
        void Cut();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073742085)]
        void Copy();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073742086)]
        void Paste();
        
        /// <summary>
        /// SetCostOrResOpenState and IsCostOrResOpen make a row-keyed setter and getter pair, both
        /// returning VARIANT_BOOL converted to bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073742087)]
        bool SetCostOrResOpenState([In] int Row, [In] bool Open);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073742088)]
        bool IsCostOrResOpen([In] int Row);
        
        /// <summary>
        /// Close has a dispatch id out of sequence with its neighbours. This affects only
        /// late-bound IDispatch callers, because early-bound calls use this member's position in
        /// the vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741830)]
        void Close();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073742090)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AllViewObjectIds();
        

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073742091)]
        bool IsRbsOrCbs();
        
        /// <summary>
        /// The level argument is optional. Omitting it sends a missing-argument VARIANT, letting
        /// the server apply its own choice.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073742093)]
        void ShowHierarchy([Optional, In, MarshalAs(UnmanagedType.Struct)] object level);
        
        /// <summary>
        /// Takes two int task ids and returns an IDispatch object that callers must cast to a
        /// concrete interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073742099)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object FindTaskNeighbour([In] int predecessor_task_id, [In] int task_id);
    }

    [ComImport]
    [Guid("A57A0000-0200-2007-B2C5-00C0DF438041")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public partial interface IBars : IDODLDispatch, IEnumerable
    {
        /// <summary>
        /// DispId 0 makes Item the default value member for late-bound callers. It takes an int
        /// index and returns a Bar wrapper.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Bar Item([In] int index);
        
        /// <summary>
        /// Returns the whole collection as one VARIANT, so the result needs a runtime type check
        /// before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler turns the IEnumVARIANT
        /// the server returns into an IEnumerator so foreach works. The new modifier hides the
        /// inherited IEnumerable declaration, so calls through IBars use this dispatch entry. The
        /// marshaler is named by its full assembly-qualified name, so that assembly must resolve at
        /// run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        
        /// <summary>
        /// Add, AddAfter and AddBefore return the new element as a bare IDispatch object, not as a
        /// typed Bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268437083)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add();
        
        /// <summary>
        /// previous_bar is marshaled as IDispatch and marks the neighbour of the new bar. AddBefore
        /// uses the same parameter name for the bar it inserts in front of.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268437084)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object AddAfter([In, MarshalAs(UnmanagedType.IDispatch)] object previous_bar);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268437085)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object AddBefore([In, MarshalAs(UnmanagedType.IDispatch)] object previous_bar);
        
        /// <summary>
        /// Item is an int, and delete_children is an optional VARIANT. When delete_children is
        /// omitted from C#, a missing-argument VARIANT is sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268437086)]
        void Remove([In] int Item, [Optional, In, MarshalAs(UnmanagedType.Struct)] object delete_children);
        
        /// <summary>
        /// num gives how many bars to add next to previous_bar. The added elements come back packed
        /// in one VARIANT, not as individual objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268437087)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AddBlockAfter([In] int num, [In, MarshalAs(UnmanagedType.IDispatch)] object previous_bar);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268437088)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AddBlockBefore([In] int num, [In, MarshalAs(UnmanagedType.IDispatch)] object previous_bar);
    }

    /// <summary>
    /// A COM dual interface for one baseline summary record, carrying user-defined fields, lock
    /// calls and attribute lookup.
    /// </summary>
    [ComImport]
    [Guid("A57A0000-0200-1004-B2C5-00C0DF438041")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Name")]
    public interface IBaselineSummary : IDODLDispatch
    {
        /// <summary>
        /// User-defined fields are addressed by a BSTR name. GetUDF and SetUDF exchange the value
        /// as a VARIANT, so any automation-compatible type can pass through.
        /// </summary>
        [DispId(500)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(501)]
        void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// EditLock, UserLock and Unlock each report their outcome as a VARIANT_BOOL converted to
        /// bool. Callers should check the result, because no exception is implied by a false
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(507)]
        bool EditLock();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(508)]
        bool UserLock();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(509)]
        bool Unlock();
        
        /// <summary>
        /// Looks up an attribute by BSTR field name and returns it as an untyped VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);

        /// <summary>
        /// Sends a single flag to the server as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268645459)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// Has the same Item, All and enumerator shape as IBars but declares no add or remove members.
    /// </summary>
    [ComImport]
    [Guid("A57A0000-0200-2004-B2C5-00C0DF438041")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface IBaselineSummarys : IDODLDispatch, IEnumerable
    {
        /// <summary>
        /// DispId 0 makes Item the default member for late binding. It takes an int index and
        /// returns a BaselineSummary wrapper.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        BaselineSummary Item([In] int index);
        
        /// <summary>
        /// Returns every baseline summary as one VARIANT, which callers must type-check before
        /// casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        
        /// <summary>
        /// The custom marshaler wraps the server's IEnumVARIANT as an IEnumerator, so foreach over
        /// this collection yields BaselineSummary objects boxed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

}
