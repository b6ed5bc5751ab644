/*
 * Declares a COM interface imported by Guid, whose three methods are extern stubs the runtime
 * calls on the underlying COM object.
 */
namespace Obrinix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface is IUnknown-based, so calls bind by vtable slot in declaration order.
    /// </summary>
    [ComImport, Guid("F443B7A8-828F-4891-B0A1-8D7BBEB067CA"), TypeLibType(TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IInputObjInternal
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Lock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unlock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In, MarshalAs(UnmanagedType.BStr)] string Val);
    }
}
