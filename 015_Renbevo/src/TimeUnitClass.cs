/*
 * Wraps a COM time unit object. Its second count is read and written per work pattern: GetSeconds
 * and SetSeconds take a work_pattern_oid object, and HasOverride, DeleteOverride and
 * DeleteAllOverrides act on stored overrides. LinkedTimeUnit connects the unit to another
 * TimeUnit.
 */
namespace Renbevo
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), DefaultMember("Name"), Guid("A57A0000-0200-4027-B2C5-00C0DF438041"), ComImport]
    public partial class TimeUnitClass : ITimeUnit, TimeUnit
    {
        /// <summary>
        /// The getter returns a typed TimeUnit, while the setter takes the value marshaled as
        /// IDispatch. set_LinkedTimeUnit at the end of the class uses the same DispId.
        /// </summary>
        [DispId(0x10000a31)]
        public virtual extern TimeUnit LinkedTimeUnit
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        [DispId(500), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);
        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EditLock();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1fc)]
        public virtual extern bool UserLock();
        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Unlock();
        [DispId(0x30030d41), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);
        [DispId(0x1000206f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TagForBookout([In] int tag_status);
        /// <summary>
        /// work_pattern_oid crosses as an IDispatch pointer, and the seconds come back as an int.
        /// </summary>
        [DispId(0x10000a36), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSeconds([In, MarshalAs(UnmanagedType.IDispatch)] object work_pattern_oid);
        /// <summary>
        /// Same argument order as GetSeconds, but with the seconds value first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10000a37)]
        public virtual extern void SetSeconds([In] int seconds, [In, MarshalAs(UnmanagedType.IDispatch)] object work_pattern_oid);
        /// <summary>
        /// DeleteOverride and HasOverride both take the work pattern object and return only a bool
        /// that the caller must check.
        /// </summary>
        [DispId(0x10000a38), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DeleteOverride([In, MarshalAs(UnmanagedType.IDispatch)] object work_pattern_oid);
        /// <summary>
        /// Takes no argument, unlike DeleteOverride, which acts on a single work pattern.
        /// </summary>
        [DispId(0x10000a39), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllOverrides();
        [DispId(0x10000a3a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HasOverride([In, MarshalAs(UnmanagedType.IDispatch)] object work_pattern_oid);
        [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
        /// <summary>
        /// Accepts any object as IDispatch under the same DispId as the LinkedTimeUnit property.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x10000a31)]
        public virtual extern void set_LinkedTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pLinkedTimeUnit);
    }
}
