/*
 * Exposes one COM property, TimeUnit, as explicit accessor methods that share a DispId so the pair
 * acts as a single property. The setter takes an IDispatch object, while the getter returns a
 * TimeUnit.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Renbevo
{
    [Guid("A57A0000-0200-1041-B2C5-00C0DF438041")]
    [ComImport]
    [TypeLibType(4160)]
    public interface ISnappingUnit : IDODLDispatch
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268439357)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        TimeUnit get_TimeUnit();

        [DispId(268439357)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_TimeUnit([In][MarshalAs(UnmanagedType.IDispatch)] object pTimeUnit);
    }
}
