/*
 * Declares COM interop interfaces through which .NET code calls an external object model: three
 * collections (task bases, completed sections, tasks) and two item interfaces (a completed section
 * and a text annotation). Each interface is imported by GUID, and each method is an InternalCall
 * stub, so the runtime forwards the call to the COM object and marshals arguments as BSTRs,
 * VARIANTs, DATEs and interface pointers. The collections share one shape: Item as the default
 * member at DispId 0, All returning a VARIANT, and an enumerator at DispId -4 so foreach works.
 * Results typed as object must be cast to the right interface before use.
 */
namespace Renbevo {
  using System;
  using System.Collections;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport]
  [Guid("A57A0000-0200-2149-B2C5-00C0DF438041")]
  [TypeLibType(4160)]
  [DefaultMember("Item")]
  public partial interface ITaskBases : IDODLDispatch, IEnumerable {
    /// <summary>
    /// TypeLibType 4160 sets the dual and dispatchable flags, so early-bound calls go through
    /// vtable slots in declaration order; reordering or inserting members here shifts every later
    /// slot and breaks those calls. DispId 0 is the COM default-value member, matching
    /// DefaultMember("Item"), so late-bound callers can index the collection directly, while C#
    /// still calls Item(index).
    /// </summary>
    [DispId(0)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    TaskBase Item([In] int index);
    /// <summary>
    /// All hands back a single VARIANT, so its runtime type has to be checked by the caller before
    /// use.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object All();
    /// <summary>
    /// DispId -4 is the standard new-enum slot; the custom marshaler wraps the COM IEnumVARIANT as
    /// an IEnumerator, which is what lets foreach over the IEnumerable base walk the collection.
    /// </summary>
    [DispId(-4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    IEnumerator GetEnumerator();
    /// <summary>
    /// Unlike Item, which returns a typed TaskBase, this returns a bare IDispatch as object that
    /// must be cast. duration_or_end_date is one VARIANT that can carry either kind of value, and
    /// because it is marked Optional a C# caller may omit it and a missing value is sent.
    /// </summary>
    [DispId(268437412)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object AddTask([In] DateTime start_date, [In][Optional][MarshalAs(UnmanagedType.Struct)] object duration_or_end_date);
    /// <summary>
    /// AddSummaryTask, AddExpandedTask, AddHammockTask and AddMilestone each take only a drawn_date
    /// and, like AddTask, return an untyped IDispatch.
    /// </summary>
    [DispId(268437413)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object AddSummaryTask([In] DateTime drawn_date);
    [DispId(268437414)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object AddExpandedTask([In] DateTime drawn_date);
    [DispId(268437415)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object AddHammockTask([In] DateTime drawn_date);
    [DispId(268437416)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object AddMilestone([In] DateTime drawn_date);
    /// <summary>
    /// The int named Item is a plain argument, not the indexer; delete_children is an optional
    /// VARIANT that may be left out.
    /// </summary>
    [DispId(268437417)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Remove([In] int Item, [In][Optional][MarshalAs(UnmanagedType.Struct)] object delete_children);
  }

  [ComImport]
  [Guid("A57A0000-0200-1018-B2C5-00C0DF438041")]
  [TypeLibType(4160)]
  public partial interface ITaskCompletedSection : IDODLDispatch {
    /// <summary>
    /// get_DurationTimeUnit and set_DurationTimeUnit are the accessor pair of one COM property,
    /// marked SpecialName and sharing a DispId. The getter is typed TimeUnit, but the setter
    /// accepts any object marshaled as IDispatch, so the value must be a COM dispatch object.
    /// </summary>
    [DispId(268437162)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    TimeUnit get_DurationTimeUnit();
    [DispId(268437162)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    void set_DurationTimeUnit([In][MarshalAs(UnmanagedType.IDispatch)] object pDurationTimeUnit);
    /// <summary>
    /// User-defined field values travel as VARIANTs keyed by a BSTR name; DispIds 500 and 501 are
    /// reused by ITextAnnotation for the same pair.
    /// </summary>
    [DispId(500)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetUDF([In][MarshalAs(UnmanagedType.BStr)] string UDFName);
    [DispId(501)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetUDF([In][MarshalAs(UnmanagedType.BStr)] string UDFName, [In][MarshalAs(UnmanagedType.Struct)] object Value);
    /// <summary>
    /// EditLock, UserLock and Unlock each return the bool the COM side reports; DispIds 507 to 509
    /// are shared with ITextAnnotation.
    /// </summary>
    [DispId(507)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool EditLock();
    [DispId(508)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool UserLock();
    [DispId(509)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool Unlock();
    [DispId(805506369)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetAttribute([In][MarshalAs(UnmanagedType.BStr)] string field_name);
    [DispId(268443759)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void TagForBookout([In] int tag_status);
    /// <summary>
    /// entry, and lib in RemoveAllCodesFromLibrary, are marshaled as IDispatch, so any dispatch
    /// object passes this layer and only the callee checks its type.
    /// </summary>
    [DispId(268435958)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void AssignCode([In][MarshalAs(UnmanagedType.IDispatch)] object entry, [In] bool append);
    [DispId(268435959)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoveCode([In][MarshalAs(UnmanagedType.IDispatch)] object entry);
    [DispId(268435960)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoveAllCodesFromLibrary([In][MarshalAs(UnmanagedType.IDispatch)] object lib);
    [DispId(805506454)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object GetCodeLibraryEntry([In][MarshalAs(UnmanagedType.IDispatch)] object code_library);
    [DispId(805506455)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool GetCodesOnParent([In][MarshalAs(UnmanagedType.BStr)] string codes_csv);
    [DispId(805506813)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetAllCodeLibraryEntries([In][MarshalAs(UnmanagedType.IDispatch)] object code_library);
    /// <summary>
    /// LinkTo and LinkFrom take the other end as an IDispatch and return the resulting object
    /// untyped.
    /// </summary>
    [DispId(268437164)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object LinkTo([In][MarshalAs(UnmanagedType.IDispatch)] object to_task);
    [DispId(268437165)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object LinkFrom([In][MarshalAs(UnmanagedType.IDispatch)] object from_task);
    [DispId(268437166)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object GetActualParentBar();
    /// <summary>
    /// pName is passed by reference but marked only In, so the marshaler copies it in and does not
    /// copy callee changes back; EditToken's two strings behave the same way.
    /// </summary>
    [DispId(268437167)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetToken([In][MarshalAs(UnmanagedType.BStr)] ref string pName);
    /// <summary>
    /// The user start, end and duration getters and setters are ordinary methods rather than
    /// property accessors, so each one is called explicitly.
    /// </summary>
    [DispId(268437168)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    DateTime GetUserStart();
    [DispId(268437169)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    DateTime GetUserEnd();
    [DispId(268437170)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetUserDuration();
    [DispId(268437171)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetUserStart([In] DateTime date);
    [DispId(268437172)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetUserDuration([In][MarshalAs(UnmanagedType.Interface)] RelativeTime dur);
    [DispId(268437173)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetUserEnd([In] DateTime date);
    /// <summary>
    /// Each variance method takes an int baseline that this layer passes through unchecked and
    /// returns a RelativeTime interface.
    /// </summary>
    [DispId(805506458)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetStartVariance([In] int baseline);
    [DispId(805506459)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetEndVariance([In] int baseline);
    [DispId(805506460)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetDurationVariance([In] int baseline);
    [DispId(805506461)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetPlannedActualDuration([In] DateTime report_date);
    [DispId(805506462)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetPlannedDurationRemaining([In] DateTime report_date);
    [DispId(268437269)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetStartDate([In] DateTime start_date);
    /// <summary>
    /// NumProgressRecords returns a count, while GetProgressDate, GetProgressPeriod and
    /// GetProgressOverallPercentComplete take an int record_num that nothing on this side checks
    /// against that count.
    /// </summary>
    [DispId(268437270)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int NumProgressRecords();
    [DispId(268437271)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    DateTime GetProgressDate([In] int record_num);
    [DispId(268437272)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object GetProgressPeriod([In] int record_num);
    [DispId(805516484)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetDurationFromString([In][MarshalAs(UnmanagedType.BStr)] string text);
    [DispId(805516473)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetStartVarianceElapsed([In] int baseline);
    [DispId(805516474)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    RelativeTime GetEndVarianceElapsed([In] int baseline);
    [DispId(268437174)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void MoveToDate([In] DateTime date);
    /// <summary>
    /// Unlike GetToken, which takes a by-reference string and returns a VARIANT, GetTokenv takes
    /// its string by value and returns a BSTR.
    /// </summary>
    [DispId(805516485)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetTokenv([In][MarshalAs(UnmanagedType.BStr)] string text);
    [DispId(268437176)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void EditToken([In][MarshalAs(UnmanagedType.BStr)] ref string pName, [In][MarshalAs(UnmanagedType.BStr)] ref string pValue);
    /// <summary>
    /// ITextAnnotation declares SetOwnedByTimesheet with the same DispId.
    /// </summary>
    [DispId(268645459)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    [DispId(268437274)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    double GetProgressOverallPercentComplete([In] int record_num);
  }

  [ComImport]
  [Guid("A57A0000-0200-2018-B2C5-00C0DF438041")]
  [TypeLibType(4160)]
  [DefaultMember("Item")]
  public partial interface ITaskCompletedSections : IDODLDispatch, IEnumerable {
    /// <summary>
    /// Same collection shape as ITaskBases, with Item typed TaskCompletedSection, and no add or
    /// remove members.
    /// </summary>
    [DispId(0)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    TaskCompletedSection Item([In] int index);
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object All();
    [DispId(-4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    IEnumerator GetEnumerator();
  }

  /// <summary>
  /// ITasks is not partial, unlike the three interfaces above, so every member it declares is here:
  /// only Item, All and the enumerator.
  /// </summary>
  [ComImport]
  [Guid("A57A0000-0200-2021-B2C5-00C0DF438041")]
  [DefaultMember("Item")]
  [TypeLibType(4160)]
  public interface ITasks : IDODLDispatch, IEnumerable {
    [DispId(0)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Task Item([In] int index);
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object All();
    [DispId(-4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    IEnumerator GetEnumerator();
  }

  /// <summary>
  /// Repeats the members ITaskCompletedSection exposes for user fields, locking, GetAttribute,
  /// TagForBookout and SetOwnedByTimesheet, with identical DispIds, and adds the Filter and
  /// category properties.
  /// </summary>
  [ComImport]
  [Guid("A57A0000-0200-1081-B2C5-00C0DF438041")]
  [TypeLibType(4160)]
  public interface ITextAnnotation : IDODLDispatch {
    /// <summary>
    /// As with DurationTimeUnit, the getter returns a typed Filter while the setter takes any
    /// object marshaled as IDispatch.
    /// </summary>
    [DispId(268443165)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    Filter get_Filter();
    [DispId(268443165)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    void set_Filter([In][MarshalAs(UnmanagedType.IDispatch)] object pFilter);
    /// <summary>
    /// The category accessors use a lowercase name; the getter is typed AnnotationCategory and the
    /// setter accepts an IDispatch object.
    /// </summary>
    [DispId(268443168)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    AnnotationCategory get_category();
    [DispId(268443168)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    void set_category([In][MarshalAs(UnmanagedType.IDispatch)] object pCategory);
    [DispId(500)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetUDF([In][MarshalAs(UnmanagedType.BStr)] string UDFName);
    [DispId(501)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetUDF([In][MarshalAs(UnmanagedType.BStr)] string UDFName, [In][MarshalAs(UnmanagedType.Struct)] object Value);
    [DispId(507)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool EditLock();
    [DispId(508)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool UserLock();
    [DispId(509)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool Unlock();
    [DispId(805506369)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetAttribute([In][MarshalAs(UnmanagedType.BStr)] string field_name);
    /// <summary>
    /// tag_status is a plain int handed to the COM side without any range check here.
    /// </summary>
    [DispId(268443759)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void TagForBookout([In] int tag_status);
    [DispId(268645459)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetOwnedByTimesheet([In] bool owned_by_timesheet);
  }
}
