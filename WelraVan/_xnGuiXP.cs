/*
 * Declares a hidden dual COM interface whose methods have no managed body: the runtime forwards
 * each call to the unmanaged object behind the instance. Each member carries a fixed DispId, so
 * late-bound IDispatch callers and early-bound vtable callers reach the same method. The
 * attributes here only describe how arguments and results are marshaled; this code declares no
 * shared state and no required call order.
 */
namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must match the interface identifier the COM server registers, otherwise casting a
    /// COM object to this interface fails.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("0A18E13E-EB38-4BF4-8687-4DBE498D5DCE")]
    public interface _xnGuiXP
    {
        /// <summary>
        /// DispIds run consecutively from 0x60030000 to 0x6003000d, and changing one breaks
        /// late-bound callers that dispatch by that number.
        /// </summary>
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string xnWhoCreatedMe();
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool xnXPInterfaceActive();
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool xnInitCommonControls();
        /// <summary>
        /// When a caller omits bVertical, it defaults to false through the optional-parameter
        /// metadata.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030003)]
        void xnDrawGradient([In] int hDC, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom, [In] int lEndColour, [In] int lStartColour, [Optional, DefaultParameterValue(false), In] bool bVertical);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030004)]
        void xnMakeTransparentControl([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object fControls);
        /// <summary>
        /// objForm is marshaled as IDispatch by reference, so the server may hand back a different
        /// object in the caller's variable; lBckColor defaults to -1 and bResize to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030005)]
        void xnPreparaTabs([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [Optional, DefaultParameterValue(-1), In] int lBckColor, [Optional, DefaultParameterValue(false), In] bool bResize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030006)]
        void xnPreparaTabsDeprecated([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [In, Optional, DefaultParameterValue(-1)] int lBckColor, [In, Optional, DefaultParameterValue(false)] bool bResize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030007)]
        void xnApplyXpTheme([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object obj, [In, MarshalAs(UnmanagedType.BStr)] string sClassTheme, [In] int lPart);
        [DispId(0x60030008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int xnGetFontsDPI();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030009)]
        double xnGetAspectRatio();
        /// <summary>
        /// The enum argument is marshaled as its underlying integer value.
        /// </summary>
        [DispId(0x6003000a)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int xnGetSystemMetrics([In] xn_eSystemMetrics iMetric);
        /// <summary>
        /// dLeft and dTop are in/out, so the caller's values are sent in and the server's values
        /// are copied back after the call.
        /// </summary>
        [DispId(0x6003000b)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void xnGetAbsolutePosition([In, MarshalAs(UnmanagedType.IDispatch)] object objControl, [In, Out] ref double dLeft, [In, Out] ref double dTop);
        [DispId(0x6003000c)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void xnLockWindow([In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6003000d)]
        void xnUnlockWindow();
    }
}
