/*
 * Declares COM interfaces that let .NET code drive an external object model through
 * runtime-callable wrappers. There are single records with user-defined fields, locking and
 * attribute reads; collections with indexed lookup, enumeration, add and remove; and a spreadsheet
 * and a cell with row, column, selection and clipboard operations. Every method is InternalCall,
 * so the runtime forwards each call to the COM object and converts arguments and results as the
 * MarshalAs attributes say. In ComImport interfaces the declaration order sets the slot layout the
 * unmanaged side expects, so members must not be reordered, inserted or removed.
 */
namespace Renbevo
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declares the same common record members (UDFs, locks, GetAttribute, TagForBookout,
    /// SetOwnedByTimesheet) with the same DispIds as IStandardWork, ITableDefinition and
    /// ITableDefinitionCategory. DefaultMember("Name") makes late-bound access that names no member
    /// resolve to Name.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-1198-B2C5-00C0DF438041"), TypeLibType((short)0x1040), DefaultMember("Name")]
    public interface ISortCategory : IDODLDispatch
    {
        /// <summary>
        /// The field name goes out as a BSTR, and the returned VARIANT is unwrapped into a .NET
        /// object, so callers must cast it; an empty VARIANT arrives as null.
        /// </summary>
        [DispId(500)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        /// <summary>
        /// Value is converted to a VARIANT by its runtime type, so a string, int or double becomes
        /// VT_BSTR, VT_I4 or VT_R8. A type with no VARIANT form fails at the marshaling boundary
        /// before the COM object sees it.
        /// </summary>
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall)]
        void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);
        /// <summary>
        /// In COM interop a bool return defaults to VARIANT_BOOL, so the three lock methods turn a
        /// COM -1 into true and 0 into false. Any lock state lives in the COM object, not in the
        /// wrapper.
        /// </summary>
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall)]
        bool EditLock();
        [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall)]
        bool UserLock();
        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall)]
        bool Unlock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        /// <summary>
        /// tag_status crosses as a plain 32-bit integer with no enum on the .NET side, so any int
        /// value reaches the COM object unchecked.
        /// </summary>
        [DispId(0x1000206f), MethodImpl(MethodImplOptions.InternalCall)]
        void TagForBookout([In] int tag_status);
        /// <summary>
        /// GetObjectAsFolder and SetObjectAsFolder are a getter and setter for one flag, exposed as
        /// separate methods rather than as a property; each call is its own round trip.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10000914)]
        bool GetObjectAsFolder();
        [DispId(0x10000915), MethodImpl(MethodImplOptions.InternalCall)]
        void SetObjectAsFolder([In] bool created_as_folder);
        /// <summary>
        /// Each record interface here declares SetOwnedByTimesheet with the same DispId, and none
        /// declares a matching getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10033453)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// Item carries DispId(0), the COM default-value member, and DefaultMember("Item") points late
    /// binding at it. Inheriting IEnumerable lets foreach walk the collection.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-2198-B2C5-00C0DF438041"), DefaultMember("Item"), TypeLibType((short)0x1040)]
    public interface ISortCategorys : IDODLDispatch, System.Collections.IEnumerable
    {
        /// <summary>
        /// The index is passed through unchecked, so the COM object alone decides which values are
        /// valid. A failing HRESULT surfaces as a .NET exception mapped from that HRESULT.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SortCategory Item([In] int index);
        /// <summary>
        /// All hands back the whole set as one VARIANT, which callers must cast themselves.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        /// <summary>
        /// DispId(-4) is the standard COM new-enum member. The custom marshaler wraps the
        /// IEnumVARIANT the object returns as an IEnumerator, and new hides
        /// IEnumerable.GetEnumerator, so foreach uses this COM enumerator and yields each element
        /// as object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// The new item comes back as an untyped IDispatch object rather than a SortCategory.
        /// Casting it to ISortCategory makes the runtime query the COM object for that interface
        /// before its members can be used.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x100059db), MethodImpl(MethodImplOptions.InternalCall)]
        object Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Remove picks the item by int index, the same kind of value Item takes, not by name or by
        /// the object Add returned.
        /// </summary>
        [DispId(0x100059dc), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Item);
    }

    /// <summary>
    /// Has the same shape as ISortCategorys, except that Add takes no name.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-2093-B2C5-00C0DF438041"), TypeLibType((short)0x1040), DefaultMember("Item")]
    public interface ISorts : IDODLDispatch, System.Collections.IEnumerable
    {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Sort Item([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        new System.Collections.IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100028d9)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100028da)]
        void Remove([In] int Item);
    }

    /// <summary>
    /// Declares no base interface, so ComImport's default dual interface type applies and the
    /// methods' slots follow IDispatch's directly.
    /// </summary>
    [ComImport, TypeLibType((short)0x1040), Guid("A57A0000-0201-001C-B2C5-00C0DF438041")]
    public interface ISpreadCell
    {
        [DispId(0x40000006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFocus();
        /// <summary>
        /// AppendSelection is optional, so a C# caller may omit it. The runtime then sends a
        /// missing-argument VARIANT, and the COM side applies its own default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000007)]
        void SelectOrDeSelectCell([In] bool IsSelected, [Optional, In, MarshalAs(UnmanagedType.Struct)] object AppendSelection);
    }

    [ComImport, TypeLibType((short)0x1040), Guid("A57A0000-0201-000F-B2C5-00C0DF438041")]
    public interface ISpreadSheet
    {
        /// <summary>
        /// Omitting position sends a missing-argument VARIANT, leaving the COM sheet to choose
        /// where the column goes. AddRow below treats its position the same way.
        /// </summary>
        [DispId(0x40000017)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddCol([Optional, In, MarshalAs(UnmanagedType.Struct)] object position);
        /// <summary>
        /// DeleteCol, DeleteRow, MakeColBestFit, Cut, Copy and Paste take no target argument, so
        /// whatever they act on is state held by the COM sheet between calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000018)]
        void DeleteCol();
        [DispId(0x40000019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectCol([In] bool AppendSelection);
        /// <summary>
        /// Unlike the collection Add methods, AddRow returns the new row already typed as a Bar
        /// interface.
        /// </summary>
        [DispId(0x4000001f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Bar AddRow([Optional, In, MarshalAs(UnmanagedType.Struct)] object position);
        /// <summary>
        /// ApplyTableDefinition takes a typed TableDefinition interface, and SaveTableDefinition
        /// returns one, which ties the sheet to the ITableDefinition records below.
        /// </summary>
        [DispId(0x40000020), MethodImpl(MethodImplOptions.InternalCall)]
        void ApplyTableDefinition([In, MarshalAs(UnmanagedType.Interface)] TableDefinition Table);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000021)]
        void ClearSpreadSheetSelections();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40000022)]
        void DeleteRow();
        /// <summary>
        /// Both parameters are optional VARIANTs, so SaveTableDefinition() with no arguments is
        /// legal, and the COM side supplies the name and replace behaviour.
        /// </summary>
        [DispId(0x40000023)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TableDefinition SaveTableDefinition([Optional, In, MarshalAs(UnmanagedType.Struct)] object Name, [MarshalAs(UnmanagedType.Struct), Optional, In] object replacedefn);
        [DispId(0x40000024)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectRow([In] bool AppendSelection);
        [DispId(0x40000026), MethodImpl(MethodImplOptions.InternalCall)]
        void MakeColBestFit();
        /// <summary>
        /// MoveCol and MoveRow take only the destination index; which column or row moves is not
        /// passed.
        /// </summary>
        [DispId(0x40000027), MethodImpl(MethodImplOptions.InternalCall)]
        void MoveCol([In] int new_position);
        [DispId(0x40000028)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveRow([In] int new_position);
        [DispId(0x4000002b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cut();
        [DispId(0x4000002c), MethodImpl(MethodImplOptions.InternalCall)]
        void Copy();
        [DispId(0x4000002d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Paste();
    }

    /// <summary>
    /// Has the same common record members and DispIds as ISortCategory but lacks the folder getter
    /// and setter.
    /// </summary>
    [ComImport, TypeLibType((short)0x1040), DefaultMember("Name"), Guid("A57A0000-0200-1104-B2C5-00C0DF438041")]
    public interface IStandardWork : IDODLDispatch
    {
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall)]
        void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fb)]
        bool EditLock();
        [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall)]
        bool UserLock();
        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall)]
        bool Unlock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        [DispId(0x1000206f), MethodImpl(MethodImplOptions.InternalCall)]
        void TagForBookout([In] int tag_status);
        [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// A collection of StandardWork items; Add takes no name and returns an untyped IDispatch
    /// object.
    /// </summary>
    [ComImport, DefaultMember("Item"), TypeLibType((short)0x1040), Guid("A57A0000-0200-2104-B2C5-00C0DF438041")]
    public interface IStandardWorks : IDODLDispatch, System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StandardWork Item([In] int index);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        object All();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10007534)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10007535)]
        void Remove([In] int Item);
    }

    /// <summary>
    /// Adds to the common record members column management by token, column titles, and a category
    /// property.
    /// </summary>
    [ComImport, TypeLibType((short)0x1040), DefaultMember("Name"), Guid("A57A0000-0200-1058-B2C5-00C0DF438041")]
    public interface ITableDefinition : IDODLDispatch
    {
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall)]
        void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall)]
        bool EditLock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
        bool UserLock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)]
        bool Unlock();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x30030d41), MethodImpl(MethodImplOptions.InternalCall)]
        object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1000206f)]
        void TagForBookout([In] int tag_status);
        /// <summary>
        /// AddColumn and RemoveColumn identify columns by a BSTR token rather than by position.
        /// </summary>
        [DispId(0x1000113e), MethodImpl(MethodImplOptions.InternalCall)]
        void AddColumn([In, MarshalAs(UnmanagedType.BStr)] string token);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1000113f)]
        void RemoveColumn([In, MarshalAs(UnmanagedType.BStr)] string token);
        /// <summary>
        /// is_primary is sent as a VARIANT_BOOL, and the result comes back as one VARIANT that
        /// callers must cast.
        /// </summary>
        [DispId(0x10001140)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetTitles([In] bool is_primary);
        [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
        /// <summary>
        /// get_category and set_category share DispId 0x10001148 and carry SpecialName, which makes
        /// them the get and put accessors of one dispatch property named category.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10001148), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        TableDefinitionCategory get_category();
        /// <summary>
        /// The setter accepts any object and passes it as IDispatch, while the getter returns a
        /// typed TableDefinitionCategory.
        /// </summary>
        [DispId(0x10001148), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_category([In, MarshalAs(UnmanagedType.IDispatch)] object pCategory);
    }

    /// <summary>
    /// Has the same member set and DispIds as ISortCategory, including the folder getter and
    /// setter.
    /// </summary>
    [ComImport, DefaultMember("Name"), TypeLibType((short)0x1040), Guid("A57A0000-0200-1200-B2C5-00C0DF438041")]
    public interface ITableDefinitionCategory : IDODLDispatch
    {
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(500)]
        object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        [DispId(0x1f5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall)]
        bool EditLock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
        bool UserLock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)]
        bool Unlock();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x30030d41), MethodImpl(MethodImplOptions.InternalCall)]
        object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        [DispId(0x1000206f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TagForBookout([In] int tag_status);
        [DispId(0x10000914), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetObjectAsFolder();
        [DispId(0x10000915), MethodImpl(MethodImplOptions.InternalCall)]
        void SetObjectAsFolder([In] bool created_as_folder);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10033453)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// The collection of table-definition categories; like ISortCategorys, Add takes a name and
    /// returns the new item as untyped IDispatch.
    /// </summary>
    [ComImport, DefaultMember("Item"), TypeLibType((short)0x1040), Guid("A57A0000-0200-2200-B2C5-00C0DF438041")]
    public interface ITableDefinitionCategorys : IDODLDispatch, System.Collections.IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TableDefinitionCategory Item([In] int index);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x10005aa3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Remove again identifies the item by int index, as Item does, not by the name given to
        /// Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10005aa4)]
        void Remove([In] int Item);
    }
}
