/*
 * Declares a COM-imported collection of custom time units that follows the same pattern as the
 * currency unit collection: extern stubs forwarded by the runtime, Item as default member, foreach
 * through GetEnumerator, All for the whole set, and Add and Remove to change it.
 */
namespace Renbevo {
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Collections;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The CoClass CustomTimeUnits.
    ///</summary>
    /// <remarks>
    ///
    ///    Custom Time Units class
    ///
    /// </remarks>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A57A0000-0200-5176-B2C5-00C0DF438041")]
    [DefaultMember("Item")]
    public class CustomTimeUnitsClass : ICustomTimeUnits, CustomTimeUnits, IEnumerable {
        
        /// <summary>
        /// DispId 0 makes Item the default value, so late-bound code can index the collection
        /// directly; the index base is set by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        public virtual extern CustomTimeUnit Item([In()] int index) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1)]
        public virtual extern object All() ;
        
        /// <summary>
        /// DispId -4 is the standard new-enum id, and the custom marshaler adapts the COM
        /// IEnumVARIANT to IEnumerator for foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        [DispId(-4)]
        public virtual extern IEnumerator GetEnumerator() ;
        
        /// <summary>
        /// The new item comes back as a plain IDispatch object, which callers cast themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(268523487)]
        public virtual extern object Add() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268523488)]
        public virtual extern void Remove([In()] int Item) ;
    }
}
