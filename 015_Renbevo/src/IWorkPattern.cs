/*
 * Declares the COM dual interface for a work pattern whose shifts are addressed by position. It
 * carries the same generic members as IWbsEntry under the same DispIds: user-defined fields,
 * locks, attribute reads, bookout tagging, the folder flag and timesheet ownership. It then adds
 * members that insert, delete, name, initialise and fill shifts. The shift members take an int
 * shift_position. The time-entry readers also take an entry_position, which pairs with
 * GetShiftTimeEntryCount for the same shift.
 */
namespace Renbevo
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("A57A0000-0200-1017-B2C5-00C0DF438041"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Name")]
    public interface IWorkPattern : IDODLDispatch
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(500)]
        object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x1f5)]
        void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x1fb)]
        bool EditLock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x1fc)]
        bool UserLock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x1fd)]
        bool Unlock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x30030d41)]
        object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x1000206f)]
        void TagForBookout([In] int tag_status);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x10000914)]
        bool GetObjectAsFolder();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x10000915)]
        void SetObjectAsFolder([In] bool created_as_folder);
        /// <summary>
        /// PatternLength returns a plain int. The shift members below all address a shift by an int
        /// shift_position rather than by an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x100005e2)]
        int PatternLength();
        /// <summary>
        /// InsertShift takes both the position and a BSTR name for the shift, while DeleteShift
        /// needs only the position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x100005e3)]
        void InsertShift([In] int shift_position, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x100005e4)]
        void DeleteShift([In] int shift_position);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x100005e5)]
        string GetShiftName([In] int shift_position);
        /// <summary>
        /// SetShiftName's DispId lies outside the run used by its neighbours. Late-bound callers
        /// must therefore use the declared id rather than count upward from GetShiftName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x100005dc)]
        void SetShiftName([In] int shift_position, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Time entries are read one field per call: first the count for a shift, then the start,
        /// end and category for each entry_position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x100005e6)]
        int GetShiftTimeEntryCount([In] int shift_position);
        /// <summary>
        /// With default marshaling, DateTime crosses COM as an OLE Automation DATE, in both these
        /// getters and the Add methods below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x100005e7)]
        DateTime GetShiftTimeEntryStart([In] int shift_position, [In] int entry_position);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x100005e8)]
        DateTime GetShiftTimeEntryEnd([In] int shift_position, [In] int entry_position);
        /// <summary>
        /// The category comes back as a bare IDispatch object, the same form in which
        /// AddShiftTimeEntry takes it. A category read here can therefore be passed straight back
        /// in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x100005e9)]
        object GetShiftTimeEntryCategory([In] int shift_position, [In] int entry_position);
        /// <summary>
        /// Both initialise methods take only the shift position, with no times or category.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x100005ea)]
        void InitialiseShiftToWorking([In] int shift_position);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x100005eb)]
        void InitialiseShiftToNonWorking([In] int shift_position);
        /// <summary>
        /// The start and end times are passed by ref but marked In, so callers must supply
        /// assignable DateTime variables, and values are not copied back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x100005ec)]
        void AddShiftTimeEntry([In] int shift_position, [In] ref DateTime pstart_time, [In] ref DateTime pend_time, [In, MarshalAs(UnmanagedType.IDispatch)] object category);
        /// <summary>
        /// The working and non-working variants take the same position and times as
        /// AddShiftTimeEntry, but no category argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x100005ed)]
        void AddShiftWorkingTimeEntry([In] int shift_position, [In] ref DateTime pstart_time, [In] ref DateTime pend_time);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x100005ee)]
        void AddShiftNonWorkingTimeEntry([In] int shift_position, [In] ref DateTime pstart_time, [In] ref DateTime pend_time);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x10033453)]
        void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }
}
