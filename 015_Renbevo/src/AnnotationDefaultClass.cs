/*
 * Exposes a COM object's category property to managed code; both accessors are extern, so the
 * runtime forwards each call to the COM object named by the class GUID.
 */
namespace Renbevo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("A57A0000-0200-4110-B2C5-00C0DF438041")]
    [ClassInterface(ClassInterfaceType.None)]
    public class AnnotationDefaultClass : IAnnotationDefault, AnnotationDefault
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268525459)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern AnnotationCategory get_category();

        /// <summary>
        /// Uses the same DispId as the getter, so both calls act on one dispatch property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(268525459)]
        public virtual extern void set_category([In] [MarshalAs(UnmanagedType.IDispatch)] object pCategory);
    }
}
