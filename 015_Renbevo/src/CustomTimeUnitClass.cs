/*
 * Declares a COM-imported custom time unit, default member Name, whose extern members the runtime
 * forwards to the COM object. Its core is a list of dated entries: AddEntry appends a number with
 * a start date, NumEntries counts them, the GetEntry methods read one by index, GetEntryForDate
 * and GetTextForDate look up by date, and ClearEntries empties the list. Alongside sit a
 * replacement unit property, UDF values by name, three lock calls that return bool, an attribute
 * getter, and flags for bookout and timesheet ownership.
 */
namespace Renbevo {
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The CoClass CustomTimeUnit.
    ///</summary>
    /// <remarks>
    ///
    ///    Custom Time Unit class
    ///
    /// </remarks>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A57A0000-0200-4176-B2C5-00C0DF438041")]
    [DefaultMember("Name")]
    public class CustomTimeUnitClass : ICustomTimeUnit, CustomTimeUnit {
        
        /// <summary>
        /// get_ReplacementUnit and set_ReplacementUnit share one DispId and carry SpecialName, so
        /// COM treats them as the get and put halves of a single property; the getter returns the
        /// TimeUnit interface while the setter accepts any IDispatch object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(268523485)]
        public virtual extern TimeUnit get_ReplacementUnit() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(268523485)]
        public virtual extern void set_ReplacementUnit([MarshalAs(UnmanagedType.IDispatch)] [In()] object pReplacementUnit) ;
        
        /// <summary>
        /// UDF values travel as VARIANTs, so GetUDF returns an untyped object the caller must cast,
        /// and SetUDF takes any value the marshaler can turn into a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(500)]
        public virtual extern object GetUDF([MarshalAs(UnmanagedType.BStr)] [In()] string UDFName) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(501)]
        public virtual extern void SetUDF([MarshalAs(UnmanagedType.BStr)] [In()] string UDFName, [MarshalAs(UnmanagedType.Struct)] [In()] object Value) ;
        
        /// <summary>
        /// EditLock, UserLock and Unlock each hand back a bool from the COM object that callers
        /// need to check; a failing HRESULT is still raised by the runtime as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(507)]
        public virtual extern bool EditLock() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(508)]
        public virtual extern bool UserLock() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(509)]
        public virtual extern bool Unlock() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(805506369)]
        public virtual extern object GetAttribute([MarshalAs(UnmanagedType.BStr)] [In()] string field_name) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268443759)]
        public virtual extern void TagForBookout([In()] int tag_status) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268523489)]
        public virtual extern int NumEntries() ;
        
        /// <summary>
        /// The number goes in as a BSTR paired with a DateTime start; entry indexes are kept by the
        /// COM object, so callers find them through NumEntries or GetEntryForDate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268523490)]
        public virtual extern void AddEntry([MarshalAs(UnmanagedType.BStr)] [In()] string number, [In()] System.DateTime Start) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268523491)]
        public virtual extern void ClearEntries() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(268523492)]
        public virtual extern string GetTextForDate([In()] System.DateTime given_date) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268523493)]
        public virtual extern System.DateTime GetEntryStartDate([In()] int entry) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(268523494)]
        public virtual extern string GetEntryNumber([In()] int entry) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(268523495)]
        public virtual extern string GetEntryText([In()] int entry) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(268523496)]
        public virtual extern RelativeTime GetEntryDuration([In()] int entry) ;
        
        /// <summary>
        /// The returned index is what GetEntryNumber, GetEntryText, GetEntryStartDate and
        /// GetEntryDuration take, so a date can be turned into that entry's details in two calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268523499)]
        public virtual extern int GetEntryForDate([In()] System.DateTime given_date) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(268645459)]
        public virtual extern void SetOwnedByTimesheet([In()] bool owned_by_timesheet) ;
    }
}
