/*
 * Declares a managed wrapper class for a COM object. The class has no fields and no method bodies,
 * so every call goes into the registered component, and any state such as opened baselines, hidden
 * categories or display settings lives there rather than here. The interop marshaller converts
 * arguments as each attribute directs: strings become BSTRs, parameters typed object become
 * VARIANTs, and interface results come back as runtime-callable wrappers. Results typed object
 * hold whatever the VARIANT carried, so callers must check and cast them.
 */
namespace Renbevo {
    /// <summary>
    /// ComImport makes `new BarChartViewClass()` activate the COM class registered under the Guid
    /// below instead of building a managed object, so construction throws a COMException when that
    /// class is not registered. ClassInterfaceType.None stops a class interface from being
    /// generated, so COM clients reach this object only through the interfaces in the base list.
    /// DefaultMember marks the member named Name as the default member for reflection and
    /// late-bound callers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("A57A0000-0200-000A-B2C5-00C0DF438041")]
    [System.Reflection.DefaultMember("Name")]
    public class BarChartViewClass : IBarChartView, BarChartView {
        
        /// <summary>
        /// Both parameters are Optional VARIANTs. Passing Type.Missing omits one and reaches COM as
        /// a VT_ERROR carrying DISP_E_PARAMNOTFOUND. Passing null sends an empty VARIANT instead,
        /// which is a different value on the COM side. The ViewDefn result is wrapped as a
        /// runtime-callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741828)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ViewDefn SaveView([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ReplacedDefn);
        
        /// <summary>
        /// Like every member here, this is extern with InternalCall and has no PreserveSig, so a
        /// failing HRESULT from the component surfaces as an exception rather than a return code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741829)]
        public virtual extern void Refresh();
        
        /// <summary>
        /// Profile is an Optional VARIANT. Type.Missing sends the missing-parameter marker, while
        /// null sends VT_EMPTY, so the two ways of "not passing" it are not the same to the
        /// component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741856)]
        public virtual extern void PrintView([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Profile);
        
        /// <summary>
        /// The ten inputs are marshalled in declaration order. Name, Description and local_file go
        /// as BSTRs, and a null string becomes a null BSTR. The three enum parameters travel as
        /// their underlying integers. creation_date becomes an OLE Automation DATE, a double day
        /// count, so parts finer than a millisecond are dropped. children goes as a COM boolean.
        /// The int result is returned unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741858)]
        public virtual extern int CreateBaseline([System.Runtime.InteropServices.In()] ppBaselineCreateMode create_mode, [System.Runtime.InteropServices.In()] ppBaselineMergeMode merge_type, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description, [System.Runtime.InteropServices.In()] int ds_id, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string local_file, [System.Runtime.InteropServices.In()] System.DateTime creation_date, [System.Runtime.InteropServices.In()] ppBaselineCreateScope Scope, [System.Runtime.InteropServices.In()] int bid, [System.Runtime.InteropServices.In()] bool children);
        
        /// <summary>
        /// bid is passed by value with no check in the wrapper, so any validation of the id happens
        /// in the component and reaches the caller only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741859)]
        public virtual extern void OpenBaseline([System.Runtime.InteropServices.In()] int bid);
        
        /// <summary>
        /// Nothing in this class pairs this call with OpenBaseline or counts the two, so any open
        /// and close bookkeeping belongs to the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741860)]
        public virtual extern void CloseBaseline([System.Runtime.InteropServices.In()] int bid);
        
        /// <summary>
        /// Object goes as a TaskBase interface pointer alongside the Row number, and a null
        /// reference reaches COM as a null pointer. The bool result is whatever the component
        /// reports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741861)]
        public virtual extern bool SetSummaryOrHammockOpenState([System.Runtime.InteropServices.In()] int Row, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TaskBase Object, [System.Runtime.InteropServices.In()] bool Open);
        
        /// <summary>
        /// Takes the same Row and Object inputs as the setter above, but returns only a bool and
        /// sends no open flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741862)]
        public virtual extern bool IsSummaryOrHammockOpen([System.Runtime.InteropServices.In()] int Row, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TaskBase Object);
        
        /// <summary>
        /// Unlike SetSummaryOrHammockOpenState, this setter returns nothing, so failure shows up
        /// only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741863)]
        public virtual extern void SetTaskPerLineMode([System.Runtime.InteropServices.In()] int Row, [System.Runtime.InteropServices.In()] bool Open);
        
        /// <summary>
        /// Reads by Row alone, with the same int row numbering as SetTaskPerLineMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741864)]
        public virtual extern bool IsTaskPerLineMode([System.Runtime.InteropServices.In()] int Row);
        
        /// <summary>
        /// The returned VARIANT is unpacked by the marshaller. A SAFEARRAY inside it arrives as a
        /// managed System.Array, for example int[] for a SAFEARRAY of VT_I4, and an empty VARIANT
        /// arrives as null, so check for null before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741865)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object AllBarIds();
        
        /// <summary>
        /// Result marshalling is the same as AllBarIds: a VARIANT that may hold an array or be
        /// empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741866)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object AllLinkIds();
        
        /// <summary>
        /// Same VARIANT result handling as the other All...Ids members, so the caller must cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741867)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object AllTaskBaseIds();
        
        /// <summary>
        /// The four All...Ids calls are independent COM calls, so nothing here keeps their results
        /// consistent with each other if the component changes between them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741868)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object AllAllocIds();
        
        /// <summary>
        /// The enum arrives as its underlying integer and is cast without a range check, so a value
        /// that ppBarLineType does not name still comes through as a bare number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741869)]
        public virtual extern ppBarLineType GetBarLineType([System.Runtime.InteropServices.In()] int Row);
        
        /// <summary>
        /// Exceptions is a VARIANT. A managed array passed here goes as a SAFEARRAY; an object[]
        /// becomes a SAFEARRAY of VARIANT, and an int[] becomes a SAFEARRAY of VT_I4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741872)]
        public virtual extern void SetDisplayedNonWorkingExceptions([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Exceptions);
        
        /// <summary>
        /// Returns a VARIANT, so the value read back may be a differently typed array than the one
        /// passed to the setter above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741873)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetDisplayedNonWorkingExceptions();
        
        /// <summary>
        /// pos is sent as its underlying integer, unchecked on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741886)]
        public virtual extern void SnapSplitterBar([System.Runtime.InteropServices.In()] ppSnapSplitterPosition pos);
        
        /// <summary>
        /// TheObject is marshalled as IDispatch, so an object that cannot supply IDispatch fails
        /// during marshalling before the component is called. The row number comes back as a
        /// VARIANT rather than an int, so it must be checked and cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741887)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetObjectsBarLineRowNumber([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object TheObject);
        
        /// <summary>
        /// VARIANT result, handled like the All...Ids methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741888)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetOpenBaselineIds();
        
        /// <summary>
        /// Row and position are both plain by-value integers at the COM boundary.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741889)]
        public virtual extern void ScrollViewToRow([System.Runtime.InteropServices.In()] int Row, [System.Runtime.InteropServices.In()] ppScrollPosition position);
        
        /// <summary>
        /// AppendToSelection is a COM boolean passed with Row. The selection it changes is held by
        /// the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741890)]
        public virtual extern void SelectEntireBarLine([System.Runtime.InteropServices.In()] int Row, [System.Runtime.InteropServices.In()] bool AppendToSelection);
        
        /// <summary>
        /// VARIANT result, which may be null or an array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741925)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetDisplayedProgressLines();
        
        /// <summary>
        /// lines is sent as a VARIANT, with arrays becoming SAFEARRAYs as in
        /// SetDisplayedNonWorkingExceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741926)]
        public virtual extern void SetDisplayedProgressLines([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object lines);
        
        /// <summary>
        /// VARIANT result, typed object, so it needs a cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741927)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetHiddenAnnotationCategories();
        
        /// <summary>
        /// categories goes as a VARIANT. Nothing here copies or checks it before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741928)]
        public virtual extern void SetHiddenAnnotationCategories([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object categories);
        
        /// <summary>
        /// VARIANT result handled like the other Get...Hidden members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741929)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetHiddenResourceAndCosts();
        
        /// <summary>
        /// res_and_costs is marshalled as a VARIANT, like the other Set...Hidden inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741930)]
        public virtual extern void SetHiddenResourceAndCosts([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object res_and_costs);
        
        /// <summary>
        /// VARIANT result, so check for null before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741931)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetHiddenLinkCategories();
        
        /// <summary>
        /// categories goes as a VARIANT, with the same marshalling as
        /// SetHiddenAnnotationCategories.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741932)]
        public virtual extern void SetHiddenLinkCategories([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object categories);
        
        /// <summary>
        /// type selects which height is read. The double is returned unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741934)]
        public virtual extern double GetBarHeights([System.Runtime.InteropServices.In()] ppBarHeights type);
        
        /// <summary>
        /// Height is a double passed by value, with no range check in the wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741935)]
        public virtual extern void SetBarHeights([System.Runtime.InteropServices.In()] ppBarHeights type, [System.Runtime.InteropServices.In()] double Height);
        
        /// <summary>
        /// type picks which gap is read, and the value comes back as a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741936)]
        public virtual extern double GetGaps([System.Runtime.InteropServices.In()] ppGaps type);
        
        /// <summary>
        /// Gap is passed by value, and any limits on it are enforced only by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741937)]
        public virtual extern void SetGaps([System.Runtime.InteropServices.In()] ppGaps type, [System.Runtime.InteropServices.In()] double Gap);
        
        /// <summary>
        /// Each display flag is read per baseline_id with its own COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741938)]
        public virtual extern bool GetDisplayBaseLineProgressLines([System.Runtime.InteropServices.In()] int baseline_id);
        
        /// <summary>
        /// displayed goes as a COM boolean for the single baseline_id given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741939)]
        public virtual extern void SetDisplayBaseLineProgressLines([System.Runtime.InteropServices.In()] int baseline_id, [System.Runtime.InteropServices.In()] bool displayed);
        
        /// <summary>
        /// Reads one flag for one baseline_id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741940)]
        public virtual extern bool GetDisplayBaseLineTasks([System.Runtime.InteropServices.In()] int baseline_id);
        
        /// <summary>
        /// Sets the flag for one baseline_id only, so several baselines need several calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741941)]
        public virtual extern void SetDisplayBaseLineTasks([System.Runtime.InteropServices.In()] int baseline_id, [System.Runtime.InteropServices.In()] bool displayed);
        
        /// <summary>
        /// Bool read keyed by baseline_id, with the same shape as the getters above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741942)]
        public virtual extern bool GetDisplayBaseLineAllocations([System.Runtime.InteropServices.In()] int baseline_id);
        
        /// <summary>
        /// Counterpart setter taking baseline_id and a COM boolean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741943)]
        public virtual extern void SetDisplayBaseLineAllocations([System.Runtime.InteropServices.In()] int baseline_id, [System.Runtime.InteropServices.In()] bool displayed);
        
        /// <summary>
        /// Returns a VARIANT for one baseline_id, which may be null or an array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741944)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetBaseLineProgressLinesDisplayed([System.Runtime.InteropServices.In()] int baseline_id);
        
        /// <summary>
        /// lines is a VARIANT sent together with baseline_id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741945)]
        public virtual extern void SetBaseLineProgressLinesDisplayed([System.Runtime.InteropServices.In()] int baseline_id, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object lines);
        
        /// <summary>
        /// The result is a bare IDispatch object, so callers use late binding or cast it. It
        /// matches the IDispatch type that SnapDate expects for the_calendar.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741982)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object GetDefaultCalendar();
        
        /// <summary>
        /// the_date and anchor_date become OLE Automation DATEs and the result converts back to
        /// DateTime, so sub-millisecond parts are lost. the_calendar goes as IDispatch, for example
        /// the value returned by GetDefaultCalendar. snap_type and Quantity are unchecked ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741983)]
        public virtual extern System.DateTime SnapDate([System.Runtime.InteropServices.In()] System.DateTime the_date, [System.Runtime.InteropServices.In()] System.DateTime anchor_date, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object the_calendar, [System.Runtime.InteropServices.In()] int snap_type, [System.Runtime.InteropServices.In()] int Quantity);
        
        /// <summary>
        /// The method shares its name with its return type, which C# resolves by context. The
        /// interface pointer returned is wrapped as a runtime-callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073742080)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ProjectTree ProjectTree();
        
        /// <summary>
        /// Returns a DateZone interface pointer, wrapped like ProjectTree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073742081)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DateZone DateZone();
        
        /// <summary>
        /// Returns a SpreadSheet interface wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073742082)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SpreadSheet SpreadSheet();
        
        /// <summary>
        /// The method name differs from its return type, HistogramPane.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073742083)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern HistogramPane Histogram();
        
        /// <summary>
        /// Takes no arguments, so whatever it acts on is state held by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073742084)]
        public virtual extern void Cut();
        
        /// <summary>
        /// Takes no arguments, so any effect depends on the component's own state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073742085)]
        public virtual extern void Copy();
        
        /// <summary>
        /// No inputs and no result. Errors arrive as exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073742086)]
        public virtual extern void Paste();
        
        /// <summary>
        /// Takes Row and an Open flag, and returns a bool reported by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073742087)]
        public virtual extern bool SetCostOrResOpenState([System.Runtime.InteropServices.In()] int Row, [System.Runtime.InteropServices.In()] bool Open);
        
        /// <summary>
        /// Reads by Row with no other input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073742088)]
        public virtual extern bool IsCostOrResOpen([System.Runtime.InteropServices.In()] int Row);
        
        /// <summary>
        /// Its DispId is lower than those of the members declared around it. Late-bound callers
        /// select a member by its DispId, not by its position in this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073741830)]
        public virtual extern void Close();
        
        /// <summary>
        /// VARIANT result, handled like the All...Ids methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073742090)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object AllViewObjectIds();
        
        /// <summary>
        /// No inputs. The bool comes straight from the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073742091)]
        public virtual extern bool IsRbsOrCbs();
        
        /// <summary>
        /// level is an Optional VARIANT. Type.Missing and null arrive at COM as different values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073742093)]
        public virtual extern void ShowHierarchy([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object level);
        
        /// <summary>
        /// Both ids are passed by value. The IDispatch result comes back as object, and a null
        /// interface pointer from the component arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1073742099)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object FindTaskNeighbour([System.Runtime.InteropServices.In()] int predecessor_task_id, [System.Runtime.InteropServices.In()] int task_id);
    }
}
