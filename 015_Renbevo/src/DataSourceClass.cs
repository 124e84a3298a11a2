/*
 * Declares a COM-imported data source, default member Name, whose extern methods the runtime
 * forwards to the COM object to manage schema for each object type. UDFs are added by kind (string
 * with a length, bool, integer, floating), listed either as a VARIANT or as a comma-separated
 * string, and deleted. UDTs are built in steps: AddUDT returns an id that
 * AssociateUDTWithObjectType and AddUDTColumn then take.
 */
namespace Renbevo {
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The CoClass DataSource.
    ///</summary>
    /// <remarks>
    ///
    ///    Data Source class
    ///
    /// </remarks>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A57A0000-0200-0010-B2C5-00C0DF438041")]
    [DefaultMember("Name")]
    public class DataSourceClass : IDataSource, DataSource {
        
        /// <summary>
        /// Only the string kind takes a Length; the bool, integer and floating variants need just
        /// the object type and Name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741827)]
        public virtual extern void AddStringUDF([In()] ppObjectType object_type, [MarshalAs(UnmanagedType.BStr)] [In()] string Name, [In()] int Length) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741828)]
        public virtual extern void AddBoolUDF([In()] ppObjectType object_type, [MarshalAs(UnmanagedType.BStr)] [In()] string Name) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741829)]
        public virtual extern void AddIntegerUDF([In()] ppObjectType object_type, [MarshalAs(UnmanagedType.BStr)] [In()] string Name) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741830)]
        public virtual extern void AddFloatingUDF([In()] ppObjectType object_type, [MarshalAs(UnmanagedType.BStr)] [In()] string Name) ;
        
        /// <summary>
        /// wipe_from_project is forwarded unchanged, and what it removes is decided by the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741831)]
        public virtual extern void DeleteUDF([In()] ppObjectType object_type, [MarshalAs(UnmanagedType.BStr)] [In()] string Name, [In()] bool wipe_from_project) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1073741832)]
        public virtual extern object ListOfUDFs([In()] ppObjectType object_type) ;
        
        /// <summary>
        /// The same list as ListOfUDFs, returned as a single BSTR instead of a VARIANT, for callers
        /// that want plain text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1073741833)]
        public virtual extern string ListOfUDFsAsCommaSeparatedString([In()] ppObjectType object_type) ;
        
        /// <summary>
        /// The returned int is the udt_id for later calls, so AddUDT must run before
        /// AssociateUDTWithObjectType or AddUDTColumn for that UDT; it takes both a database_name
        /// and a Name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741834)]
        public virtual extern int AddUDT([MarshalAs(UnmanagedType.BStr)] [In()] string database_name, [MarshalAs(UnmanagedType.BStr)] [In()] string Name) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741835)]
        public virtual extern void AssociateUDTWithObjectType([In()] int udt_id, [In()] ppObjectType object_type) ;
        
        /// <summary>
        /// Each column gets its field type, nullability and a default value passed as a BSTR
        /// whatever the field type, alongside its own database_name and Name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1073741836)]
        public virtual extern void AddUDTColumn([In()] int udt_id, [MarshalAs(UnmanagedType.BStr)] [In()] string database_name, [MarshalAs(UnmanagedType.BStr)] [In()] string Name, [In()] ppUDTFieldType field_type, [In()] bool nullable, [MarshalAs(UnmanagedType.BStr)] [In()] string default_value) ;
    }
}
