/*
 * Declares managed wrappers for COM classes so .NET code can create the underlying COM objects and
 * call them directly. Every member is extern with InternalCall, so the runtime supplies no managed
 * body and forwards each call to the COM object; the DispId values are the dispatch identifiers of
 * those members. The collection classes return their elements through an index-based Item, an All
 * call that returns a VARIANT, and a COM enumerator adapted to IEnumerator. The element classes
 * share one set of user-field, lock and attribute calls.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renbevo
{
    /// <summary>
    /// The Guid on a ComImport class is its CLSID, so constructing it with new asks COM to create
    /// that class. ClassInterfaceType.None means no class interface is generated, and callers reach
    /// members through the listed interfaces.
    /// </summary>
    [Guid("A57A0000-0200-5067-B2C5-00C0DF438041"), ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [ComImport]
    public class PermanentScheduledAllocationsClass : IPermanentScheduledAllocations, PermanentScheduledAllocations, IEnumerable
    {
        /// <summary>
        /// DispId 0 marks Item as the default member, matching DefaultMember("Item"), so late-bound
        /// callers that index the collection without naming a member reach Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PermanentScheduledAllocation Item([In] int index);

        /// <summary>
        /// The result comes back as a VARIANT converted to object, so callers must check its
        /// runtime type before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();

        /// <summary>
        /// DispId -4 is the standard COM new-enum identifier. The custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator, which is what lets foreach run over this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    [Guid("A57A0000-0200-4083-B2C5-00C0DF438041"), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class PictureAnnotationClass : IPictureAnnotation, PictureAnnotation
    {
        /// <summary>
        /// The getter returns an interface pointer, while the setter passes the new value as
        /// IDispatch, so any assigned value must be a COM object that exposes IDispatch.
        /// </summary>
        [DispId(0x10001e1d)]
        public virtual extern Filter Filter
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// Uses the same marshaling as Filter: an interface pointer on the way out and IDispatch on
        /// the way in.
        /// </summary>
        [DispId(0x10001e20)]
        public virtual extern AnnotationCategory category
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// The field name crosses as a BSTR and the value returns as a VARIANT, so one call can
        /// yield any VARIANT-compatible type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);

        /// <summary>
        /// Value is marshaled as a VARIANT, so the managed type passed in (an int, a string, a
        /// DateTime and so on) decides which VARIANT type the COM side receives.
        /// </summary>
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// EditLock, UserLock and Unlock each return a bool chosen by the COM object; check that
        /// result rather than assume the lock state changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fb)]
        public virtual extern bool EditLock();

        [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool UserLock();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)]
        public virtual extern bool Unlock();

        /// <summary>
        /// Shares the string-in, VARIANT-out marshaling of GetUDF, but under its own dispatch
        /// identifier.
        /// </summary>
        [DispId(0x30030d41), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);

        /// <summary>
        /// tag_status is passed as a plain 32-bit int, and the COM object decides which values it
        /// accepts.
        /// </summary>
        [DispId(0x1000206f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TagForBookout([In] int tag_status);

        /// <summary>
        /// An HRESULT failure from the COM side surfaces here as a managed exception, because the
        /// method returns nothing.
        /// </summary>
        [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// DefaultMember("Name") makes Name the member that late-bound callers reach when they use a
    /// PrintProfile without naming a member.
    /// </summary>
    [Guid("A57A0000-0200-4103-B2C5-00C0DF438041"), ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Name")]
    [ComImport]
    public class PrintProfileClass : IPrintProfile, PrintProfile
    {
        /// <summary>
        /// The setter marshals the assigned User as IDispatch, and the getter returns an interface
        /// pointer.
        /// </summary>
        [DispId(0x1000271f)]
        public virtual extern User User
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// The user-field, lock and attribute members below use the same DispIds as
        /// PictureAnnotationClass, so late-bound code calls them the same way on either class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);

        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EditLock();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
        public virtual extern bool UserLock();

        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Unlock();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1000206f)]
        public virtual extern void TagForBookout([In] int tag_status);

        /// <summary>
        /// The printer name crosses as a BSTR here and in GetPrinterName.
        /// </summary>
        [DispId(0x1000274d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPrinterName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1000274e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPrinterName();

        /// <summary>
        /// Takes no arguments and returns nothing, so its effect shows only in the object's later
        /// state or in a COM exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1000274f)]
        public virtual extern void AdjustPrinterSetup();

        /// <summary>
        /// Follows the same interface-out, IDispatch-in marshaling as User.
        /// </summary>
        [DispId(0x10015954)]
        public virtual extern EmbeddedBorder EmbeddedBorder
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    [Guid("A57A0000-0200-5103-B2C5-00C0DF438041"), ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [ComImport]
    public class PrintProfilesClass : IPrintProfiles, PrintProfiles, IEnumerable
    {
        /// <summary>
        /// Takes an int index; the COM collection decides which index values are valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PrintProfile Item([In] int index);

        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();

        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Returns the new element marshaled as IDispatch rather than as a typed PrintProfile, so
        /// cast it to PrintProfile before use.
        /// </summary>
        [DispId(0x10002750), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add();
    }

    [Guid("A57A0000-0200-4037-B2C5-00C0DF438041"), ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Name")]
    [ComImport]
    public partial class ProgressPeriodClass : IProgressPeriod, ProgressPeriod
    {
        /// <summary>
        /// Repeats the common user-field, lock and attribute members with the same DispIds as the
        /// other element classes.
        /// </summary>
        [DispId(500), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);

        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EditLock();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
        public virtual extern bool UserLock();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)]
        public virtual extern bool Unlock();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30030d41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);

        [DispId(0x1000206f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TagForBookout([In] int tag_status);

        /// <summary>
        /// The folder flag is exposed as a pair of bool methods rather than as a property.
        /// </summary>
        [DispId(0x10000914), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetObjectAsFolder();

        [DispId(0x10000915), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjectAsFolder([In] bool created_as_folder);

        [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// Uses the same Item, All and enumerator pattern as PrintProfilesClass, and adds Remove.
    /// </summary>
    [Guid("A57A0000-0200-5037-B2C5-00C0DF438041"), ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [ComImport]
    public class ProgressPeriodsClass : IProgressPeriods, ProgressPeriods, IEnumerable
    {
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProgressPeriod Item([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();

        /// <summary>
        /// The same EnumeratorToEnumVariantMarshaler as the other collections turns the COM
        /// enumerator into an IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// As in PrintProfilesClass, the new element comes back as an IDispatch-marshaled object
        /// that must be cast to ProgressPeriod.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10000db4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add();

        /// <summary>
        /// Remove takes an int, the same argument type Item takes, rather than a reference to an
        /// element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10000db5)]
        public virtual extern void Remove([In] int Item);
    }
}
