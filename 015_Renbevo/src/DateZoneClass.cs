/*
 * Declares a COM-imported date zone with a setter and getter for folded exceptions, both passed as
 * VARIANTs, so callers supply and receive untyped objects and the COM object decides what shapes
 * it accepts.
 */
namespace Renbevo {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The CoClass DateZone.
    ///</summary>
    [ComImport()]
    [Guid("A57A0000-0200-000E-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DateZoneClass : IDateZone, DateZone {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741826)]
        public virtual extern void SetFoldedExcepions([MarshalAs(UnmanagedType.Struct)] [In()] object Exceptions) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1073741827)]
        public virtual extern object GetFoldedExcepions() ;
    }
}
