/*
 * Imports a COM interface, called through IUnknown vtable slots, whose one method hands back extra
 * data as a SAFEARRAY of BSTRs, which the marshaler surfaces as a managed Array of strings.
 */
using System;

namespace Obrinix
{
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.Guid("200036B8-839C-415F-A0EA-305CBA202C79")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport]
    public interface _IAdditionalImportIsoData1
    {
        /// <summary>
        /// Data is out-only, so the callee creates the array; without PreserveSig, a failing
        /// HRESULT becomes an exception instead of an array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetExtraData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_BSTR)] out Array Data);
    }
}
