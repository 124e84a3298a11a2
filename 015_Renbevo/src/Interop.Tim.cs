/*
 * Declares COM interop interfaces that let managed code call an external object model by vtable
 * slot and dispatch ID. Each interface matches a COM interface GUID. The single-object interfaces
 * each redeclare the same block of UDF, attribute, lock and ownership members, then add their own.
 * The plural interfaces are collections: each exposes an indexed Item, an All call that returns a
 * VARIANT, and enumeration that foreach can use. IExportMap stands alone as a read-only set of
 * properties. Member order inside each interface sets the vtable layout, so members must not be
 * reordered, inserted or removed.
 */
namespace Renbevo
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The filter object; interface members are bound by slot in declaration order, so its shared
    /// block has to stay ahead of the filter-specific calls.
    /// </summary>
    [ComImport, TypeLibType(0x1040)]
    [DefaultMember("Name")]
    [Guid("A57A0000-0200-1111-B2C5-00C0DF438041")]
    public interface IFilter : IDODLDispatch
    {
        /// <summary>
        /// The UDF value comes back as a VARIANT (UnmanagedType.Struct), so callers get a boxed
        /// object whose runtime type depends on the field.
        /// </summary>
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        /// <summary>
        /// The dispatch ID is 501, one past GetUDF's 500, so the getter and setter sit side by side
        /// in the dispatch table.
        /// </summary>
        [DispId(0x1f5)]
        void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// The three lock calls return only a bool, so a caller has to check the result to know
        /// whether the call succeeded.
        /// </summary>
        [DispId(0x1fb)]
        bool EditLock();
        [DispId(0x1fc)]
        bool UserLock();
        [DispId(0x1fd)]
        bool Unlock();
        /// <summary>
        /// The attribute name goes out as a BSTR, and the result comes back as a VARIANT, the same
        /// way as GetUDF.
        /// </summary>
        [DispId(0x30030d41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        /// <summary>
        /// The tag status is a plain int, and nothing here limits its range.
        /// </summary>
        [DispId(0x1000206f)]
        void TagForBookout([In] int tag_status);
        [DispId(0x10002276)]
        void ResetPrompt([In] int instance);
        /// <summary>
        /// The prompt index is an int and the criteria come back as a VARIANT, so the caller must
        /// cast the result.
        /// </summary>
        [DispId(0x10002277)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPromptCriteria([In] int idx);
        [DispId(0x1000227a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTypeAsText();
        [DispId(0x1000227b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetWhereAsText();
        [DispId(0x1000227c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIDsOfObjectsThatPass();
        [DispId(0x1000227e)]
        void DisplayPropertiesDialog();
        [DispId(0x10033453)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
        /// <summary>
        /// get_category and set_category share one dispatch ID, forming a property get/put pair,
        /// but here they are two plain methods and not a C# property.
        /// </summary>
        [DispId(0x1001a9db)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FilterCategory get_category();
        /// <summary>
        /// The category goes in as an IDispatch, so any object that exposes IDispatch is accepted
        /// at the interop boundary.
        /// </summary>
        [DispId(0x1001a9db)]
        void set_category([In, MarshalAs(UnmanagedType.IDispatch)] object pCategory);
    }

    /// <summary>
    /// A field access group, made only of the shared block; it has no members of its own.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1097-B2C5-00C0DF438041"), TypeLibType(0x1040), DefaultMember("Name")]
    public interface IFieldAccessGroup : IDODLDispatch
    {
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        [DispId(0x1f5)]
        void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(0x1fb)]
        bool EditLock();
        [DispId(0x1fc)]
        bool UserLock();
        [DispId(0x1fd)]
        bool Unlock();
        [DispId(0x30030d41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        [DispId(0x1000206f)]
        void TagForBookout([In] int tag_status);
        [DispId(0x10033453)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// A collection of FieldAccessGroup objects; DefaultMember Item together with dispatch ID 0
    /// makes Item the default indexed member for late-bound callers.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-2097-B2C5-00C0DF438041"), DefaultMember("Item"), TypeLibType(0x1040)]
    public interface IFieldAccessGroups : IDODLDispatch, IEnumerable
    {
        /// <summary>
        /// The index is a plain int, and its base (zero or one) is not fixed by this declaration.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FieldAccessGroup Item([In] int index);
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        /// <summary>
        /// Dispatch ID -4 is DISPID_NEWENUM; the custom marshaler wraps the returned IEnumVARIANT
        /// as an IEnumerator, and new hides IEnumerable.GetEnumerator so foreach goes through COM.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// A filter category; it adds folder flag calls after the shared lock and attribute members.
    /// </summary>
    [ComImport, TypeLibType(0x1040), DefaultMember("Name"), Guid("A57A0000-0200-1199-B2C5-00C0DF438041")]
    public interface IFilterCategory : IDODLDispatch
    {
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        [DispId(0x1f5)]
        void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(0x1fb)]
        bool EditLock();
        [DispId(0x1fc)]
        bool UserLock();
        [DispId(0x1fd)]
        bool Unlock();
        [DispId(0x30030d41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        [DispId(0x1000206f)]
        void TagForBookout([In] int tag_status);
        /// <summary>
        /// The folder flag is a get/set pair of methods under consecutive dispatch IDs.
        /// </summary>
        [DispId(0x10000914)]
        bool GetObjectAsFolder();
        [DispId(0x10000915)]
        void SetObjectAsFolder([In] bool created_as_folder);
        [DispId(0x10033453)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// The category collection lists IEnumerable before IDODLDispatch, the only plural interface
    /// here to do so, and it adds Add and Remove after the enumeration members.
    /// </summary>
    [ComImport, TypeLibType(0x1040), Guid("A57A0000-0200-2199-B2C5-00C0DF438041"), DefaultMember("Item")]
    public interface IFilterCategorys : IEnumerable, IDODLDispatch
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FilterCategory Item([In] int index);
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Add takes a name and returns the new entry as an IDispatch object, not as a typed
        /// FilterCategory, so callers must cast it.
        /// </summary>
        [DispId(0x10005a3f)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Remove takes an int position, not a name or an object reference.
        /// </summary>
        [DispId(0x10005a40)]
        void Remove([In] int Item);
    }

    /// <summary>
    /// Extension data carries only the shared block; unlike IFilter it has no DefaultMember
    /// attribute.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1000-B2C5-00C0DF438041"), TypeLibType(0x1040)]
    public interface IExtensionData : IDODLDispatch
    {
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        [DispId(0x1f5)]
        void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(0x1fb)]
        bool EditLock();
        [DispId(0x1fc)]
        bool UserLock();
        [DispId(0x1fd)]
        bool Unlock();
        [DispId(0x30030d41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        [DispId(0x1000206f)]
        void TagForBookout([In] int tag_status);
        [DispId(0x10033453)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// This collection is built the same way as IFieldAccessGroups, with ExtensionData as its item
    /// type.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-2000-B2C5-00C0DF438041"), TypeLibType(0x1040), DefaultMember("Item")]
    public interface IExtensionDatas : IDODLDispatch, IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ExtensionData Item([In] int index);
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// A read-only collection of ExpandedTask items, built like the other plural interfaces.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-2023-B2C5-00C0DF438041"), DefaultMember("Item"), TypeLibType(0x1040)]
    public interface IExpandedTasks : IDODLDispatch, IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ExpandedTask Item([In] int index);
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// IExportMap derives from no other interface, so its vtable holds just these properties; each
    /// one has a getter only.
    /// </summary>
    [ComImport, Guid("A57A0000-0245-A57A-B2C5-00C0DF438041"), TypeLibType(0x1040)]
    public interface IExportMap
    {
        /// <summary>
        /// The string properties return BSTRs, which the marshaler turns into managed strings.
        /// </summary>
        [DispId(0x40000001)]
        string Name { [DispId(0x40000001)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x40000002)]
        string info { [DispId(0x40000002)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x40000003)]
        string Server { [DispId(0x40000003)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// oid, DataSource, Project and context are plain 32-bit ints read through consecutive
        /// dispatch IDs.
        /// </summary>
        [DispId(0x40000004)]
        int oid { [DispId(0x40000004)] get; }
        [DispId(0x40000005)]
        int DataSource { [DispId(0x40000005)] get; }
        [DispId(0x40000006)]
        int Project { [DispId(0x40000006)] get; }
        [DispId(0x40000007)]
        int context { [DispId(0x40000007)] get; }
    }
}
