/*
 * Imports a vtable interface with one method that takes a rectangle as four ints.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obrinix
{
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [Guid("5125D999-068B-49EA-8730-9555A6F6BAA8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface _ISigCtlSigCaptX
    {
        /// <summary>
        /// With no PreserveSig, a failing HRESULT from this call surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SigCaptXAboutBox([In] int Left, [In] int Top, [In] int Right, [In] int Bottom);
    }


}
