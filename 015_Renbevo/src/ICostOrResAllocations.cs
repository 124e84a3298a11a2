/*
 * Declares a COM-imported collection of CostOrResAllocation objects that supports indexing, a bulk
 * fetch, foreach enumeration and removal by position, with every call forwarded to the COM server.
 */
namespace Renbevo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Reflection;
    
    
    [ComImportAttribute()]
    [GuidAttribute("A57A0000-0200-2154-B2C5-00C0DF438041")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [DefaultMemberAttribute("Item")]
    public partial interface ICostOrResAllocations : Renbevo.IDODLDispatch, System.Collections.IEnumerable {
        
        /// <summary>
        /// Dispatch id 0 is the COM default member and matches DefaultMemberAttribute("Item"), so
        /// late-bound callers can index the collection without naming Item.
        /// </summary>
        [DispIdAttribute(0)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        Renbevo.CostOrResAllocation Item([InAttribute()] int index);
        
        /// <summary>
        /// All returns a single VARIANT, so the caller receives one boxed object holding whatever
        /// the server packs into it.
        /// </summary>
        [DispIdAttribute(1)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        object All();
        
        /// <summary>
        /// Dispatch id -4 is the standard new-enum member. The custom marshaler wraps the server's
        /// IEnumVARIANT as a managed IEnumerator, which lets foreach walk the collection through
        /// IEnumerable.
        /// </summary>
        [DispIdAttribute(-4)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Remove takes the position as an int, the same shape as Item's index.
        /// </summary>
        [DispIdAttribute(268445574)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Remove([InAttribute()] int Item);
    }
}
