/*
 * Declares a COM-imported dispatch interface for one resource-in-group object, whose members are
 * InternalCall stubs routed to the native object. Apart from the Skill accessors, it repeats the
 * UDF, lock, attribute, bookout-tag and timesheet-ownership methods of IPermanentResource under
 * the same DispIds, so late-bound calls by those IDs find the same-named members on either
 * interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renbevo
{
  [TypeLibType(4160)]
  [Guid("A57A0000-0200-1074-B2C5-00C0DF438041")]
  [ComImport]
  public interface IPermanentResourceInGroup : IDODLDispatch
	{
		/// <summary>
		/// Skill is a get_/set_ pair sharing DispId 268442063: the getter returns the typed
		/// PermResourceSkill interface, while the setter accepts any object marshaled as IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(268442063)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PermResourceSkill get_Skill();

		[MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(268442063)]
    void set_Skill([In, MarshalAs(UnmanagedType.IDispatch)] object pSkill);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(500)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(501)]
    void SetUDF([In, MarshalAs(UnmanagedType.BStr)] string UDFName, [In, MarshalAs(UnmanagedType.Struct)] object Value);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(507)]
    bool EditLock();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(508)]
    bool UserLock();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(509)]
    bool Unlock();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(805506369)]
    object GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string field_name);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268443759)]
    void TagForBookout([In] int tag_status);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(268645459)]
    void SetOwnedByTimesheet([In] bool owned_by_timesheet);
  }
}
