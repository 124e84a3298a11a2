/*
 * Declares managed views of COM objects for rates, cost centres and group cost entries, so .NET
 * code can call an unmanaged component through runtime-generated proxies instead of managed method
 * bodies. The single-object interfaces expose typed properties plus shared operations for
 * user-defined fields, locking, attributes and flags. Each plural interface is a collection that
 * returns those objects by integer index. Values cross the boundary as VARIANTs, BSTRs and
 * dispatch pointers, and each collection's COM enumerator is wrapped as an IEnumerator so foreach
 * works.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Reflection;

namespace Renbevo {

	#region Interface ICostAndIncomeRate

	
	/// <summary>
	/// ComImport makes the runtime build a proxy over an existing COM object identified by the
	/// Guid, and no managed class implements the interface. The runtime lays members out in
	/// declaration order, so moving, adding or removing one shifts every later slot and calls reach
	/// the wrong COM method.
	/// </summary>
	[ComImport]
	[Guid("A57A0000-0200-1102-B2C5-00C0DF438041")]
	[TypeLibType(4160)]
	[DefaultMember("Name")]

	public interface ICostAndIncomeRate : IDODLDispatch {

		#region Property Exception

		/// <summary>
		/// Late-bound callers find this property by its DispId number, not by its name, so the
		/// number must stay as it is.
		/// </summary>
		[DispId(268455457)]
		Exception Exception
		{
			// The getter receives a COM interface pointer and wraps it in the declared property
			// type.
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// The setter hands the assigned object to COM as an IDispatch pointer, and [In] means
			// nothing is copied back to the caller.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		#endregion

		#region Property TimeUnit

		[DispId(268455459)]
		TimeUnit TimeUnit
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		#endregion

		#region Property CostCentre

		[DispId(268455463)]
		CostCentre CostCentre
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		#endregion

		#region Method GetUDF

		
		/// <summary>
		/// The field name goes out as a BSTR and the result comes back as a VARIANT. The returned
		/// object can therefore be of any type the field holds, or null for an empty VARIANT.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(500)]
		
		object GetUDF(

			[In]
			[MarshalAs(UnmanagedType.BStr)]
			
			string UDFName
		);

		#endregion

		#region Method SetUDF

		
		/// <summary>
		/// Value is packed into a VARIANT, and its runtime type decides the VARIANT type sent. For
		/// example, an int becomes a 4-byte integer VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(501)]

		void SetUDF(

			[In]
			[MarshalAs(UnmanagedType.BStr)]
			
			string UDFName,

			[In]
			[MarshalAs(UnmanagedType.Struct)]
			
			object Value
		);

		#endregion

		#region Method EditLock

		
		/// <summary>
		/// EditLock, UserLock and Unlock return the COM side's flag. In COM interfaces a bool
		/// marshals as VARIANT_BOOL by default, so any non-zero result reads as true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(507)]

		bool EditLock();

		#endregion

		#region Method UserLock

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(508)]

		bool UserLock();

		#endregion

		#region Method Unlock

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(509)]

		bool Unlock();

		#endregion

		#region Method GetAttribute

		
		/// <summary>
		/// Looks up a field by its name string and returns its value in the same VARIANT shape that
		/// GetUDF uses.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(805506369)]
		
		object GetAttribute(

			[In]
			[MarshalAs(UnmanagedType.BStr)]
			
			string field_name
		);

		#endregion

		#region Method TagForBookout

		
		/// <summary>
		/// tag_status is passed by value as a plain 32-bit integer, and the COM object decides
		/// which values it accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268443759)]

		void TagForBookout(

			[In]
			
			int tag_status
		);

		#endregion

		#region Method GetObjectAsFolder

		
		/// <summary>
		/// Reads the folder flag that SetObjectAsFolder writes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268437780)]

		bool GetObjectAsFolder();

		#endregion

		#region Method SetObjectAsFolder

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268437781)]

		void SetObjectAsFolder(

			[In]
			
			bool created_as_folder
		);

		#endregion

		#region Method SetOwnedByTimesheet

		
		/// <summary>
		/// Sets the owned-by-timesheet flag, and this interface has no matching getter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268645459)]

		void SetOwnedByTimesheet(

			[In]
			
			bool owned_by_timesheet
		);

		#endregion

	}

	#endregion

	#region Interface ICostAndIncomeRates

	
	/// <summary>
	/// DefaultMember names Item, which carries DispId 0, the COM default-value member, so
	/// late-bound indexing resolves to Item.
	/// </summary>
	[ComImport]
	[Guid("A57A0000-0200-2102-B2C5-00C0DF438041")]
	[TypeLibType(4160)]
	[DefaultMember("Item")]

	public interface ICostAndIncomeRates : IDODLDispatch, IEnumerable {

		#region Method Item

		
		/// <summary>
		/// Returns the element at the given position, wrapped from a COM interface pointer. The COM
		/// object decides the index base and what happens when an index is out of range.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]

		CostAndIncomeRate Item(

			[In]
			
			int index
		);

		#endregion

		#region Method All

		
		/// <summary>
		/// Returns every element in one VARIANT-marshaled object, and the COM object decides its
		/// runtime shape.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]

		object All();

		#endregion

		#region Method GetEnumerator

		
		/// <summary>
		/// DispId -4 is the COM standard ID for the enumerator member. The custom marshaler turns
		/// the IEnumVARIANT returned by the COM object into an IEnumerator, which lets foreach walk
		/// the collection.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]

		IEnumerator GetEnumerator();

		#endregion

		#region Method Add

		
		/// <summary>
		/// The new element comes back as an IDispatch-backed object, not a typed rate, so a cast is
		/// needed to reach CostAndIncomeRate members.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268455467)]

		object Add();

		#endregion

		#region Method Remove

		
		/// <summary>
		/// Remove takes an integer position, the same kind of value Item takes, and not an element
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268455468)]

		void Remove(

			[In]
			
			int Item
		);

		#endregion

	}

	#endregion

	#region Interface ICostCentre

	
	/// <summary>
	/// Besides the shared field, lock and flag operations, the cost centre adds path and token
	/// lookups.
	/// </summary>
	[ComImport]
	[Guid("A57A0000-0200-1077-B2C5-00C0DF438041")]
	[TypeLibType(4160)]
	[DefaultMember("Name")]

	public interface ICostCentre : IDODLDispatch {

		#region Method GetUDF

		
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(500)]

		object GetUDF(

			[In]
			[MarshalAs(UnmanagedType.BStr)]
			
			string UDFName
		);

		#endregion

		#region Method SetUDF

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(501)]

		void SetUDF(

			[In]
			[MarshalAs(UnmanagedType.BStr)]
			
			string UDFName,

			[In]
			[MarshalAs(UnmanagedType.Struct)]
			
			object Value
		);

		#endregion

		#region Method EditLock

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(507)]

		bool EditLock();

		#endregion

		#region Method UserLock

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(508)]

		bool UserLock();

		#endregion

		#region Method Unlock

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(509)]

		bool Unlock();

		#endregion

		#region Method GetAttribute

		
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(805506369)]
		
		object GetAttribute(

			[In]
			[MarshalAs(UnmanagedType.BStr)]
			
			string field_name
		);

		#endregion

		#region Method TagForBookout

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268443759)]

		void TagForBookout(

			[In]
			
			int tag_status
		);

		#endregion

		#region Method GetObjectAsFolder

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268437780)]

		bool GetObjectAsFolder();

		#endregion

		#region Method SetObjectAsFolder

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268437781)]

		void SetObjectAsFolder(

			[In]
			
			bool created_as_folder
		);

		#endregion

		#region Method GetFullPath

		
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268442477)]
		
		string GetFullPath();

		#endregion

		#region Method GetToken

		
		/// <summary>
		/// pName is a ref parameter, but [In] limits marshaling to the inbound direction, so
		/// changes the COM side makes to the string may not reach the caller's variable. The result
		/// comes back as a VARIANT.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268442478)]

		object GetToken(

			[In]
			[MarshalAs(UnmanagedType.BStr)]
			
			ref string pName
		);

		#endregion

		#region Method GetTokenv

		
		/// <summary>
		/// Takes text by value as a BSTR and returns a BSTR, unlike GetToken.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(805313392)]
		
		string GetTokenv(

			[In]
			[MarshalAs(UnmanagedType.BStr)]
			
			string text
		);

		#endregion

		#region Method SetOwnedByTimesheet

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268645459)]

		void SetOwnedByTimesheet(

			[In]
			
			bool owned_by_timesheet
		);

		#endregion

	}

	#endregion

	#region Interface ICostCentres

	
	[ComImport]
	[Guid("A57A0000-0200-2077-B2C5-00C0DF438041")]
	[TypeLibType(4160)]
	[DefaultMember("Item")]

	public interface ICostCentres : IDODLDispatch, IEnumerable {

		#region Method Item

		
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]

		CostCentre Item(

			[In]
			
			int index
		);

		#endregion

		#region Method All

		
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]

		object All();

		#endregion

		#region Method GetEnumerator

		
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]

		IEnumerator GetEnumerator();

		#endregion

		#region Method Add

		
		/// <summary>
		/// Add and Remove here use different DispIds from the rate collection, so late-bound calls
		/// cannot treat the two collections as interchangeable even though they have the same
		/// shape.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268442475)]

		object Add();

		#endregion

		#region Method Remove

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268442476)]

		void Remove(

			[In]
			
			int Item
		);

		#endregion

	}

	#endregion

	#region Interface ICostInGroup

	
	/// <summary>
	/// Unlike the other single-object interfaces, this one declares no DefaultMember and has no
	/// folder-flag methods.
	/// </summary>
	[ComImport]
	[Guid("A57A0000-0200-1075-B2C5-00C0DF438041")]
	[TypeLibType(4160)]

	public interface ICostInGroup : IDODLDispatch {

		#region Property CostCentre

		/// <summary>
		/// Links the entry to a cost centre, which goes out through the setter as an IDispatch
		/// pointer.
		/// </summary>
		[DispId(268442160)]
		CostCentre CostCentre
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.IDispatch)]
			set;
		}

		#endregion

		#region Method GetUDF

		
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(500)]

		object GetUDF(

			[In]
			[MarshalAs(UnmanagedType.BStr)]
			
			string UDFName
		);

		#endregion

		#region Method SetUDF

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(501)]

		void SetUDF(

			[In]
			[MarshalAs(UnmanagedType.BStr)]
			
			string UDFName,

			[In]
			[MarshalAs(UnmanagedType.Struct)]
			
			object Value
		);

		#endregion

		#region Method EditLock

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(507)]

		bool EditLock();

		#endregion

		#region Method UserLock

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(508)]

		bool UserLock();

		#endregion

		#region Method Unlock

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(509)]

		bool Unlock();

		#endregion

		#region Method GetAttribute

		
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(805506369)]
		
		object GetAttribute(

			[In]
			[MarshalAs(UnmanagedType.BStr)]
			
			string field_name
		);

		#endregion

		#region Method TagForBookout

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268443759)]

		void TagForBookout(

			[In]
			
			int tag_status
		);

		#endregion

		#region Method SetOwnedByTimesheet

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(268645459)]

		void SetOwnedByTimesheet(

			[In]
			
			bool owned_by_timesheet
		);

		#endregion

	}

	#endregion

	#region Interface ICostInGroups

	
	/// <summary>
	/// Offers indexed access, a bulk result and enumeration, but has no Add or Remove.
	/// </summary>
	[ComImport]
	[Guid("A57A0000-0200-2075-B2C5-00C0DF438041")]
	[TypeLibType(4160)]
	[DefaultMember("Item")]

	public interface ICostInGroups : IDODLDispatch, IEnumerable {

		#region Method Item

		
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]

		CostInGroup Item(

			[In]
			
			int index
		);

		#endregion

		#region Method All

		
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]

		object All();

		#endregion

		#region Method GetEnumerator

		
		/// <summary>
		/// Uses the same enumerator bridge as the other collections, so foreach yields the objects
		/// the COM enumerator supplies.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]

		IEnumerator GetEnumerator();

		#endregion

	}

	#endregion

}
