/*
 * Declares managed wrappers for COM classes in Renbevo: two collections (links and link
 * categories), a single link, and a link default. Each class is ComImport with extern InternalCall
 * members, so the runtime forwards every call to the COM object through the interfaces the class
 * lists. Collections are read by index through Item or walked with foreach through GetEnumerator.
 * Interface objects handed back, such as a LinkCategory, can be passed to a link's setters, which
 * accept any IDispatch object.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Renbevo
{
    [ComImport, DefaultMember("Item"), Guid("A57A0000-0200-5025-B2C5-00C0DF438041"), ClassInterface((short) 0)]
    public partial class LinksClass : ILinks, Links, IEnumerable
    {
        /// <summary>
        /// Dispatch id 0 is the COM default member, which matches DefaultMember("Item"), so
        /// late-bound callers can index the collection directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Link Item([In] int index);
        /// <summary>
        /// The whole collection comes back as one VARIANT converted to object, and the COM side
        /// decides what it contains.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();
        /// <summary>
        /// Dispatch id -4 is the standard COM enumerator id. The custom marshaler turns the
        /// returned IEnumVARIANT into a managed IEnumerator, which lets foreach work over this
        /// IEnumerable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Removal is by int index; the parameter named Item is not a Link object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100009dd)]
        public virtual extern void Remove([In] int Item);
    }

    /// <summary>
    /// Follows the same collection pattern as LinksClass and adds Add. ClassInterface value 0
    /// generates no class interface, so only the listed interfaces are exposed.
    /// </summary>
    [DefaultMember("Item"), Guid("A57A0000-0200-5010-B2C5-00C0DF438041"), ClassInterface((short) 0), ComImport]
    public class LinkCategorysClass : ILinkCategorys, LinkCategorys, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LinkCategory Item([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Returns the new element as an untyped IDispatch object, so callers cast it to the
        /// interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10000327)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10000328)]
        public virtual extern void Remove([In] int Item);
    }

    [Guid("A57A0000-0200-4025-B2C5-00C0DF438041"), ComImport, ClassInterface((short) 0)]
    public partial class LinkClass : ILink, Link
    {
        /// <summary>
        /// The getter and setter share one dispatch id, like a COM property get/put pair, and
        /// SpecialName marks both as accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100009c6), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LinkCategory get_LinkCategory();
        /// <summary>
        /// The value is marshalled as IDispatch, so any COM object with that interface can be
        /// passed, such as an element of LinkCategorysClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100009c6), SpecialName]
        public virtual extern void set_LinkCategory([In, MarshalAs(UnmanagedType.IDispatch)] object pLinkCategory);
        /// <summary>
        /// Each lag time-unit property pairs its get and put on its own dispatch id, in the same
        /// way as LinkCategory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x100009df)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_StartLagTimeUnit();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100009df), SpecialName]
        public virtual extern void set_StartLagTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pStartLagTimeUnit);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x100009e0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_EndLagTimeUnit();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x100009e0)]
        public virtual extern void set_EndLagTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pEndLagTimeUnit);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100009dc), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_MaximumLagTimeUnit();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x100009dc)]
        public virtual extern void set_MaximumLagTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object pMaximumLagTimeUnit);
        /// <summary>
        /// Values travel as VARIANTs keyed by a BSTR name. GetUDF and SetUDF use adjacent dispatch
        /// ids, 500 and 501.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName);
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);
        /// <summary>
        /// EditLock, UserLock and Unlock each return a bool from the COM object, which defines what
        /// each lock state means.
        /// </summary>
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EditLock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
        public virtual extern bool UserLock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)]
        public virtual extern bool Unlock();
        /// <summary>
        /// Reads a named field as a VARIANT through a dispatch id separate from GetUDF.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([MarshalAs(UnmanagedType.BStr), In] string field_name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1000206f)]
        public virtual extern void TagForBookout([In] int tag_status);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10033453)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// Exposes only a LinkCategory property, with the same get/put shape as on LinkClass but with
    /// its own dispatch id.
    /// </summary>
    [Guid("A57A0000-0200-4108-B2C5-00C0DF438041"), ComImport, ClassInterface((short) 0)]
    public class LinkDefaultClass : ILinkDefault, LinkDefault
    {
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x10011171)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LinkCategory get_LinkCategory();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10011171), SpecialName]
        public virtual extern void set_LinkCategory([MarshalAs(UnmanagedType.IDispatch), In] object pLinkCategory);
    }
}
