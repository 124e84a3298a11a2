/*
 * Wraps one archived chart COM object, and the runtime forwards each call to the server.
 * User-defined fields and attributes are read and written as VARIANTs, three lock methods report
 * their outcome as booleans, and two setters mark the chart for bookout or for timesheet
 * ownership.
 */
namespace Renbevo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A57A0000-0200-4185-B2C5-00C0DF438041")]
    [DefaultMember("Name")]
    public class ArchivedChartClass : IArchivedChart, ArchivedChart
    {
        /// <summary>
        /// UDFName is sent as a BSTR, and the value comes back as a VARIANT, so the caller must
        /// cast it to the expected type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        public virtual extern void SetUDF([In] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In] [MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// On COM interfaces a bool return is marshaled as VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        public virtual extern bool EditLock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(508)]
        public virtual extern bool UserLock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(509)]
        public virtual extern bool Unlock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In] [MarshalAs(UnmanagedType.BStr)] string field_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268443759)]
        public virtual extern void TagForBookout([In] int tag_status);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268645459)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }
}
