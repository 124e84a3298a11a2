/*
 * Declares late-bound COM interfaces for a consumable resource, for its membership in groups, and
 * for the two collections that hold those objects. The .NET runtime exposes them as ComImport
 * interfaces over existing COM objects, so every call goes out through COM interop. The Guid
 * values and the declaration order must match the COM type library, and each DispId must match it
 * too. Reordering members moves vtable slots, and changing a DispId sends late-bound calls to a
 * different member.
 */
namespace Renbevo {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Reflection;
    
    
    [ComImport()]
    [Guid("A57A0000-0200-1061-B2C5-00C0DF438041")]
    [TypeLibType(((short)(4160)))]
    [DefaultMember("Name")]
    public interface IConsumableResource : IDODLDispatch {
        
        /// <summary>
        /// Getter and setter share one DispId because COM tells a property get from a put by its
        /// invoke kind, not by its dispatch id. The getter hands back a typed Calendar interface,
        /// while the setter takes any object and marshals it as IDispatch.
        /// </summary>
        [DispId(268440362)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Calendar get_Calendar();
        
        [DispId(268440362)]
        void set_Calendar([In()] [MarshalAs(UnmanagedType.IDispatch)] object pCalendar);
        
        /// <summary>
        /// Because UnmanagedType.Struct is applied to an object, the value crosses as a VARIANT.
        /// The caller gets back a boxed value whose .NET type depends on the variant type stored
        /// for the field.
        /// </summary>
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName);
        
        [DispId(501)]
        void SetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// EditLock, UserLock and Unlock report their outcome as a bool instead of throwing.
        /// Callers therefore have to check the return value to learn whether the lock changed.
        /// </summary>
        [DispId(507)]
        bool EditLock();
        
        [DispId(508)]
        bool UserLock();
        
        [DispId(509)]
        bool Unlock();
        
        [DispId(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In()] [MarshalAs(UnmanagedType.BStr)] string field_name);
        
        [DispId(268443759)]
        void TagForBookout([In()] int tag_status);
        
        [DispId(268437780)]
        bool GetObjectAsFolder();
        
        [DispId(268437781)]
        void SetObjectAsFolder([In()] bool created_as_folder);
        
        /// <summary>
        /// The three colour and pattern values come back as plain ints, yet SetAppearance takes
        /// ppColour and ppPattern enums. To round-trip an appearance, cast each out value to the
        /// matching enum.
        /// </summary>
        [DispId(268440369)]
        void GetAppearance(out int pfore, out int pback, out int pPattern);
        
        [DispId(268440370)]
        void SetAppearance([In()] Renbevo.ppColour fore, [In()] Renbevo.ppColour back, [In()] Renbevo.ppPattern Pattern);
        
        /// <summary>
        /// The three Create*StandardWork methods differ in their inputs. This one takes a start, a
        /// RelativeTime duration and a percentage, while the fixed and per-resource forms take a
        /// start, an end and a RelativeTime effort. The dates are passed by ref but marked In, so
        /// they are marshalled only toward the callee.
        /// </summary>
        [DispId(268440371)]
        void CreatePercentageStandardWork([In()] [MarshalAs(UnmanagedType.IDispatch)] object std_work, [In()] ref System.DateTime pgiven_start, [In()] [MarshalAs(UnmanagedType.Interface)] RelativeTime Duration, [In()] double Percentage);
        
        [DispId(268440372)]
        void CreateFixedStandardWork([In()] [MarshalAs(UnmanagedType.IDispatch)] object std_work, [In()] ref System.DateTime pgiven_start, [In()] ref System.DateTime pgiven_end, [In()] [MarshalAs(UnmanagedType.Interface)] RelativeTime Effort);
        
        [DispId(268440373)]
        void CreatePerResourceStandardWork([In()] [MarshalAs(UnmanagedType.IDispatch)] object std_work, [In()] ref System.DateTime pgiven_start, [In()] ref System.DateTime pgiven_end, [In()] [MarshalAs(UnmanagedType.Interface)] RelativeTime Effort);
        
        /// <summary>
        /// Every standard-work accessor from here down to SetStandardWorkProgressPeriod addresses
        /// an entry by the int Item index. StandardWorkCount is the only member that gives the
        /// number of entries.
        /// </summary>
        [DispId(268440374)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetStandardWork([In()] int Item);
        
        [DispId(268440375)]
        System.DateTime GetStandardWorkGivenStart([In()] int Item);
        
        [DispId(268440376)]
        System.DateTime GetStandardWorkGivenEnd([In()] int Item);
        
        [DispId(268440377)]
        Renbevo.ppStdWorkType GetStandardWorkType([In()] int Item);
        
        [DispId(268440378)]
        double GetStandardWorkPercentage([In()] int Item);
        
        [DispId(268440379)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStandardWorkNotes([In()] int Item);
        
        [DispId(268440380)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RelativeTime GetStandardWorkDuration([In()] int Item);
        
        [DispId(268440381)]
        double GetStandardWorkEffort([In()] int Item);
        
        [DispId(268440382)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetStandardWorkProgressPeriod([In()] int Item);
        
        [DispId(268440383)]
        double GetStandardWorkActual([In()] int Item);
        
        [DispId(268440384)]
        double GetStandardWorkRemain([In()] int Item);
        
        [DispId(268440385)]
        void DeleteStandardWork([In()] int Item);
        
        /// <summary>
        /// Call this again after DeleteStandardWork, because entries may move once one is removed.
        /// </summary>
        [DispId(268440386)]
        int StandardWorkCount();
        
        [DispId(268440387)]
        void SetStandardWork([In()] int Item, [In()] [MarshalAs(UnmanagedType.IDispatch)] object std_work);
        
        [DispId(268440388)]
        void SetStandardWorkGivenStart([In()] int Item, [In()] ref System.DateTime pgiven_start);
        
        [DispId(268440389)]
        void SetStandardWorkGivenEnd([In()] int Item, [In()] ref System.DateTime pgiven_end);
        
        [DispId(268440390)]
        void SetStandardWorkType([In()] int Item, [In()] Renbevo.ppStdWorkType std_work_type);
        
        [DispId(268440391)]
        void SetStandardWorkPercentage([In()] int Item, [In()] double Value);
        
        [DispId(268440392)]
        void SetStandardWorkDuration([In()] int Item, [In()] [MarshalAs(UnmanagedType.Interface)] RelativeTime Duration);
        
        [DispId(268440393)]
        void SetStandardWorkEffort([In()] int Item, [In()] double Effort);
        
        /// <summary>
        /// Unlike the other setters, the notes are passed as a BSTR by ref, so callers need a
        /// string variable rather than a literal.
        /// </summary>
        [DispId(268440394)]
        void SetStandardWorkNotes([In()] int Item, [In()] [MarshalAs(UnmanagedType.BStr)] ref string pNotes);
        
        [DispId(268440395)]
        void SetStandardWorkActual([In()] int Item, [In()] double actual);
        
        [DispId(268440396)]
        void SetStandardWorkRemain([In()] int Item, [In()] double remain);
        
        [DispId(268440397)]
        void SetStandardWorkProgressPeriod([In()] int Item, [In()] [MarshalAs(UnmanagedType.IDispatch)] object progress_period);
        
        [DispId(268440398)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetToken([In()] [MarshalAs(UnmanagedType.BStr)] ref string pName);
        
        /// <summary>
        /// Both object arguments are ref parameters marshalled as IDispatch. Each must be a
        /// COM-visible object, or null if the callee accepts that.
        /// </summary>
        [DispId(268440399)]
        void ProgressStandardWork([In()] [MarshalAs(UnmanagedType.IDispatch)] ref object pstandard_work, [In()] ref System.DateTime pstart_date, [In()] ref System.DateTime pend_date, [In()] double actual, [In()] [MarshalAs(UnmanagedType.IDispatch)] ref object pprogress_period);
        
        [DispId(268440478)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFullPath();
        
        [DispId(805311312)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTokenv([In()] [MarshalAs(UnmanagedType.BStr)] string text);
        
        [DispId(268645459)]
        void SetOwnedByTimesheet([In()] bool owned_by_timesheet);
    }
    
    /// <summary>
    /// This interface repeats the UDF, lock, attribute, bookout and timesheet members of
    /// IConsumableResource with the same DispIds. Code that binds late by dispatch id can therefore
    /// treat both kinds of object alike for those calls.
    /// </summary>
    [ComImport()]
    [Guid("A57A0000-0200-1073-B2C5-00C0DF438041")]
    [TypeLibType(((short)(4160)))]
    public interface IConsumableResourceInGroup : IDODLDispatch {
        
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName);
        
        [DispId(501)]
        void SetUDF([In()] [MarshalAs(UnmanagedType.BStr)] string UDFName, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispId(507)]
        bool EditLock();
        
        [DispId(508)]
        bool UserLock();
        
        [DispId(509)]
        bool Unlock();
        
        [DispId(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttribute([In()] [MarshalAs(UnmanagedType.BStr)] string field_name);
        
        [DispId(268443759)]
        void TagForBookout([In()] int tag_status);
        
        [DispId(268645459)]
        void SetOwnedByTimesheet([In()] bool owned_by_timesheet);
    }
    
    /// <summary>
    /// The collection is read-only here: it has no Add or Remove, unlike IConsumableResources
    /// below.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4160)))]
    [Guid("A57A0000-0200-2073-B2C5-00C0DF438041")]
    [DefaultMember("Item")]
    public interface IConsumableResourceInGroups : IDODLDispatch, IEnumerable {
        
        /// <summary>
        /// DispId 0 makes Item the default value member, and DefaultMember("Item") lets languages
        /// that bind late index the collection directly.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ConsumableResourceInGroup Item([In()] int index);
        
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        
        /// <summary>
        /// DispId -4 is the standard COM new-enum id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so foreach over this collection works.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
    
    [ComImport()]
    [Guid("A57A0000-0200-2061-B2C5-00C0DF438041")]
    [TypeLibType(((short)(4160)))]
    [DefaultMember("Item")]
    public interface IConsumableResources : IDODLDispatch, IEnumerable {
        
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ConsumableResource Item([In()] int index);
        
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object All();
        
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        
        /// <summary>
        /// Add returns the new element as an untyped IDispatch object, so cast it to
        /// ConsumableResource to use it.
        /// </summary>
        [DispId(268440476)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add();
        
        /// <summary>
        /// Remove takes the same int index that Item uses.
        /// </summary>
        [DispId(268440477)]
        void Remove([In()] int Item);
    }
}
