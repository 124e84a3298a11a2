/*
 * Declares managed COM class wrappers and the enums that go with them, for an object model of
 * booked-out sets, business objects, calendars and code libraries. Each class is marked ComImport
 * with a Guid, so `new` creates the COM object from that class id, and each extern InternalCall
 * member has no managed body: the runtime forwards every call to the COM object's own
 * implementation. The DispId attributes give the dispatch ids that late-bound callers use. The
 * collection classes follow a common pattern: Item at DispId 0 is the default member, All sits at
 * DispId 1, and GetEnumerator at DispId -4 makes foreach work.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections;

namespace Renbevo
{

  #region enums
  /// <summary>
  /// Values travel to the COM server as plain integers, so the explicit numbers are the contract.
  /// Renumbering or reordering a member would change what the server receives.
  /// </summary>
  public enum CONVERSION_PRODUCT
  {
    /// <summary>
    /// Zero is the value that names no product, so it is also what an unset enum field of this type
    /// holds.
    /// </summary>
    ppProductNoParticularProduct = 0,
    ppProductPowerproject = 1,
    ppProductRenbevo = 2,
    ppProductEasyplan = 3,
    ppProductProjectViewer = 4
  }

  /// <summary>
  /// Only two values are defined. An integer outside 0..1 can still be cast to this type, and the
  /// server gets it unchanged.
  /// </summary>
  public enum CONVERSION_FORMAT
  {
    ppPreviousEasyplan = 0,
    ppPreviousApp = 1
  }

  /// <summary>
  /// Chooses between the two serialisations the enum names, XML at 0 and binary at 1.
  /// </summary>
  public enum CONVERSION_DATA_FORMAT
  {
    ppConversionDataFormat_XML = 0,
    ppConversionDataFormat_Binary = 1
  }
  #endregion


  #region BookedOutSet
  /// <summary>
  /// ClassInterfaceType.None stops the runtime from generating a class interface. Members are
  /// reached only through the interfaces listed on the class.
  /// </summary>
  [ComImport, Guid("A57A0000-0200-4084-B2C5-00C0DF438041"), ClassInterface(ClassInterfaceType.None)]
  public class BookedOutSetClass : IBookedOutSet, BookedOutSet
  {
    /// <summary>
    /// Strings cross as BSTRs, and the object result comes back as a VARIANT
    /// (UnmanagedType.Struct), so its runtime type depends on what the server stored under UDFName.
    /// </summary>
    [DispId(500)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
    /// <summary>
    /// DispId 0x1f5 is 501, one past GetUDF's 500. The same pair of ids is used on every class in
    /// this file that has user-defined fields.
    /// </summary>
    [DispId(0x1f5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
    /// <summary>
    /// EditLock, UserLock and Unlock use consecutive ids 0x1fb to 0x1fd here and on the other
    /// lockable classes. Late-bound callers depend on these ids matching the server.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fb)]
    public virtual extern bool EditLock();
    [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool UserLock();
    /// <summary>
    /// The bool result is whatever the server reports for the unlock. Nothing in this code checks
    /// that a lock was taken first.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)]
    public virtual extern bool Unlock();
    /// <summary>
    /// Looks up an attribute by field name and returns it as a VARIANT, so the caller must handle
    /// whatever type comes back, null included.
    /// </summary>
    [DispId(0x30030D41)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
    /// <summary>
    /// Uses the same DispId 0x10033453 as the Calendar and CodeLibrary versions of this call.
    /// </summary>
    [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
  }


  /// <summary>
  /// Collection wrapper. DefaultMember("Item") lets late-bound callers index the object directly,
  /// and IEnumerable makes it usable in foreach.
  /// </summary>
  [ComImport, Guid("A57A0000-0200-5084-B2C5-00C0DF438041"), DefaultMember("Item"), ClassInterface(ClassInterfaceType.None)]
  public class BookedOutSetsClass : IBookedOutSets, BookedOutSets, IEnumerable
  {
    /// <summary>
    /// DispId 0 is the dispatch default member, which matches DefaultMember("Item") above. The
    /// integer index goes to the server as given, so its base and range are set by the server.
    /// </summary>
    [DispId(0)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern BookedOutSet Item([In] int index);
    /// <summary>
    /// Returns the whole collection in one VARIANT rather than item by item.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object All();
    /// <summary>
    /// DispId -4 is the standard id for a new enumerator. EnumeratorToEnumVariantMarshaler wraps
    /// the server's IEnumVARIANT as a managed IEnumerator, so each MoveNext goes back to the COM
    /// object.
    /// </summary>
    [DispId(-4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalCookie = "")]
    public virtual extern IEnumerator GetEnumerator();
  }
  #endregion


  #region busobjs
  /// <summary>
  /// Same collection shape as the booked-out sets, but items come back as untyped IDispatch
  /// objects, not a specific interface.
  /// </summary>
  [ComImport, DefaultMember("Item"), ClassInterface(ClassInterfaceType.None), Guid("A57A0000-0200-0012-B2C5-00C0DF438041")]
  public class BusObjsClass : IBusObjs, BusObjs, IEnumerable
  {
    /// <summary>
    /// Returned as IDispatch, so callers must cast or use late binding to reach the item's members.
    /// </summary>
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern object Item([In] int index);
    [DispId(1)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern object All();
    /// <summary>
    /// The same custom marshaler as the other collections turns the COM enumerator into an
    /// IEnumerator.
    /// </summary>
    [DispId(-4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalCookie = "")]
    public virtual extern IEnumerator GetEnumerator();
  }
  #endregion


  #region Calendar
  [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A57A0000-0200-4011-B2C5-00C0DF438041"), DefaultMember("Name")]
  public partial class CalendarClass : ICalendar, Calendar
  {
    /// <summary>
    /// A property whose getter and setter are both forwarded to the server.
    /// </summary>
    [DispId(0x10000392)]
    public virtual extern WorkPattern DominantWorkPattern
    {
        // The getter marshals the result as an interface pointer typed as WorkPattern.
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        // The setter passes the new value as an IDispatch pointer, unlike the getter's typed
        // interface.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In, MarshalAs(UnmanagedType.IDispatch)]
        set;
    }
    /// <summary>
    /// The user-defined field, lock and attribute members below repeat the BookedOutSet ids
    /// exactly, so a late-bound caller can use the same calls on either object.
    /// </summary>
    [DispId(500)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
    [DispId(0x1f5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
    [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool EditLock();
    [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool UserLock();
    [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool Unlock();
    [DispId(0x30030D41)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
    /// <summary>
    /// The tag status is an integer passed through unchanged. Its meaning is defined by the server.
    /// </summary>
    [DispId(0x1000206F), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void TagForBookout([In] int tag_status);
    /// <summary>
    /// GetObjectAsFolder and SetObjectAsFolder form a get/set pair on consecutive DispIds
    /// 0x10000914 and 0x10000915.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10000914)]
    public virtual extern bool GetObjectAsFolder();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10000915)]
    public virtual extern void SetObjectAsFolder([In] bool created_as_folder);
    /// <summary>
    /// The pattern is passed as IDispatch and the three dates by pointer. The [In] attribute tells
    /// the marshaller to copy each DateTime to the callee only, so any change the server makes to
    /// them is not seen by the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10000396)]
    public virtual extern int AddPattern([In, MarshalAs(UnmanagedType.IDispatch)] object Pattern, [In] int offset, [In] ref DateTime palignment, [In] ref DateTime pStart, [In] ref DateTime pEnd);
    /// <summary>
    /// Takes a category object and a start and end date, and returns an int from the server.
    /// </summary>
    [DispId(0x10000397), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int AddException([In, MarshalAs(UnmanagedType.IDispatch)] object category, [In] ref DateTime pStart, [In] ref DateTime pEnd);
    /// <summary>
    /// NumPatterns and NumExceptions report counts that the numbered pattern and exception
    /// accessors below work against.
    /// </summary>
    [DispId(0x10000398), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int NumPatterns();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10000399)]
    public virtual extern int NumExceptions();
    /// <summary>
    /// After a delete, the server decides how the numbers of the remaining patterns are assigned.
    /// </summary>
    [DispId(0x1000039A), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DeletePattern([In] int pattern_num);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1000039B)]
    public virtual extern void DeleteException([In] int exception_num);
    /// <summary>
    /// GetException and GetPattern return IDispatch objects looked up by the same number the date
    /// getters and setters take.
    /// </summary>
    [DispId(0x1000039C), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    public virtual extern object GetException([In] int exception_num);
    [DispId(0x1000039D), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    public virtual extern object GetPattern([In] int pattern_num);
    /// <summary>
    /// Exception and pattern dates are read by number through separate calls. Reading one whole
    /// entry takes several round trips to the server.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1000039E)]
    public virtual extern DateTime GetExceptionStartDate([In] int exception_num);
    [DispId(0x1000039F), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern DateTime GetExceptionEndDate([In] int exception_num);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100003A0)]
    public virtual extern void SetExceptionStartDate([In] int exception_num, [In] ref DateTime pstart_date);
    [DispId(0x100003A1), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetExceptionEndDate([In] int exception_num, [In] ref DateTime pend_date);
    [DispId(0x100003A2), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern DateTime GetPatternStartDate([In] int pattern_num);
    [DispId(0x100003A3), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern DateTime GetPatternEndDate([In] int pattern_num);
    [DispId(0x100003A4), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern DateTime GetPatternAlignmentDate([In] int pattern_num);
    [DispId(0x100003A5), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetPatternOffset([In] int pattern_num);
    [DispId(0x100003A6), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetPatternStartDate([In] int pattern_num, [In] ref DateTime pstart_date);
    [DispId(0x100003A7), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetPatternEndDate([In] int pattern_num, [In] ref DateTime pend_date);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100003A8)]
    public virtual extern void SetPatternAlignmentDate([In] int pattern_num, [In] ref DateTime palignment_date);
    [DispId(0x100003A9), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetPatternOffset([In] int pattern_num, [In] int offset);
    /// <summary>
    /// Adds a RelativeTime to a date. DateMinusRelativeTime is its counterpart, working back from
    /// an end date. Both compute the result on the server side against this calendar.
    /// </summary>
    [DispId(0x100003AA), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern DateTime DatePlusRelativeTime([In] ref DateTime pStart, [In, MarshalAs(UnmanagedType.Interface)] RelativeTime time);
    [DispId(0x100003AB), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern DateTime DateMinusRelativeTime([In] ref DateTime pEnd, [In, MarshalAs(UnmanagedType.Interface)] RelativeTime time);
    /// <summary>
    /// Returns the span between two dates as a RelativeTime interface.
    /// </summary>
    [DispId(0x100003AC), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern RelativeTime RelativeTimeBetween([In] ref DateTime pStart, [In] ref DateTime pEnd);
    /// <summary>
    /// Takes the same two dates plus two integer selectors, work_pattern_types and exception_types,
    /// which are passed to the server unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x100003AD)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern RelativeTime RelativeTimeBetweenEx([In] ref DateTime pStart, [In] ref DateTime pEnd, [In] int work_pattern_types, [In] int exception_types);
    /// <summary>
    /// Shares DispId 0x10033453 with the other SetOwnedByTimesheet declarations in this file.
    /// </summary>
    [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
  }
 
 
  [ComImport, Guid("A57A0000-0200-5011-B2C5-00C0DF438041"), DefaultMember("Item"), ClassInterface(ClassInterfaceType.None)]
  public partial class CalendarsClass : ICalendars, Calendars, IEnumerable
  {
    /// <summary>
    /// The indexer returns a typed Calendar interface. BusObjs and CodeLibraryAssignableObjects
    /// return plain IDispatch instead.
    /// </summary>
    [DispId(0)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern Calendar Item([In] int index);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object All();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalCookie = "")]
    [DispId(-4)]
    public virtual extern IEnumerator GetEnumerator();
    /// <summary>
    /// Creates a calendar on the server and returns it as IDispatch, so the caller casts it to
    /// reach Calendar members.
    /// </summary>
    [DispId(0x10000394), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    public virtual extern object Add();
    /// <summary>
    /// Removes by integer position, not by object reference, so stored positions may no longer
    /// match after a removal.
    /// </summary>
    [DispId(0x10000395), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Remove([In] int Item);
  }
  #endregion
 

  #region CodeLibraryAssignableObjects
  /// <summary>
  /// Read-only collection shape: Item, All and an enumerator, with no Add or Remove.
  /// </summary>
  [ComImport, DefaultMember("Item"), ClassInterface(ClassInterfaceType.None), Guid("A57A0000-0200-5144-B2C5-00C0DF438041")]
  public class CodeLibraryAssignableObjectsClass : ICodeLibraryAssignableObjects, CodeLibraryAssignableObjects, IEnumerable
  {
    /// <summary>
    /// Items come back as IDispatch, so the caller has to work out which object type each one is.
    /// </summary>
    [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    public virtual extern object Item([In] int index);
    [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object All();
    /// <summary>
    /// The enumerator is adapted from IEnumVARIANT by the same custom marshaler as the other
    /// collections.
    /// </summary>
    [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalCookie = "")]
    public virtual extern IEnumerator GetEnumerator();
  }
  #endregion


  #region CodeLibrary
  [ComImport, DefaultMember("Name"), ClassInterface(ClassInterfaceType.None), Guid("A57A0000-0200-4008-B2C5-00C0DF438041")]
  public partial class CodeLibraryClass : ICodeLibrary, CodeLibrary
  {
    /// <summary>
    /// The user-defined field and lock members repeat the ids used on BookedOutSet and Calendar, so
    /// one late-bound routine can drive all three classes.
    /// </summary>
    [DispId(500), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
    [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fb)]
    public virtual extern bool EditLock();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
    public virtual extern bool UserLock();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fd)]
    public virtual extern bool Unlock();
    [DispId(0x30030D41), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
    /// <summary>
    /// Same DispId and integer argument as Calendar's TagForBookout.
    /// </summary>
    [DispId(0x1000206F), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void TagForBookout([In] int tag_status);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10000914)]
    public virtual extern bool GetObjectAsFolder();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10000915)]
    public virtual extern void SetObjectAsFolder([In] bool created_as_folder);
    /// <summary>
    /// The last member of CodeLibraryClass. Like the other declarations here, it is forwarded to
    /// the server with no managed logic.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10033453)]
    public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
  }
  #endregion

}
