/*
 * Declares managed wrappers for COM classes so .NET code can create and call report-related
 * objects through the runtime's COM interop layer. Each class is marked ComImport with a CLSID,
 * and every member is extern, so the runtime forwards each call to the matching COM method, with
 * the DispId naming its dispatch slot. The item classes share one set of members (user-defined
 * fields, locks, attributes, timesheet ownership). The collection classes provide indexing, an All
 * value and enumeration, and most add Add and Remove, which hand out item objects.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
namespace Renbevo
{
	/// <summary>
	/// Constructing this class with new activates the COM class whose CLSID is this Guid.
	/// ClassInterfaceType.None means no class interface is generated, so callers work through
	/// IReport or Report. A failing HRESULT from any member is raised as an exception, not
	/// returned.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("Name")]
	[Guid("A57A0000-0200-4136-B2C5-00C0DF438041")]
	public class ReportClass : IReport, Report
	{
		/// <summary>
		/// The get_/set_ pair shares DispId 268585459, so the two methods are the read and write
		/// halves of one dispatch property, and SpecialName marks them as accessors. The getter
		/// yields a typed TimeUnit, while the setter takes any object and marshals it as IDispatch,
		/// so the compiler does no TimeUnit type check on the value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(268585459)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual TimeUnit get_TimeSlicingUnit();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(268585459)]
		public extern virtual void set_TimeSlicingUnit([In] [MarshalAs(UnmanagedType.IDispatch)] object pTimeSlicingUnit);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(268585465)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Filter get_ReportFilter();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(268585465)]
		public extern virtual void set_ReportFilter([In] [MarshalAs(UnmanagedType.IDispatch)] object pReportFilter);
		/// <summary>
		/// EffortTimeUnit and CostsCurrencyUnit follow the same accessor shape. Both halves of a
		/// pair must keep one DispId, because late-bound callers reach the property by that number.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(268585491)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual TimeUnit get_EffortTimeUnit();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(268585491)]
		public extern virtual void set_EffortTimeUnit([In] [MarshalAs(UnmanagedType.IDispatch)] object pEffortTimeUnit);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(268585492)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual CurrencyUnit get_CostsCurrencyUnit();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(268585492)]
		public extern virtual void set_CostsCurrencyUnit([In] [MarshalAs(UnmanagedType.IDispatch)] object pCostsCurrencyUnit);
		/// <summary>
		/// The result is a VARIANT (UnmanagedType.Struct) converted to object, so its runtime type
		/// depends on what the COM side returns. The name crosses as a BSTR. DispIds 500 and 501
		/// are the same in every item class in this file.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(500)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object GetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName);
		/// <summary>
		/// Value is turned into a VARIANT based on its runtime type, so passing an int, a string or
		/// null gives different VARIANT types on the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(501)]
		public extern virtual void SetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
		/// <summary>
		/// The three lock calls return a bool from the COM call, separate from the HRESULT. If the
		/// HRESULT signals failure, the runtime throws instead of returning.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(507)]
		public extern virtual bool EditLock();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(508)]
		public extern virtual bool UserLock();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(509)]
		public extern virtual bool Unlock();
		/// <summary>
		/// Looks a value up by field name and returns it VARIANT-backed. This DispId is shared by
		/// each item class here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(805506369)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object GetAttribute([In] [MarshalAs(UnmanagedType.BStr)] string field_name);
		/// <summary>
		/// tag_status is passed by value as a plain int, with no range check on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268443759)]
		public extern virtual void TagForBookout([In] int tag_status);
		/// <summary>
		/// The BSTR result is copied into a managed string, and the runtime releases the native
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268585558)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string Generate_Report();
		/// <summary>
		/// SetReportType and GetReportType exchange the type as a raw int with no enum, so managed
		/// code checks no range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268585567)]
		public extern virtual void SetReportType([In] int RepType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268585568)]
		public extern virtual int GetReportType();
		/// <summary>
		/// SetOwnedByTimesheet uses DispId 268645459 in all four item classes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268645459)]
		public extern virtual void SetOwnedByTimesheet([In] bool owned_by_timesheet);
	}
	/// <summary>
	/// Has the same shared members and DispIds as ReportClass, plus two field readers. Because the
	/// numbers match, late-bound code can call the shared members on any item object in the same
	/// way.
	/// </summary>
	[ComImport]
	[Guid("A57A0000-0200-4138-B2C5-00C0DF438041")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ReportedFieldClass : IReportedField, ReportedField
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(500)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object GetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(501)]
		public extern virtual void SetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(507)]
		public extern virtual bool EditLock();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(508)]
		public extern virtual bool UserLock();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(509)]
		public extern virtual bool Unlock();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(805506369)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object GetAttribute([In] [MarshalAs(UnmanagedType.BStr)] string field_name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268443759)]
		public extern virtual void TagForBookout([In] int tag_status);
		/// <summary>
		/// GetField returns an int and GetFieldName a BSTR string. No setters are declared, so
		/// these values are only read here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268586167)]
		public extern virtual int GetField();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268586169)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetFieldName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268645459)]
		public extern virtual void SetOwnedByTimesheet([In] bool owned_by_timesheet);
	}
	/// <summary>
	/// DefaultMember("Item") matches DispId 0, the dispatch default value, so late-bound and
	/// VB-style callers can index the collection directly. IEnumerable enables foreach.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A57A0000-0200-5138-B2C5-00C0DF438041")]
	[DefaultMember("Item")]
	public class ReportedFieldsClass : IReportedFields, ReportedFields, IEnumerable
	{
		/// <summary>
		/// index is passed to COM unchanged. Whether it starts at 0 or 1, and what an out-of-range
		/// value does, is decided there, and a failure surfaces as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ReportedField Item([In] int index);
		/// <summary>
		/// All returns the whole collection as one VARIANT-backed object, whose concrete shape the
		/// caller has to test at run time.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object All();
		/// <summary>
		/// DispId -4 is the standard new-enumerator slot. The custom marshaler wraps the returned
		/// IEnumVARIANT as a managed IEnumerator, which is what makes foreach work. Elements arrive
		/// as object and need casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public extern virtual IEnumerator GetEnumerator();
		/// <summary>
		/// Add takes a ppRepFieldTypes value and returns the new entry as a bare IDispatch object
		/// rather than a typed ReportedField, so callers cast the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268586164)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object Add([In] ppRepFieldTypes thefield);
		/// <summary>
		/// The int parameter, named Item, is passed to COM unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268586165)]
		public extern virtual void Remove([In] int Item);
	}
	/// <summary>
	/// Has the shared item members with the same DispIds, plus GetResOrCost.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A57A0000-0200-4137-B2C5-00C0DF438041")]
	public class ReportedObjectClass : IReportedObject, ReportedObject
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(500)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object GetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(501)]
		public extern virtual void SetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(507)]
		public extern virtual bool EditLock();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(508)]
		public extern virtual bool UserLock();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(509)]
		public extern virtual bool Unlock();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(805506369)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object GetAttribute([In] [MarshalAs(UnmanagedType.BStr)] string field_name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268443759)]
		public extern virtual void TagForBookout([In] int tag_status);
		/// <summary>
		/// Returns an untyped IDispatch object. The signature does not fix its interface, so
		/// callers test it with is or as before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268585962)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object GetResOrCost();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268645459)]
		public extern virtual void SetOwnedByTimesheet([In] bool owned_by_timesheet);
	}
	/// <summary>
	/// Follows the same collection pattern as ReportedFieldsClass, but Add accepts an arbitrary
	/// object instead of a field type.
	/// </summary>
	[ComImport]
	[DefaultMember("Item")]
	[Guid("A57A0000-0200-5137-B2C5-00C0DF438041")]
	[ClassInterface(ClassInterfaceType.None)]
	public class ReportedObjectsClass : IReportedObjects, ReportedObjects, IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ReportedObject Item([In] int index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object All();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public extern virtual IEnumerator GetEnumerator();
		/// <summary>
		/// obj is marshaled as IDispatch, so a managed object passed here crosses as a COM-callable
		/// wrapper. The result comes back untyped and needs a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268585960)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object Add([In] [MarshalAs(UnmanagedType.IDispatch)] object obj);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268585961)]
		public extern virtual void Remove([In] int Item);
	}
	/// <summary>
	/// Item is typed as Report, so indexed results need no cast, unlike the object returned by Add.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A57A0000-0200-5136-B2C5-00C0DF438041")]
	[DefaultMember("Item")]
	public class ReportsClass : IReports, Reports, IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Report Item([In] int index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object All();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public extern virtual IEnumerator GetEnumerator();
		/// <summary>
		/// Add takes no arguments. Any setup, such as SetReportType or the unit properties, is done
		/// on the returned object after casting it to Report.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268585556)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object Add();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268585557)]
		public extern virtual void Remove([In] int Item);
	}
	/// <summary>
	/// Offers only Item, All and enumeration, with no Add or Remove. Unlike the other collections,
	/// Item returns an untyped IDispatch object.
	/// </summary>
	[ComImport]
	[Guid("A57A0000-0200-5153-B2C5-00C0DF438041")]
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("Item")]
	public class ResourceBasesClass : IResourceBases, ResourceBases, IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object Item([In] int index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object All();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public extern virtual IEnumerator GetEnumerator();
	}
	/// <summary>
	/// Declares only the shared item members, with their usual DispIds, and no members of its own.
	/// </summary>
	[ComImport]
	[Guid("A57A0000-0200-4088-B2C5-00C0DF438041")]
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("Name")]
	public class ResourceGraphDefinitionClass : IResourceGraphDefinition, ResourceGraphDefinition
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(500)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object GetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(501)]
		public extern virtual void SetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(507)]
		public extern virtual bool EditLock();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(508)]
		public extern virtual bool UserLock();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(509)]
		public extern virtual bool Unlock();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(805506369)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object GetAttribute([In] [MarshalAs(UnmanagedType.BStr)] string field_name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268443759)]
		public extern virtual void TagForBookout([In] int tag_status);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268645459)]
		public extern virtual void SetOwnedByTimesheet([In] bool owned_by_timesheet);
	}
	/// <summary>
	/// Item is typed as ResourceGraphDefinition, and enumeration uses the same custom marshaler as
	/// the other collections.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A57A0000-0200-5088-B2C5-00C0DF438041")]
	[DefaultMember("Item")]
	public class ResourceGraphDefinitionsClass : IResourceGraphDefinitions, ResourceGraphDefinitions, IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ResourceGraphDefinition Item([In] int index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object All();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public extern virtual IEnumerator GetEnumerator();
		/// <summary>
		/// As in ReportsClass, Add takes no arguments and returns the new definition as IDispatch
		/// for the caller to cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268444067)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public extern virtual object Add();
		/// <summary>
		/// The int is passed straight to COM. Out-of-range handling is decided there, and a failed
		/// call is raised as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268444068)]
		public extern virtual void Remove([In] int Item);
	}
}
