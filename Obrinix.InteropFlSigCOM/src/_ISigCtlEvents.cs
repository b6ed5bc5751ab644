/*
 * Declares the dispatch event interface a control fires for the standard click, keyboard and mouse
 * events, and no others. Calls arrive through IDispatch::Invoke and are matched by DISPID alone.
 * The negative DISPIDs are the standard OLE stock event numbers, so they must stay as they are,
 * while the order of the methods does not matter.
 */
using System;

namespace Obrinix
{
    /// <summary>
    /// FDispatchable together with InterfaceIsIDispatch means a sink for this interface is called
    /// through IDispatch rather than through vtable slots.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("2D7573FA-DD24-487E-997C-7D16F25DB508")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComImport]
    public interface _ISigCtlEvents
    {
        /// <summary>
        /// Takes no arguments; PreserveSig keeps the void signature as declared, so no HRESULT is
        /// converted into an exception on this path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-600)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig()]
        void Click();
        [System.Runtime.InteropServices.DispId(-601)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig()]
        void DblClick();
        /// <summary>
        /// KeyCode is in/out, so a value the handler writes back travels to the control; Shift is
        /// input only and carries the modifier state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-602)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig()]
        void KeyDown([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, [System.Runtime.InteropServices.InAttribute()] short Shift);
        /// <summary>
        /// KeyAscii is in/out as well, so a handler can replace the character code before it
        /// returns to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-603)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig()]
        void KeyPress([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref short KeyAscii);
        [System.Runtime.InteropServices.DispId(-604)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig()]
        void KeyUp([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, [System.Runtime.InteropServices.InAttribute()] short Shift);
        /// <summary>
        /// Button and Short are passed as given; x and y carry stdole's pixel position aliases, so
        /// they arrive as pixel coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-605)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig()]
        void MouseDown([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Short, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// MouseUp is declared before MouseMove but carries -607, while MouseMove carries -606;
        /// since dispatch goes by DISPID, these numbers, not the order, decide which handler runs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-607)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig()]
        void MouseUp([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Short, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [System.Runtime.InteropServices.DispId(-606)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig()]
        void MouseMove([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Short, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    }
}
