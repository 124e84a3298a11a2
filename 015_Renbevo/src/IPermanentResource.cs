using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace Renbevo
{
  [Guid("A57A0000-0200-1062-B2C5-00C0DF438041")]
  [TypeLibType(4160)]
  [DefaultMember("Name")]
  [ComImport]
  public partial interface IPermanentResource : IDODLDispatch
  {
    /// <summary>
    /// No InterfaceType attribute is given, so the interface is treated as dual and declaration
    /// order fixes the vtable slots; moving or inserting a member shifts the slot used by every
    /// later call. The Calendar getter returns the typed interface, while the setter takes the
    /// value marshaled as IDispatch.
    /// </summary>
    [DispId(268440362)]
    Calendar Calendar
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In, MarshalAs(UnmanagedType.IDispatch)]
        set;
    }

    /// <summary>
    /// EffortTimeUnit is declared as a SpecialName get_/set_ method pair instead of a C# property,
    /// and the shared DispId 268440568 makes the two calls the get and put halves of one COM
    /// property.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(268440568)]
    TimeUnit get_EffortTimeUnit();

    /// <summary>
    /// The setter takes object rather than TimeUnit, so any value passed must be exposable to COM
    /// as IDispatch.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(268440568)]
    void set_EffortTimeUnit(
      [In, MarshalAs(UnmanagedType.IDispatch)] object pEffortTimeUnit);

    /// <summary>
    /// UDF values travel as VARIANTs (object with UnmanagedType.Struct), and the field name is sent
    /// as a BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(500)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetUDF(
      [In, MarshalAs(UnmanagedType.BStr)] string UDFName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(501)]
    void SetUDF(
      [In, MarshalAs(UnmanagedType.BStr)] string UDFName,
      [In, MarshalAs(UnmanagedType.Struct)] object Value);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(507)]
    bool EditLock();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(508)]
    bool UserLock();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(509)]
    bool Unlock();

    /// <summary>
    /// IPermanentResourceInGroup also declares GetAttribute under this same DispId, as it does for
    /// the UDF, lock, TagForBookout and SetOwnedByTimesheet members.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(805506369)]
    object GetAttribute(
      [In, MarshalAs(UnmanagedType.BStr)] string field_name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268443759)]
    void TagForBookout(
      [In] int tag_status);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268437780)]
    bool GetObjectAsFolder();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268437781)]
    void SetObjectAsFolder(
      [In] bool created_as_folder);

    /// <summary>
    /// Colours and pattern come back as raw ints through out parameters, while SetAppearance takes
    /// the ppColour and ppPattern enums, so a caller copying one appearance to another must cast
    /// the ints back to those enums.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440369)]
    void GetAppearance(
      out int pfore,
      out int pback,
      out int pPattern);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440370)]
    void SetAppearance(
      [In] ppColour fore,
      [In] ppColour back,
      [In] ppPattern Pattern);

    /// <summary>
    /// The three Create*StandardWork methods differ in their time inputs: the percentage form takes
    /// one start date, a RelativeTime duration and a percentage, while the fixed and per-resource
    /// forms take start and end dates plus a RelativeTime effort.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440371)]
    void CreatePercentageStandardWork(
      [In, MarshalAs(UnmanagedType.IDispatch)] object std_work,
      [In] ref DateTime pgiven_start,
      [In, MarshalAs(UnmanagedType.Interface)] RelativeTime Duration,
      [In] double Percentage);

    /// <summary>
    /// The dates are passed by ref but marked [In], so the native side receives a pointer to each
    /// date, with marshaling declared only for the inbound direction.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440372)]
    void CreateFixedStandardWork(
      [In, MarshalAs(UnmanagedType.IDispatch)] object std_work,
      [In] ref DateTime pgiven_start,
      [In] ref DateTime pgiven_end,
      [In, MarshalAs(UnmanagedType.Interface)] RelativeTime Effort);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440373)]
    void CreatePerResourceStandardWork(
      [In, MarshalAs(UnmanagedType.IDispatch)] object std_work,
      [In] ref DateTime pgiven_start,
      [In] ref DateTime pgiven_end,
      [In, MarshalAs(UnmanagedType.Interface)] RelativeTime Effort);

    /// <summary>
    /// Each GetStandardWork* reader takes the same int Item index and returns one field of that
    /// entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [DispId(268440374)]
    object GetStandardWork(
      [In] int Item);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440375)]
    DateTime GetStandardWorkGivenStart(
      [In] int Item);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440376)]
    DateTime GetStandardWorkGivenEnd(
      [In] int Item);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440377)]
    ppStdWorkType GetStandardWorkType(
      [In] int Item);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440378)]
    double GetStandardWorkPercentage(
      [In] int Item);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(268440379)]
    string GetStandardWorkNotes(
      [In] int Item);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(268440380)]
    RelativeTime GetStandardWorkDuration(
      [In] int Item);

    /// <summary>
    /// Effort is read back as a double here, and SetStandardWorkEffort also takes a double, whereas
    /// the Create methods take effort as a RelativeTime.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440381)]
    double GetStandardWorkEffort(
      [In] int Item);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [DispId(268440382)]
    object GetStandardWorkProgressPeriod(
      [In] int Item);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440383)]
    double GetStandardWorkActual(
      [In] int Item);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440384)]
    double GetStandardWorkRemain(
      [In] int Item);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440385)]
    void DeleteStandardWork(
      [In] int Item);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440386)]
    int StandardWorkCount();

    /// <summary>
    /// Each Set* method writes one field of the entry at Item and pairs with the Get* reader of the
    /// same name.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440387)]
    void SetStandardWork(
      [In] int Item,
      [In, MarshalAs(UnmanagedType.IDispatch)] object std_work);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440388)]
    void SetStandardWorkGivenStart(
      [In] int Item,
      [In] ref DateTime pgiven_start);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440389)]
    void SetStandardWorkGivenEnd(
      [In] int Item,
      [In] ref DateTime pgiven_end);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440390)]
    void SetStandardWorkType(
      [In] int Item,
      [In] ppStdWorkType std_work_type);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440391)]
    void SetStandardWorkPercentage(
      [In] int Item,
      [In] double Value);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440392)]
    void SetStandardWorkDuration(
      [In] int Item,
      [In, MarshalAs(UnmanagedType.Interface)] RelativeTime Duration);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440393)]
    void SetStandardWorkEffort(
      [In] int Item,
      [In] double Effort);

    /// <summary>
    /// Unlike the other setters, the notes string is passed by ref, so callers must supply a
    /// variable rather than a literal.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440394)]
    void SetStandardWorkNotes(
      [In] int Item,
      [In, MarshalAs(UnmanagedType.BStr)] ref string pNotes);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440395)]
    void SetStandardWorkActual(
      [In] int Item,
      [In] double actual);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440396)]
    void SetStandardWorkRemain(
      [In] int Item,
      [In] double remain);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440397)]
    void SetStandardWorkProgressPeriod(
      [In] int Item,
      [In, MarshalAs(UnmanagedType.IDispatch)] object progress_period);

    /// <summary>
    /// GetToken also takes its name by ref and returns a VARIANT, whereas GetTokenv below takes its
    /// text by value and returns a BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(268440398)]
    object GetToken(
      [In, MarshalAs(UnmanagedType.BStr)] ref string pName);

    /// <summary>
    /// Both object parameters are by-ref IDispatch references and both dates are by-ref values, so
    /// every argument except actual must be held in a variable at the call site.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440399)]
    void ProgressStandardWork(
      [In, MarshalAs(UnmanagedType.IDispatch)] ref object pstandard_work,
      [In] ref DateTime pstart_date,
      [In] ref DateTime pend_date,
      [In] double actual,
      [In, MarshalAs(UnmanagedType.IDispatch)] ref object pprogress_period);

    /// <summary>
    /// The new sub-resource comes back only as an IDispatch-typed object, which callers cast to the
    /// interface they need.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [DispId(268440576)]
    object AddSubResource();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [DispId(268440577)]
    object PlayRole(
      [In, MarshalAs(UnmanagedType.IDispatch)] object role);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(268440578)]
    string GetFullPath();

    /// <summary>
    /// Both between-queries take a start and end date by ref and return a double computed by the
    /// native object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440581)]
    double PlannedActualEffortBetween(
      [In] ref DateTime pstart_date,
      [In] ref DateTime pend_date);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268440582)]
    double PlannedStandardWorkBetween(
      [In] ref DateTime pstart_date,
      [In] ref DateTime pend_date);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(805311312)]
    string GetTokenv(
      [In, MarshalAs(UnmanagedType.BStr)] string text);

    /// <summary>
    /// SetOwnedByTimesheet uses the same DispId 268645459 as the method of that name on
    /// IPermanentResourceInGroup.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268645459)]
    void SetOwnedByTimesheet(
      [In] bool owned_by_timesheet);
  }
}
