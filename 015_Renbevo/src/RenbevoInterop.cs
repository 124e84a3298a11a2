/*
 * Declares COM-imported interfaces that let managed code call into a COM object model. Three
 * interfaces act on single objects and share field, lock and tagging calls. Four interfaces are
 * collections that index and enumerate their items, and three of them also add and remove items.
 * One global interface makes two calls that take no arguments. None of the methods has a managed
 * body: the runtime builds a proxy for each interface and forwards every call to the COM object,
 * turning strings into BSTRs, object values into VARIANTs and interface values into COM pointers.
 */
namespace Renbevo {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats this interface as dual, and the
    /// order of declarations fixes the vtable slot each call goes through. The GUID must match the
    /// interface ID the COM object answers to in QueryInterface, or casting a COM object to this
    /// interface throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-1112-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IFilterCriteria : IDODLDispatch {
        
        /// <summary>
        /// The name is sent as a BSTR and the result comes back as a VARIANT turned into a managed
        /// object. An empty VARIANT arrives as null, so callers must check the result and cast it
        /// to the type they expect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(500)]
        object GetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName);
        
        /// <summary>
        /// Value is sent as a VARIANT, so the managed type passed sets the VARIANT type. An int
        /// becomes a 4-byte integer variant, a string becomes a BSTR variant, and null becomes an
        /// empty variant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        void SetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT from the COM object is thrown as
        /// COMException. A false result is a separate outcome that callers must check for
        /// themselves. The bool crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(507)]
        bool EditLock();
        
        /// <summary>
        /// The COM object alone decides what this lock blocks and how it relates to EditLock. The
        /// code here does not record which lock is held.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        bool UserLock();
        
        /// <summary>
        /// Unlock takes no argument, so it acts on whatever lock the object itself holds. The
        /// returned bool is the only sign of success shown here, apart from exceptions raised for
        /// error HRESULTs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        bool Unlock();
        
        /// <summary>
        /// This method has the same dispatch ID in all three item interfaces in this namespace. A
        /// late-bound call by that ID therefore reaches the matching method on any of them, and the
        /// result is again a VARIANT turned into an object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(805506369)]
        object GetAttribute([In] [MarshalAs(UnmanagedType.BStr)] string field_name);
        
        /// <summary>
        /// tag_status is passed through unchanged as a 32-bit integer. The COM object sets which
        /// values it accepts, and nothing here checks the range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268443759)]
        void TagForBookout([In] int tag_status);
        
        /// <summary>
        /// The ID lists come in setter and getter pairs with consecutive dispatch IDs, setter
        /// first: for calendars, 268448483 sets and 268448484 reads back. Each list crosses as a
        /// single BSTR, so its layout is whatever the COM side parses. Nothing here splits or
        /// checks it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268448483)]
        void SetCalendarIDs([In] [MarshalAs(UnmanagedType.BStr)] string ids);
        
        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees it, so the caller
        /// holds an ordinary string and has nothing to release.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(268448484)]
        string GetCalendarIDs();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268448485)]
        void SetCodeLibIDs([In] [MarshalAs(UnmanagedType.BStr)] string ids);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(268448486)]
        string GetCodeLibIDs();
        
        /// <summary>
        /// A null string crosses as a null BSTR. Whether the COM object treats that differently
        /// from an empty string is up to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268448487)]
        void SetCostCentreIDs([In] [MarshalAs(UnmanagedType.BStr)] string ids);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(268448488)]
        string GetCostCentreIDs();
        
        /// <summary>
        /// Same shape as the other list setters. Each list has its own dispatch method, so setting
        /// one list never passes through another's call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268448489)]
        void SetCategoryIDs([In] [MarshalAs(UnmanagedType.BStr)] string ids);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(268448490)]
        string GetCategoryIDs();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268448491)]
        void SetPeriodIDs([In] [MarshalAs(UnmanagedType.BStr)] string ids);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(268448492)]
        string GetPeriodIDs();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268448493)]
        void SetPermResourceIDs([In] [MarshalAs(UnmanagedType.BStr)] string ids);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(268448494)]
        string GetPermResourceIDs();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268448495)]
        void SetRateIDs([In] [MarshalAs(UnmanagedType.BStr)] string ids);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(268448496)]
        string GetRateIDs();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268448497)]
        void SetConsResourceIDs([In] [MarshalAs(UnmanagedType.BStr)] string ids);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(268448498)]
        string GetConsResourceIDs();
        
        /// <summary>
        /// The excluded list uses its own dispatch pair, 268448505 and 268448506. Calls bind by
        /// these numbers, so each ID must stay exactly as declared even though it does not follow
        /// on from the SetCodeLibIDs pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268448505)]
        void SetExcludedCodeLibIDs([In] [MarshalAs(UnmanagedType.BStr)] string ids);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(268448506)]
        string GetExcludedCodeLibIDs();
        
        /// <summary>
        /// This dispatch ID is shared with IFormula and IFormulaCategory, so one late-bound call by
        /// ID works on all three. The flag crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268645459)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
        
        /// <summary>
        /// This pair carries codes rather than IDs but has the same call shape: one BSTR goes in
        /// here, and GetWBSCodes hands one back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268448508)]
        void SetWBSCodes([In] [MarshalAs(UnmanagedType.BStr)] string ids);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(268448509)]
        string GetWBSCodes();
        
        /// <summary>
        /// Like the other list setters, this sends the whole string in one call. Callers that want
        /// to change part of the list must read it with GetProjectManagers, edit it and send it
        /// back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268448511)]
        void SetProjectManagers([In] [MarshalAs(UnmanagedType.BStr)] string ids);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(268448512)]
        string GetProjectManagers();
    }
    
    /// <summary>
    /// Carries the same shared calls and dispatch IDs as IFilterCriteria, plus a category property.
    /// As with that interface, the GUID must match the COM interface ID, and the order of
    /// declarations fixes the vtable slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-1201-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Reflection.DefaultMemberAttribute("Name")]
    public interface IFormula : IDODLDispatch {
        
        /// <summary>
        /// Declared again here with the same dispatch ID 500 as in the other item interfaces. A
        /// call made through IFormula uses this declaration's marshaling, so its VARIANT handling
        /// must stay in line with the other copies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(500)]
        object GetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        void SetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(507)]
        bool EditLock();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        bool UserLock();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        bool Unlock();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(805506369)]
        object GetAttribute([In] [MarshalAs(UnmanagedType.BStr)] string field_name);
        
        /// <summary>
        /// The tag status is passed through as a plain 32-bit integer, exactly as in
        /// IFilterCriteria, under the same dispatch ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268443759)]
        void TagForBookout([In] int tag_status);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268645459)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
        
        /// <summary>
        /// get_category and set_category share one dispatch ID and are marked SpecialName, which
        /// makes them the getter and setter of a single COM property. COM tells the two apart by
        /// the kind of invoke, not by the ID, so both IDs must stay equal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(268458311)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FormulaCategory get_category();
        
        /// <summary>
        /// The setter takes an object sent as IDispatch, while the getter returns FormulaCategory.
        /// Any object compiles here, and an object that cannot be exposed as IDispatch fails only
        /// when the call is marshaled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(268458311)]
        void set_category([In] [MarshalAs(UnmanagedType.IDispatch)] object pCategory);
    }
    
    /// <summary>
    /// This interface has the same shared calls and dispatch IDs as the other item interfaces, plus
    /// a folder flag pair.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-1203-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Reflection.DefaultMemberAttribute("Name")]
    public interface IFormulaCategory : IDODLDispatch {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(500)]
        object GetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        void SetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(507)]
        bool EditLock();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        bool UserLock();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        bool Unlock();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(805506369)]
        object GetAttribute([In] [MarshalAs(UnmanagedType.BStr)] string field_name);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268443759)]
        void TagForBookout([In] int tag_status);
        
        /// <summary>
        /// Unlike the ID pairs in IFilterCriteria, the getter here has the lower dispatch ID:
        /// 268437780 reads and 268437781 writes. The pair is plain methods rather than a
        /// SpecialName property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268437780)]
        bool GetObjectAsFolder();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268437781)]
        void SetObjectAsFolder([In] bool created_as_folder);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268645459)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// DefaultMember names Item, and Item uses dispatch ID 0, so together they make Item the
    /// default member: late-bound callers can index the collection directly. Deriving from
    /// IEnumerable lets foreach run over the COM collection through GetEnumerator.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-2112-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface IFilterCriterias : IDODLDispatch, System.Collections.IEnumerable {
        
        /// <summary>
        /// The index crosses as a 32-bit integer and is not checked here. The COM object reports an
        /// out-of-range index, and an error HRESULT surfaces as COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        FilterCriteria Item([In] int index);
        
        /// <summary>
        /// All returns a single VARIANT whose contents are whatever the COM object packs into it.
        /// Callers must test the runtime type of the returned object before using it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        object All();
        
        /// <summary>
        /// Dispatch ID -4 is the standard COM ID for a collection's enumerator. The custom
        /// marshaler wraps the returned IEnumVARIANT as an IEnumerator, so each element arrives as
        /// a VARIANT turned into an object and must be cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The new element comes back typed as object, not as FilterCriteria, so callers cast it.
        /// That cast goes through QueryInterface on the COM object and throws InvalidCastException
        /// if the object refuses the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(268448481)]
        object Add();
        
        /// <summary>
        /// Remove takes an int rather than an element, so callers pass a number that identifies the
        /// entry. The COM object decides whether that is the same number Item accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268448482)]
        void Remove([In] int Item);
    }
    
    /// <summary>
    /// This filter collection has the same Item, All and enumerator shape as IFilterCriterias. It
    /// adds two more creating calls, each of which returns its new object as IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-2111-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface IFilters : IDODLDispatch, System.Collections.IEnumerable {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        Filter Item([In] int index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        object All();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Add and Remove here use dispatch IDs 268444280 and 268444281, not those of
        /// IFilterCriterias. Late-bound code therefore cannot reuse one ID for adding across the
        /// two collections.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(268444280)]
        object Add();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268444281)]
        void Remove([In] int Item);
        
        /// <summary>
        /// This call has the same shape as Add, no arguments and an IDispatch result, but its own
        /// dispatch ID. The call is synchronous, so the caller waits until the COM object returns
        /// the object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(268444287)]
        object AddAndDisplayDialog();
        
        /// <summary>
        /// This is a separate COM method from AddAndDisplayDialog with its own dispatch ID. Calling
        /// one in place of the other runs a different method on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(268523813)]
        object AddRBSAndDisplayDialog();
    }
    
    /// <summary>
    /// Only indexing, All and enumeration are declared here. Managed code can read formulas through
    /// this interface but cannot add or remove them through it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-2201-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface IFormulas : IDODLDispatch, System.Collections.IEnumerable {
        
        /// <summary>
        /// Returns a Formula interface, not IDispatch, so the caller gets a typed reference without
        /// casting. The index is handled on the COM side, as in the other collections.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        Formula Item([In] int index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        object All();
        
        /// <summary>
        /// Enumeration works as in the other collections: dispatch ID -4, with IEnumVARIANT wrapped
        /// as IEnumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// This category collection has Item, All and an enumerator like IFormulas, plus Add and
    /// Remove. Here Add takes a name.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-2203-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface IFormulaCategorys : IDODLDispatch, System.Collections.IEnumerable {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        FormulaCategory Item([In] int index);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        object All();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The name is sent as a BSTR. The COM object decides how to handle an empty or duplicate
        /// name, and a failure arrives as COMException. The new category comes back as IDispatch
        /// and must be cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [System.Runtime.InteropServices.DispIdAttribute(268458959)]
        object Add([In] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// The int identifies the entry to remove. Its meaning and its range are checked by the COM
        /// object, not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268458960)]
        void Remove([In] int Item);
    }
    
    /// <summary>
    /// Unlike the others, this interface does not derive from IDODLDispatch and carries a different
    /// type-library flags value. It is still imported with no managed body, so every call goes to
    /// the COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A57A0000-0201-A57A-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    public interface IGlobal {
        
        /// <summary>
        /// This call takes no arguments and returns no result. The busy-message state it changes
        /// lives in the COM object, and nothing here tracks whether messages are currently turned
        /// off.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1073741828)]
        void DisableBusyMessages();
        
        /// <summary>
        /// Its dispatch ID is one past DisableBusyMessages. Each of the two calls is a separate
        /// round trip to the COM object, and neither reports the state it leaves behind.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1073741829)]
        void EnableBusyMessages();
    }
}
