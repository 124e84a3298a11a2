/*
 * Declares a managed wrapper for a COM class: because it is marked ComImport, the runtime creates
 * the COM object identified by the Guid, and each extern InternalCall member runs in that object
 * rather than in managed code. Late-bound callers find members by DispId, so each number must
 * match the identifier the server publishes. A get_/set_ pair that shares one DispId forms a
 * single COM property. The MarshalAs attributes decide how strings, objects and results are
 * converted on the way in and out.
 */
using System;
using System.Runtime.InteropServices;

namespace Renbevo
{
    /// <summary>
    /// ClassInterface((short)0) is ClassInterfaceType.None, so no class interface is generated and
    /// callers reach members only through the implemented interfaces. DefaultMember names Name as
    /// the member that late-bound access uses when no member is given.
    /// </summary>
    [ClassInterface((short)0)]
    [System.Reflection.DefaultMember("Name")]
    [Guid("A57A0000-0200-4160-B2C5-00C0DF438041")]
    [ComImport]
    public class TabularReportClass : ITabularReport, TabularReport
    {
        /// <summary>
        /// get_Filter and set_Filter share a DispId, so together they are the Filter property. The
        /// getter returns a typed Filter interface, but the setter takes any object marshaled as
        /// IDispatch, so the value passed must be a COM dispatch object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(268605461)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern Filter get_Filter();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(268605461)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Filter([MarshalAs(UnmanagedType.IDispatch), In] object pFilter);

        /// <summary>
        /// Sort uses the same property pattern as Filter: a typed getter and an IDispatch setter
        /// under one DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(268605462)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Sort get_Sort();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(268605462)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Sort([MarshalAs(UnmanagedType.IDispatch), In] object pSort);

        /// <summary>
        /// The returned TabularReportFormatting is the interface that TabularReportFormattingClass
        /// implements, so the result can be used through that wrapper's members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(268605474)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern TabularReportFormatting get_Formatting();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(268605474)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Formatting([MarshalAs(UnmanagedType.IDispatch), In] object pFormatting);

        /// <summary>
        /// The name travels as a BSTR and the result comes back as a VARIANT unwrapped to object,
        /// so callers must cast it to whatever type the server stored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(500)]
        public virtual extern object GetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName);

        /// <summary>
        /// Value is marshaled as a VARIANT, so its managed type sets the variant type the server
        /// receives: a boxed int arrives as a 4-byte integer and a string as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(501)]
        public virtual extern void SetUDF([MarshalAs(UnmanagedType.BStr), In] string UDFName, [MarshalAs(UnmanagedType.Struct), In] object Value);

        /// <summary>
        /// EditLock, UserLock and Unlock each return the server's bool result and take no
        /// arguments.
        /// </summary>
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
        /// The field value comes back as a VARIANT, so its managed type depends on the field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([MarshalAs(UnmanagedType.BStr), In] string field_name);

        /// <summary>
        /// tag_status is passed as a plain 32-bit int, and the server gives it meaning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(268443759)]
        public virtual extern void TagForBookout([In] int tag_status);

        /// <summary>
        /// GetObjectAsFolder and SetObjectAsFolder have different DispIds, so COM does not treat
        /// them as one property even though they read and write the same flag by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(268437780)]
        public virtual extern bool GetObjectAsFolder();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(268437781)]
        public virtual extern void SetObjectAsFolder([In] bool created_as_folder);

        /// <summary>
        /// ExecuteReport takes no arguments and returns nothing, so any output has to be read
        /// through other members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(268605490)]
        public virtual extern void ExecuteReport();

        /// <summary>
        /// id_array is passed as a VARIANT, so a managed array is wrapped as a SAFEARRAY. For
        /// example, an int[] holding 3 and 7 arrives as a VARIANT containing two 4-byte integers.
        /// The matching getters further down return the ids the same way, as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(268605493)]
        public virtual extern void SetScopeChartIds([MarshalAs(UnmanagedType.Struct), In] object id_array);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(268605494)]
        public virtual extern void SetResourceOrCostCentreIds([MarshalAs(UnmanagedType.Struct), In] object id_array);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(268605495)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetResourceOrCostCentreIds();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(268605496)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetScopeChartIds();

        /// <summary>
        /// time_unit must be a COM dispatch object, because it is marshaled as IDispatch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(268605497)]
        public virtual extern void SetReportSliceTimeUnit([MarshalAs(UnmanagedType.IDispatch), In] object time_unit);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(268645459)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }
}
