/*
 * Declares runtime-callable wrapper classes for COM coclasses: a selection set, servers, server
 * projects and their collections, a snapping unit, and sort categories with their collection. Each
 * class is marked ComImport with no class interface, so an instance is a proxy whose extern
 * methods the runtime forwards to the COM object, marshalling strings as BSTR and object arguments
 * as VARIANT or IDispatch as each attribute declares. The collection classes follow one pattern:
 * Item at DispId 0 as the default member, All returning one VARIANT, and a DispId -4 enumerator
 * turned into an IEnumerator so foreach works. Server and ServerProject both hand out Project
 * objects through Open.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renbevo
{

    /// <summary>
    /// The Guid binds this wrapper to one COM class, so it must match what the COM side registers.
    /// DefaultMember("Item") lets late-bound callers index the object directly, and it agrees with
    /// Item carrying DispId 0.
    /// </summary>
    [
        ComImport,
        ClassInterface(ClassInterfaceType.None),
        Guid("A57A0000-0200-0013-B2C5-00C0DF438041"),
        DefaultMember("Item")
    ]
    public class SelectedObjectsClass :
        ISelectedObjects,
        SelectedObjects,
        IEnumerable
    {
        /// <summary>
        /// DispId 0 is the COM default-value slot. The result comes back as an IDispatch pointer
        /// wrapped in object, so callers cast it or use late binding. Which index values are
        /// accepted, and where counting starts, is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Item([In] int index);

        /// <summary>
        /// Returns the whole selection as a single VARIANT marshalled to object; its runtime type
        /// depends on what the COM object stores in it, so check it before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();

        /// <summary>
        /// DispId -4 is the standard new-enumerator identifier. The custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator, which is what makes foreach over this class
        /// work. The marshaler is loaded by the full assembly name in this string, so that name
        /// must resolve at runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Select, AlsoSelect, UnSelect and IsObjectSelected pass the object as an IDispatch
        /// pointer, so the argument must be something that can be marshalled as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741825)]
        public virtual extern void Select([In, MarshalAs(UnmanagedType.IDispatch)] object Object);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741826)]
        public virtual extern void AlsoSelect([In, MarshalAs(UnmanagedType.IDispatch)] object Object);

        /// <summary>
        /// Removes by integer position, whereas UnSelect takes the object itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741827)]
        public virtual extern void Remove([In] int Item);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741828)]
        public virtual extern void UnSelect([In, MarshalAs(UnmanagedType.IDispatch)] object Object);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741829)]
        public virtual extern void UnSelectAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741830)]
        public virtual extern bool IsObjectSelected([In, MarshalAs(UnmanagedType.IDispatch)] object Object);

        /// <summary>
        /// Takes the new selection as one VARIANT, the same form that All returns; which contents
        /// are accepted is defined by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741831)]
        public virtual extern void SetSelection([In, MarshalAs(UnmanagedType.Struct)] object selection);
    }

    /// <summary>
    /// The default member here is Name rather than Item, so a late-bound default access on a server
    /// reads that member instead of indexing.
    /// </summary>
    [
        ComImport,
        ClassInterface(ClassInterfaceType.None),
        Guid("A57A0000-0200-0006-B2C5-00C0DF438041"),
        DefaultMember("Name")
    ]
    public class ServerClass : IServer, Server
    {
        /// <summary>
        /// Only Name is required. The other parameters are optional VARIANTs; when a C# caller
        /// omits one on a COM call, the compiler passes Type.Missing, which reaches the COM side as
        /// a missing argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741829)]
        public virtual extern void NewProject([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object User, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pass, [In, Optional, MarshalAs(UnmanagedType.Struct)] object data_source_id, [In, Optional, MarshalAs(UnmanagedType.Struct)] object start_date);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741832)]
        public virtual extern void NewProprietaryProject([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object User, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pass, [In, Optional, MarshalAs(UnmanagedType.Struct)] object start_date);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741833)]
        public virtual extern bool ValidateLogin();

        /// <summary>
        /// Template is required alongside Name. The template credentials are separate parameters
        /// from User and pass, and each optional one follows the same missing-argument rule when
        /// omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741834)]
        public virtual extern void NewProjectWithTemplate([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Template, [In, Optional, MarshalAs(UnmanagedType.Struct)] object template_root_user, [In, Optional, MarshalAs(UnmanagedType.Struct)] object template_password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object User, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pass, [In, Optional, MarshalAs(UnmanagedType.Struct)] object data_source_id, [In, Optional, MarshalAs(UnmanagedType.Struct)] object start_date);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741835)]
        public virtual extern void NewProprietaryProjectWithTemplate([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, MarshalAs(UnmanagedType.BStr)] string Template, [In, Optional, MarshalAs(UnmanagedType.Struct)] object template_root_user, [In, Optional, MarshalAs(UnmanagedType.Struct)] object template_password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object User, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pass, [In, Optional, MarshalAs(UnmanagedType.Struct)] object start_date);

        /// <summary>
        /// data_source_id and project_unique_id are plain ints and protocol is a required BSTR. The
        /// result is marshalled as an interface pointer typed as Project, so callers get
        /// early-bound access without casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741836)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Project Open([In] int data_source_id, [In] int project_unique_id, [In, MarshalAs(UnmanagedType.BStr)] string protocol, [In, Optional, MarshalAs(UnmanagedType.Struct)] object User, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object workgroup);

        /// <summary>
        /// recipients is passed as a VARIANT, the same form GetChatRecipients returns, while
        /// message is a required BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741837)]
        public virtual extern void Chat([In, MarshalAs(UnmanagedType.Struct)] object recipients, [In, MarshalAs(UnmanagedType.BStr)] string message);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741838)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetChatRecipients();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741839)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetTrustedActiveDirectoryInformation();
    }

    /// <summary>
    /// The default member is Name, as on ServerClass.
    /// </summary>
    [
        ComImport,
        ClassInterface(ClassInterfaceType.None),
        Guid("A57A0000-0200-0008-B2C5-00C0DF438041"),
        DefaultMember("Name")
    ]
    public class ServerProjectClass : IServerProject, ServerProject
    {
        /// <summary>
        /// Unlike Server.Open, this takes no ids; all four arguments are optional VARIANTs, so a
        /// bare call passes four missing arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741825)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Project Open([In, Optional, MarshalAs(UnmanagedType.Struct)] object User, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object workgroup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object subproject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741826)]
        public virtual extern bool IsBaseline();

        /// <summary>
        /// A sub-project is created by name but deleted by integer id, so callers deleting one need
        /// its id rather than its name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741828)]
        public virtual extern void NewSubProject([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object User, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741831)]
        public virtual extern void DeleteSubProject([In] int SubprojectId, [In, Optional, MarshalAs(UnmanagedType.Struct)] object User, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073741832)]
        public virtual extern bool IsArchive();
    }

    [
        ComImport,
        ClassInterface(ClassInterfaceType.None),
        Guid("A57A0000-0200-0009-B2C5-00C0DF438041"),
        DefaultMember("Item")
    ]
    public class ServerProjectsClass :
        IServerProjects,
        ServerProjects,
        IEnumerable
    {
        /// <summary>
        /// Returns a typed ServerProject interface rather than an untyped object, unlike
        /// SelectedObjects.Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ServerProject Item([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();

        /// <summary>
        /// Looks a project up by name; what comes back when no project matches is decided by the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ServerProject FindNamed([In, MarshalAs(UnmanagedType.BStr)] string project_name);

        /// <summary>
        /// Deletes by integer index. The credentials and the delete_baselines switch are optional
        /// VARIANTs, so each one the caller leaves out arrives as a missing argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Delete([In] int index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object username, [In, Optional, MarshalAs(UnmanagedType.Struct)] object password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object delete_baselines);
    }

    /// <summary>
    /// Same collection pattern as ServerProjectsClass, with Server as the element type.
    /// </summary>
    [
        ComImport,
        ClassInterface(ClassInterfaceType.None),
        Guid("A57A0000-0200-0007-B2C5-00C0DF438041"),
        DefaultMember("Item")
    ]
    public class ServersClass :
        IServers,
        Servers,
        IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Server Item([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Server FindNamed([In, MarshalAs(UnmanagedType.BStr)] string server_name);
    }

    /// <summary>
    /// No DefaultMember is declared, so late-bound default access has no member to fall back on.
    /// </summary>
    [
        ComImport,
        ClassInterface(ClassInterfaceType.None),
        Guid("A57A0000-0200-4041-B2C5-00C0DF438041")
    ]
    public class SnappingUnitClass : ISnappingUnit, SnappingUnit
    {
        /// <summary>
        /// The SpecialName get_ and set_ pair are the two accessors of one COM property, so both
        /// carry the same DispId and are told apart by the invoke kind. The getter returns a typed
        /// TimeUnit, while the setter accepts any object marshalled as IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268439357)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeUnit get_TimeUnit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268439357)]
        public virtual extern void set_TimeUnit([In, MarshalAs(UnmanagedType.IDispatch)] object pTimeUnit);
    }

    [
        ComImport,
        ClassInterface(ClassInterfaceType.None),
        Guid("A57A0000-0200-4198-B2C5-00C0DF438041"),
        DefaultMember("Name")
    ]
    public class SortCategoryClass : ISortCategory, SortCategory
    {
        /// <summary>
        /// Values are read and written as VARIANTs keyed by UDFName, so their type depends on the
        /// field the COM object holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(500)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(501)]
        public virtual extern void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

        /// <summary>
        /// EditLock, UserLock and Unlock each report their outcome as a bool returned from the COM
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(507)]
        public virtual extern bool EditLock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(508)]
        public virtual extern bool UserLock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(509)]
        public virtual extern bool Unlock();

        /// <summary>
        /// The result is a VARIANT whose type depends on the named field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(805506369)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);

        /// <summary>
        /// tag_status is passed through as a plain integer; the values it accepts are defined by
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268443759)]
        public virtual extern void TagForBookout([In] int tag_status);

        /// <summary>
        /// Unlike the SnappingUnit accessors, this getter and setter are ordinary methods with
        /// separate DispIds, not one property pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437780)]
        public virtual extern bool GetObjectAsFolder();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268437781)]
        public virtual extern void SetObjectAsFolder([In] bool created_as_folder);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268645459)]
        public virtual extern void SetOwnedByTimesheet([In] bool owned_by_timesheet);
    }

    /// <summary>
    /// Same collection pattern as the other classes, plus Add and Remove.
    /// </summary>
    [
        ComImport,
        ClassInterface(ClassInterfaceType.None),
        Guid("A57A0000-0200-5198-B2C5-00C0DF438041"),
        DefaultMember("Item")
    ]
    public class SortCategorysClass :
        ISortCategorys,
        SortCategorys,
        IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SortCategory Item([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object All();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Add returns the new element as a bare IDispatch object rather than a typed SortCategory,
        /// so callers must cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268458459)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Removes by integer position, the same kind of index that Item takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268458460)]
        public virtual extern void Remove([In] int Item);
    }

}
