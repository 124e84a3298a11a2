/*
 * Declares early-bound .NET views of COM dual interfaces for reported fields, reported objects,
 * reports, resource bases, resource graph definitions and a selection set, so managed code can
 * call the COM server that implements them. No method body runs in .NET: each call goes to the COM
 * object through its vtable or IDispatch, with strings passed as BSTR and object values as
 * VARIANT. The element interfaces share one group of members under identical DispIds. Each plural
 * interface is a collection with Item at DispId 0, All, and an enumerator at DispId -4 that
 * foreach drives, and four of them add Add and Remove. No state is kept on the managed side, and
 * warning 1591 about missing XML doc comments is off for the whole file.
 */
#pragma warning disable 1591

namespace Renbevo
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid means casting a runtime callable wrapper to the type performs a
    /// QueryInterface for that IID. 4160 is the TypeLibTypeFlags sum FDispatchable (4096) plus
    /// FDual (64), so the interface can be called through its vtable or by DispId.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-1138-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IReportedField : IDODLDispatch
    {
        
        /// <summary>
        /// The value comes back as a VARIANT unwrapped to a managed object, so callers must cast or
        /// test it. PreserveSig is not set, so a failing HRESULT surfaces as an exception rather
        /// than a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName);
        
        /// <summary>
        /// Value goes out as a VARIANT, so it must be a type the interop marshaler can convert,
        /// such as a string, number, bool or COM object. DispIds 500 and 501 pair this setter with
        /// GetUDF and recur on the other element interfaces here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        void SetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// The lock calls return bool without MarshalAs, which on a COM interface method marshals
        /// as a two-byte VARIANT_BOOL, not a four-byte BOOL. What each lock means is decided by the
        /// COM server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(507)]
        bool EditLock();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        bool UserLock();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        bool Unlock();
        
        /// <summary>
        /// This DispId, like the other large ones in this file, must match the server's type
        /// library exactly, because late-bound callers dispatch by number, not by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In()] [MarshalAs(UnmanagedType.BStr)] string field_name);
        
        /// <summary>
        /// tag_status crosses as a plain 32-bit int, so only the server defines which values it
        /// accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268443759)]
        void TagForBookout([In()] int tag_status);
        
        /// <summary>
        /// GetField returns an int, while GetFieldName returns a BSTR converted to a managed
        /// string, and a null BSTR arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268586167)]
        int GetField();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268586169)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFieldName();
        
        /// <summary>
        /// DispId 268645459 is the same here as on IReportedObject and IResourceGraphDefinition.
        /// The declaration order of members fixes their vtable slots, so inserting or reordering
        /// members would send early-bound calls to the wrong method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268645459)]
        void SetOwnedByTimesheet([In()] bool owned_by_timesheet);
    }

    /// <summary>
    /// Collection counterpart of IReportedField. DefaultMember("Item") lets languages with
    /// default-member syntax write fields(i) for Item(i), and IEnumerable plus the DispId -4 member
    /// let foreach walk it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-2138-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Reflection.DefaultMember("Item")]
    public interface IReportedFields : IDODLDispatch, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the default member for late-bound calls. The returned
        /// interface pointer is wrapped as ReportedField, and the server sets the valid index
        /// range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportedField Item([In()] int index);
        
        /// <summary>
        /// All returns the whole collection in one VARIANT, so its managed type depends on what the
        /// server places in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT from the server
        /// in a managed IEnumerator, which foreach over this collection then drives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The enum argument marshals as its underlying integer. The new item comes back as an
        /// IDispatch-based object, not typed as ReportedField, so callers cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268586164)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add([In()] Renbevo.ppRepFieldTypes thefield);
        
        /// <summary>
        /// Remove takes an int position, not a reference to the item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268586165)]
        void Remove([In()] int Item);
    }

    /// <summary>
    /// Has the same shared members and DispIds as IReportedField but ends with GetResOrCost instead
    /// of the field accessors. Its Guid differs, so a COM object answers for each interface
    /// separately through QueryInterface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-1137-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IReportedObject : IDODLDispatch
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        void SetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(507)]
        bool EditLock();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        bool UserLock();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        bool Unlock();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In()] [MarshalAs(UnmanagedType.BStr)] string field_name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268443759)]
        void TagForBookout([In()] int tag_status);
        
        /// <summary>
        /// Returns a raw IDispatch object whose concrete interface is not fixed at compile time, so
        /// callers cast or query it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268585962)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetResOrCost();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268645459)]
        void SetOwnedByTimesheet([In()] bool owned_by_timesheet);
    }

    /// <summary>
    /// Follows the same collection pattern as IReportedFields, with Item typed as ReportedObject.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-2137-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Reflection.DefaultMember("Item")]
    public interface IReportedObjects : IDODLDispatch, System.Collections.IEnumerable
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportedObject Item([In()] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Unlike the other Add methods here, this one takes an existing object passed as
        /// IDispatch, so the argument must be a COM-visible object or wrapper. The server returns
        /// an IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268585960)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add([In()] [MarshalAs(UnmanagedType.IDispatch)] object obj);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268585961)]
        void Remove([In()] int Item);
    }

    /// <summary>
    /// A collection of Report items with the same Item, All and enumerator layout. Its Add takes no
    /// arguments and returns the created object as IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-2136-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Reflection.DefaultMember("Item")]
    public interface IReports : IDODLDispatch, System.Collections.IEnumerable
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Report Item([In()] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268585556)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268585557)]
        void Remove([In()] int Item);
    }

    /// <summary>
    /// Declares no Add or Remove, and Item returns untyped IDispatch objects rather than one
    /// specific interface type.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-2153-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Reflection.DefaultMember("Item")]
    public interface IResourceBases : IDODLDispatch, System.Collections.IEnumerable
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In()] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Holds only the shared members, under the same DispIds as IReportedField and IReportedObject,
    /// so late-bound code using those numbers works on all three.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-1088-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Reflection.DefaultMember("Name")]
    public interface IResourceGraphDefinition : IDODLDispatch
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(501)]
        void SetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(507)]
        bool EditLock();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(508)]
        bool UserLock();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(509)]
        bool Unlock();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In()] [MarshalAs(UnmanagedType.BStr)] string field_name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268443759)]
        void TagForBookout([In()] int tag_status);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268645459)]
        void SetOwnedByTimesheet([In()] bool owned_by_timesheet);
    }

    /// <summary>
    /// Add and Remove here use DispIds 268444067 and 268444068, which differ from the other
    /// collections' Add and Remove. Late-bound callers must therefore use each interface's own
    /// numbers.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-2088-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Reflection.DefaultMember("Item")]
    public interface IResourceGraphDefinitions : IDODLDispatch, System.Collections.IEnumerable
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Renbevo.ResourceGraphDefinition Item([In()] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268444067)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(268444068)]
        void Remove([In()] int Item);
    }

    /// <summary>
    /// Unlike the other interfaces here, it derives only from IEnumerable and not from
    /// IDODLDispatch, so the shared lock, attribute and field-value members are not declared on it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-0678-B2C5-00C0DF438041")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Reflection.DefaultMember("Item")]
    public interface ISelectedObjects : System.Collections.IEnumerable
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In()] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Select, AlsoSelect, UnSelect and IsObjectSelected take the object itself as IDispatch,
        /// while Remove takes an int position. The sequential DispIds starting at 1073741825 must
        /// stay matched to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1073741825)]
        void Select([In()] [MarshalAs(UnmanagedType.IDispatch)] object Object);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1073741826)]
        void AlsoSelect([In()] [MarshalAs(UnmanagedType.IDispatch)] object Object);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1073741827)]
        void Remove([In()] int Item);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1073741828)]
        void UnSelect([In()] [MarshalAs(UnmanagedType.IDispatch)] object Object);
        
        /// <summary>
        /// Takes no arguments and acts on the whole selection held by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1073741829)]
        void UnSelectAll();
        
        /// <summary>
        /// The bool result marshals as VARIANT_BOOL, like the lock methods above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1073741830)]
        bool IsObjectSelected([In()] [MarshalAs(UnmanagedType.IDispatch)] object Object);
        
        /// <summary>
        /// selection is passed as a VARIANT, so the managed argument must be a value the interop
        /// marshaler can convert.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1073741831)]
        void SetSelection([In()] [MarshalAs(UnmanagedType.Struct)] object selection);
    }
}
#pragma warning restore 1591
