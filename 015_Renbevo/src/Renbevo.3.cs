/*
 * Declares COM-imported class wrappers whose method bodies the runtime supplies. Every member is
 * an extern InternalCall, so each call goes to the registered COM object, and no class here holds
 * managed state. Creating one of these classes with new asks COM to instantiate the object
 * registered under the class's Guid. Because ClassInterface(None) generates no class interface,
 * callers use the object through the interfaces it lists. MarshalAs attributes convert values at
 * the boundary: BStr for strings, Struct for object as a VARIANT, and Interface or IDispatch for
 * object references. A failing HRESULT surfaces as an exception, and the typed returns chain view
 * to pane to report to graphs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renbevo
{
	/// <summary>
	/// Enumerable wrapper over a collection of HammockTask objects with no count, add or remove
	/// members. Callers index it with Item, take everything at once with All, or loop with foreach
	/// through GetEnumerator. DefaultMember("Item") matches Item's DispId 0, so late-bound callers
	/// can index the object directly.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	[global::System.Reflection.DefaultMember("Item")]
	[global::System.Runtime.InteropServices.Guid("A57A0000-0200-5024-B2C5-00C0DF438041")]
	[global::System.Runtime.InteropServices.ComImport]
	public class HammockTasksClass : IHammockTasks, HammockTasks, global::System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId 0 is the COM default-value dispatch id, so a late-bound call on the collection
		/// itself with one argument resolves here. The returned interface pointer is wrapped as a
		/// HammockTask. The COM object decides which index range is valid.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern HammockTask Item([In] int index);

		/// <summary>
		/// The result arrives as a VARIANT unmarshalled to object, so its concrete type is whatever
		/// the COM object places in it, and the caller must check or cast it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object All();

		/// <summary>
		/// DispId -4 is the standard COM new-enumerator id. The custom marshaler turns the returned
		/// IEnumVARIANT into a .NET IEnumerator, which is what lets foreach work over this class
		/// through IEnumerable.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(-4)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern global::System.Collections.IEnumerator GetEnumerator();
	}

	/// <summary>
	/// Wraps an object whose display settings (foreground, background, font name and font height)
	/// are addressed by an integer level. AddLevel returns an int and NumLevels returns one, so
	/// level numbers come from the COM side. It shares the UDF, lock, attribute, bookout-tag and
	/// timesheet-ownership members, with identical DispIds, with HistogramReportClass.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.Guid("A57A0000-0200-4193-B2C5-00C0DF438041")]
	[global::System.Runtime.InteropServices.ComImport]
	public class HierarchyAppearanceClass : IHierarchyAppearance, HierarchyAppearance
	{
		/// <summary>
		/// Sends the name as a BStr and returns the stored value as a VARIANT, so the result's type
		/// depends on what the COM object holds under that name.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(500)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetUDF([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string UDFName);

		/// <summary>
		/// Value is marshalled as a VARIANT, so it must be a value the interop layer can convert to
		/// one, such as a boxed primitive, a string or a COM object.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(501)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetUDF([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string UDFName, [In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Value);

		/// <summary>
		/// EditLock, UserLock and Unlock each return a bool from the COM object with no arguments.
		/// The meaning of true or false is decided there, not in this wrapper.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(507)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool EditLock();

		[global::System.Runtime.InteropServices.DispId(508)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool UserLock();

		[global::System.Runtime.InteropServices.DispId(509)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Unlock();

		/// <summary>
		/// DispId 805506369 matches GetAttribute on HistogramReportClass, so late-bound code
		/// written against one finds the same member on the other.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(805506369)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetAttribute([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string field_name);

		/// <summary>
		/// tag_status is a plain int passed unchanged, and the COM object defines its accepted
		/// values.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(268443759)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TagForBookout([In] int tag_status);

		/// <summary>
		/// The returned int is produced by the COM object, as is the count from NumLevels. Neither
		/// is computed in this wrapper.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(268458159)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int AddLevel();

		[global::System.Runtime.InteropServices.DispId(268458160)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int NumLevels();

		[global::System.Runtime.InteropServices.DispId(268458161)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteLevel([In] int level);

		/// <summary>
		/// The per-level setters and getters come in pairs with consecutive DispIds from 268458162
		/// to 268458169. Each pair takes the same level argument. ppColour crosses the boundary as
		/// its declared type, with no MarshalAs override.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(268458162)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLevelForeground([In] int level, [In] ppColour foreground);

		[global::System.Runtime.InteropServices.DispId(268458163)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ppColour GetLevelForeground([In] int level);

		[global::System.Runtime.InteropServices.DispId(268458164)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLevelBackground([In] int level, [In] ppColour background);

		[global::System.Runtime.InteropServices.DispId(268458165)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ppColour GetLevelBackground([In] int level);

		/// <summary>
		/// The font name travels as a BStr in both directions. Font height is a plain int whose
		/// unit the COM object defines.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(268458166)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLevelFontName([In] int level, [In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Name);

		[global::System.Runtime.InteropServices.DispId(268458167)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetLevelFontName([In] int level);

		[global::System.Runtime.InteropServices.DispId(268458168)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLevelFontHeight([In] int level, [In] int Height);

		[global::System.Runtime.InteropServices.DispId(268458169)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetLevelFontHeight([In] int level);

		/// <summary>
		/// Uses DispId 268645459, the same as SetOwnedByTimesheet on HistogramReportClass.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(268645459)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
	}

	/// <summary>
	/// Wraps one histogram. Graphs are added either from a formula string with AddGraph or from a
	/// ResourceGraphDefinition with AddDefn. GraphCount reports how many exist, and Profile reads
	/// data for one graph by integer position and node type. DispIds run consecutively from
	/// 1073741825 in member order.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.Guid("A57A0000-0200-0015-B2C5-00C0DF438041")]
	[global::System.Runtime.InteropServices.ComImport]
	public class HistogramClass : IHistogram, Histogram
	{
		[global::System.Runtime.InteropServices.DispId(1073741825)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GraphCount();

		/// <summary>
		/// The formula goes over as a BStr. The bool is passed per call, so each added graph
		/// carries its own sub-resource setting.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1073741826)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddGraph([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Formula, [In] bool include_sub_resources);

		[global::System.Runtime.InteropServices.DispId(1073741827)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddDefn([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ResourceGraphDefinition defn);

		/// <summary>
		/// ignore_calendars is Optional and marshalled as a VARIANT, so C# callers may leave it
		/// out, and the interop layer then supplies a missing-argument value.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1073741828)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Generate([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)][global::System.Runtime.InteropServices.Optional] object ignore_calendars);

		[global::System.Runtime.InteropServices.DispId(1073741829)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateAll();

		/// <summary>
		/// graph is an integer position and type a ppNodeType. The result is a VARIANT whose
		/// concrete type the caller must check before use.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1073741830)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Profile([In] int graph, [In] ppNodeType type);

		/// <summary>
		/// AcceptNotifications and IgnoreNotifications take no arguments and have adjacent DispIds.
		/// Any state they change lives inside the COM object, and this wrapper keeps no record of
		/// which was called last.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1073741831)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AcceptNotifications();

		[global::System.Runtime.InteropServices.DispId(1073741832)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IgnoreNotifications();

		/// <summary>
		/// Tasks is marshalled as a VARIANT, so it must be a value the interop layer can convert to
		/// one.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1073741833)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSpecificTaskSet([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Tasks);

		[global::System.Runtime.InteropServices.DispId(1073741834)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ValidateFormula([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Formula);
	}

	/// <summary>
	/// Wraps a pane holding several histograms, each addressed by histogram_index. AddHistogram and
	/// RemoveHistogram change the set. Get/set pairs read or replace each entry's report, resources
	/// and height, and Close acts on the whole pane. The DispIds skip from 1073741831 to
	/// 1073741840.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.Guid("A57A0000-0200-001A-B2C5-00C0DF438041")]
	[global::System.Runtime.InteropServices.ComImport]
	public class HistogramPaneClass : IHistogramPane, HistogramPane
	{
		/// <summary>
		/// Returns nothing, and this class exposes no count member, so the wrapper cannot report
		/// which index a newly added entry received.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1073741826)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddHistogram();

		[global::System.Runtime.InteropServices.DispId(1073741827)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveHistogram([In] int histogram_index);

		/// <summary>
		/// GetHistogramReport and SetHistogramReport exchange a typed HistogramReport interface for
		/// one index. The value read from one index can therefore be passed back to the setter for
		/// any index.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1073741828)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern HistogramReport GetHistogramReport([In] int histogram_index);

		[global::System.Runtime.InteropServices.DispId(1073741829)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetHistogramReport([In] int histogram_index, [In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] HistogramReport histogram_report);

		/// <summary>
		/// Resources come back as a VARIANT, and SetHistogramResources sends its array_of_resources
		/// argument as a VARIANT too.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1073741830)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetHistogramResources([In] int histogram_index);

		[global::System.Runtime.InteropServices.DispId(1073741831)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetHistogramResources([In] int histogram_index, [In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object array_of_resources);

		[global::System.Runtime.InteropServices.DispId(1073741840)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetHistogramHeight([In] int histogram_index);

		[global::System.Runtime.InteropServices.DispId(1073741841)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetHistogramHeight([In] int histogram_index, [In] int Height);

		[global::System.Runtime.InteropServices.DispId(1073741842)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close();

		/// <summary>
		/// get_Indent and the InHistoView pair are SpecialName accessor methods of indexed
		/// properties. InHistoView's getter and setter share DispId 1073741848, as a COM property's
		/// get and put do, while Indent has only a getter.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1073741847)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_Indent([In] int histogram_index);

		[global::System.Runtime.InteropServices.DispId(1073741848)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_InHistoView([In] int histogram_index);

		/// <summary>
		/// The bool argument is the value stored for the given histogram_index.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1073741848)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_InHistoView([In] int histogram_index, [In] bool __MIDL__IHistogramPane0001);
	}

	/// <summary>
	/// Wraps one histogram report. It holds graphs as IDispatch objects, which AddGraph and
	/// RemoveGraph add and remove, and which GetNumGraphs and GetNthGraph read back by position. It
	/// also exposes a slice-calendar property and the same UDF and lock members, with the same
	/// DispIds, as HierarchyAppearanceClass.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	[global::System.Reflection.DefaultMember("Name")]
	[global::System.Runtime.InteropServices.Guid("A57A0000-0200-4090-B2C5-00C0DF438041")]
	[global::System.Runtime.InteropServices.ComImport]
	public class HistogramReportClass : IHistogramReport, HistogramReport
	{
		/// <summary>
		/// get_SliceCalendar and set_SliceCalendar share DispId 268444173 as a property's get and
		/// put. The getter returns a typed Calendar, while the setter accepts any object marshalled
		/// as IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		[global::System.Runtime.InteropServices.DispId(268444173)]
		public virtual extern Calendar get_SliceCalendar();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[global::System.Runtime.InteropServices.DispId(268444173)]
		public virtual extern void set_SliceCalendar([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)] object pSliceCalendar);

		[global::System.Runtime.InteropServices.DispId(500)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetUDF([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string UDFName);

		[global::System.Runtime.InteropServices.DispId(501)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetUDF([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string UDFName, [In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Value);

		[global::System.Runtime.InteropServices.DispId(507)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool EditLock();

		[global::System.Runtime.InteropServices.DispId(508)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool UserLock();

		[global::System.Runtime.InteropServices.DispId(509)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Unlock();

		[global::System.Runtime.InteropServices.DispId(805506369)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetAttribute([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string field_name);

		[global::System.Runtime.InteropServices.DispId(268443759)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TagForBookout([In] int tag_status);

		/// <summary>
		/// Item goes over as an IDispatch pointer, so it must be a COM-visible object. RemoveGraph
		/// takes its argument in the same form.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(268444179)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddGraph([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)] object Item);

		[global::System.Runtime.InteropServices.DispId(268444180)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveGraph([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)] object Item);

		[global::System.Runtime.InteropServices.DispId(268444181)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetNumGraphs();

		/// <summary>
		/// pos is an integer position. The result is an untyped IDispatch object that the caller
		/// must cast to the interface it needs.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(268444182)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetNthGraph([In] int pos);

		[global::System.Runtime.InteropServices.DispId(268645459)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
	}

	/// <summary>
	/// Enumerable collection of HistogramReport objects that, unlike HammockTasksClass, also adds
	/// and removes entries. Item, All and GetEnumerator use the same DispIds 0, 1 and -4 as in that
	/// class.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	[global::System.Reflection.DefaultMember("Item")]
	[global::System.Runtime.InteropServices.Guid("A57A0000-0200-5090-B2C5-00C0DF438041")]
	[global::System.Runtime.InteropServices.ComImport]
	public class HistogramReportsClass : IHistogramReports, HistogramReports, global::System.Collections.IEnumerable
	{
		[global::System.Runtime.InteropServices.DispId(0)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern HistogramReport Item([In] int index);

		[global::System.Runtime.InteropServices.DispId(1)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object All();

		[global::System.Runtime.InteropServices.DispId(-4)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern global::System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Returns object rather than HistogramReport because the result is marshalled as
		/// IDispatch, so the caller casts it.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(268444183)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Add();

		/// <summary>
		/// Although the int parameter is named Item, it is a plain integer, the same kind that
		/// Item(index) takes.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(268444184)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Item);
	}

	/// <summary>
	/// Wraps a histogram view. SaveView returns a ViewDefn, Refresh and Close take no arguments,
	/// and DateZone and Histogram return the view's typed DateZone and HistogramPane objects.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	[global::System.Reflection.DefaultMember("Name")]
	[global::System.Runtime.InteropServices.Guid("A57A0000-0200-0020-B2C5-00C0DF438041")]
	[global::System.Runtime.InteropServices.ComImport]
	public class HistogramViewClass : IHistogramView, HistogramView
	{
		/// <summary>
		/// Both arguments are Optional VARIANTs, so C# callers may omit either one, and the interop
		/// layer supplies a missing-argument value in its place.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1073741828)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ViewDefn SaveView([In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)][global::System.Runtime.InteropServices.Optional] object Name, [In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)][global::System.Runtime.InteropServices.Optional] object ReplacedDefn);

		[global::System.Runtime.InteropServices.DispId(1073741829)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		[global::System.Runtime.InteropServices.DispId(1073741830)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close();

		[global::System.Runtime.InteropServices.DispId(1073742081)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern DateZone DateZone();

		/// <summary>
		/// Returns the typed HistogramPane, through which per-histogram reports, resources and
		/// heights are reached by index.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1073742083)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern HistogramPane Histogram();
	}

	/// <summary>
	/// Indexed collection of Histogram objects with Count, Item, Add and Remove. It does not
	/// implement IEnumerable, so iteration means looping over indexes with Item, in the range the
	/// COM object accepts.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	[global::System.Reflection.DefaultMember("Item")]
	[global::System.Runtime.InteropServices.Guid("A57A0000-0200-0014-B2C5-00C0DF438041")]
	[global::System.Runtime.InteropServices.ComImport]
	public class HistogramsClass : IHistograms, Histograms
	{
		[global::System.Runtime.InteropServices.DispId(498)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Count();

		[global::System.Runtime.InteropServices.DispId(0)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern Histogram Item([In] int index);

		/// <summary>
		/// Unlike HistogramReportsClass.Add, this returns a typed Histogram, so no cast is needed.
		/// Graphs are then added to it through its own AddGraph or AddDefn.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1073741825)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern Histogram Add();

		/// <summary>
		/// histo is an integer position, not a Histogram reference.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1073741826)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int histo);
	}
}
