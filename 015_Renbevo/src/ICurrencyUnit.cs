/*
 * Declares a COM-imported currency unit interface whose members repeat the UDF, attribute, lock,
 * bookout-tag and timesheet-ownership calls of ICostOrResAllocation, with the same dispatch ids
 * and parameter marshaling. Every member is an InternalCall stub, so all behavior, including what
 * the lock calls return, comes from the COM server.
 */
namespace Renbevo {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Reflection;
    
    
    [GuidAttribute("A57A0000-0200-1080-B2C5-00C0DF438041")]
    [ComImportAttribute()]
    [DefaultMemberAttribute("Name")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface ICurrencyUnit : Renbevo.IDODLDispatch {
        
        /// <summary>
        /// The UDF value is a VARIANT in both directions, so SetUDF accepts any boxed value and
        /// GetUDF returns one whose type the server decides.
        /// </summary>
        [DispIdAttribute(500)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        object GetUDF([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string UDFName);

        [DispIdAttribute(501)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetUDF([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string UDFName, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// Lock results arrive as VARIANT_BOOL and are converted to bool.
        /// </summary>
        [DispIdAttribute(507)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool EditLock();

        [DispIdAttribute(508)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool UserLock();

        [DispIdAttribute(509)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Unlock();

        /// <summary>
        /// The field name is a BSTR and the result is a VARIANT that the caller must convert to the
        /// field's type.
        /// </summary>
        [DispIdAttribute(805506369)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        object GetAttribute([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string field_name);

        [DispIdAttribute(268443759)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void TagForBookout([InAttribute()] int tag_status);

        /// <summary>
        /// This has the same dispatch id as SetOwnedByTimesheet on ICostOrResAllocation, and the
        /// flag crosses as a VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(268645459)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetOwnedByTimesheet([InAttribute()] bool owned_by_timesheet);
    }
}
