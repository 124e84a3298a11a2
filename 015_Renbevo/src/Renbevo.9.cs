/*
 * Declares COM interop views of dispatch-capable objects: two item collections, a tabular report
 * and its formatting object. Every method is an InternalCall on a ComImport interface, so the
 * runtime forwards each call to the underlying COM object and turns a failing HRESULT into an
 * exception; no managed body runs. The collections expose Item at the default DISPID 0 and
 * GetEnumerator at DISPID -4, which lets foreach walk them. Report properties appear as get_/set_
 * pairs sharing one DispId, and values typed object cross the boundary as VARIANTs or IDispatch
 * pointers.
 */
namespace Renbevo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using System.Collections;
    using System.Reflection;


    /// <summary>
    /// TypeLibType 0x1040 combines FDual and FDispatchable, so the interface is reachable through
    /// both its vtable and IDispatch. The runtime calls vtable slots in declared member order, so
    /// reordering or inserting members misroutes calls.
    /// </summary>
    [Guid("A57A0000-0200-2058-B2C5-00C0DF438041"), TypeLibType(0x1040), DefaultMember("Item"), ComImport]
    public interface ITableDefinitions : IDODLDispatch, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TableDefinition Item([In] int index);
        /// <summary>
        /// All returns a VARIANT whose contents are not typed here, so callers must cast or inspect
        /// the result themselves.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        /// <summary>
        /// The custom marshaler wraps the IEnumVARIANT that COM returns for DISPID_NEWENUM as a
        /// managed IEnumerator, which is what makes foreach work on this collection.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        IEnumerator GetEnumerator();
    }

    [Guid("A57A0000-0200-1160-B2C5-00C0DF438041"), DefaultMember("Name"), ComImport, TypeLibType(0x1040)]
    public interface ITabularReport : IDODLDispatch
    {
        /// <summary>
        /// The getter and setter share DispId 0x10029815, so late-bound clients see a single Filter
        /// property. The setter accepts any object and passes it as an IDispatch pointer rather
        /// than requiring a Filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10029815), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        Filter get_Filter();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x10029815)]
        void set_Filter([In, MarshalAs(UnmanagedType.IDispatch)] object pFilter);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x10029816)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Sort get_Sort();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x10029816)]
        void set_Sort([In, MarshalAs(UnmanagedType.IDispatch)] object pSort);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x10029822)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TabularReportFormatting get_Formatting();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10029822), SpecialName]
        void set_Formatting([In, MarshalAs(UnmanagedType.IDispatch)] object pFormatting);
        /// <summary>
        /// UDF values are keyed by a BSTR name and travel as VARIANTs, so the runtime type of the
        /// returned object depends on what was stored.
        /// </summary>
        [DispId(500), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f5)]
        void SetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);
        /// <summary>
        /// COM interop marshals these bool results as VARIANT_BOOL by default, and that marshaling
        /// is the contract the lock calls rely on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fb)]
        bool EditLock();
        [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall)]
        bool UserLock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)]
        bool Unlock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030D41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([MarshalAs(UnmanagedType.BStr), In] string field_name);
        [DispId(0x1000206F), MethodImpl(MethodImplOptions.InternalCall)]
        void TagForBookout([In] int tag_status);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10000914)]
        bool GetObjectAsFolder();
        [DispId(0x10000915), MethodImpl(MethodImplOptions.InternalCall)]
        void SetObjectAsFolder([In] bool created_as_folder);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10029832)]
        void ExecuteReport();
        /// <summary>
        /// The id array crosses as a VARIANT, typically a SAFEARRAY, and the matching Get methods
        /// below return it in the same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10029835)]
        void SetScopeChartIds([In, MarshalAs(UnmanagedType.Struct)] object id_array);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10029836)]
        void SetResourceOrCostCentreIds([In, MarshalAs(UnmanagedType.Struct)] object id_array);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10029837)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetResourceOrCostCentreIds();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10029838)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetScopeChartIds();
        [DispId(0x10029839), MethodImpl(MethodImplOptions.InternalCall)]
        void SetReportSliceTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object time_unit);
        [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// The UDF, lock, attribute, bookout and timesheet members reuse the report's exact DispIds, so
    /// one late-bound dispatch id works on both objects. Keep the two sets aligned when changing
    /// either.
    /// </summary>
    [Guid("A57A0000-0200-1161-B2C5-00C0DF438041"), TypeLibType(0x1040), ComImport]
    public interface ITabularReportFormatting : IDODLDispatch
    {
        [DispId(500), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f5)]
        void SetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fb)]
        bool EditLock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
        bool UserLock();
        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall)]
        bool Unlock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030D41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1000206F)]
        void TagForBookout([In] int tag_status);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10033453)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// Follows the same Item, All and enumerator layout as the table-definitions collection, and
    /// adds Add and Remove.
    /// </summary>
    [Guid("A57A0000-0200-2160-B2C5-00C0DF438041"), ComImport, DefaultMember("Item"), TypeLibType(0x1040)]
    public interface ITabularReports : IDODLDispatch, IEnumerable
    {
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TabularReport Item([In] int index);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Add returns a bare IDispatch object rather than a TabularReport, so callers must cast
        /// the new item before using typed members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10029833)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add();
        /// <summary>
        /// Remove takes an integer, matching the index type that Item accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10029834)]
        void Remove([In] int Item);
    }
}
