/*
 * Declares a hidden dual COM interface with one method that takes and returns BSTR strings and is
 * forwarded by the runtime to the unmanaged implementing object.
 */
namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3E63F9E8-E0F0-4204-A3B5-D1C1A2C0EF30"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface _xnMD5
    {
        /// <summary>
        /// Because sValue is an in/out ref parameter, the server may overwrite the caller's string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x60030010)]
        string xnMD5([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sValue);
    }
}
