/*
 * Binds AllocationGroupClass to a COM class by Guid, with every member an extern stub forwarded to
 * the COM object. Besides the attribute, UDF and lock calls it shares with the other classes here,
 * it adds fixed costs or resources to the group and removes resources, each passed as an IDispatch
 * object, and it reads and writes a folder flag.
 */
namespace Renbevo
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember("Name") names Name as the member a late-bound caller gets when it uses the
    /// object without naming a member.
    /// </summary>
    [DefaultMember("Name"), ClassInterface(ClassInterfaceType.None), Guid("A57A0000-0200-4072-B2C5-00C0DF438041"), ComImport]
    public class AllocationGroupClass : IAllocationGroup, AllocationGroup
    {
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x30030d41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);

        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(500), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);

        /// <summary>
        /// GetObjectAsFolder and SetObjectAsFolder read and write the same flag on the COM side;
        /// the setter's bool is passed through unchanged.
        /// </summary>
        [DispId(0x10000914), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetObjectAsFolder();

        [DispId(0x10000915), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjectAsFolder([In] bool created_as_folder);

        [DispId(0x1fb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool EditLock();

        /// <summary>
        /// alloc crosses as IDispatch, so any object exposing IDispatch is accepted at this
        /// boundary; AddResource and RemoveResource take their alloc the same way.
        /// </summary>
        [DispId(0x1000196d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddFixedCost([In, MarshalAs(UnmanagedType.IDispatch)] object alloc);

        [DispId(0x1000196e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddResource([In, MarshalAs(UnmanagedType.IDispatch)] object alloc);

        [DispId(0x1000196f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveResource([In, MarshalAs(UnmanagedType.IDispatch)] object alloc);

        [DispId(0x1fd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Unlock();

        [DispId(0x1fc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool UserLock();

        /// <summary>
        /// SetOwnedByTimesheet and TagForBookout reuse DispIds 0x10033453 and 0x1000206f from
        /// AllocationCompletedSectionClass, so late-bound callers treat the two classes alike for
        /// these calls.
        /// </summary>
        [DispId(0x10033453), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);

        [DispId(0x1f5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        [DispId(0x1000206f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TagForBookout([In] int tag_status);
    }
}
