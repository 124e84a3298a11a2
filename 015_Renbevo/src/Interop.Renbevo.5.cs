#pragma warning disable CS1591

namespace Renbevo
{

    /// <summary>
    /// Collection class bound by its Guid attribute to one COM class. DefaultMember names Item for
    /// late-bound and reflection-based callers. Implementing IEnumerable is what lets C# foreach
    /// reach GetEnumerator below.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    [global::System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-5064-B2C5-00C0DF438041")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ConsumableDemandAllocationsClass : IConsumableDemandAllocations, ConsumableDemandAllocations, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Dispatch id 0 is the COM default-value id, so Item is the member reached when the object
        /// is invoked without a member name. The result is marshalled as an interface pointer and
        /// typed as ConsumableDemandAllocation. The COM side decides the index base and what
        /// happens when the index is out of range.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern   ConsumableDemandAllocation Item([global::System.Runtime.InteropServices.In()] int index);
        
        /// <summary>
        /// Returns the whole collection as a single VARIANT, because Struct on an object return
        /// means VARIANT. The managed type of the result depends on what the server puts in it, so
        /// check its type before casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern   object All();
        
        /// <summary>
        /// Dispatch id -4 is the standard COM new-enumerator id. The custom marshaler wraps the
        /// IEnumVARIANT returned by the server as a managed IEnumerator. Because this method also
        /// satisfies IEnumerable, foreach over the collection ends up here, and each element
        /// arrives as object and needs a cast to the item interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
            "3a")]
        public virtual extern   global::System.Collections.IEnumerator GetEnumerator();
    }
    
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-4061-B2C5-00C0DF438041")]
    [global::System.Reflection.DefaultMemberAttribute("Name")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class ConsumableResourceClass : IConsumableResource, ConsumableResource
    {
        /// <summary>
        /// DefaultMember on this partial class names Name for late-bound callers. The getter and
        /// setter for Calendar share one dispatch id and are marked SpecialName, which is how a COM
        /// property get/put pair is represented. The getter returns the value as a Calendar
        /// interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440362)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern   Calendar get_Calendar();

        /// <summary>
        /// Property put for Calendar, on the same dispatch id as the getter. The parameter is typed
        /// object and marshalled as IDispatch, so any COM-visible object compiles here, unlike the
        /// getter, which is typed as Calendar. The server decides whether it accepts the object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440362)]
        public virtual extern  void set_Calendar([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pCalendar);

       /// <summary>
       /// Reads the value stored under UDFName, which is passed as a BSTR, and returns it in a
       /// VARIANT, so the managed type of the result depends on the stored value. Dispatch ids 500
       /// and 501 are used for this same pair on the group item class.
       /// </summary>
       [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
       [global::System.Runtime.InteropServices.DispIdAttribute(500)]
       [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
       public virtual extern   object GetUDF([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName);
        
        /// <summary>
        /// Writes Value under UDFName. Value is sent as a VARIANT, so the managed type chosen
        /// decides the VARIANT type the server receives: an int goes as a 4-byte integer, a double
        /// as a double, and a DateTime as a COM date.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(501)]
        public virtual extern   void SetUDF([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

        /// <summary>
        /// EditLock, UserLock and Unlock sit on consecutive dispatch ids 507 to 509, the same ids
        /// used on the group item class. Each takes no arguments and returns a bool whose meaning
        /// is defined by the server, so callers should check it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(507)]
        public virtual extern   bool EditLock();
        
        /// <summary>
        /// Returns the server's bool result the same way EditLock does.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(508)]
        public virtual extern   bool UserLock();
        
        /// <summary>
        /// Returns the server's bool result, like the two lock calls above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(509)]
        public virtual extern   bool Unlock();
        
        /// <summary>
        /// Looks up a value by field_name and returns it as a VARIANT. The group item class uses
        /// the same dispatch id, so a late-bound call by id reaches the matching member on either
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(805506369)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern   object GetAttribute([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string field_name);
        
        /// <summary>
        /// tag_status is a plain int rather than an enum, so the accepted values are whatever the
        /// server defines, and nothing on the managed side checks them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268443759)]
        public virtual extern   void TagForBookout([global::System.Runtime.InteropServices.In()] int tag_status);
        
        /// <summary>
        /// Reads a bool through a method rather than a property, so it has no SpecialName pairing
        /// like Calendar; SetObjectAsFolder on the next dispatch id writes the same setting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268437780)]
        public virtual extern   bool GetObjectAsFolder();
        
        /// <summary>
        /// The setter returns nothing, so calling GetObjectAsFolder is the only shown way to
        /// confirm the value it stored.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268437781)]
        public virtual extern   void SetObjectAsFolder([global::System.Runtime.InteropServices.In()] bool created_as_folder);
        
        /// <summary>
        /// Returns three values through out parameters typed as int, while SetAppearance takes the
        /// ppColour and ppPattern enums, so a value read here must be cast before it is written
        /// back. Example: GetAppearance(out f, out b, out p) followed by SetAppearance((ppColour)f,
        /// (ppColour)b, (ppPattern)p) writes the same appearance back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440369)]
        public virtual extern   void GetAppearance(out int pfore, out int pback, out int pPattern);
        
        /// <summary>
        /// Enums cross as their underlying integer, so a value cast from an int that is not a
        /// defined enum member still reaches the server unchecked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440370)]
        public virtual extern   void SetAppearance([global::System.Runtime.InteropServices.In()] Renbevo.ppColour fore, [global::System.Runtime.InteropServices.In()] Renbevo.ppColour back, [global::System.Runtime.InteropServices.In()] Renbevo.ppPattern Pattern);
        
        /// <summary>
        /// Creates a standard work entry from std_work (any IDispatch object), a start date, a
        /// RelativeTime Duration and a double Percentage. The start date is ref but marked In, so
        /// marshalling copies it to the server only, and any change the server makes is not copied
        /// back into the caller's variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440371)]
        public virtual extern   void CreatePercentageStandardWork([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object std_work, [global::System.Runtime.InteropServices.In()] ref System.DateTime pgiven_start, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] RelativeTime Duration, [global::System.Runtime.InteropServices.In()] double Percentage);
        
        /// <summary>
        /// Unlike the percentage form, takes both a start and an end date plus Effort as a
        /// RelativeTime, instead of a duration and a percentage. Both dates are ref with In, so
        /// each is copied to the server only.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440372)]
        public virtual extern   void CreateFixedStandardWork([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object std_work, [global::System.Runtime.InteropServices.In()] ref System.DateTime pgiven_start, [global::System.Runtime.InteropServices.In()] ref System.DateTime pgiven_end, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] RelativeTime Effort);
        
        /// <summary>
        /// Has the same parameter list as CreateFixedStandardWork but its own dispatch id, so only
        /// the method chosen distinguishes the two calls; swapping them compiles without complaint.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440373)]
        public virtual extern   void CreatePerResourceStandardWork([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object std_work, [global::System.Runtime.InteropServices.In()] ref System.DateTime pgiven_start, [global::System.Runtime.InteropServices.In()] ref System.DateTime pgiven_end, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] RelativeTime Effort);
        
        /// <summary>
        /// The indexed StandardWork members from here on select an existing entry by the integer
        /// Item. StandardWorkCount reports how many entries exist, and the server sets the index
        /// base and the out-of-range behaviour. This getter returns the std_work object of that
        /// entry as IDispatch.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440374)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern   object GetStandardWork([global::System.Runtime.InteropServices.In()] int Item);
        
        /// <summary>
        /// Returns the given start of entry Item as a DateTime converted from the COM date sent
        /// back by the server. The value comes from the create calls or from
        /// SetStandardWorkGivenStart.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440375)]
        public virtual extern   System.DateTime GetStandardWorkGivenStart([global::System.Runtime.InteropServices.In()] int Item);
        
        /// <summary>
        /// Returns the given end of entry Item. Only the fixed and per-resource create calls and
        /// SetStandardWorkGivenEnd take an end date directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440376)]
        public virtual extern   System.DateTime GetStandardWorkGivenEnd([global::System.Runtime.InteropServices.In()] int Item);
        
        /// <summary>
        /// Reports the kind of entry Item as a ppStdWorkType. SetStandardWorkType can change it
        /// later on the same entry.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440377)]
        public virtual extern   Renbevo.ppStdWorkType GetStandardWorkType([global::System.Runtime.InteropServices.In()] int Item);
        
        /// <summary>
        /// Returns the percentage of entry Item as a double; it pairs with the Percentage argument
        /// of CreatePercentageStandardWork and with SetStandardWorkPercentage. This declaration
        /// does not fix the scale of the value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440378)]
        public virtual extern   double GetStandardWorkPercentage([global::System.Runtime.InteropServices.In()] int Item);
        
        /// <summary>
        /// The notes of entry Item come back as a BSTR converted to a managed string, while the
        /// matching setter takes the notes by ref.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440379)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern   string GetStandardWorkNotes([global::System.Runtime.InteropServices.In()] int Item);
        
        /// <summary>
        /// Returns the duration of entry Item as a RelativeTime interface, the same type taken by
        /// CreatePercentageStandardWork and SetStandardWorkDuration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440380)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern   RelativeTime GetStandardWorkDuration([global::System.Runtime.InteropServices.In()] int Item);
        
        /// <summary>
        /// Effort comes back as a double even though the create calls take Effort as a
        /// RelativeTime. A value read here is written back through SetStandardWorkEffort, which
        /// also takes a double.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440381)]
        public virtual extern   double GetStandardWorkEffort([global::System.Runtime.InteropServices.In()] int Item);
        
        /// <summary>
        /// Returns the progress period of entry Item as an untyped IDispatch object. The same kind
        /// of object is passed to SetStandardWorkProgressPeriod and ProgressStandardWork.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440382)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern   object GetStandardWorkProgressPeriod([global::System.Runtime.InteropServices.In()] int Item);
        
        /// <summary>
        /// The actual amount of entry Item is a plain double. SetStandardWorkActual writes it, and
        /// ProgressStandardWork also takes an actual amount.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440383)]
        public virtual extern   double GetStandardWorkActual([global::System.Runtime.InteropServices.In()] int Item);
        
        /// <summary>
        /// The remaining amount of entry Item is read on its own; nothing in these declarations
        /// ties it to the actual amount.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440384)]
        public virtual extern   double GetStandardWorkRemain([global::System.Runtime.InteropServices.In()] int Item);
        
        /// <summary>
        /// Removes entry Item. StandardWorkCount is the only shown way to learn how many entries
        /// remain afterwards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440385)]
        public virtual extern   void DeleteStandardWork([global::System.Runtime.InteropServices.In()] int Item);
        
        /// <summary>
        /// Returns the number of standard work entries on this resource, which bounds the Item
        /// argument of the indexed members. Because it is a method, each call asks the server, so
        /// the result reflects earlier create and delete calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440386)]
        public virtual extern   int StandardWorkCount();
        
        /// <summary>
        /// Sets the std_work object of existing entry Item, marshalled as IDispatch; it is the
        /// counterpart of GetStandardWork.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440387)]
        public virtual extern   void SetStandardWork([global::System.Runtime.InteropServices.In()] int Item, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object std_work);
        
        /// <summary>
        /// Writes a new given start for entry Item. As with the create calls, the DateTime is ref
        /// but In, so the caller's variable is not updated.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440388)]
        public virtual extern   void SetStandardWorkGivenStart([global::System.Runtime.InteropServices.In()] int Item, [global::System.Runtime.InteropServices.In()] ref System.DateTime pgiven_start);
        
        /// <summary>
        /// Writes a new given end for entry Item, passed the same in-only ref way as the start.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440389)]
        public virtual extern   void SetStandardWorkGivenEnd([global::System.Runtime.InteropServices.In()] int Item, [global::System.Runtime.InteropServices.In()] ref System.DateTime pgiven_end);
        
        /// <summary>
        /// Sets the kind of entry Item from a ppStdWorkType value, which crosses as its integer
        /// value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440390)]
        public virtual extern   void SetStandardWorkType([global::System.Runtime.InteropServices.In()] int Item, [global::System.Runtime.InteropServices.In()] Renbevo.ppStdWorkType std_work_type);
        
        /// <summary>
        /// Writes the percentage of entry Item as a double, read back through
        /// GetStandardWorkPercentage.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440391)]
        public virtual extern   void SetStandardWorkPercentage([global::System.Runtime.InteropServices.In()] int Item, [global::System.Runtime.InteropServices.In()] double Value);
        
        /// <summary>
        /// Writes the duration of entry Item as a RelativeTime interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440392)]
        public virtual extern   void SetStandardWorkDuration([global::System.Runtime.InteropServices.In()] int Item, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] RelativeTime Duration);
        
        /// <summary>
        /// Writes the effort of entry Item as a double, matching GetStandardWorkEffort rather than
        /// the RelativeTime taken at creation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440393)]
        public virtual extern   void SetStandardWorkEffort([global::System.Runtime.InteropServices.In()] int Item, [global::System.Runtime.InteropServices.In()] double Effort);
        
        /// <summary>
        /// The notes for entry Item go as a BSTR by ref with In, so the string is copied to the
        /// server and the caller's string variable is left as it was.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440394)]
        public virtual extern   void SetStandardWorkNotes([global::System.Runtime.InteropServices.In()] int Item, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pNotes);
        
        /// <summary>
        /// Writes the actual amount of entry Item as a double.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440395)]
        public virtual extern   void SetStandardWorkActual([global::System.Runtime.InteropServices.In()] int Item, [global::System.Runtime.InteropServices.In()] double actual);
        
        /// <summary>
        /// Writes the remaining amount of entry Item as a double, separately from the actual
        /// amount.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440396)]
        public virtual extern   void SetStandardWorkRemain([global::System.Runtime.InteropServices.In()] int Item, [global::System.Runtime.InteropServices.In()] double remain);
        
        /// <summary>
        /// Attaches a progress period object, passed as IDispatch, to entry Item.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440397)]
        public virtual extern   void SetStandardWorkProgressPeriod([global::System.Runtime.InteropServices.In()] int Item, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object progress_period);
        
        /// <summary>
        /// Takes pName as a BSTR by ref with In and returns a VARIANT. By contrast, GetTokenv takes
        /// its text by value and returns a string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440398)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern   object GetToken([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pName);
        
        /// <summary>
        /// Passes a standard work object, two dates, an actual amount and a progress period. Unlike
        /// the other calls here, the IDispatch objects are passed by ref; with In they are only
        /// sent to the server, so the caller's references are unchanged after the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440399)]
        public virtual extern   void ProgressStandardWork([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object pstandard_work, [global::System.Runtime.InteropServices.In()] ref System.DateTime pstart_date, [global::System.Runtime.InteropServices.In()] ref System.DateTime pend_date, [global::System.Runtime.InteropServices.In()] double actual, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object pprogress_period);
        
        /// <summary>
        /// Returns a path string for this object, sent back as a BSTR and converted to a managed
        /// string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440478)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern   string GetFullPath();
        
        /// <summary>
        /// Takes text as a BSTR by value and returns a string, in contrast to GetToken, which
        /// returns a VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(805311312)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern   string GetTokenv([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string text);
        
        /// <summary>
        /// Sends a bool to the server. The group item class declares the same member on the same
        /// dispatch id, so both objects are updated the same way.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268645459)]
        public virtual extern   void SetOwnedByTimesheet([global::System.Runtime.InteropServices.In()] bool owned_by_timesheet);
    }
    
    /// <summary>
    /// COM-imported item class with a smaller member set than the resource class. It repeats the
    /// value access, lock, attribute, tag and flag members on the same dispatch ids. It is not a
    /// collection and carries no DefaultMember attribute.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-4073-B2C5-00C0DF438041")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ConsumableResourceInGroupClass : IConsumableResourceInGroup, ConsumableResourceInGroup
    {
        /// <summary>
        /// Same shape and dispatch id as GetUDF on the resource class; the result is a VARIANT
        /// whose managed type depends on the stored value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(500)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern   object GetUDF([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName);
        
        /// <summary>
        /// Writes Value under UDFName as a VARIANT; the managed type of Value decides the VARIANT
        /// type that is sent.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(501)]
        public virtual extern   void SetUDF([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// These lock members use dispatch ids 507 to 509, matching the resource class, and each
        /// returns the server's bool result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(507)]
        public virtual extern   bool EditLock();
        
        /// <summary>
        /// Returns a bool from the server, like EditLock.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(508)]
        public virtual extern   bool UserLock();
        
        /// <summary>
        /// Returns a bool from the server, like the lock calls above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(509)]
        public virtual extern   bool Unlock();
        
        /// <summary>
        /// Looks up a value by field name and returns it as a VARIANT, on the same dispatch id as
        /// on the resource class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(805506369)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern   object GetAttribute([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string field_name);
        
        /// <summary>
        /// tag_status is a plain int, so the accepted values are defined by the server.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268443759)]
        public virtual extern   void TagForBookout([global::System.Runtime.InteropServices.In()] int tag_status);
        
        /// <summary>
        /// Same flag setter and dispatch id as on the resource class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268645459)]
        public virtual extern   void SetOwnedByTimesheet([global::System.Runtime.InteropServices.In()] bool owned_by_timesheet);
    }
    
    /// <summary>
    /// Collection of group items built like the demand allocation collection: Item is the default
    /// member on dispatch id 0, All returns a VARIANT, and an enumerator supports foreach.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-5073-B2C5-00C0DF438041")]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ConsumableResourceInGroupsClass : IConsumableResourceInGroups, ConsumableResourceInGroups, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Returns one ConsumableResourceInGroup as an interface pointer; the server owns the index
        /// base and range checking.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern   ConsumableResourceInGroup Item([global::System.Runtime.InteropServices.In()] int index);
        
        /// <summary>
        /// Returns the whole collection in one VARIANT; inspect the type of the returned object
        /// before casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern   object All();
        
        /// <summary>
        /// Uses the new-enumerator dispatch id with the marshaler that turns IEnumVARIANT into
        /// IEnumerator, which is what foreach uses through IEnumerable. Elements arrive as object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
            "3a")]
        public virtual extern   global::System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Resource collection with the same Item, All and enumerator members as the other collections,
    /// plus Add and Remove for changing its contents.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("A57A0000-0200-5061-B2C5-00C0DF438041")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    public class ConsumableResourcesClass : IConsumableResources, ConsumableResources, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Returns one ConsumableResource as an interface pointer; dispatch id 0 makes this the
        /// default member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern   ConsumableResource Item([global::System.Runtime.InteropServices.In()] int index);
        
        /// <summary>
        /// Enumerator used by foreach; each element arrives as object and needs a cast to
        /// ConsumableResource before its members can be called.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
            "3a")]
        public virtual extern   global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Returns the whole collection in a single VARIANT, whose managed type must be checked
        /// before use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern   object All();
        
        /// <summary>
        /// Takes no arguments and returns the new entry as an untyped IDispatch object rather than
        /// as ConsumableResource, so callers cast it to ConsumableResource before using its
        /// members.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440476)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern   object Add();
        
        /// <summary>
        /// Takes an integer position named Item, the same kind of index Item(int) accepts. The
        /// server decides whether later positions shift after a removal.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(268440477)]
        public virtual extern   void Remove([global::System.Runtime.InteropServices.In()] int Item);
    }
}
