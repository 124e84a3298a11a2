/*
 * Wraps a COM class for report formatting. The runtime creates the COM object from the Guid, and
 * each extern member forwards to that object through the implemented interfaces. Its members use
 * the same DispIds as the matching members of TabularReportClass.
 */
using System;
using System.Runtime.InteropServices;

namespace Renbevo
{
    /// <summary>
    /// ClassInterfaceType.None, given here as (short)0, means the members are reachable only
    /// through the implemented interfaces.
    /// </summary>
    [Guid("A57A0000-0200-4161-B2C5-00C0DF438041")]
    [ClassInterface((short)0)]
    [ComImport]
    public class TabularReportFormattingClass : ITabularReportFormatting, TabularReportFormatting
    {
        /// <summary>
        /// UDFName is sent as a BSTR and the result comes back as a VARIANT, so callers cast it by
        /// its actual type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(500)]
        public virtual extern object GetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(501)]
        public virtual extern void SetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(507)]
        public virtual extern bool EditLock();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(508)]
        public virtual extern bool UserLock();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(509)]
        public virtual extern bool Unlock();

        /// <summary>
        /// The field value returns as a VARIANT, so its managed type varies with the field
        /// requested.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([MarshalAs(UnmanagedType.BStr), In] string field_name);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(268443759)]
        public virtual extern void TagForBookout([In] int tag_status);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(268645459)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }
}
