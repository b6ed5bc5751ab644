/*
 * Declares two vtable-based COM interfaces that work as a pair. The first is called on the object
 * to draw into a device context, insert markup by id and signal that the document is complete. Its
 * SetCallback method hands the object an implementation of the second interface. Through that
 * second interface the object can notify, set or query markup, get a list enumerator and fetch
 * HTML. Both derive from IUnknown only, so calls go through fixed vtable slots in declaration
 * order.
 */
using System;
using System.Collections.Generic;

namespace Obrinix
{
    /// <summary>
    /// Because calls are bound by vtable slot, reordering, adding or removing methods here shifts
    /// every later slot and breaks calls into the COM object.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.Guid("D1120052-CE8F-45F6-84D9-B6A33BA3A7EE")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport]
    public interface _ISigCtlFirefox
    {
        /// <summary>
        /// hDC is passed as a 32-bit int, followed by the edges of the target rectangle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Render([System.Runtime.InteropServices.InAttribute()] int hDC, [System.Runtime.InteropServices.InAttribute()] int Left, [System.Runtime.InteropServices.InAttribute()] int Top, [System.Runtime.InteropServices.InAttribute()] int Right, [System.Runtime.InteropServices.InAttribute()] int Bottom);
        /// <summary>
        /// The callback is marshaled as a COM interface pointer; once it is set, the object can
        /// call the callback's methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCallback([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] _ISigCtlFirefoxCallback Callback);
        /// <summary>
        /// Without PreserveSig, a failing HRESULT throws an exception and no result is produced; on
        /// success, result holds a MarkupStatus value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InsertMarkup([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Id, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, out MarkupStatus result);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DocumentComplete();
    }

    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.Guid("5D07FC86-CD9F-490E-B3CC-A69A841D4E33")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport]
    public interface _ISigCtlFirefoxCallback
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Notify([System.Runtime.InteropServices.InAttribute()] short What);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMarkup([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Id, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, out MarkupStatus result);
        /// <summary>
        /// The parameter type still resolves to the MarkupStatus type and not to this method,
        /// because C# type-name lookup does not consider methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MarkupStatus([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Id, out MarkupStatus result);
        /// <summary>
        /// The custom marshaler converts between COM IEnumVARIANT and a managed IEnumerator, so
        /// each item arrives as an object converted from a VARIANT; the marshaler's assembly must
        /// load by the strong name given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSigList([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] out System.Collections.IEnumerator pEnum);
        /// <summary>
        /// The HTML comes back as a BSTR and is marshaled into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetHTML([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pHTML);
    }
}
