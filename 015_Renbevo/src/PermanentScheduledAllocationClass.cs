/*
 * Declares a managed wrapper for a COM class, with no logic in managed code. Creating an instance
 * makes the runtime create the COM object registered under the class GUID. Every member is an
 * extern stub that the runtime forwards to that object. Data crosses the boundary as each member's
 * MarshalAs settings say: strings as BSTRs, optional or loosely typed values as VARIANTs, object
 * references as IDispatch or typed interface pointers, dates as COM DATE values and money as
 * CURRENCY. Property-style members come in get_/set_ pairs that share one dispatch ID, and the
 * wrapper holds no fields, so any state lives only in the COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace Renbevo
{
    /// <summary>
    /// The GUID is the class identifier used when an instance is created with new.
    /// ClassInterfaceType.None means no extra class interface is generated, so members are reached
    /// through this type or the two implemented interfaces. A cast to any other COM interface is
    /// resolved by QueryInterface on the underlying object. The COM reference is held until the
    /// wrapper is collected or released with Marshal.ReleaseComObject.
    /// </summary>
    [ System.Runtime.InteropServices.ComImportAttribute() ]
    [ System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-4067-B2C5-00C0DF438041") ]
    [ System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None) ]
    public class PermanentScheduledAllocationClass : IPermanentScheduledAllocation, PermanentScheduledAllocation
    {
        /// <summary>
        /// The accessors are plain methods marked SpecialName, not a C# property declaration, so C#
        /// callers write get_DurationTimeUnit() and set_DurationTimeUnit(x) directly. The returned
        /// interface pointer is wrapped in a runtime callable wrapper typed as TimeUnit.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268437162) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ System.Runtime.CompilerServices.SpecialName ]
        public virtual extern TimeUnit get_DurationTimeUnit();

        /// <summary>
        /// Shares its dispatch ID with the getter, which is how COM pairs a property's get and put.
        /// The parameter is typed object and sent as an IDispatch pointer, so the compiler does not
        /// check that a TimeUnit is passed, even though the getter returns one. The argument must
        /// be an object from which the marshaler can obtain IDispatch.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268437162) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ System.Runtime.CompilerServices.SpecialName ]
        public virtual extern void set_DurationTimeUnit([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ] object pDurationTimeUnit);

        /// <summary>
        /// Follows the same get/put pattern on its own dispatch ID; the result is wrapped as
        /// AllocationGroup.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268445566) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ System.Runtime.CompilerServices.SpecialName ]
        public virtual extern AllocationGroup get_AllocationGroup();

        /// <summary>
        /// Nothing in this declaration limits the argument to AllocationGroup, because it is typed
        /// object and sent as IDispatch. A wrapper obtained from get_AllocationGroup can be passed
        /// back unchanged.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268445566) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ System.Runtime.CompilerServices.SpecialName ]
        public virtual extern void set_AllocationGroup([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ] object pAllocationGroup);

        /// <summary>
        /// Second of five TimeUnit-typed property pairs, with the same typed getter and
        /// object-typed setter shape as DurationTimeUnit.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268440758) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ System.Runtime.CompilerServices.SpecialName ]
        public virtual extern TimeUnit get_DelayTimeUnit();

        [ System.Runtime.InteropServices.DispIdAttribute(268440758) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ System.Runtime.CompilerServices.SpecialName ]
        public virtual extern void set_DelayTimeUnit([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ] object pDelayTimeUnit);

        /// <summary>
        /// The property name and its return type differ: the getter yields a PermResourceSkill
        /// wrapper.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268440957) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ System.Runtime.CompilerServices.SpecialName ]
        public virtual extern PermResourceSkill get_AllocationOf();

        /// <summary>
        /// Takes object as IDispatch like the other setters, so the compiler does not require a
        /// PermResourceSkill.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268440957) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ System.Runtime.CompilerServices.SpecialName ]
        public virtual extern void set_AllocationOf([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ] object pAllocationOf);

        /// <summary>
        /// The only pair here typed WorkUnit. Its setter below accepts object like the rest.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268440963) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ System.Runtime.CompilerServices.SpecialName ]
        public virtual extern WorkUnit get_WorkUnit();

        [ System.Runtime.InteropServices.DispIdAttribute(268440963) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ System.Runtime.CompilerServices.SpecialName ]
        public virtual extern void set_WorkUnit([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ] object pWorkUnit);

        /// <summary>
        /// WorkRateTimeUnit, EffortTimeUnit and MinLevellingSplitTimeUnit repeat the TimeUnit
        /// pattern, each pair on its own dispatch ID.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268440969) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ System.Runtime.CompilerServices.SpecialName ]
        public virtual extern TimeUnit get_WorkRateTimeUnit();

        [ System.Runtime.InteropServices.DispIdAttribute(268440969) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ System.Runtime.CompilerServices.SpecialName ]
        public virtual extern void set_WorkRateTimeUnit([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ] object pWorkRateTimeUnit);

        [ System.Runtime.InteropServices.DispIdAttribute(268440972) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ System.Runtime.CompilerServices.SpecialName ]
        public virtual extern TimeUnit get_EffortTimeUnit();

        [ System.Runtime.InteropServices.DispIdAttribute(268440972) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ System.Runtime.CompilerServices.SpecialName ]
        public virtual extern void set_EffortTimeUnit([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ] object pEffortTimeUnit);

        /// <summary>
        /// Last of the five TimeUnit pairs: DurationTimeUnit, DelayTimeUnit, WorkRateTimeUnit,
        /// EffortTimeUnit and MinLevellingSplitTimeUnit.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268440983) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ System.Runtime.CompilerServices.SpecialName ]
        public virtual extern TimeUnit get_MinLevellingSplitTimeUnit();

        [ System.Runtime.InteropServices.DispIdAttribute(268440983) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        [ System.Runtime.CompilerServices.SpecialName ]
        public virtual extern void set_MinLevellingSplitTimeUnit([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ] object pMinLevellingSplitTimeUnit);

        /// <summary>
        /// The name goes in as a BSTR, and the result comes back as a VARIANT converted to a
        /// matching managed type, so callers must cast the returned object. Its runtime type
        /// follows whatever VARIANT type the COM object returns.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(500) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern object GetUDF([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr) ] string UDFName);

        /// <summary>
        /// Value is sent as a VARIANT chosen from the managed object's runtime type. For example,
        /// passing 5 sends a 32-bit integer VARIANT and 5.0 sends a double VARIANT, so the two are
        /// not interchangeable at the marshaling level.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(501) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern void SetUDF([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr) ] string UDFName, [ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct) ] object Value);

        /// <summary>
        /// EditLock, UserLock and Unlock take no arguments. Each Boolean result crosses as a COM
        /// VARIANT_BOOL by default and is mapped back to true or false.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(507) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern Boolean EditLock();

        [ System.Runtime.InteropServices.DispIdAttribute(508) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern Boolean UserLock();

        [ System.Runtime.InteropServices.DispIdAttribute(509) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern Boolean Unlock();

        /// <summary>
        /// Has the same shape as GetUDF, a BSTR name in and a VARIANT out, but a separate dispatch
        /// ID, so the two are distinct calls on the COM object.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(805506369) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern object GetAttribute([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr) ] string field_name);

        /// <summary>
        /// tag_status crosses as a plain 32-bit integer; no range is checked on the managed side.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268443759) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern void TagForBookout([ In] int tag_status);

        /// <summary>
        /// entry is sent as IDispatch. The Boolean append crosses as a VARIANT_BOOL by default.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268435958) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern void AssignCode([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ] object entry, [ In] Boolean append);

        /// <summary>
        /// None of these declarations uses PreserveSig, so a failing HRESULT from the COM method
        /// surfaces as an exception, COMException or a mapped type, rather than as a return value.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268435959) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern void RemoveCode([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ] object entry);

        /// <summary>
        /// Takes the library object as IDispatch and returns nothing, like RemoveCode.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268435960) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern void RemoveAllCodesFromLibrary([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ] object lib);

        /// <summary>
        /// Returns a bare object marshaled from IDispatch. The caller must cast it to a known
        /// interface or use dynamic to reach its members.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(805506454) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern object GetCodeLibraryEntry([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ] object code_library);

        /// <summary>
        /// The single argument goes in as one BSTR, and the result is a VARIANT_BOOL mapped to
        /// bool.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(805506455) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern Boolean GetCodesOnParent([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr) ] string codes_csv);

        /// <summary>
        /// The BSTR result is copied into a managed string, and the marshaler then frees the native
        /// BSTR.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(805506813) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern string GetAllCodeLibraryEntries([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ] object code_library);

        /// <summary>
        /// LinkTo and LinkFrom have matching signatures: one IDispatch argument in and an IDispatch
        /// result returned as object. The compiler cannot tell them apart by argument type.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268437164) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern object LinkTo([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ] object to_task);

        [ System.Runtime.InteropServices.DispIdAttribute(268437165) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern object LinkFrom([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ] object from_task);

        /// <summary>
        /// Takes no input and returns an IDispatch object that the caller must cast before use.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268437166) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern object GetActualParentBar();

        /// <summary>
        /// pName is a ref BSTR marked In, so callers must pass an assignable string variable, not a
        /// literal, and marshaling runs inbound only. The value comes back as a VARIANT.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268437167) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern object GetToken([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr) ] ref string pName);

        /// <summary>
        /// DateTime results arrive as COM DATE values: doubles counting days, with time of day as
        /// the fraction, so 0.25 is six hours. DATE has no time-zone field, so DateTime.Kind is not
        /// carried across.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268437168) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern System.DateTime GetUserStart();

        [ System.Runtime.InteropServices.DispIdAttribute(268437169) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern System.DateTime GetUserEnd();

        /// <summary>
        /// Returns a RelativeTime wrapper rather than a TimeSpan, so duration values stay COM
        /// objects on the managed side.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268437170) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern RelativeTime GetUserDuration();

        /// <summary>
        /// The date is converted to a COM DATE on the way in, and any Kind set on the DateTime is
        /// dropped.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268437171) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern void SetUserStart([ In] System.DateTime date);

        /// <summary>
        /// Unlike the property setters above, this parameter is typed RelativeTime and marshaled as
        /// Interface, so the compiler checks the argument type.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268437172) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern void SetUserDuration([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ] RelativeTime dur);

        /// <summary>
        /// Paired in shape with SetUserStart: a single DateTime sent as DATE, with no return value.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268437173) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern void SetUserEnd([ In] System.DateTime date);

        /// <summary>
        /// baseline crosses as a plain int with no managed-side range check. The start, end and
        /// duration variance methods share this shape, and each returns a RelativeTime wrapper.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(805506458) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern RelativeTime GetStartVariance([ In] int baseline);

        [ System.Runtime.InteropServices.DispIdAttribute(805506459) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern RelativeTime GetEndVariance([ In] int baseline);

        [ System.Runtime.InteropServices.DispIdAttribute(805506460) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern RelativeTime GetDurationVariance([ In] int baseline);

        /// <summary>
        /// report_date is sent as a COM DATE, and the duration comes back as a RelativeTime
        /// wrapper. GetPlannedDurationRemaining below has the identical signature.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(805506461) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern RelativeTime GetPlannedActualDuration([ In] System.DateTime report_date);

        [ System.Runtime.InteropServices.DispIdAttribute(805506462) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern RelativeTime GetPlannedDurationRemaining([ In] System.DateTime report_date);

        /// <summary>
        /// merge_mode is marked Optional and sent as a VARIANT, so callers may leave it out. The
        /// result is an IDispatch object.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268445572) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern object MarkCompleteToDate([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ] object progress_period, [ In, Optional, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct) ] object merge_mode);

        /// <summary>
        /// percent is a double with no range check here. progress_period and merge_mode are
        /// optional VARIANTs in that order, so supplying only merge_mode needs a named argument.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268445573) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern object MarkPercentComplete([ In] double percent, [ In, Optional, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct) ] object progress_period, [ In, Optional, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct) ] object merge_mode);

        /// <summary>
        /// Work and quantity results come back as BSTR text. Effort and duration come back as
        /// RelativeTime, and cost and income as AmountAndCurrency, so any parsing of these strings
        /// depends on the text the COM object produces.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(805506636) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern string GetPlannedActualWork([ In] System.DateTime report_date);

        [ System.Runtime.InteropServices.DispIdAttribute(805506637) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern string GetPlannedWorkRemaining([ In] System.DateTime report_date);

        /// <summary>
        /// Same report_date input as the work variant, but typed as a RelativeTime wrapper instead
        /// of a string.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(805506638) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern RelativeTime GetPlannedActualEffort([ In] System.DateTime report_date);

        [ System.Runtime.InteropServices.DispIdAttribute(805506639) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern RelativeTime GetPlannedEffortRemaining([ In] System.DateTime report_date);

        /// <summary>
        /// Returns text like the work pair, not a numeric type.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(805506640) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern string GetPlannedActualQuantity([ In] System.DateTime report_date);

        [ System.Runtime.InteropServices.DispIdAttribute(805506641) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern string GetPlannedQuantityRemaining([ In] System.DateTime report_date);

        /// <summary>
        /// Cost and income results for a report date come back as AmountAndCurrency wrappers, one
        /// method each for actual and remaining.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(805506642) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern AmountAndCurrency GetPlannedActualCost([ In] System.DateTime report_date);

        [ System.Runtime.InteropServices.DispIdAttribute(805506643) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern AmountAndCurrency GetPlannedCostRemaining([ In] System.DateTime report_date);

        [ System.Runtime.InteropServices.DispIdAttribute(805506644) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern AmountAndCurrency GetPlannedActualIncome([ In] System.DateTime report_date);

        [ System.Runtime.InteropServices.DispIdAttribute(805506645) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern AmountAndCurrency GetPlannedIncomeRemaining([ In] System.DateTime report_date);

        /// <summary>
        /// Returns an IDispatch object typed as object. Callers must cast it to use anything beyond
        /// late binding.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268440781) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern object ConvertToScheduled();

        /// <summary>
        /// Same signature shape as ConvertToScheduled, on its own dispatch ID.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268440782) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern object ConvertToDemand();

        /// <summary>
        /// start_date and end_date cross as DATE values and Amount as a double, followed by three
        /// optional VARIANTs. MarkEffortDone has the identical parameter list on a different
        /// dispatch ID, so swapping the method names would still compile.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268440783) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern object MarkAmountDone([ In] System.DateTime start_date, [ In] System.DateTime end_date, [ In] double Amount, [ In, Optional, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct) ] object remaining, [ In, Optional, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct) ] object progress_period, [ In, Optional, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct) ] object merge_mode);

        /// <summary>
        /// AssignRate and RemoveRate each send one IDispatch argument and return nothing.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268440995) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern void AssignRate([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ] object entry);

        [ System.Runtime.InteropServices.DispIdAttribute(268440996) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern void RemoveRate([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ] object entry);

        /// <summary>
        /// Both dates are ref and marked In, so callers must pass local variables rather than
        /// expressions. The result is a bare double with no unit attached by this declaration.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268440997) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern double PlannedActualEffortBetween([ In] ref System.DateTime pstart_date, [ In] ref System.DateTime pend_date);

        /// <summary>
        /// Positional order matches MarkAmountDone: dates, amount, then remaining, progress_period
        /// and merge_mode as optional VARIANTs.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268440998) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern object MarkEffortDone([ In] System.DateTime start_date, [ In] System.DateTime end_date, [ In] double Amount, [ In, Optional, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct) ] object remaining, [ In, Optional, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct) ] object progress_period, [ In, Optional, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct) ] object merge_mode);

        /// <summary>
        /// Eleven required parameters, seven of them doubles in a row, so a misordered argument
        /// compiles without error. The two decimal amounts cross as COM CURRENCY, a 64-bit integer
        /// scaled by 10,000. For example, 1.5m is sent as 15000, and digits beyond four decimal
        /// places cannot be represented.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268441358) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern object ApplyTimesheetProgress([ In] System.DateTime start_date, [ In] System.DateTime end_date, [ In] System.DateTime period_end_date, [ In] double Hours, [ In] double etc, [ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency) ] decimal actual_cost, [ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency) ] decimal actual_expenses, [ In] double activity_etc, [ In] double vacation, [ In] double personal_time, [ In] double illness);

        /// <summary>
        /// Returns a plain double; no range is enforced on the managed side.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(805316502) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern double GetActualPercentComplete([ In] System.DateTime report_date);

        /// <summary>
        /// baseline comes before report_date. Both are positional, so their order must match this
        /// declaration.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(805316503) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern double GetPlannedPercentComplete([ In] int baseline, [ In] System.DateTime report_date);

        /// <summary>
        /// Budget values come back as AmountAndCurrency wrappers. The two methods after this one
        /// take a report_date after baseline.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(805316504) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern AmountAndCurrency GetBudgetAtCompletion([ In] int baseline);

        [ System.Runtime.InteropServices.DispIdAttribute(805316505) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern AmountAndCurrency GetBudgetCostOfWorkScheduled([ In] int baseline, [ In] System.DateTime report_date);

        [ System.Runtime.InteropServices.DispIdAttribute(805316506) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern AmountAndCurrency GetBudgetCostOfWorkPerformed([ In] int baseline, [ In] System.DateTime report_date);

        /// <summary>
        /// Text in as a BSTR, duration out as a RelativeTime wrapper; any parsing is done by the
        /// COM object.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(805516484) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern RelativeTime GetDurationFromString([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr) ] string text);

        /// <summary>
        /// GetStartVarianceElapsed and GetEndVarianceElapsed share the int baseline input and
        /// RelativeTime result of the earlier variance methods, on separate dispatch IDs.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(805516473) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern RelativeTime GetStartVarianceElapsed([ In] int baseline);

        [ System.Runtime.InteropServices.DispIdAttribute(805516474) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern RelativeTime GetEndVarianceElapsed([ In] int baseline);

        /// <summary>
        /// Sends one DATE value and returns nothing. Any failure surfaces as an exception from the
        /// failing HRESULT.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268437174) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern void MoveToDate([ In] System.DateTime date);

        /// <summary>
        /// Unlike GetToken, the text is passed by value and the result is a BSTR string rather than
        /// a VARIANT.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(805516485) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern string GetTokenv([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr) ] string text);

        /// <summary>
        /// Both name and value are ref BSTRs marked In, so callers must pass assignable string
        /// variables, and marshaling runs inbound only.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268437176) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern void EditToken([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr) ] ref string pName, [ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr) ] ref string pValue);

        /// <summary>
        /// The flag crosses as a VARIANT_BOOL by default.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268645459) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern void SetOwnedByTimesheet([ In] Boolean owned_by_timesheet);

        /// <summary>
        /// The new parent goes in as IDispatch, and the result is an IDispatch object that must be
        /// cast before typed use.
        /// </summary>
        [ System.Runtime.InteropServices.DispIdAttribute(268445598) ]
        [ return:  System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ]
        [ System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall) ]
        public virtual extern object ChangeParentTask([ In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch) ] object new_parent);
    }
}
