#pragma warning disable 1591

using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renbevo
{
    /// <summary>
    /// ClassInterface None means the class exposes no generated class interface of its own; callers
    /// reach the members through the interfaces it lists. Only the unit properties are declared, as
    /// get_/set_ method pairs rather than C# properties.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A57A0000-0200-4069-B2C5-00C0DF438041")]
    public class DefaultPermanentAssignmentClass : IDefaultPermanentAssignment, DefaultPermanentAssignment
    {
        /// <summary>
        /// The getter and setter share one DispId, as an IDispatch property get and put do; only
        /// the invoke kind differs. Because PreserveSig is not set, a failing HRESULT from the
        /// server is raised as an exception instead of being returned.
        /// </summary>
        [DispId(268441461), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern WorkUnit get_WorkUnit();

        /// <summary>
        /// The setter takes a plain object marshaled as IDispatch rather than a typed WorkUnit, so
        /// any automation object can be passed in. Whether the server accepts it is decided only at
        /// call time.
        /// </summary>
        [DispId(268441461), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_WorkUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pWorkUnit);

        /// <summary>
        /// Returns the TimeUnit as a typed interface pointer, while the matching setter below
        /// accepts an untyped IDispatch object.
        /// </summary>
        [DispId(268441465), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_WorkRateTimeUnit();

        [DispId(268441465), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_WorkRateTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pWorkRateTimeUnit);

        /// <summary>
        /// Same get/put pattern as the work rate unit: one DispId shared by both accessors, with a
        /// typed interface returned and an IDispatch object accepted.
        /// </summary>
        [DispId(268441468), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_EffortTimeUnit();

        [DispId(268441468), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_EffortTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pEffortTimeUnit);

        [DispId(268441470), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_DurationTimeUnit();

        [DispId(268441470), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_DurationTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pDurationTimeUnit);

        /// <summary>
        /// The delay unit follows the same pattern as the other three time units, under its own
        /// DispId.
        /// </summary>
        [DispId(268441475), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_DelayTimeUnit();

        [DispId(268441475), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void set_DelayTimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pDelayTimeUnit);
    }

    /// <summary>
    /// A dispatch-only interface: the server calls its methods through IDispatch::Invoke using the
    /// DispIds 1 to 11, not through vtable order. FHidden marks it as hidden in the type library.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("A57A0000-0202-0001-B2C5-00C0DF438041"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface EApplication
    {
        /// <summary>
        /// PreserveSig stops the runtime from converting an HRESULT into an exception around this
        /// callback. SelectionChanged passes both the project and the selected objects as interface
        /// pointers.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SelectionChanged([In, MarshalAs(UnmanagedType.Interface)] Project Project, [In, MarshalAs(UnmanagedType.Interface)] SelectedObjects selection);

        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void NewProject([In, MarshalAs(UnmanagedType.Interface)] Project Project);

        /// <summary>
        /// Cancel is passed by reference, so a handler can write a value back that the caller then
        /// sees after the call returns.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ProjectBeforeClose([In, MarshalAs(UnmanagedType.Interface)] Project Project, [In] ref bool Cancel);

        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ProjectBeforePrint([In, MarshalAs(UnmanagedType.Interface)] Project Project, [In] ref bool Cancel);

        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ProjectBeforeSave([In, MarshalAs(UnmanagedType.Interface)] Project Project, [In] ref bool Cancel);

        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ProjectChange([In, MarshalAs(UnmanagedType.Interface)] Project Project);

        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ProjectOpen([In, MarshalAs(UnmanagedType.Interface)] Project Project);

        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Quit();

        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void TimeOut();

        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ProjectClose([In, MarshalAs(UnmanagedType.Interface)] Project Project);

        /// <summary>
        /// ServerFailed is the only callback here that carries a string; it arrives as a BSTR and
        /// is marshaled to a managed string.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ServerFailed([In, MarshalAs(UnmanagedType.BStr)] string server_name);
    }

    /// <summary>
    /// Each delegate repeats the parameter list and marshaling of one EApplication method, so a
    /// handler of this type fits that callback. ComVisible(false) keeps the delegate out of any
    /// exported type library.
    /// </summary>
    [ComVisible(false)]
    public delegate void EApplication_NewProjectEventHandler([In, MarshalAs(UnmanagedType.Interface)] Project Project);

    [ComVisible(false)]
    public delegate void EApplication_ProjectBeforeCloseEventHandler([In, MarshalAs(UnmanagedType.Interface)] Project Project, [In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void EApplication_ProjectBeforePrintEventHandler([In, MarshalAs(UnmanagedType.Interface)] Project Project, [In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void EApplication_ProjectBeforeSaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] Project Project, [In] ref bool Cancel);

    [ComVisible(false)]
    public delegate void EApplication_ProjectChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] Project Project);

    [ComVisible(false)]
    public delegate void EApplication_ProjectCloseEventHandler([In, MarshalAs(UnmanagedType.Interface)] Project Project);

    [ComVisible(false)]
    public delegate void EApplication_ProjectOpenEventHandler([In, MarshalAs(UnmanagedType.Interface)] Project Project);

    /// <summary>
    /// Quit and TimeOut take no arguments, so their delegates are parameterless.
    /// </summary>
    [ComVisible(false)]
    public delegate void EApplication_QuitEventHandler();

    [ComVisible(false)]
    public delegate void EApplication_SelectionChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] Project Project, [In, MarshalAs(UnmanagedType.Interface)] SelectedObjects selection);

    [ComVisible(false)]
    public delegate void EApplication_ServerFailedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string server_name);

    [ComVisible(false)]
    public delegate void EApplication_TimeOutEventHandler();

    /// <summary>
    /// A second dispatch-only callback interface, called by DispIds 1 to 8. Its object
    /// notifications pass the affected object as a plain IDispatch, so a receiver has to query or
    /// late-bind it to learn its type.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("A57A0000-0202-0003-B2C5-00C0DF438041")]
    public interface EProject
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void NotifyLockChange([In, MarshalAs(UnmanagedType.IDispatch)] object pObject);

        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void NotifyChangedObject([In, MarshalAs(UnmanagedType.IDispatch)] object pObject);

        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void NotifyCreatedObject([In, MarshalAs(UnmanagedType.IDispatch)] object pObject);

        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void NotifyDeletedObject([In, MarshalAs(UnmanagedType.IDispatch)] object pObject);

        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ServerConnectionFailed();

        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ServerConnectionRestored();

        /// <summary>
        /// StartNotifySet and EndNotifySet take no arguments; their names suggest a bracket around
        /// a group of object notifications, but nothing in this declaration enforces any ordering.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StartNotifySet();

        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void EndNotifySet();
    }

    [ComVisible(false)]
    public delegate void EProject_EndNotifySetEventHandler();

    /// <summary>
    /// The object notification delegates take the affected object as an IDispatch-marshaled object,
    /// matching the EProject methods.
    /// </summary>
    [ComVisible(false)]
    public delegate void EProject_NotifyChangedObjectEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pObject);

    [ComVisible(false)]
    public delegate void EProject_NotifyCreatedObjectEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pObject);

    [ComVisible(false)]
    public delegate void EProject_NotifyDeletedObjectEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pObject);

    [ComVisible(false)]
    public delegate void EProject_NotifyLockChangeEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pObject);

    [ComVisible(false)]
    public delegate void EProject_ServerConnectionFailedEventHandler();

    [ComVisible(false)]
    public delegate void EProject_ServerConnectionRestoredEventHandler();

    [ComVisible(false)]
    public delegate void EProject_StartNotifySetEventHandler();

    /// <summary>
    /// A COM class wrapper carrying the shared object members: user-defined field access, lock
    /// calls, attribute lookup, a bookout tag and a timesheet ownership flag.
    /// </summary>
    [ComImport, Guid("A57A0000-0200-4182-B2C5-00C0DF438041"), ClassInterface(ClassInterfaceType.None)]
    public class EmbeddedBorderClass : IEmbeddedBorder, EmbeddedBorder
    {
        /// <summary>
        /// The UDF value travels as a VARIANT (UnmanagedType.Struct), so the managed result is a
        /// boxed value or a COM object, and the caller must cast it.
        /// </summary>
        [DispId(500), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);

        [DispId(501), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// The lock methods return bool, which COM interop marshals by default as VARIANT_BOOL; a
        /// failing HRESULT still surfaces as an exception rather than as false.
        /// </summary>
        [DispId(507), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool EditLock();

        [DispId(508), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool UserLock();

        [DispId(509), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Unlock();

        [DispId(805506369), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);

        /// <summary>
        /// tag_status is a plain int passed by value; the values the server accepts are not visible
        /// here.
        /// </summary>
        [DispId(268443759), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TagForBookout([In] int tag_status);

        [DispId(268645459), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// DefaultMember("Name") tells late-bound callers to use Name as the default member. The extern
    /// members mirror those of EmbeddedBorderClass, using the same DispIds.
    /// </summary>
    [ComImport, DefaultMember("Name"), Guid("A57A0000-0200-4012-B2C5-00C0DF438041"), ClassInterface(ClassInterfaceType.None)]
    public class ExceptionClass : IException, Exception
    {
        [DispId(500), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);

        [DispId(501), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        [DispId(507), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool EditLock();

        [DispId(508), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool UserLock();

        [DispId(509), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool Unlock();

        [DispId(805506369), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);

        [DispId(268443759), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TagForBookout([In] int tag_status);

        [DispId(268645459), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// A COM collection wrapper. DefaultMember("Item") together with DispId 0, the IDispatch
    /// default value id, makes Item the default member for late-bound callers.
    /// </summary>
    [ComImport, DefaultMember("Item"), ClassInterface(ClassInterfaceType.None), Guid("A57A0000-0200-5012-B2C5-00C0DF438041")]
    public class ExceptionsClass : IExceptions, Exceptions, IEnumerable
    {
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Exception Item([In] int index);

        /// <summary>
        /// All returns a VARIANT, so the managed result is an object that the caller must inspect
        /// or cast.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();

        /// <summary>
        /// DispId -4 is the standard id for a new enumerator; the custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator, which lets foreach walk the collection through
        /// the IEnumerable this class lists.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Add takes no arguments and returns the new item as an IDispatch object, not as a typed
        /// Exception.
        /// </summary>
        [DispId(268436466), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add();

        /// <summary>
        /// Remove takes an int identifying the item; whether it is a position or some other key is
        /// decided by the server.
        /// </summary>
        [DispId(268436467), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Remove([In] int Item);
    }
}

#pragma warning restore 1591
