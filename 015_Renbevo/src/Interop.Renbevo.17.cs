/*
 * Declares COM interop interfaces that let .NET code call into a COM type library: two per-object
 * interfaces with property get/set pairs, user-defined field access, locking and attribute lookup,
 * and three collection interfaces with indexed access, a bulk VARIANT result and foreach
 * enumeration. The methods have no bodies. The runtime routes each call to the COM object using
 * the declared DispIds and marshaling attributes. Strings cross as BSTRs, untyped values as
 * VARIANTs and object parameters as IDispatch pointers. These are ComImport interfaces, so member
 * order and DispIds must match the type library; reordering or renumbering members breaks the
 * binding.
 */
namespace Renbevo {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The Guid is the interface ID that QueryInterface uses when a COM object is cast to this
    /// type. TypeLibType 4160 combines the Dispatchable and Dual flags, so callers can bind through
    /// the vtable or late through IDispatch by DispId.
    /// </summary>
    [Guid("A57A0000-0200-1082-B2C5-00C0DF438041")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface IOleAnnotation : IDODLDispatch {
        
        /// <summary>
        /// The getter and setter share one DispId, which is how COM exposes a single property with
        /// propget and propput accessors. The getter returns a typed interface, while the setter
        /// accepts any IDispatch object.
        /// </summary>
        [DispId(268443165)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Filter get_Filter();
        
        [DispId(268443165)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Filter([In()] [MarshalAs(UnmanagedType.IDispatch)] object pFilter);
        
        [DispId(268443168)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AnnotationCategory get_category();
        
        [DispId(268443168)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_category([In()] [MarshalAs(UnmanagedType.IDispatch)] object pCategory);
        
        /// <summary>
        /// UDFName travels as a BSTR and the value comes back as a VARIANT boxed into object, so
        /// the caller must check or cast its runtime type.
        /// </summary>
        [DispId(500)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName);
        
        /// <summary>
        /// Value is marshaled as a VARIANT, so the .NET type of the object passed decides the
        /// VARIANT type the COM side receives.
        /// </summary>
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// EditLock, UserLock and Unlock report their outcome only through the bool return, which
        /// the caller has to inspect.
        /// </summary>
        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool EditLock();
        
        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool UserLock();
        
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Unlock();
        
        /// <summary>
        /// field_name is passed as a BSTR and the result is an untyped VARIANT, like GetUDF.
        /// </summary>
        [DispId(805506369)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In()] [MarshalAs(UnmanagedType.BStr)] string field_name);
        
        /// <summary>
        /// tag_status is a plain int, and this declaration places no range on it.
        /// </summary>
        [DispId(268443759)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TagForBookout([In()] int tag_status);
        
        [DispId(268645459)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOwnedByTimesheet([In()] bool owned_by_timesheet);
    }
    
    [Guid("A57A0000-0200-1063-B2C5-00C0DF438041")]
    [TypeLibType(4160)]
    [ComImport()]
    public partial interface IPermResourceSkill : IDODLDispatch {
        
        /// <summary>
        /// The shared members below (UDF access, locks, GetAttribute, TagForBookout,
        /// SetOwnedByTimesheet) use the same DispIds as on IOleAnnotation, so a late-bound call by
        /// DispId reaches the same-numbered method on either object.
        /// </summary>
        [DispId(268440663)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TimeUnit get_EffortTimeUnit();
        
        [DispId(268440663)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_EffortTimeUnit([In()] [MarshalAs(UnmanagedType.IDispatch)] object pEffortTimeUnit);
        
        [DispId(500)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName);
        
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool EditLock();
        
        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool UserLock();
        
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Unlock();
        
        [DispId(805506369)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In()] [MarshalAs(UnmanagedType.BStr)] string field_name);
        
        [DispId(268443759)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TagForBookout([In()] int tag_status);
        
        /// <summary>
        /// The folder flag is read and written through two separate methods with distinct DispIds,
        /// not through a property pair sharing one DispId.
        /// </summary>
        [DispId(268437780)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetObjectAsFolder();
        
        [DispId(268437781)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetObjectAsFolder([In()] bool created_as_folder);
        
        [DispId(268440674)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFullPath();
        
        /// <summary>
        /// Default rates are managed through add, remove, count and positional get.
        /// GetNthDefaultRate returns a bare IDispatch object the caller must cast, and this
        /// declaration does not fix whether pos starts at zero or one.
        /// </summary>
        [DispId(268440675)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddDefaultRate([In()] [MarshalAs(UnmanagedType.IDispatch)] object rate);
        
        [DispId(268440676)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveDefaultRate([In()] [MarshalAs(UnmanagedType.IDispatch)] object rate);
        
        [DispId(268440677)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumDefaultRates();
        
        [DispId(268440678)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetNthDefaultRate([In()] int pos);
        
        [DispId(268440681)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeRole([In()] [MarshalAs(UnmanagedType.IDispatch)] object role);
        
        [DispId(268645459)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOwnedByTimesheet([In()] bool owned_by_timesheet);
    }
    
    /// <summary>
    /// DefaultMember("Item") together with DispId 0 on Item makes Item the default member, so
    /// late-bound callers can index the collection directly.
    /// </summary>
    [Guid("A57A0000-0200-2063-B2C5-00C0DF438041")]
    [DefaultMember("Item")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface IPermResourceSkills : IDODLDispatch, IEnumerable {
        
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PermResourceSkill Item([In()] int index);
        
        /// <summary>
        /// All returns the whole collection in one VARIANT, and its element layout is not expressed
        /// in this declaration.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the COM IEnumVARIANT in a .NET
        /// IEnumerator so foreach works. The new modifier redeclares the method so it carries the
        /// COM DispId and marshaler.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// This interface has the same shape as IPermResourceSkills, but Item yields typed Milestone
    /// interfaces.
    /// </summary>
    [Guid("A57A0000-0200-2022-B2C5-00C0DF438041")]
    [DefaultMember("Item")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface IMilestones : IDODLDispatch, IEnumerable {
        
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Milestone Item([In()] int index);
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        
        /// <summary>
        /// Enumeration goes through the same IEnumVARIANT wrapping, so foreach over this collection
        /// produces Milestone objects boxed as object.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    [Guid("A57A0000-0200-2157-B2C5-00C0DF438041")]
    [DefaultMember("Item")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface IPermanentAllocations : IDODLDispatch, IEnumerable {
        
        /// <summary>
        /// Unlike the other collections, Item here returns an untyped IDispatch object, so callers
        /// must cast each element themselves.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In()] int index);
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        
        /// <summary>
        /// Enumerated elements are likewise untyped and need a cast before use.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
