/*
 * Declares COM-imported default settings for cost assignments with two TimeUnit properties, delay
 * and cost rate, each a get_ and set_ pair sharing one DispId that the runtime forwards to the COM
 * object.
 */
namespace Renbevo {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The CoClass DefaultCostAssignment.
    ///</summary>
    [ComImport()]
    [Guid("A57A0000-0200-4078-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DefaultCostAssignmentClass : IDefaultCostAssignment, DefaultCostAssignment {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(268445166)]
        public virtual extern TimeUnit get_DelayTimeUnit() ;
        
        /// <summary>
        /// As in the consumable defaults, the setter takes any IDispatch object, so whether it is a
        /// usable time unit is checked only by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(268445166)]
        public virtual extern void set_DelayTimeUnit([MarshalAs(UnmanagedType.IDispatch)] [In()] object pDelayTimeUnit) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(268445168)]
        public virtual extern TimeUnit get_CostRateTimeUnit() ;
        
        /// <summary>
        /// The put half of CostRateTimeUnit shares DispId 268445168 with its getter, which is how
        /// COM pairs the two into one property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(268445168)]
        public virtual extern void set_CostRateTimeUnit([MarshalAs(UnmanagedType.IDispatch)] [In()] object pCostRateTimeUnit) ;
    }
}
