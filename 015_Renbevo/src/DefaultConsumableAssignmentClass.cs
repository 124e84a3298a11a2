/*
 * Declares COM-imported default settings for consumable assignments as five properties, each a
 * get_ and set_ pair sharing one DispId and forwarded by the runtime to the COM object: three
 * TimeUnit properties for consumption rate, duration and delay, and two CostCentre properties for
 * expenditure and income.
 */
namespace Renbevo {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The CoClass DefaultConsumableAssignment.
    ///</summary>
    [ComImport()]
    [Guid("A57A0000-0200-4070-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DefaultConsumableAssignmentClass : IDefaultConsumableAssignment, DefaultConsumableAssignment {
        
        /// <summary>
        /// Getters return the typed interface, but setters accept any IDispatch object, so passing
        /// the wrong kind of object is not caught at compile time and only the COM object can
        /// reject it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(268441562)]
        public virtual extern TimeUnit get_ConsumptionRateTimeUnit() ;
        
        /// <summary>
        /// The shared DispId and SpecialName let late-bound and COM-aware callers see
        /// ConsumptionRateTimeUnit as one read-write property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(268441562)]
        public virtual extern void set_ConsumptionRateTimeUnit([MarshalAs(UnmanagedType.IDispatch)] [In()] object pConsumptionRateTimeUnit) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(268441567)]
        public virtual extern TimeUnit get_DurationTimeUnit() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(268441567)]
        public virtual extern void set_DurationTimeUnit([MarshalAs(UnmanagedType.IDispatch)] [In()] object pDurationTimeUnit) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(268441571)]
        public virtual extern TimeUnit get_DelayTimeUnit() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(268441571)]
        public virtual extern void set_DelayTimeUnit([MarshalAs(UnmanagedType.IDispatch)] [In()] object pDelayTimeUnit) ;
        
        /// <summary>
        /// The expenditure and income cost centres are separate properties with their own DispIds,
        /// each read and written through its own accessor pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(268441572)]
        public virtual extern CostCentre get_ExpenditureCostCentre() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(268441572)]
        public virtual extern void set_ExpenditureCostCentre([MarshalAs(UnmanagedType.IDispatch)] [In()] object pExpenditureCostCentre) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(268441576)]
        public virtual extern CostCentre get_IncomeCostCentre() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(268441576)]
        public virtual extern void set_IncomeCostCentre([MarshalAs(UnmanagedType.IDispatch)] [In()] object pIncomeCostCentre) ;
    }
}
