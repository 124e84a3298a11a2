/*
 * Wraps a COM view definition and exposes its cached filter criteria to managed code. It has the
 * same UDF, lock, attribute and tag calls as the category wrapper, and it can also open the
 * definition as a view and report its type. GetCachedFilterCriteriaCount gives a count, and each
 * per-criterion call takes an integer filter_criteria_index and returns a flag, a string of IDs, a
 * date or an extent enum. Category is a get_/set_ pair sharing one dispatch ID, and every call is
 * forwarded to the COM object.
 */
namespace Renbevo;

[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("A57A0000-0200-4030-B2C5-00C0DF438041")]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Reflection.DefaultMember("Name")]
public class ViewDefnClass : ViewDefn, IViewDefn
{
    /// <summary>
    /// The name is sent as a BSTR. The value comes back as a VARIANT converted by its variant type,
    /// so VT_EMPTY arrives as null and VT_NULL as DBNull.Value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    [System.Runtime.InteropServices.DispId(500)]
    public virtual extern object GetUDF([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName);
    
    /// <summary>
    /// Value is converted to a VARIANT from its runtime type, for example a double becomes VT_R8,
    /// and null is sent as VT_EMPTY.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(501)]
    public virtual extern void SetUDF([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
    
    /// <summary>
    /// The three lock calls return VARIANT_BOOL, which is converted so that -1 is true and 0 is
    /// false.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(507)]
    public virtual extern bool EditLock();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(508)]
    public virtual extern bool UserLock();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(509)]
    public virtual extern bool Unlock();

    /// <summary>
    /// field_name travels as a BSTR that is allocated for the call and released afterwards, and the
    /// result VARIANT follows the same conversion rules as GetUDF.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    [System.Runtime.InteropServices.DispId(805506369)]
    public virtual extern object GetAttribute([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string field_name);
    
    /// <summary>
    /// tag_status is passed through as a 32-bit integer without any check on this side.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268443759)]
    public virtual extern void TagForBookout([System.Runtime.InteropServices.In] int tag_status);

    /// <summary>
    /// Both arguments are optional VARIANTs. An omitted argument is sent as Type.Missing, which the
    /// server sees as a missing parameter, while an explicit null is sent as VT_EMPTY, so leaving
    /// an argument out and passing null are different calls.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268438491)]
    public virtual extern void Open([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object charts, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object close_active_view_before_opening);
    
    /// <summary>
    /// The enum is converted from its underlying integer, so a number the enum does not name still
    /// comes back, cast to ppViewdefnType.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268438493)]
    public virtual extern ppViewdefnType ViewType();
    
    /// <summary>
    /// The count is returned as a plain int. The calls below each take filter_criteria_index as an
    /// int, nothing here checks it against this count, and whether indexing starts at 0 or 1 is
    /// decided by the server.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268438495)]
    public virtual extern int GetCachedFilterCriteriaCount();
    
    /// <summary>
    /// This call and the next three each return a VARIANT_BOOL, converted to bool, for the
    /// criterion at filter_criteria_index; an index the server rejects surfaces as an exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268438496)]
    public virtual extern bool DoesCachedFilterCriteriaReferencePermanentResources([System.Runtime.InteropServices.In] int filter_criteria_index);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268438497)]
    public virtual extern bool DoesCachedFilterCriteriaReferenceConsumableResources([System.Runtime.InteropServices.In] int filter_criteria_index);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268438498)]
    public virtual extern bool DoesCachedFilterCriteriaReferenceCostCentres([System.Runtime.InteropServices.In] int filter_criteria_index);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268438499)]
    public virtual extern bool DoesCachedFilterCriteriaSetDateRange([System.Runtime.InteropServices.In] int filter_criteria_index);
    
    /// <summary>
    /// This call and the next two return all the IDs in one BSTR, which the runtime copies into a
    /// managed string and frees; any separator between IDs is chosen by the server.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.InteropServices.DispId(268438500)]
    public virtual extern string GetCachedFilterCriteriaPermanentResourceIDs([System.Runtime.InteropServices.In] int filter_criteria_index);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.InteropServices.DispId(268438501)]
    public virtual extern string GetCachedFilterCriteriaConsumableResourceIDs([System.Runtime.InteropServices.In] int filter_criteria_index);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    [System.Runtime.InteropServices.DispId(268438502)]
    public virtual extern string GetCachedFilterCriteriaCostCentreIDs([System.Runtime.InteropServices.In] int filter_criteria_index);

    /// <summary>
    /// The start and end dates arrive as OLE Automation DATE values counted in days, with the time
    /// of day as the fraction, so a fraction of .75 reads as 6 p.m.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268438503)]
    public virtual extern System.DateTime GetCachedFilterCriteriaDateRangeStartDate([System.Runtime.InteropServices.In] int filter_criteria_index);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268438504)]
    public virtual extern System.DateTime GetCachedFilterCriteriaDateRangeEndDate([System.Runtime.InteropServices.In] int filter_criteria_index);
    
    /// <summary>
    /// The extent enum is read from its underlying integer in the same way as the ViewType result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268438505)]
    public virtual extern ppFilterTaskExtentWithinTimeslice GetCachedFilterCriteriaDateRangeTaskExtentWithinTimeslice([System.Runtime.InteropServices.In] int filter_criteria_index);
    
    /// <summary>
    /// owned_by_timesheet is sent as a VARIANT_BOOL, so true crosses as -1.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268645459)]
    public virtual extern void SetOwnedByTimesheet([System.Runtime.InteropServices.In] bool owned_by_timesheet);

    /// <summary>
    /// The get_ and set_ methods share one dispatch ID and form the property-get and property-put
    /// pair of the same COM property; the getter returns a typed ViewCategory wrapper.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.InteropServices.DispId(268438514)]
    [System.Runtime.CompilerServices.SpecialName]
    public virtual extern ViewCategory get_category();

    /// <summary>
    /// The setter takes the category as IDispatch, so whatever object is passed is handed over as
    /// an IDispatch pointer, and null is sent as a null pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268438514)]
    [System.Runtime.CompilerServices.SpecialName]
    public virtual extern void set_category([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pCategory);
}
