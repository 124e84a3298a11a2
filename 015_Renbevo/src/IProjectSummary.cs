/*
 * Lets .NET code reach a project summary object through COM interop. A duration time unit and a
 * security code library are exposed as get_/set_ property pairs. Named user-defined fields and
 * attributes are read and written as VARIANTs, locks are taken and released, and actual and
 * planned percent complete are requested for a given date. Typed spare values are read by integer
 * index. Every member is marked InternalCall, so the runtime forwards each call to the COM object
 * instead of running managed code.
 */
namespace Renbevo {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [GuidAttribute("A57A0000-0200-1002-B2C5-00C0DF438041")]
    [TypeLibType(((short)(4160)))]
    [DefaultMember("LongName")]
    public partial interface IProjectSummary : IDODLDispatch {
        
        /// <summary>
        /// The getter and the setter below share this DispId, and SpecialName marks both as
        /// accessors of one COM property. The getter returns a typed TimeUnit, but the setter
        /// accepts any object marshalled as IDispatch, so the compiler does not check what is
        /// assigned.
        /// </summary>
        [DispId(268435486)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        TimeUnit get_DurationTimeUnit();
        
        [DispId(268435486)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_DurationTimeUnit([In()] [MarshalAs(UnmanagedType.IDispatch)] object pDurationTimeUnit);
        
        [DispId(268435531)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        CodeLibrary get_SecurityCodelibrary();
        
        [DispId(268435531)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_SecurityCodelibrary([In()] [MarshalAs(UnmanagedType.IDispatch)] object pSecurityCodelibrary);
        
        /// <summary>
        /// The UDF name goes over as a BSTR and the value comes back as a VARIANT, so the caller
        /// receives a boxed object whose runtime type is whatever the COM side stores for that
        /// field.
        /// </summary>
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName);
        
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// EditLock, UserLock and Unlock each hand back a bool from the COM object, so check the
        /// result rather than assuming the lock changed.
        /// </summary>
        [DispId(507)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool EditLock();
        
        [DispId(508)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool UserLock();
        
        [DispId(509)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Unlock();
        
        [DispId(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetAttribute([In()] [MarshalAs(UnmanagedType.BStr)] string field_name);
        
        /// <summary>
        /// report_date is a DateTime, which COM interop marshals as an OLE Automation date by
        /// default; the planned variant below takes it the same way.
        /// </summary>
        [DispId(805506370)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetActualPercentComplete([In()] System.DateTime report_date);
        
        [DispId(805506371)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetPlannedPercentComplete([In()] System.DateTime report_date);
        
        /// <summary>
        /// Each spare getter takes a plain int index that is not range-checked on the managed side,
        /// so which indices are valid is decided by the COM object.
        /// </summary>
        [DispId(805506385)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetStringSpare([In()] int index);
        
        [DispId(805506386)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetIntegerSpare([In()] int index);
        
        [DispId(805506387)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.DateTime GetDateSpare([In()] int index);
        
        [DispId(805506388)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetFloatSpare([In()] int index);
        
        [DispId(805506389)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetBoolSpare([In()] int index);
        
        [DispId(805506390)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        RelativeTime GetDurationSpare([In()] int index);
        
        [DispId(268645459)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOwnedByTimesheet([In()] bool owned_by_timesheet);
    }
}
