/*
 * Declares runtime-callable wrappers for five COM coclasses. Three are collections that expose an
 * indexed Item, an All call and a COM enumerator. The other two are single objects that expose
 * typed dispatch properties, user-defined field access, locking and attribute lookup. Each class
 * is ComImport with extern InternalCall members, so the runtime creates the COM object from the
 * class Guid on construction and forwards every member call to it through the implemented
 * interfaces. The marshaling attributes decide how values cross the boundary: strings as BSTR,
 * object results and values as VARIANT, and passed-in objects as IDispatch.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renbevo
{
    /// <summary>
    /// The Guid is the COM class identifier used to create the object. ClassInterfaceType.None
    /// means no class interface is generated, so callers reach members through IMilestones or
    /// Milestones. DefaultMember marks Item as the default member for late-bound indexing.
    /// </summary>
    [Guid("A57A0000-0200-5022-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [ComImport]
    public class MilestonesClass : IMilestones, Milestones, IEnumerable
    {
        /// <summary>
        /// DispId 0 is the dispatch default-value id, so late-bound callers that index the
        /// collection directly reach this method. The valid range of index is decided by the COM
        /// object.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Milestone Item([In] int index);

        /// <summary>
        /// The result comes back as a VARIANT and surfaces as object, so callers must check its
        /// runtime type before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();

        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the returned COM
        /// enumerator as an IEnumerator, which is what lets foreach run over the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return:
            MarshalAs(UnmanagedType.CustomMarshaler,
                MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Same wrapper pattern as the collections, but this object is a single item with properties
    /// and edit operations instead of an indexed list.
    /// </summary>
    [Guid("A57A0000-0200-4082-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class OleAnnotationClass : IOleAnnotation, OleAnnotation
    {
        /// <summary>
        /// The getter and setter share one DispId because they are the get and put halves of one
        /// dispatch property. SpecialName pairs them as property accessors.
        /// </summary>
        [DispId(268443165)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        public virtual extern Filter get_Filter();

        /// <summary>
        /// The setter takes object marshaled as IDispatch rather than the typed Filter, so any
        /// dispatch object is passed through and the COM side decides whether to accept it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268443165)]
        public virtual extern void set_Filter([In] [MarshalAs(UnmanagedType.IDispatch)] object pFilter);

        /// <summary>
        /// Another get/put pair sharing one DispId, with the setter again accepting any IDispatch
        /// object.
        /// </summary>
        [SpecialName]
        [DispId(268443168)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AnnotationCategory get_category();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268443168)]
        public virtual extern void set_category([In] [MarshalAs(UnmanagedType.IDispatch)] object pCategory);

        /// <summary>
        /// GetUDF and SetUDF address a field by its BSTR name and move the value as a VARIANT, so
        /// the value's type is whatever the COM side stores or accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        public virtual extern void SetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName,
                                          [In] [MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// EditLock, UserLock and Unlock return a bool set by the COM object. A failing HRESULT
        /// still surfaces as an exception, because none of these members preserve signatures.
        /// </summary>
        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EditLock();

        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool UserLock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(509)]
        public virtual extern bool Unlock();

        /// <summary>
        /// The field name crosses as a BSTR, and the result arrives as a VARIANT that surfaces as
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In] [MarshalAs(UnmanagedType.BStr)] string field_name);

        /// <summary>
        /// tag_status is passed through as a plain int, and the COM object defines which values it
        /// accepts.
        /// </summary>
        [DispId(268443759)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TagForBookout([In] int tag_status);

        /// <summary>
        /// Shares its DispId with the same member on PermResourceSkillClass, so late-bound code
        /// that calls it by id reaches the matching member on either class.
        /// </summary>
        [DispId(268645459)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    [Guid("A57A0000-0200-4063-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public partial class PermResourceSkillClass : IPermResourceSkill, PermResourceSkill
    {
        /// <summary>
        /// EffortTimeUnit follows the same get/put pair pattern, with the setter accepting any
        /// IDispatch object.
        /// </summary>
        [SpecialName]
        [DispId(268440663)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_EffortTimeUnit();

        [SpecialName]
        [DispId(268440663)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_EffortTimeUnit([In] [MarshalAs(UnmanagedType.IDispatch)] object pEffortTimeUnit);

        /// <summary>
        /// DispIds 500, 501 and 507 to 509 match those on OleAnnotationClass, so code that binds
        /// these members by id works on either class.
        /// </summary>
        [DispId(500)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName);

        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName,
                                          [In] [MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        public virtual extern bool EditLock();

        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool UserLock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(509)]
        public virtual extern bool Unlock();

        [DispId(805506369)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In] [MarshalAs(UnmanagedType.BStr)] string field_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268443759)]
        public virtual extern void TagForBookout([In] int tag_status);

        /// <summary>
        /// GetObjectAsFolder and SetObjectAsFolder use separate DispIds and no SpecialName, so
        /// late-bound callers see them as two methods rather than one property.
        /// </summary>
        [DispId(268437780)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetObjectAsFolder();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437781)]
        public virtual extern void SetObjectAsFolder([In] bool created_as_folder);

        /// <summary>
        /// The path comes back as a BSTR and is converted to a managed string.
        /// </summary>
        [DispId(268440674)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFullPath();

        /// <summary>
        /// AddDefaultRate and RemoveDefaultRate both take the rate as any IDispatch object rather
        /// than a typed interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440675)]
        public virtual extern void AddDefaultRate([In] [MarshalAs(UnmanagedType.IDispatch)] object rate);

        [DispId(268440676)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveDefaultRate([In] [MarshalAs(UnmanagedType.IDispatch)] object rate);

        /// <summary>
        /// GetNumDefaultRates and GetNthDefaultRate together walk the default rates by position.
        /// Read the count first to bound pos; the COM object decides whether positions start at 0
        /// or 1.
        /// </summary>
        [DispId(268440677)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNumDefaultRates();

        /// <summary>
        /// Each rate comes back as an untyped IDispatch object, so callers cast it to the interface
        /// they need.
        /// </summary>
        [DispId(268440678)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetNthDefaultRate([In] int pos);

        /// <summary>
        /// The role is passed as any IDispatch object, and the COM side checks its type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268440681)]
        public virtual extern void ChangeRole([In] [MarshalAs(UnmanagedType.IDispatch)] object role);

        [DispId(268645459)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// Same collection pattern as MilestonesClass, with Item typed as PermResourceSkill.
    /// </summary>
    [DefaultMember("Item")]
    [ComImport]
    [Guid("A57A0000-0200-5063-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PermResourceSkillsClass : IPermResourceSkills, PermResourceSkills, IEnumerable
    {
        /// <summary>
        /// DispId 0 makes this the default member for late-bound indexing, as in the other
        /// collections.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PermResourceSkill Item([In] int index);

        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object All();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return:
            MarshalAs(UnmanagedType.CustomMarshaler,
                MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Same collection pattern as the other two collection classes, with its own class identifier.
    /// </summary>
    [Guid("A57A0000-0200-5157-B2C5-00C0DF438041")]
    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class PermanentAllocationsClass : IPermanentAllocations, PermanentAllocations, IEnumerable
    {
        /// <summary>
        /// Unlike the other collections, Item here returns an untyped IDispatch object, so callers
        /// must cast each element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0)]
        public virtual extern object Item([In] int index);

        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object All();

        /// <summary>
        /// Marshaled the same way as the other enumerators, so foreach over this class yields
        /// elements typed as object.
        /// </summary>
        [DispId(-4)]
        [return:
            MarshalAs(UnmanagedType.CustomMarshaler,
                MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
    }
}
