/*
 * Declares managed wrappers for COM classes so .NET code can create and call bar, bar-collection,
 * baseline-summary and booked-object-status objects. Each class is ComImport with a fixed Guid,
 * and every method is an extern whose body the runtime supplies by forwarding the call to the COM
 * object. MarshalAs attributes fix how strings (BSTR), variants and interface pointers cross the
 * boundary. The three single-object classes share a set of per-object members (UDF access,
 * locking, attribute reading, timesheet ownership) under identical DispIds. The two collection
 * classes expose indexed access, a bulk All call and a COM enumerator.
 */
namespace Renbevo
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

    [Guid("A57A0000-0200-4007-B2C5-00C0DF438041"), DefaultMember("Name"), ClassInterface((short) 0), ComImport]
    public partial class BarClass : IBar, Bar
    {
        /// <summary>
        /// Returns a VARIANT boxed into object, so the value arrives as whatever runtime type the
        /// COM object produced; callers check its type before converting. UDFName crosses as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName);
        /// <summary>
        /// Value is marshaled as a VARIANT, so a boxed primitive, a string or a COM object can be
        /// passed through the same parameter with no conversion in this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f5)]
        public extern virtual void SetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);
        /// <summary>
        /// EditLock, UserLock and Unlock report their outcome only through the returned bool.
        /// Because these members are not PreserveSig, a failing HRESULT from the COM object is
        /// raised as a .NET exception instead of being returned.
        /// </summary>
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool EditLock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fc)]
        public extern virtual bool UserLock();
        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool Unlock();
        /// <summary>
        /// The same DispId is used for GetAttribute on all three single-object classes. Late-bound
        /// callers depend on that number, so changing it here breaks dispatch by number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetAttribute([MarshalAs(UnmanagedType.BStr), In] string field_name);
        /// <summary>
        /// tag_status is a plain int passed by value; no enum or range check applies at this layer,
        /// so any 32-bit value reaches the COM object.
        /// </summary>
        [DispId(0x1000206f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void TagForBookout([In] int tag_status);
        /// <summary>
        /// entry crosses as an IDispatch pointer rather than a typed interface, so any object
        /// exposing IDispatch is accepted by the signature; append is forwarded unchanged as a
        /// bool.
        /// </summary>
        [DispId(0x100001f6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void AssignCode([MarshalAs(UnmanagedType.IDispatch), In] object entry, [In] bool append);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100001f7)]
        public extern virtual void RemoveCode([MarshalAs(UnmanagedType.IDispatch), In] object entry);
        /// <summary>
        /// lib, like entry in AssignCode and RemoveCode, is marshaled as IDispatch.
        /// </summary>
        [DispId(0x100001f8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void RemoveAllCodesFromLibrary([MarshalAs(UnmanagedType.IDispatch), In] object lib);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d96)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object GetCodeLibraryEntry([MarshalAs(UnmanagedType.IDispatch), In] object code_library);
        /// <summary>
        /// codes_csv travels as one BSTR and no splitting happens in this wrapper; only a bool
        /// comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d97)]
        public extern virtual bool GetCodesOnParent([MarshalAs(UnmanagedType.BStr), In] string codes_csv);
        /// <summary>
        /// The entries come back as a single BSTR rather than a collection, so any splitting into
        /// parts is left to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030efd)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetAllCodeLibraryEntries([MarshalAs(UnmanagedType.IDispatch), In] object code_library);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10000659)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetFullPath();
        /// <summary>
        /// pName is declared ref but marked [In], so the marshaler copies it only toward the COM
        /// side; the caller's string is not expected to be updated. The result is an untyped
        /// VARIANT.
        /// </summary>
        [DispId(0x1000065a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetToken([MarshalAs(UnmanagedType.BStr), In] ref string pName);
        /// <summary>
        /// new_order is forwarded as a raw int with no validation here.
        /// </summary>
        [DispId(0x10000661), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void TestSetNaturalOrder([In] int new_order);
        /// <summary>
        /// Each Variance member takes a baseline int that is passed through unchecked. Start and
        /// end variants return a RelativeTime interface, while quantity, work, effort and percent
        /// variants return double.
        /// </summary>
        [DispId(0x30030d57), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual RelativeTime GetStartVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d58)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual RelativeTime GetEndVariance([In] int baseline);
        /// <summary>
        /// cost_centre crosses as IDispatch and the result as an AmountAndCurrency interface
        /// pointer; flag is forwarded unchanged.
        /// </summary>
        [DispId(0x30030d59), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual AmountAndCurrency GetCostFromCostCentre([MarshalAs(UnmanagedType.IDispatch), In] object cost_centre, [In] bool flag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d5a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual AmountAndCurrency GetIncomeToCostCentre([MarshalAs(UnmanagedType.IDispatch), In] object cost_centre, [In] bool flag);
        /// <summary>
        /// Same shape as GetCostFromCostCentre with baseline inserted between cost_centre and flag.
        /// Arguments bind by position, so swapping baseline and flag in a call changes the meaning
        /// without a compile error only if types convert; here int and bool keep them apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d5b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual AmountAndCurrency GetCostFromCostCentreVariance([MarshalAs(UnmanagedType.IDispatch), In] object cost_centre, [In] int baseline, [In] bool flag);
        [DispId(0x30030d5c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual AmountAndCurrency GetIncomeToCostCentreVariance([MarshalAs(UnmanagedType.IDispatch), In] object cost_centre, [In] int baseline, [In] bool flag);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d5d)]
        public extern virtual double GetActualQuantityVariance([In] int baseline);
        [DispId(0x30030d5e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual double GetQuantityRemainingVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d5f)]
        public extern virtual double GetActualWorkVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d60)]
        public extern virtual double GetWorkRemainingVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d61)]
        public extern virtual double GetActualEffortVariance([In] int baseline);
        [DispId(0x30030d62), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual double GetEffortRemainingVariance([In] int baseline);
        /// <summary>
        /// The two milestone count variants return int, unlike the neighbouring variance members
        /// that return double.
        /// </summary>
        [DispId(0x30030d63), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual int GetMilestonesDoneVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d64)]
        public extern virtual int GetMilestonesRemainingVariance([In] int baseline);
        [DispId(0x30030d65), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual double GetEffortPercentCompleteVariance([In] int baseline);
        [DispId(0x30030d66), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual double GetWorkPercentCompleteVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d67)]
        public extern virtual double GetQuantityPercentCompleteVariance([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d68)]
        public extern virtual double GetMilestonePercentCompleteVariance([In] int baseline);
        /// <summary>
        /// report_date is a DateTime, which COM interop marshals as an OLE Automation DATE by
        /// default; that value is a day count stored as a double and does not carry DateTime.Kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d71)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual RelativeTime GetPlannedActualDuration([In] DateTime report_date);
        [DispId(0x30030d72), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual RelativeTime GetPlannedDurationRemaining([In] DateTime report_date);
        /// <summary>
        /// Takes baseline first and report_date second; the Variance form below uses the same
        /// order.
        /// </summary>
        [DispId(0x30030d73), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual double GetPlannedPercentComplete([In] int baseline, [In] DateTime report_date);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030e75)]
        public extern virtual double GetPlannedPercentCompleteVariance([In] int baseline, [In] DateTime report_date);
        /// <summary>
        /// Unlike the planned forms, this takes only report_date and no baseline.
        /// </summary>
        [DispId(0x30030e72), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual double GetActualPercentComplete([In] DateTime report_date);
        /// <summary>
        /// The Elapsed variants mirror GetStartVariance and GetEndVariance in signature, returning
        /// RelativeTime for a given baseline.
        /// </summary>
        [DispId(0x30030e79), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual RelativeTime GetStartVarianceElapsed([In] int baseline);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030e7a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual RelativeTime GetEndVarianceElapsed([In] int baseline);
        /// <summary>
        /// flag comes before progress_period, and progress_period is passed as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3000066b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual RelativeTime GetActualDurationAip([In] bool flag, [MarshalAs(UnmanagedType.IDispatch), In] object progress_period);
        /// <summary>
        /// Unlike GetToken, text is passed by value and the result is a BSTR string, not a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3000066c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetTokenv([MarshalAs(UnmanagedType.BStr), In] string text);
        /// <summary>
        /// NextBar and PreviousBar return the neighbouring bar typed only as IDispatch, so callers
        /// cast to Bar for early-bound calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10030ed5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object NextBar();
        [DispId(0x10030ed6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object PreviousBar();
        /// <summary>
        /// Both pName and pValue are ref but marked [In], so they are marshaled inbound only.
        /// </summary>
        [DispId(0x10000674), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void EditToken([MarshalAs(UnmanagedType.BStr), In] ref string pName, [MarshalAs(UnmanagedType.BStr), In] ref string pValue);
        /// <summary>
        /// Shares its DispId with SetOwnedByTimesheet on the other two single-object classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10033453)]
        public extern virtual void SetOwnedByTimesheet([In] bool owned_by_timesheet);
        /// <summary>
        /// before_this_bar is Optional and marshaled as a VARIANT; C# callers may omit it, in which
        /// case Type.Missing is passed for the COM parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10000675)]
        public extern virtual void ChangeParentChart([MarshalAs(UnmanagedType.IDispatch), In] object new_parent, [MarshalAs(UnmanagedType.Struct), In, Optional] object before_this_bar);
    }

    [DefaultMember("Item"), Guid("A57A0000-0200-5007-B2C5-00C0DF438041"), ClassInterface((short) 0), ComImport]
    public partial class BarsClass : IBars, Bars, IEnumerable
    {
        /// <summary>
        /// DispId 0 is the COM default member, matching DefaultMember("Item") on the class, so
        /// late-bound callers can index the collection directly. index is an int with no bounds
        /// check in this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Bar Item([In] int index);
        /// <summary>
        /// All returns a single VARIANT, so its contents need inspection before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object All();
        /// <summary>
        /// DispId -4 is the standard COM new-enum member. The custom marshaler wraps the COM
        /// enumerator as an IEnumerator, and with IEnumerable on the class this lets foreach walk
        /// the collection.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public extern virtual IEnumerator GetEnumerator();
        /// <summary>
        /// The new bar is returned as an IDispatch-typed object and must be cast to Bar for
        /// early-bound access.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1000065b)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object Add();
        /// <summary>
        /// AddAfter and AddBefore take the anchor bar as IDispatch and return the created bar the
        /// same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1000065c)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object AddAfter([MarshalAs(UnmanagedType.IDispatch), In] object previous_bar);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1000065d)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object AddBefore([MarshalAs(UnmanagedType.IDispatch), In] object previous_bar);
        /// <summary>
        /// Item is an int position; delete_children is an Optional VARIANT that C# callers may
        /// leave out, passing Type.Missing.
        /// </summary>
        [DispId(0x1000065e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Remove([In] int Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object delete_children);
        /// <summary>
        /// num gives how many bars to add. Unlike the single Add members, the result is a VARIANT
        /// rather than an IDispatch, so its runtime type must be checked.
        /// </summary>
        [DispId(0x1000065f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object AddBlockAfter([In] int num, [MarshalAs(UnmanagedType.IDispatch), In] object previous_bar);
        [DispId(0x10000660), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object AddBlockBefore([In] int num, [MarshalAs(UnmanagedType.IDispatch), In] object previous_bar);
    }

    /// <summary>
    /// ClassInterface((short) 0) is ClassInterfaceType.None, so no class interface is generated and
    /// members are reached through IBaselineSummary and BaselineSummary. Its members carry the same
    /// DispIds as the matching ones on BarClass.
    /// </summary>
    [Guid("A57A0000-0200-4004-B2C5-00C0DF438041"), ClassInterface((short) 0), DefaultMember("Name"), ComImport]
    public class BaselineSummaryClass : IBaselineSummary, BaselineSummary
    {
        /// <summary>
        /// Returns the named UDF as a VARIANT boxed into object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName);
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void SetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);
        /// <summary>
        /// As on BarClass, the lock members return bool and a failing HRESULT surfaces as an
        /// exception.
        /// </summary>
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool EditLock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fc)]
        public extern virtual bool UserLock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fd)]
        public extern virtual bool Unlock();
        /// <summary>
        /// Same DispId as GetAttribute on the other single-object classes, so late binding by
        /// number stays consistent across them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetAttribute([MarshalAs(UnmanagedType.BStr), In] string field_name);
        [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// Collection wrapper laid out like BarsClass, with default Item, All and enumerator, but with
    /// no add or remove members.
    /// </summary>
    [Guid("A57A0000-0200-5004-B2C5-00C0DF438041"), ClassInterface((short) 0), ComImport, DefaultMember("Item")]
    public class BaselineSummarysClass : IBaselineSummarys, BaselineSummarys, IEnumerable
    {
        /// <summary>
        /// DispId 0 with DefaultMember("Item") makes this the default indexed member; it returns a
        /// BaselineSummary interface.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual BaselineSummary Item([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object All();
        /// <summary>
        /// DispId -4 plus the custom marshaler adapts the COM enumerator so foreach works through
        /// IEnumerable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public extern virtual IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Unlike the other single-object classes here, it has no DefaultMember attribute, so it has no
    /// default member for reflection or late binding. The rest of its members match the shared set
    /// by name and DispId.
    /// </summary>
    [Guid("A57A0000-0200-4085-B2C5-00C0DF438041"), ClassInterface((short) 0), ComImport]
    public class BookedObjectStatusClass : IBookedObjectStatus, BookedObjectStatus
    {
        /// <summary>
        /// Returns the named UDF as a VARIANT boxed into object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f5)]
        public extern virtual void SetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);
        /// <summary>
        /// Lock results come back only as bool; errors from the COM object surface as exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fb)]
        public extern virtual bool EditLock();
        [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool UserLock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fd)]
        public extern virtual bool Unlock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetAttribute([MarshalAs(UnmanagedType.BStr), In] string field_name);
        /// <summary>
        /// The same DispId as SetOwnedByTimesheet on BarClass and BaselineSummaryClass.
        /// </summary>
        [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }
}
