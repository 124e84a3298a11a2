/*
 * Declares managed wrappers for a COM type library, so .NET code can create and call its objects
 * through the runtime's COM interop. Each ComImport class is backed by the COM coclass with the
 * same GUID, and every extern method is routed by the runtime to the matching COM member.
 * Collection classes return item objects through Item, Add and enumeration, and those item objects
 * expose shared lock, UDF and attribute calls. Two dispinterfaces describe a control's methods and
 * the events it raises, with one delegate per event. The enums supply named integer constants,
 * some of them single-bit flags.
 */
namespace Renbevo
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, ClassInterface(ClassInterfaceType.None), DefaultMember("WbsCode"), Guid("A57A0000-0200-4190-B2C5-00C0DF438041")]
    public partial class WbsEntryClass : IWbsEntry, WbsEntry
    {
        /// <summary>
        /// The return value is marshalled as a VARIANT and comes back as a boxed object, so callers
        /// must cast or test its runtime type. No conversion happens on the managed side.
        /// </summary>
        [DispId(500), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName);
        /// <summary>
        /// Value is marshalled as a VARIANT, so any primitive or string boxes into it. The UDFName
        /// string travels as a BSTR, and a failing HRESULT from the server surfaces as a
        /// COMException.
        /// </summary>
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);
        /// <summary>
        /// EditLock, UserLock and Unlock each pass the server's boolean straight back. Nothing here
        /// tracks which lock is held, so pairing a lock call with Unlock is up to the caller.
        /// </summary>
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool EditLock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fc)]
        public virtual extern bool UserLock();
        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Unlock();
        /// <summary>
        /// Like GetUDF, the VARIANT result is handed back as an untyped object, and field_name is
        /// passed through unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d41)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([MarshalAs(UnmanagedType.BStr), In] string field_name);
        /// <summary>
        /// tag_status is a plain int passed straight through; no enum in this document constrains
        /// its values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1000206f)]
        public virtual extern void TagForBookout([In] int tag_status);
        /// <summary>
        /// GetObjectAsFolder and SetObjectAsFolder are a getter and setter pair for one boolean
        /// flag, exposed as separate methods rather than as a property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10000914)]
        public virtual extern bool GetObjectAsFolder();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10000915)]
        public virtual extern void SetObjectAsFolder([In] bool created_as_folder);
        /// <summary>
        /// This method appears on WbsEntryClass, WorkPatternClass and WorkUnitClass with the same
        /// DispId, so late-bound callers reach it the same way on all three.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10033453)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A57A0000-0200-5190-B2C5-00C0DF438041"), DefaultMember("Item")]
    public partial class WbsEntrysClass : IWbsEntrys, WbsEntrys, IEnumerable
    {
        /// <summary>
        /// DispId 0 marks Item as the COM default member, matching the DefaultMember("Item")
        /// attribute on the class. The result is marshalled as an interface pointer, and the index
        /// base is left to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WbsEntry Item([In] int index);
        /// <summary>
        /// All returns its collection contents inside one VARIANT, so the caller must unpack the
        /// boxed object, for example as an array.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();
        /// <summary>
        /// DispId -4 is the standard COM _NewEnum slot. EnumeratorToEnumVariantMarshaler wraps the
        /// server's IEnumVARIANT as an IEnumerator, which lets foreach work over this class because
        /// it implements IEnumerable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The new entry comes back as a raw IDispatch object rather than a typed WbsEntry, so
        /// callers cast it before using the typed members. Both code and Name go to the server as
        /// BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10005786)] [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add([MarshalAs(UnmanagedType.BStr), In] string code, [MarshalAs(UnmanagedType.BStr), In] string Name);
        /// <summary>
        /// Remove takes an int position, the same kind of argument Item takes, rather than an entry
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10005787)]
        public virtual extern void Remove([In] int Item);
    }

    /// <summary>
    /// Besides the shared lock, UDF and attribute calls, this wrapper exposes indexed operations on
    /// shifts and on the time entries inside each shift. Every position argument is forwarded
    /// unchecked, so an out-of-range index shows up as a COMException from the server.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-4017-B2C5-00C0DF438041"), ClassInterface(ClassInterfaceType.None), DefaultMember("Name")]
    public class WorkPatternClass : IWorkPattern, WorkPattern
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(500)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f5)]
        public virtual extern void SetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool EditLock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fc)]
        public virtual extern bool UserLock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1fd)]
        public virtual extern bool Unlock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d41)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([MarshalAs(UnmanagedType.BStr), In] string field_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1000206f)]
        public virtual extern void TagForBookout([In] int tag_status);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10000914)]
        public virtual extern bool GetObjectAsFolder();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10000915)]
        public virtual extern void SetObjectAsFolder([In] bool created_as_folder);
        /// <summary>
        /// The int comes straight from the server; nothing on the managed side ties it to the
        /// shift_position values used below.
        /// </summary>
        [DispId(0x100005e2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PatternLength();
        /// <summary>
        /// InsertShift and DeleteShift change the positions of other shifts according to the
        /// server's rules. Re-read any positions you cached after calling either one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100005e3)]
        public virtual extern void InsertShift([In] int shift_position, [MarshalAs(UnmanagedType.BStr), In] string Name);
        [DispId(0x100005e4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteShift([In] int shift_position);
        /// <summary>
        /// GetShiftName and SetShiftName form a getter and setter pair keyed by shift_position,
        /// with names marshalled as BSTRs.
        /// </summary>
        [DispId(0x100005e5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetShiftName([In] int shift_position);
        [DispId(0x100005dc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetShiftName([In] int shift_position, [MarshalAs(UnmanagedType.BStr), In] string Name);
        /// <summary>
        /// Time entries are addressed by two indexes, shift_position and then entry_position. The
        /// start, end and category getters below take the same pair, so a loop over entries uses
        /// this count as its bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100005e6)]
        public virtual extern int GetShiftTimeEntryCount([In] int shift_position);
        /// <summary>
        /// DateTime crosses COM as an OLE DATE, which is a double, so values are converted on each
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100005e7)]
        public virtual extern DateTime GetShiftTimeEntryStart([In] int shift_position, [In] int entry_position);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100005e8)]
        public virtual extern DateTime GetShiftTimeEntryEnd([In] int shift_position, [In] int entry_position);
        /// <summary>
        /// The category is returned as a bare IDispatch object, and AddShiftTimeEntry accepts the
        /// same kind of object back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100005e9)] [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetShiftTimeEntryCategory([In] int shift_position, [In] int entry_position);
        /// <summary>
        /// InitialiseShiftToWorking and InitialiseShiftToNonWorking each take only a shift position
        /// and no times; how the shift changes is decided by the server.
        /// </summary>
        [DispId(0x100005ea), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InitialiseShiftToWorking([In] int shift_position);
        [DispId(0x100005eb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InitialiseShiftToNonWorking([In] int shift_position);
        /// <summary>
        /// The times are passed by reference but marked In, so the marshaller copies them to the
        /// server only. Any change the server makes is not copied back into the caller's variables.
        /// The category goes out as IDispatch.
        /// </summary>
        [DispId(0x100005ec), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddShiftTimeEntry([In] int shift_position, [In] ref DateTime pstart_time, [In] ref DateTime pend_time, [In, MarshalAs(UnmanagedType.IDispatch)] object category);
        /// <summary>
        /// AddShiftWorkingTimeEntry and AddShiftNonWorkingTimeEntry take the same ref, In-only
        /// start and end times as AddShiftTimeEntry but no category argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100005ed)]
        public virtual extern void AddShiftWorkingTimeEntry([In] int shift_position, [In] ref DateTime pstart_time, [In] ref DateTime pend_time);
        [DispId(0x100005ee), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddShiftNonWorkingTimeEntry([In] int shift_position, [In] ref DateTime pstart_time, [In] ref DateTime pend_time);
        [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// This collection follows the same pattern as WbsEntrysClass: DispId 0 Item, DispId 1 All and
    /// DispId -4 enumeration. Only the Add and Remove DispIds differ.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-5017-B2C5-00C0DF438041"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public class WorkPatternsClass : IWorkPatterns, WorkPatterns, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WorkPattern Item([In] int index);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Unlike WbsEntrysClass.Add, this Add takes no arguments. The new object returns as
        /// IDispatch and must be cast to WorkPattern before its typed members can be used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x100005ef)] [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add();
        [DispId(0x100005f0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In] int Item);
    }

    /// <summary>
    /// This wrapper has only the shared subset of members: UDF access, locks, GetAttribute,
    /// TagForBookout and SetOwnedByTimesheet. It has no folder calls.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-4076-B2C5-00C0DF438041"), DefaultMember("Name"), ClassInterface(ClassInterfaceType.None)]
    public class WorkUnitClass : IWorkUnit, WorkUnit
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(500)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f5)]
        public virtual extern void SetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool EditLock();
        [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool UserLock();
        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Unlock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30030d41)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([MarshalAs(UnmanagedType.BStr), In] string field_name);
        [DispId(0x1000206f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TagForBookout([In] int tag_status);
        [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// This collection follows the same shape as the other collection classes. Enumeration goes
    /// through the custom marshaller, so foreach yields the server's items.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A57A0000-0200-5076-B2C5-00C0DF438041"), DefaultMember("Item")]
    public class WorkUnitsClass : IWorkUnits, WorkUnits, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WorkUnit Item([In] int index);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Add takes no arguments and returns an untyped IDispatch object, just as
        /// WorkPatternsClass.Add does.
        /// </summary>
        [DispId(0x10001bc0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10001bc1)]
        public virtual extern void Remove([In] int Item);
    }

    /// <summary>
    /// Because the interface is a dispinterface, every call goes through IDispatch::Invoke using
    /// the DispId, not a vtable slot. FHidden hides it from type browsers.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("DE078823-842E-11D0-B672-00001B22D725")]
    public interface _DRenbevoOCX
    {
        /// <summary>
        /// pScriptContext is marshalled as IDispatch. OnStartPage and OnEndPage are paired DispIds
        /// 6 and 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void OnStartPage([MarshalAs(UnmanagedType.IDispatch)] object pScriptContext);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void OnEndPage();
        /// <summary>
        /// DispId -552 is the standard ActiveX DISPID_ABOUTBOX slot.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
    }

    /// <summary>
    /// This is the event source dispinterface. Each method is an event the control fires, and every
    /// event except the two connection events passes the affected object as IDispatch along with a
    /// ProjectID int.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("DE078824-842E-11D0-B672-00001B22D725"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DRenbevoOCXEvents
    {
        /// <summary>
        /// ServerConnectionFailed and ServerConnectionRestored carry only ProjectID, so a handler
        /// has no object argument to inspect.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ServerConnectionFailed(int ProjectID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void ServerConnectionRestored(int ProjectID);
        /// <summary>
        /// DispIds 3 to 6 share one signature, an IDispatch object plus a ProjectID. One handler
        /// method can therefore serve the lock, change, create and delete notifications.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void LockChangeNotification([MarshalAs(UnmanagedType.IDispatch)] object NObject, int ProjectID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void ObjectChangedNotification([MarshalAs(UnmanagedType.IDispatch)] object NObject, int ProjectID);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ObjectCreatedNotification([MarshalAs(UnmanagedType.IDispatch)] object NObject, int ProjectID);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ObjectDeletedNotification([MarshalAs(UnmanagedType.IDispatch)] object NObject, int ProjectID);
    }

    /// <summary>
    /// Each delegate repeats the parameter list of one event method, including the IDispatch
    /// marshalling, so a managed handler can be wired to that event. ComVisible(false) keeps the
    /// delegates out of the COM type library.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DRenbevoOCXEvents_LockChangeNotificationEventHandler([MarshalAs(UnmanagedType.IDispatch)] object NObject, int ProjectID);
    [ComVisible(false)]
    public delegate void _DRenbevoOCXEvents_ObjectChangedNotificationEventHandler([MarshalAs(UnmanagedType.IDispatch)] object NObject, int ProjectID);
    [ComVisible(false)]
    public delegate void _DRenbevoOCXEvents_ObjectCreatedNotificationEventHandler([MarshalAs(UnmanagedType.IDispatch)] object NObject, int ProjectID);
    [ComVisible(false)]
    public delegate void _DRenbevoOCXEvents_ObjectDeletedNotificationEventHandler([MarshalAs(UnmanagedType.IDispatch)] object NObject, int ProjectID);
    /// <summary>
    /// These two connection delegates match the single-int events at DispIds 1 and 2.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DRenbevoOCXEvents_ServerConnectionFailedEventHandler(int ProjectID);
    [ComVisible(false)]
    public delegate void _DRenbevoOCXEvents_ServerConnectionRestoredEventHandler(int ProjectID);

    /// <summary>
    /// Apart from ppNoAccess and the mask, every value is a single bit, so rights combine with
    /// bitwise OR. For example, ppReadAccess | ppModifyAccess gives 3, and 3 &amp;
    /// ppAccessRightsMask still gives 3.
    /// </summary>
    public enum ppAccessRights
    {
        /// <summary>
        /// Zero sets no bit, so test for it with equality, not with a bitwise AND.
        /// </summary>
        ppNoAccess = 0,
        ppReadAccess = 1,
        ppModifyAccess = 2,
        ppCreateAccess = 4,
        ppDeleteAccess = 8,
        ppAssignAccess = 0x10,
        ppUnassignAccess = 0x20,
        ppEnterProgressOleAccessFlag = 0x40,
        ppMoveChartAccessFlag = 0x80,
        /// <summary>
        /// 0xff is exactly the OR of the eight single-bit rights above (1 + 2 + … + 0x80 = 255).
        /// ANDing with it clears any higher bits.
        /// </summary>
        ppAccessRightsMask = 0xff
    }

    /// <summary>
    /// These values are implicit and sequential from 0, so ppXlinkAccess is 3. They are choices,
    /// not bits, and should not be ORed together.
    /// </summary>
    public enum ppAccessScope
    {
        ppObjectAccess,
        ppTaskAccess,
        ppLocalLinkAccess,
        ppXlinkAccess,
        ppDemandAllocAccess,
        ppScheduledAllocAccess,
        ppCostAccess,
        ppAnnotationAccess
    }

    /// <summary>
    /// The values are implicit, from ppAtWork = 0 through ppAtNet = 5. Reordering the members would
    /// change the integers sent to COM.
    /// </summary>
    public enum ppAllocationCompletedSectionActualType
    {
        ppAtWork,
        ppAtEffort,
        ppAtQuantity,
        ppAtCost,
        ppAtIncome,
        ppAtNet
    }

    /// <summary>
    /// The values run 0 to 3. ppAsDefault is just the last ordinal, 3, not zero.
    /// </summary>
    public enum ppAllocationDisplay
    {
        ppAsResource,
        ppAsTask,
        ppAsLibrary,
        ppAsDefault
    }

    /// <summary>
    /// ppAnnoDays = 0, ppAnnoWeeks = 1 and ppAnnoMonths = 2.
    /// </summary>
    public enum ppAnnoType
    {
        ppAnnoDays,
        ppAnnoWeeks,
        ppAnnoMonths
    }

    /// <summary>
    /// The values run from ppAnnotTopLayer = 0 to ppAnnotPredrawLayer = 4 in declaration order.
    /// </summary>
    public enum ppAnnotationAnnotDrawingLayer
    {
        ppAnnotTopLayer,
        ppAnnotBackgroundLayer,
        ppAnnotBottomLayer,
        ppAnnotSelectionLayer,
        ppAnnotPredrawLayer
    }

    /// <summary>
    /// Three sequential values from 0. Inserting a member would shift the integers of the members
    /// after it.
    /// </summary>
    public enum ppAnnotationAnnotViewType
    {
        ppAnnotRbs,
        ppAnnotCbs,
        ppAnnotChart
    }

    /// <summary>
    /// The values are 0, 1 and 2, with ppDefaultAnnotationCentreAligned = 2.
    /// </summary>
    public enum ppAnnotationDefaultAnnotationDefaultAlignment
    {
        ppDefaultAnnotationLeftAligned,
        ppDefaultAnnotationRightAligned,
        ppDefaultAnnotationCentreAligned
    }

    /// <summary>
    /// The values are 0 to 2. Only ppAnd and ppOr are ordinals here, not bit flags.
    /// </summary>
    public enum ppAppendMode
    {
        ppAnd,
        ppOr,
        ppAppend
    }

    /// <summary>
    /// There are two implicit values: ppOtypeExpandedTask = 0 and ppOtypeSummaryTask = 1.
    /// </summary>
    public enum ppArchivedChartOriginalType
    {
        ppOtypeExpandedTask,
        ppOtypeSummaryTask
    }

    /// <summary>
    /// Each member is a distinct bit from 1 to 0x80, so values combine with OR. For example,
    /// ppAfRetainHierarchy | ppAfShowPath gives 0x11, which is 17. The enum carries no Flags
    /// attribute, so ToString on a combined value prints the number.
    /// </summary>
    public enum ppAttributeFlags
    {
        ppAfRetainHierarchy = 1,
        ppAfPageBreak = 2,
        ppAfDisplayBanding = 4,
        ppAfRetainNaturalOrder = 8,
        ppAfShowPath = 0x10,
        ppAfKeepSeparate = 0x20,
        ppAfShowDuplicateItems = 0x40,
        ppAfHierarchyAppearance = 0x80
    }

    /// <summary>
    /// The values are 0 to 3 in declaration order, starting with ppBarHeight = 0.
    /// </summary>
    public enum ppBarHeights
    {
        ppBarHeight,
        ppAllocationBarHeight,
        ppBaselineBarHeight,
        ppBaselineAllocationBarHeight
    }
}
