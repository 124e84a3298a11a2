/*
 * Declares managed wrappers for COM classes: an entry type, collections of entries and of
 * libraries, and collections of completed sections and of consumable allocations. Each class is
 * marked ComImport, so it has no managed bodies, and every extern InternalCall method is routed by
 * the runtime to the COM object through the interfaces the class lists. The Guid attribute is the
 * class identifier the runtime uses when an instance is created with new. The collections put Item
 * at DispId 0 and an enumerator at DispId -4, so late-bound callers can index them and C# can walk
 * them with foreach.
 */
using System.Runtime.InteropServices;

namespace Renbevo {

  [System.Runtime.InteropServices.ComImport, System.Reflection.DefaultMember("Name"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.Guid("A57A0000-0200-4006-B2C5-00C0DF438041")]
  public partial class CodeLibraryEntryClass : Renbevo.ICodeLibraryEntry, Renbevo.CodeLibraryEntry {
    /// <summary>
    /// Looks up a value by name. The name is marshalled as a BSTR and the result comes back as a
    /// VARIANT, so the managed object can hold whatever type the COM side stored, and callers must
    /// test or cast it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(500)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public extern virtual object GetUDF([In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName);
    /// <summary>
    /// Stores a value under a name, the counterpart of GetUDF. Value is packed into a VARIANT
    /// before the call, so it should be a type that COM variants can carry.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(501)]
    public extern virtual void SetUDF([In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UDFName, [In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
    /// <summary>
    /// This class keeps no managed state. Whether the lock was taken is known only through the
    /// returned bool, which COM interop marshals as a VARIANT_BOOL by default.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(507)]
    public extern virtual bool EditLock();
    /// <summary>
    /// Returns its outcome as a bool in the same way as EditLock. Nothing shown here ties it to
    /// EditLock or Unlock.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(508)]
    public extern virtual bool UserLock();
    /// <summary>
    /// Reports success only through its bool result. Releasing a lock is left entirely to the COM
    /// object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(509)]
    public extern virtual bool Unlock();
    /// <summary>
    /// Reads a field by its name string. Like GetUDF, it returns a VARIANT, so the caller receives
    /// an untyped object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(805506369)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public extern virtual object GetAttribute([In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string field_name);
    /// <summary>
    /// tag_status crosses as a plain 32-bit integer. No named values for it are defined in this
    /// code.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268443759)]
    public extern virtual void TagForBookout([In()] int tag_status);
    /// <summary>
    /// The folder flag is exposed as a getter/setter method pair rather than as a property. This
    /// getter reads back what SetObjectAsFolder writes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268437780)]
    public extern virtual bool GetObjectAsFolder();
    /// <summary>
    /// Sets the flag that GetObjectAsFolder reads.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268437781)]
    public extern virtual void SetObjectAsFolder([In()] bool created_as_folder);
    /// <summary>
    /// The BSTR that comes back is converted to a managed string by the marshaler, which then frees
    /// the unmanaged copy.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268435767)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public extern virtual string GetFullPath();
    /// <summary>
    /// This is a setter only. The class declares no matching getter for the timesheet flag.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268645459)]
    public extern virtual void SetOwnedByTimesheet([In()] bool owned_by_timesheet);
  }

  [System.Runtime.InteropServices.ComImport, System.Reflection.DefaultMember("Item"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.Guid("A57A0000-0200-5006-B2C5-00C0DF438041")]
  public partial class CodeLibraryEntrysClass : Renbevo.ICodeLibraryEntrys, Renbevo.CodeLibraryEntrys, System.Collections.IEnumerable {
    /// <summary>
    /// DispId 0 is DISPID_VALUE, the default member, which matches DefaultMember("Item"), so
    /// late-bound callers can index the collection directly. The result is typed as the
    /// CodeLibraryEntry interface. Whether the index starts at 0 or 1 is not defined here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(0)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public extern virtual Renbevo.CodeLibraryEntry Item([In()] int index);
    /// <summary>
    /// Returns every member in one VARIANT. How that VARIANT is laid out is decided by the COM
    /// object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public extern virtual object All();
    /// <summary>
    /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the COM enumerator the object
    /// returns as a managed IEnumerator, which is what lets foreach work over this IEnumerable
    /// class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(-4)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public extern virtual System.Collections.IEnumerator GetEnumerator();
    /// <summary>
    /// The new item comes back as a bare IDispatch object, not as a CodeLibraryEntry. Casting it to
    /// an interface performs a QueryInterface on the COM object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268435765)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    public extern virtual object Add();
    /// <summary>
    /// Removes by integer position. The parameter is named Item like the indexer method, but it is
    /// only an index.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268435766)]
    public extern virtual void Remove([In()] int Item);
  }

  [System.Runtime.InteropServices.ComImport, System.Reflection.DefaultMember("Item"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.Guid("A57A0000-0200-5008-B2C5-00C0DF438041")]
  public partial class CodeLibrarysClass : Renbevo.ICodeLibrarys, Renbevo.CodeLibrarys, System.Collections.IEnumerable {
    /// <summary>
    /// Works like the entry collection's Item, but yields the CodeLibrary interface.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(0)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public extern virtual Renbevo.CodeLibrary Item([In()] int index);
    /// <summary>
    /// Returns all libraries in one VARIANT, like the entry collection's All.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public extern virtual object All();
    /// <summary>
    /// Uses the same enumerator marshalling as the entry collection, so foreach yields the COM
    /// objects one at a time.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(-4)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public extern virtual System.Collections.IEnumerator GetEnumerator();
    /// <summary>
    /// Like the entry collection's Add, it returns an untyped IDispatch object. Only its DispId
    /// differs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268435862)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    public extern virtual object Add();
    /// <summary>
    /// Removes the library at the given integer position.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268435863)]
    public extern virtual void Remove([In()] int Item);
  }

  /// <summary>
  /// Unlike the first three collections, this one offers only indexing, All and enumeration. Its
  /// Item is untyped.
  /// </summary>
  [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Reflection.DefaultMember("Item"), System.Runtime.InteropServices.Guid("A57A0000-0200-5148-B2C5-00C0DF438041")]
  public class CompletedSectionsClass : Renbevo.ICompletedSections, Renbevo.CompletedSections, System.Collections.IEnumerable {
    /// <summary>
    /// Returns an IDispatch object rather than a typed interface, so members are reached by casting
    /// or late binding.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(0)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    public extern virtual object Item([In()] int index);
    /// <summary>
    /// Returns all completed sections in one VARIANT.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public extern virtual object All();
    /// <summary>
    /// Enables foreach through the DISPID_NEWENUM enumerator, marshalled as for the other
    /// collections.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(-4)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public extern virtual System.Collections.IEnumerator GetEnumerator();
  }

  /// <summary>
  /// Has the same shape as CompletedSectionsClass: no Add or Remove, and an untyped Item.
  /// </summary>
  [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Reflection.DefaultMember("Item"), System.Runtime.InteropServices.Guid("A57A0000-0200-5156-B2C5-00C0DF438041")]
  public class ConsumableAllocationsClass : Renbevo.IConsumableAllocations, Renbevo.ConsumableAllocations, System.Collections.IEnumerable {
    /// <summary>
    /// Returns the allocation at index as an IDispatch object. The caller must cast it to the
    /// interface it expects.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(0)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    public extern virtual object Item([In()] int index);
    /// <summary>
    /// Returns all allocations in one VARIANT.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public extern virtual object All();
    /// <summary>
    /// Wraps the COM enumerator so that foreach can visit each allocation.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(-4)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public extern virtual System.Collections.IEnumerator GetEnumerator();
  }
}
