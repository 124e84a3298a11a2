/*
 * Describes a report object reached through COM interop. Its time-slicing, effort and cost
 * currency units and its filter are get_/set_ COM property pairs, the report type is set and read
 * as an int, and Generate_Report returns a string. It also carries the same UDF, locking,
 * attribute and timesheet members as the project summary interface, with the same DispIds. Every
 * member is InternalCall, so the work happens in the COM object.
 */
namespace Renbevo {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [GuidAttribute("A57A0000-0200-1136-B2C5-00C0DF438041")]
    [TypeLibType(((short)(4160)))]
    [DefaultMemberAttribute("Name")]
    public interface IReport : IDODLDispatch {
        
        /// <summary>
        /// Each get_/set_ pair shares one DispId. The getter returns a typed interface, while the
        /// setter takes any object marshalled as IDispatch, so assignments are not type-checked by
        /// the compiler.
        /// </summary>
        [DispId(268585459)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        TimeUnit get_TimeSlicingUnit();
        
        [DispId(268585459)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_TimeSlicingUnit([In()] [MarshalAs(UnmanagedType.IDispatch)] object pTimeSlicingUnit);
        
        [DispId(268585465)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        Filter get_ReportFilter();
        
        [DispId(268585465)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_ReportFilter([In()] [MarshalAs(UnmanagedType.IDispatch)] object pReportFilter);
        
        [DispId(268585491)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        TimeUnit get_EffortTimeUnit();
        
        [DispId(268585491)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_EffortTimeUnit([In()] [MarshalAs(UnmanagedType.IDispatch)] object pEffortTimeUnit);
        
        [DispId(268585492)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        CurrencyUnit get_CostsCurrencyUnit();
        
        [DispId(268585492)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_CostsCurrencyUnit([In()] [MarshalAs(UnmanagedType.IDispatch)] object pCostsCurrencyUnit);
        
        /// <summary>
        /// The value travels as a VARIANT both ways, so GetUDF returns a boxed object and SetUDF
        /// accepts any value that can be put in a VARIANT.
        /// </summary>
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName);
        
        [DispId(501)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Each lock call returns a bool from the COM object, so callers should check it before
        /// relying on the lock.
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
        /// tag_status is a raw int with no enum to constrain it, so only the COM object decides
        /// which values it accepts.
        /// </summary>
        [DispId(268443759)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TagForBookout([In()] int tag_status);
        
        /// <summary>
        /// The COM side returns a BSTR, which interop turns into a managed string.
        /// </summary>
        [DispId(268585558)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string Generate_Report();
        
        /// <summary>
        /// SetReportType and GetReportType pass the type as a bare int, so a value written here is
        /// read back through GetReportType in the same form.
        /// </summary>
        [DispId(268585567)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetReportType([In()] int RepType);
        
        [DispId(268585568)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetReportType();
        
        /// <summary>
        /// Uses the same DispId as the matching method on IProjectSummary, so late-bound callers
        /// reach it by the same id on either object.
        /// </summary>
        [DispId(268645459)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOwnedByTimesheet([In()] bool owned_by_timesheet);
    }
}
