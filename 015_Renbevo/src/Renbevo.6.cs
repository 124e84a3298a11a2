/*
 * Declares managed views of COM dual interfaces so .NET code can call objects implemented in an
 * unmanaged component; no member has a managed body. Each interface is tied to its COM counterpart
 * by its Guid and each member by its DispId, while MarshalAs attributes fix how strings, VARIANTs,
 * dates and object references cross the boundary. The collection interfaces hand out
 * CustomTimeUnit and DataSource wrappers by index or enumeration. Property-like members appear as
 * get_ and set_ method pairs. No fields are declared, so all state lives in the COM objects the
 * runtime wraps.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renbevo
{
    /// <summary>
    /// TypeLibType 4160 is TypeLibTypeFlags FDual (64) plus FDispatchable (4096), so these
    /// interfaces can be called through the vtable or late-bound through IDispatch. For early-bound
    /// calls, declaration order defines the vtable slots, so members must not be reordered,
    /// inserted or removed. Entries are built with AddEntry and dropped with ClearEntries.
    /// NumEntries counts them, and the GetEntry methods read them back by an int entry argument.
    /// </summary>
    [ComImport]
    [DefaultMember("Name")]
    [Guid("A57A0000-0200-1176-B2C5-00C0DF438041")]
    [TypeLibType((short)4160)]
    public interface ICustomTimeUnit : IDODLDispatch
    {
        /// <summary>
        /// The getter and setter share a DispId and carry SpecialName, which is how COM sees them
        /// as one property, so both must keep the same id. The getter yields a typed TimeUnit
        /// wrapper, but the setter takes any object and marshals it as an IDispatch pointer, so the
        /// compiler does not check the argument's type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268523485)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TimeUnit get_ReplacementUnit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268523485)]
        void set_ReplacementUnit([MarshalAs(UnmanagedType.IDispatch), In] object pReplacementUnit);
        /// <summary>
        /// UnmanagedType.Struct on an object marshals it as a VARIANT, so any Automation-compatible
        /// value can be stored and read back. GetUDF returns plain object that callers must cast,
        /// and the field name crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// A bool return with no MarshalAs is marshaled as VARIANT_BOOL in COM interop; adding a
        /// different MarshalAs would change the expected return layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        bool EditLock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(508)]
        bool UserLock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(509)]
        bool Unlock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268443759)]
        void TagForBookout([In] int tag_status);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268523489)]
        int NumEntries();
        /// <summary>
        /// DateTime arguments and returns in this interface cross as OLE Automation DATE values
        /// rather than as .NET ticks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268523490)]
        void AddEntry([In, MarshalAs(UnmanagedType.BStr)] string number, [In] DateTime Start);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268523491)]
        void ClearEntries();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268523492)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextForDate([In] DateTime given_date);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268523493)]
        DateTime GetEntryStartDate([In] int entry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268523494)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEntryNumber([In] int entry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268523495)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEntryText([In] int entry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268523496)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetEntryDuration([In] int entry);
        /// <summary>
        /// The int this returns has the same type as the entry argument of GetEntryStartDate,
        /// GetEntryNumber, GetEntryText and GetEntryDuration, so a date lookup can feed those
        /// reads; what comes back for a date covered by no entry is decided on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268523499)]
        int GetEntryForDate([In] DateTime given_date);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268645459)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// DefaultMember("Item") matches Item's DispId 0, the standard DISPID_VALUE. Automation clients
    /// that index the collection without naming a member therefore reach Item. Deriving from
    /// IEnumerable lets foreach walk the items.
    /// </summary>
    [ComImport]
    [DefaultMember("Item")]
    [Guid("A57A0000-0200-2176-B2C5-00C0DF438041")]
    [TypeLibType((short)4160)]
    public interface ICustomTimeUnits : IDODLDispatch, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CustomTimeUnit Item([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT
        /// the COM object returns in a managed IEnumerator. The new modifier hides
        /// IEnumerable.GetEnumerator, so calls made through this interface type use the attributed
        /// member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Unlike Item, which returns a typed CustomTimeUnit, Add returns a raw IDispatch as
        /// object, so callers must cast the result before using it as a custom time unit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268523487)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268523488)]
        void Remove([In] int Item);
    }

    /// <summary>
    /// This interface and IDataSources do not derive from IDODLDispatch, unlike the other
    /// interfaces declared here. The ppObjectType argument selects which kind of object a UDF
    /// definition applies to.
    /// </summary>
    [ComImport]
    [DefaultMember("Name")]
    [Guid("A57A0000-0201-0013-B2C5-00C0DF438041")]
    [TypeLibType((short)4160)]
    public interface IDataSource
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741827)]
        void AddStringUDF([In] ppObjectType object_type, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int Length);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741828)]
        void AddBoolUDF([In] ppObjectType object_type, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741829)]
        void AddIntegerUDF([In] ppObjectType object_type, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741830)]
        void AddFloatingUDF([In] ppObjectType object_type, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741831)]
        void DeleteUDF([In] ppObjectType object_type, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In] bool wipe_from_project);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741832)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ListOfUDFs([In] ppObjectType object_type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741833)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ListOfUDFsAsCommaSeparatedString([In] ppObjectType object_type);
        /// <summary>
        /// AddUDT returns the int that AssociateUDTWithObjectType and AddUDTColumn take as udt_id,
        /// so a table must be added first and its id passed on to both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741834)]
        int AddUDT([In, MarshalAs(UnmanagedType.BStr)] string database_name, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741835)]
        void AssociateUDTWithObjectType([In] int udt_id, [In] ppObjectType object_type);
        /// <summary>
        /// default_value always crosses as a BSTR whatever field_type says, so numeric or boolean
        /// defaults must be given as text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741836)]
        void AddUDTColumn([In] int udt_id, [In, MarshalAs(UnmanagedType.BStr)] string database_name, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In] ppUDTFieldType field_type, [In] bool nullable, [In, MarshalAs(UnmanagedType.BStr)] string default_value);
    }

    /// <summary>
    /// Only Item, All and the enumerator are declared, so through this interface the collection can
    /// be read but not added to or removed from.
    /// </summary>
    [ComImport]
    [DefaultMember("Item")]
    [Guid("A57A0000-0201-0012-B2C5-00C0DF438041")]
    [TypeLibType((short)4160)]
    public interface IDataSources : IEnumerable
    {
        /// <summary>
        /// DispId 0 makes Item the default member, matching DefaultMember("Item"), as in
        /// ICustomTimeUnits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DataSource Item([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
    }

    /// <summary>
    /// Both members pass one VARIANT, in for the setter and out for the getter. They are plain
    /// methods without SpecialName and have separate DispIds, so COM treats them as two methods
    /// rather than one property.
    /// </summary>
    [ComImport]
    [Guid("A57A0000-0201-000E-B2C5-00C0DF438041")]
    [TypeLibType((short)4160)]
    public interface IDateZone
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741826)]
        void SetFoldedExcepions([In, MarshalAs(UnmanagedType.Struct)] object Exceptions);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741827)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFoldedExcepions();
    }

    /// <summary>
    /// Each of the five properties is a get_/set_ pair on one DispId. Getters return typed TimeUnit
    /// or CostCentre wrappers, and setters accept any object marshaled as IDispatch.
    /// </summary>
    [ComImport]
    [Guid("A57A0000-0200-1070-B2C5-00C0DF438041")]
    [TypeLibType((short)4160)]
    public interface IDefaultConsumableAssignment : IDODLDispatch
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441562)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TimeUnit get_ConsumptionRateTimeUnit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441562)]
        void set_ConsumptionRateTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pConsumptionRateTimeUnit);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441567)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TimeUnit get_DurationTimeUnit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441567)]
        void set_DurationTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pDurationTimeUnit);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441571)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TimeUnit get_DelayTimeUnit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441571)]
        void set_DelayTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pDelayTimeUnit);
        /// <summary>
        /// ExpenditureCostCentre and IncomeCostCentre are typed CostCentre rather than TimeUnit,
        /// but they marshal the same way as the time-unit properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441572)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CostCentre get_ExpenditureCostCentre();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441572)]
        void set_ExpenditureCostCentre([MarshalAs(UnmanagedType.IDispatch), In] object pExpenditureCostCentre);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441576)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CostCentre get_IncomeCostCentre();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441576)]
        void set_IncomeCostCentre([MarshalAs(UnmanagedType.IDispatch), In] object pIncomeCostCentre);
    }

    /// <summary>
    /// DelayTimeUnit here uses DispId 268445166, while IDefaultConsumableAssignment uses 268441571
    /// and IDefaultPermanentAssignment uses 268441475. A late-bound caller must therefore look up
    /// the id on each interface and cannot reuse one id across them.
    /// </summary>
    [ComImport]
    [Guid("A57A0000-0200-1078-B2C5-00C0DF438041")]
    [TypeLibType((short)4160)]
    public interface IDefaultCostAssignment : IDODLDispatch
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268445166)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TimeUnit get_DelayTimeUnit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268445166)]
        void set_DelayTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pDelayTimeUnit);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268445168)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TimeUnit get_CostRateTimeUnit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268445168)]
        void set_CostRateTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pCostRateTimeUnit);
    }

    /// <summary>
    /// WorkUnit is typed as a WorkUnit wrapper, and the other four properties are TimeUnit
    /// wrappers. All five setters take object marshaled as IDispatch.
    /// </summary>
    [ComImport]
    [Guid("A57A0000-0200-1069-B2C5-00C0DF438041")]
    [TypeLibType((short)4160)]
    public interface IDefaultPermanentAssignment : IDODLDispatch
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441461)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WorkUnit get_WorkUnit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441461)]
        void set_WorkUnit([MarshalAs(UnmanagedType.IDispatch), In] object pWorkUnit);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441465)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TimeUnit get_WorkRateTimeUnit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441465)]
        void set_WorkRateTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pWorkRateTimeUnit);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441468)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TimeUnit get_EffortTimeUnit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441468)]
        void set_EffortTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pEffortTimeUnit);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441470)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TimeUnit get_DurationTimeUnit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441470)]
        void set_DurationTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pDurationTimeUnit);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441475)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TimeUnit get_DelayTimeUnit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268441475)]
        void set_DelayTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pDelayTimeUnit);
    }

    /// <summary>
    /// The members repeat the common block of ICustomTimeUnit with the same DispIds (500, 501, 507
    /// to 509, 805506369, 268443759 and 268645459). A late-bound call by one of those ids therefore
    /// reaches the matching member on either object.
    /// </summary>
    [ComImport]
    [Guid("A57A0000-0200-1182-B2C5-00C0DF438041")]
    [TypeLibType((short)4160)]
    public interface IEmbeddedBorder : IDODLDispatch
    {
        /// <summary>
        /// As on ICustomTimeUnit, the value travels as a VARIANT and the name as a BSTR, and
        /// callers must cast the returned object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        bool EditLock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(508)]
        bool UserLock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(509)]
        bool Unlock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268443759)]
        void TagForBookout([In] int tag_status);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268645459)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }
}
