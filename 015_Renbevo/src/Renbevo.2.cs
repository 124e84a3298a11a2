/*
 * Declares wrapper classes for COM objects. Each class is marked ComImport with a CLSID Guid and
 * has no fields, and every method is an extern stub whose body the runtime supplies by forwarding
 * the call to the underlying COM object. Four classes are collections: each exposes an indexed
 * Item at DispId 0, an All call that returns a VARIANT, and a GetEnumerator at DispId -4, whose
 * IEnumVARIANT result is converted to a .NET IEnumerator so foreach works. The other four share
 * one block of DispIds for the same named calls, and some add type-specific members. Strings cross
 * the boundary as BSTRs and object results as VARIANTs, so callers receive boxed values that they
 * must check or cast.
 */
namespace Renbevo {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using System.Collections;
    
    
    /// <summary>
    /// Constructing this class with new asks COM to create the class registered under the Guid
    /// below. ClassInterfaceType.None means no class interface is exposed, so the members are
    /// reached through the listed interfaces. DefaultMember names Item as the member that
    /// reflection and late-bound callers invoke when they give no member name.
    /// </summary>
    [ComImport()]
    [DefaultMember("Item")]
    [Guid("A57A0000-0200-5023-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ExpandedTasksClass : IExpandedTasks, ExpandedTasks, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId 0 is the COM default-value slot, which matches DefaultMember above, so a
        /// late-bound default call on the collection lands here. The index is passed by value and
        /// nothing in this wrapper checks its range. A failing HRESULT from the COM side surfaces
        /// as an exception, because PreserveSig is not set.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ExpandedTask Item([In] int index);
        
        /// <summary>
        /// The result is marshaled from a VARIANT into a plain object, and its static type gives no
        /// element type, so callers must test and cast it at runtime.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();
        
        /// <summary>
        /// DispId -4 is the standard COM new-enum slot. The COM side hands back an IEnumVARIANT,
        /// and the named custom marshaler wraps it as an IEnumerator, which is what lets foreach
        /// run over this class. The marshaler is found by its assembly-qualified name, so that
        /// assembly must be loadable at runtime or enumeration throws.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Implements the ExtensionData interface that ExtensionDatasClass.Item returns. It is the only
    /// non-collection class here without a DefaultMember attribute.
    /// </summary>
    [ComImport()]
    [Guid("A57A0000-0200-4000-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ExtensionDataClass : IExtensionData, ExtensionData {
        
        /// <summary>
        /// The name goes out as a BSTR and the value comes back boxed from a VARIANT, so the caller
        /// casts according to the field it asked for. These DispIds (500, 501, 507 to 509 and the
        /// three larger ones below) are repeated unchanged on FieldAccessGroupClass,
        /// FilterCategoryClass and FilterClass, so a late-bound caller can use one set of ids for
        /// all four.
        /// </summary>
        [DispId(500)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName);
        
        /// <summary>
        /// Value is marshaled as a VARIANT, so its .NET type must be one the interop layer can
        /// convert. A value the COM side refuses comes back as an exception, not as a return code.
        /// </summary>
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// EditLock, UserLock and Unlock report their outcome only through the bool they return. A
        /// false result raises no exception, so callers must check it themselves.
        /// </summary>
        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool EditLock();
        
        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool UserLock();
        
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Unlock();
        
        /// <summary>
        /// Takes the field name as a BSTR and returns a VARIANT-backed object, the same shape as
        /// GetUDF.
        /// </summary>
        [DispId(805506369)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In] [MarshalAs(UnmanagedType.BStr)] string field_name);
        
        /// <summary>
        /// tag_status crosses as a plain int. This wrapper defines no accepted values, so whatever
        /// range exists is decided on the COM side.
        /// </summary>
        [DispId(268443759)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TagForBookout([In] int tag_status);
        
        [DispId(268645459)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }
    
    /// <summary>
    /// Collection over ExtensionData with the same three members and DispIds as ExpandedTasksClass,
    /// so late-bound code written for one collection issues the same calls on the other.
    /// </summary>
    [ComImport()]
    [Guid("A57A0000-0200-5000-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class ExtensionDatasClass : IExtensionDatas, ExtensionDatas, System.Collections.IEnumerable {
        
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ExtensionData Item([In] int index);
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();
        
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Declares exactly the same members and DispIds as ExtensionDataClass. Only the CLSID, the
    /// implemented interfaces and the Name default member differ.
    /// </summary>
    [ComImport()]
    [Guid("A57A0000-0200-4097-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Name")]
    public class FieldAccessGroupClass : IFieldAccessGroup, FieldAccessGroup {
        
        [DispId(500)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName);
        
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool EditLock();
        
        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool UserLock();
        
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Unlock();
        
        [DispId(805506369)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In] [MarshalAs(UnmanagedType.BStr)] string field_name);
        
        [DispId(268443759)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TagForBookout([In] int tag_status);
        
        [DispId(268645459)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }
    
    /// <summary>
    /// Collection of FieldAccessGroup elements with the shared Item, All and GetEnumerator trio. It
    /// declares no Add or Remove.
    /// </summary>
    [ComImport()]
    [Guid("A57A0000-0200-5097-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class FieldAccessGroupsClass : IFieldAccessGroups, FieldAccessGroups, System.Collections.IEnumerable {
        
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FieldAccessGroup Item([In] int index);
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();
        
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Carries the shared member block from ExtensionDataClass plus a pair of folder-flag calls.
    /// </summary>
    [ComImport()]
    [Guid("A57A0000-0200-4199-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Name")]
    public class FilterCategoryClass : IFilterCategory, FilterCategory {
        
        [DispId(500)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName);
        
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool EditLock();
        
        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool UserLock();
        
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Unlock();
        
        [DispId(805506369)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In] [MarshalAs(UnmanagedType.BStr)] string field_name);
        
        [DispId(268443759)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TagForBookout([In] int tag_status);
        
        /// <summary>
        /// GetObjectAsFolder and SetObjectAsFolder are declared as two plain methods with adjacent
        /// DispIds. FilterClass's category accessors, by contrast, share a single DispId.
        /// </summary>
        [DispId(268437780)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetObjectAsFolder();
        
        [DispId(268437781)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjectAsFolder([In] bool created_as_folder);
        
        [DispId(268645459)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }
    
    /// <summary>
    /// The only collection here that declares Add and Remove in addition to Item, All and
    /// GetEnumerator.
    /// </summary>
    [ComImport()]
    [Guid("A57A0000-0200-5199-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class FilterCategorysClass : IFilterCategorys, FilterCategorys, System.Collections.IEnumerable {
        
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FilterCategory Item([In] int index);
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();
        
        /// <summary>
        /// Add returns an IDispatch pointer typed as object, not as FilterCategory. Casting the
        /// result to FilterCategory makes the runtime call QueryInterface on the COM object, and
        /// that cast fails if the interface is not supported.
        /// </summary>
        [DispId(268458559)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add([In] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Remove takes an int, the same type Item uses for its index. Nothing in this wrapper
        /// checks its range, and a failure on the COM side surfaces as an exception.
        /// </summary>
        [DispId(268458560)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In] int Item);
        
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Adds prompt, text, dialog and category members to the shared block. Category is exposed as
    /// raw get_ and set_ accessor methods, not as a C# property.
    /// </summary>
    [ComImport()]
    [DefaultMember("Name")]
    [Guid("A57A0000-0200-4111-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    public class FilterClass : IFilter, Filter {
        
        [DispId(500)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName);
        
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool EditLock();
        
        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool UserLock();
        
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Unlock();
        
        [DispId(805506369)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In] [MarshalAs(UnmanagedType.BStr)] string field_name);
        
        [DispId(268443759)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TagForBookout([In] int tag_status);
        
        /// <summary>
        /// ResetPrompt and GetPromptCriteria each take an int selector. Its meaning and valid range
        /// are left to the COM object.
        /// </summary>
        [DispId(268444278)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetPrompt([In] int instance);
        
        [DispId(268444279)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPromptCriteria([In] int idx);
        
        /// <summary>
        /// GetTypeAsText, GetWhereAsText and GetIDsOfObjectsThatPass each return a BSTR, which the
        /// marshaler copies into a new managed string before freeing the native one.
        /// </summary>
        [DispId(268444282)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTypeAsText();
        
        [DispId(268444283)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetWhereAsText();
        
        [DispId(268444284)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetIDsOfObjectsThatPass();
        
        /// <summary>
        /// Takes nothing and returns nothing, so the only result a caller can observe from this
        /// wrapper is an exception when the COM call fails.
        /// </summary>
        [DispId(268444286)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DisplayPropertiesDialog();
        
        [DispId(268645459)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
        
        /// <summary>
        /// SpecialName marks get_category and set_category as property accessors. Both carry the
        /// same DispId, the usual COM pairing in which a property's get and put share one id and
        /// differ only by invoke kind.
        /// </summary>
        [DispId(268544475)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FilterCategory get_category();
        
        /// <summary>
        /// The setter accepts any object and marshals it as IDispatch, while the getter returns
        /// FilterCategory. The compiler therefore does not check that a value passed here is a
        /// FilterCategory.
        /// </summary>
        [DispId(268544475)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_category([In] [MarshalAs(UnmanagedType.IDispatch)] object pCategory);
    }
}
