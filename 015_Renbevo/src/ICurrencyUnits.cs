/*
 * Declares a COM-imported collection of CurrencyUnit objects with indexed access, a bulk All call,
 * foreach enumeration, and Add and Remove calls that the COM server carries out.
 */
namespace Renbevo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Reflection;
    
    
    [ComImportAttribute()]
    [DefaultMemberAttribute("Item")]
    [GuidAttribute("A57A0000-0200-2080-B2C5-00C0DF438041")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface ICurrencyUnits : Renbevo.IDODLDispatch, System.Collections.IEnumerable {
        
        /// <summary>
        /// Dispatch id 0 makes Item the COM default member, matching DefaultMemberAttribute, so
        /// late-bound code can index the collection directly.
        /// </summary>
        [DispIdAttribute(0)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        Renbevo.CurrencyUnit Item([InAttribute()] int index);
        
        [DispIdAttribute(1)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        object All();
        
        /// <summary>
        /// Dispatch id -4 marks the new-enum member, and the custom marshaler adapts the returned
        /// IEnumVARIANT to IEnumerator so foreach works through IEnumerable.
        /// </summary>
        [DispIdAttribute(-4)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Add takes no arguments and returns the new entry as an untyped IDispatch object, so the
        /// caller must cast it to the expected interface.
        /// </summary>
        [DispIdAttribute(268442767)]
        [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        object Add();
        
        /// <summary>
        /// Remove takes an int position, the same shape as Item's index.
        /// </summary>
        [DispIdAttribute(268442768)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Remove([InAttribute()] int Item);
    }
}
