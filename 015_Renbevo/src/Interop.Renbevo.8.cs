/*
 * Declares managed wrappers for COM classes covering cost allocations, cost and income rates, cost
 * centres and cost-in-group entries, plus the collections that hold them. Every member is extern
 * with InternalCall, so the runtime forwards each call through the implemented interfaces to the
 * underlying COM object and no managed body runs. Collections offer indexed lookup, an All call
 * returning a VARIANT, and COM enumeration bridged to IEnumerable. Item objects offer user-defined
 * fields, locking, attribute reads, bookout tagging and timesheet flags. Related objects cross the
 * boundary as interface pointers, and the CostCentre setters take the same interface type the
 * getters return.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Renbevo
{
    /// <summary>
    /// ComImport makes the Guid this class's CLSID, so new creates the COM object.
    /// ClassInterfaceType.None exposes members only through the listed interfaces. DefaultMember
    /// lets late-bound callers reach Item without naming it.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [Guid("A57A0000-0200-5079-B2C5-00C0DF438041")]
    public class CostAllocationsClass : ICostAllocations, CostAllocations, System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 is the standard default-member id, matching the DefaultMember attribute; the
        /// result comes back as an interface pointer wrapped in a runtime callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CostAllocation Item([In] int index);

        /// <summary>
        /// The VARIANT result is converted to whatever managed type matches its variant type, so
        /// callers must inspect the returned object before casting it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();

        /// <summary>
        /// DispId -4 is the standard new-enumerator id; the COM side hands back IEnumVARIANT and
        /// this marshaler wraps it as IEnumerator, which is what makes foreach work; the marshaler
        /// assembly named here must load at runtime or the call fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// A single rate object whose Exception, TimeUnit and CostCentre links are other COM objects,
    /// plus the shared UDF, lock, attribute and flag calls.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A57A0000-0200-4102-B2C5-00C0DF438041")]
    [DefaultMember("Name")]
    public class CostAndIncomeRateClass : ICostAndIncomeRate, CostAndIncomeRate
    {
        /// <summary>
        /// The getter marshals the result as an interface pointer, but the setter sends the value
        /// as IDispatch, so an assigned object must support late binding.
        /// </summary>
        [DispId(268455457)]
        public virtual extern Exception Exception
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// Same get/set marshalling as Exception: read back as an interface, written as IDispatch.
        /// </summary>
        [DispId(268455459)]
        public virtual extern TimeUnit TimeUnit
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// The setter accepts the same CostCentre type the CostCentresClass collection yields from
        /// Item.
        /// </summary>
        [DispId(268455463)]
        public virtual extern CostCentre CostCentre
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// The field name goes across as a BSTR and the VARIANT result becomes an object whose
        /// runtime type follows the variant type the server sets.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);

        /// <summary>
        /// Value is marshalled as a VARIANT chosen from its managed type, for example int as VT_I4
        /// and string as VT_BSTR; a null reference becomes VT_EMPTY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// With no PreserveSig, a failing HRESULT from the server is thrown as an exception; the
        /// bool is the method's return value, marshalled as VARIANT_BOOL by default in COM interop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        public virtual extern bool EditLock();

        /// <summary>
        /// Same HRESULT-to-exception and bool rules as EditLock.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(508)]
        public virtual extern bool UserLock();

        /// <summary>
        /// Same HRESULT-to-exception and bool rules as EditLock.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(509)]
        public virtual extern bool Unlock();

        /// <summary>
        /// Looks up a field by its BSTR name and returns the VARIANT as an object, like GetUDF.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);

        /// <summary>
        /// tag_status is passed by value as a 32-bit int; the meaning of each value lies with the
        /// server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268443759)]
        public virtual extern void TagForBookout([In] int tag_status);

        /// <summary>
        /// Paired with SetObjectAsFolder below; the two use different dispatch ids.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437780)]
        public virtual extern bool GetObjectAsFolder();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437781)]
        public virtual extern void SetObjectAsFolder([In] bool created_as_folder);

        /// <summary>
        /// Only a setter is declared here, so the managed side cannot read this flag back through
        /// this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268645459)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// Rate collection: on top of the read members it can create and delete entries.
    /// </summary>
    [ComImport]
    [Guid("A57A0000-0200-5102-B2C5-00C0DF438041")]
    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CostAndIncomeRatesClass : ICostAndIncomeRates, CostAndIncomeRates, System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CostAndIncomeRate Item([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Add returns a bare IDispatch object; casting it to CostAndIncomeRate triggers
        /// QueryInterface and throws InvalidCastException if that interface is missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268455467)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add();

        /// <summary>
        /// The int parameter named Item selects the entry by number rather than by passing the
        /// object itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268455468)]
        public virtual extern void Remove([In] int Item);
    }

    /// <summary>
    /// Cost centre object: shares the UDF, lock and flag calls with the rate class and adds path
    /// and token lookups.
    /// </summary>
    [ComImport]
    [DefaultMember("Name")]
    [Guid("A57A0000-0200-4077-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CostCentreClass : ICostCentre, CostCentre
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        public virtual extern bool EditLock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(508)]
        public virtual extern bool UserLock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(509)]
        public virtual extern bool Unlock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268443759)]
        public virtual extern void TagForBookout([In] int tag_status);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437780)]
        public virtual extern bool GetObjectAsFolder();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437781)]
        public virtual extern void SetObjectAsFolder([In] bool created_as_folder);

        /// <summary>
        /// The returned BSTR is converted to a managed string and freed by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268442477)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFullPath();

        /// <summary>
        /// pName is passed by reference but carries only In, so the marshaler is not asked to copy
        /// changes back and it should not be relied on as output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268442478)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetToken([In, MarshalAs(UnmanagedType.BStr)] ref string pName);

        /// <summary>
        /// Takes text as a BSTR and returns a BSTR, both converted to and from managed strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805313392)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTokenv([In, MarshalAs(UnmanagedType.BStr)] string text);

        /// <summary>
        /// As in the rate class, only a setter is declared for this flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268645459)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// Cost centre collection with the same read, enumeration, Add and Remove shape as the rate
    /// collection, under different dispatch ids.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [Guid("A57A0000-0200-5077-B2C5-00C0DF438041")]
    public class CostCentresClass : ICostCentres, CostCentres, System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CostCentre Item([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Like the rate collection's Add, the result must be cast to reach CostCentre members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268442475)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add();

        /// <summary>
        /// Removal is by int position or key, not by object reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268442476)]
        public virtual extern void Remove([In] int Item);
    }

    /// <summary>
    /// Entry in a group: it links one CostCentre and declares no default member, folder or path
    /// calls.
    /// </summary>
    [ComImport]
    [Guid("A57A0000-0200-4075-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CostInGroupClass : ICostInGroup, CostInGroup
    {
        /// <summary>
        /// Read as an interface pointer and written as IDispatch, like the rate class's CostCentre.
        /// </summary>
        [DispId(268442160)]
        public virtual extern CostCentre CostCentre
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        public virtual extern bool EditLock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(508)]
        public virtual extern bool UserLock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(509)]
        public virtual extern bool Unlock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268443759)]
        public virtual extern void TagForBookout([In] int tag_status);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268645459)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// Group entry collection: it declares only Item, All and enumeration, so entries cannot be
    /// added or removed through this class.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A57A0000-0200-5075-B2C5-00C0DF438041")]
    [DefaultMember("Item")]
    public class CostInGroupsClass : ICostInGroups, CostInGroups, System.Collections.IEnumerable
    {
        /// <summary>
        /// Returns a CostInGroup whose CostCentre property leads to the linked cost centre.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CostInGroup Item([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();

        /// <summary>
        /// Enumeration uses the same IEnumVARIANT bridge as the other collections.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
