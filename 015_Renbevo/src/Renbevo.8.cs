/*
 * Declares the COM dispatch interfaces through which managed code reaches link objects, link
 * categories, link defaults and the collections of links and categories. Each interface derives
 * from IDODLDispatch, and its members are bound by DispId rather than by name, so the numbers must
 * match the type library exactly. A property is split into get_ and set_ methods that share one
 * DispId. The collection interfaces pair an indexed Item with a COM enumerator, so they can be
 * used in foreach.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Reflection;

namespace Renbevo
{
	[ComImport, Guid("A57A0000-0200-1025-B2C5-00C0DF438041"), TypeLibType(4160)]
	public partial interface ILink : IDODLDispatch
	{
		/// <summary>
		/// The getter returns the typed LinkCategory, while the setter on the next DispId line
		/// takes a plain object passed as IDispatch. Any dispatch object can therefore be handed
		/// in.
		/// </summary>
		[DispId(268437958)][return: MarshalAs(UnmanagedType.Interface)]
		LinkCategory get_LinkCategory();
		[DispId(268437958)]
		void set_LinkCategory([In][MarshalAs(UnmanagedType.IDispatch)] object pLinkCategory);
		[DispId(268437983)][return: MarshalAs(UnmanagedType.Interface)]
		TimeUnit get_StartLagTimeUnit();
		[DispId(268437983)]
		void set_StartLagTimeUnit([In][MarshalAs(UnmanagedType.IDispatch)] object pStartLagTimeUnit);
		[DispId(268437984)][return: MarshalAs(UnmanagedType.Interface)]
		TimeUnit get_EndLagTimeUnit();
		[DispId(268437984)]
		void set_EndLagTimeUnit([In][MarshalAs(UnmanagedType.IDispatch)] object pEndLagTimeUnit);
		[DispId(268437980)][return: MarshalAs(UnmanagedType.Interface)]
		TimeUnit get_MaximumLagTimeUnit();
		[DispId(268437980)]
		void set_MaximumLagTimeUnit([In][MarshalAs(UnmanagedType.IDispatch)] object pMaximumLagTimeUnit);
		/// <summary>
		/// UDF values travel as VARIANTs (UnmanagedType.Struct), so callers receive and pass
		/// untyped objects.
		/// </summary>
		[DispId(500)][return: MarshalAs(UnmanagedType.Struct)]
		object GetUDF([In][MarshalAs(UnmanagedType.BStr)] string UDFName);
		[DispId(501)]
		void SetUDF([In][MarshalAs(UnmanagedType.BStr)] string UDFName, [In][MarshalAs(UnmanagedType.Struct)] object Value);
		/// <summary>
		/// Each of the three lock methods reports its outcome as a bool rather than throwing.
		/// </summary>
		[DispId(507)]
		bool EditLock();
		[DispId(508)]
		bool UserLock();
		[DispId(509)]
		bool Unlock();
		[DispId(805506369)][return: MarshalAs(UnmanagedType.Struct)]
		object GetAttribute([In][MarshalAs(UnmanagedType.BStr)] string field_name);
		[DispId(268443759)]
		void TagForBookout([In] int tag_status);
		[DispId(268645459)]
		void SetOwnedByTimesheet([In] bool owned_by_timesheet);
	}

	/// <summary>
	/// DefaultMember("Name") makes Name the default member, although no Name member is declared
	/// here.
	/// </summary>
	[ComImport, Guid("A57A0000-0200-1010-B2C5-00C0DF438041"), DefaultMember("Name"), TypeLibType(4160)]
	public interface ILinkCategory : IDODLDispatch
	{
		[DispId(500)][return: MarshalAs(UnmanagedType.Struct)]
		object GetUDF([In][MarshalAs(UnmanagedType.BStr)] string UDFName);
		[DispId(501)]
		void SetUDF([In][MarshalAs(UnmanagedType.BStr)] string UDFName, [In][MarshalAs(UnmanagedType.Struct)] object Value);
		[DispId(507)]
		bool EditLock();
		[DispId(508)]
		bool UserLock();
		[DispId(509)]
		bool Unlock();
		[DispId(805506369)][return: MarshalAs(UnmanagedType.Struct)]
		object GetAttribute([In][MarshalAs(UnmanagedType.BStr)] string field_name);
		[DispId(268443759)]
		void TagForBookout([In] int tag_status);
		[DispId(268645459)]
		void SetOwnedByTimesheet([In] bool owned_by_timesheet);
	}

	[ComImport, Guid("A57A0000-0200-2010-B2C5-00C0DF438041"), DefaultMember("Item"), TypeLibType(4160)]
	public interface ILinkCategorys : IDODLDispatch, IEnumerable
	{
		/// <summary>
		/// DispId 0 is DISPID_VALUE, which makes Item the default indexer named by DefaultMember.
		/// </summary>
		[DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
		LinkCategory Item([In] int index);
		[DispId(1)][return: MarshalAs(UnmanagedType.Struct)]
		object All();
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned IEnumVARIANT as a
		/// managed IEnumerator.
		/// </summary>
		[DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
		/// <summary>
		/// Add returns the new element as an untyped IDispatch object rather than as a
		/// LinkCategory.
		/// </summary>
		[DispId(268436263)][return: MarshalAs(UnmanagedType.IDispatch)]
		object Add();
		[DispId(268436264)]
		void Remove([In] int Item);
	}

	[ComImport, Guid("A57A0000-0200-1108-B2C5-00C0DF438041"), TypeLibType(4160)]
	public interface ILinkDefault : IDODLDispatch
	{
		[DispId(268505457)][return: MarshalAs(UnmanagedType.Interface)]
		LinkCategory get_LinkCategory();
		[DispId(268505457)]
		void set_LinkCategory([In][MarshalAs(UnmanagedType.IDispatch)] object pLinkCategory);
	}

	[ComImport, Guid("A57A0000-0200-2025-B2C5-00C0DF438041"), DefaultMember("Item"), TypeLibType(4160)]
	public partial interface ILinks : IDODLDispatch, IEnumerable
	{
		/// <summary>
		/// Unlike ILinkCategorys, this collection declares no Add. Its Remove uses a different
		/// DispId from the category collection's Remove.
		/// </summary>
		[DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
		Link Item([In] int index);
		[DispId(1)][return: MarshalAs(UnmanagedType.Struct)]
		object All();
		[DispId(-4)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
		[DispId(268437981)]
		void Remove([In] int Item);
	}
}
