/*
 * Binds AmountAndCurrencyClass to a COM class by Guid, with Amount as the default member for
 * late-bound callers.
 */
namespace Renbevo
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), Guid("A57A0000-0200-4020-B2C5-00C0DF438041"), DefaultMember("Amount"), TypeLibType((short) 2), ComImport]
    public partial class AmountAndCurrencyClass : IAmountAndCurrency, AmountAndCurrency
    {
        /// <summary>
        /// Read as an interface pointer but written as IDispatch, so a CurrencyUnit assigned here
        /// must be reachable through IDispatch.
        /// </summary>
        [DispId(0x10002582)]
        public virtual extern CurrencyUnit Currency { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x10002582), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.IDispatch)] [DispId(0x10002582), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
}
