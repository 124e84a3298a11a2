/*
 * Declares a COM-imported collection of data sources that, unlike the unit collections, exposes no
 * Add or Remove: only Item as the default member, an enumerator for foreach, and All returning the
 * whole set as a VARIANT.
 */
namespace Renbevo {
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Collections;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The CoClass DataSources.
    ///</summary>
    /// <remarks>
    ///
    ///    Data Sources class
    ///
    /// </remarks>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A57A0000-0200-0011-B2C5-00C0DF438041")]
    [DefaultMember("Item")]
    public class DataSourcesClass : IDataSources, DataSources, IEnumerable {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        public virtual extern DataSource Item([In()] int index) ;
        
        /// <summary>
        /// DispId -4 marks the standard enumerator member; the custom marshaler turns the COM
        /// IEnumVARIANT into an IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        [DispId(-4)]
        public virtual extern IEnumerator GetEnumerator() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1)]
        public virtual extern object All() ;
    }
}
