/*
 * Declares a second dispatch event interface that repeats the eight stock events of _ISigCtlEvents
 * under the same DISPIDs and adds PreCapture, PostCapture and Remove under DISPIDs 1 to 3. It then
 * declares the delegate types for both event sources and the two managed _Event interfaces built
 * from them. Handlers attached through those events receive arguments in the same shapes as the
 * source methods. Any ref argument they change is what the caller sees when the call returns. The
 * delegates are marked ComVisible(false), so they stay managed-only and are not exported to COM.
 */
using System;

namespace Obrinix
{
    /// <summary>
    /// A separate dispinterface with its own GUID; a sink for it answers to DISPIDs -600 to -607
    /// and 1 to 3, so a source of this kind can raise any of the eleven events.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("7423A831-443B-4774-8214-C1B9331858E0")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComImport]
    public interface _ISigCtlEvents2
    {
        /// <summary>
        /// Shares DISPID -600 with _ISigCtlEvents.Click; the two interfaces differ in GUID, not in
        /// how this call is numbered.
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
        /// As in the first source, KeyCode is in/out and Shift is input only; the same holds for
        /// KeyUp below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-602)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig()]
        void KeyDown([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, [System.Runtime.InteropServices.InAttribute()] short Shift);
        /// <summary>
        /// KeyAscii goes back to the caller after the handler runs, so a changed value replaces the
        /// original.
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
        /// The three mouse events share one shape: Button and Short as given, then x and y typed by
        /// stdole's pixel aliases.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-605)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig()]
        void MouseDown([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Short, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// DISPID -607 belongs to MouseUp and -606 to MouseMove, matching the stock numbering even
        /// though the declaration order differs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-607)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig()]
        void MouseUp([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Short, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [System.Runtime.InteropServices.DispId(-606)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig()]
        void MouseMove([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Short, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// PreCapture, DISPID 1, passes two BSTRs in, Who and Why, and lets the handler write
        /// Continue back. The bool crosses as VARIANT_BOOL, true as -1 and false as 0, and whatever
        /// value is left when the handler returns goes back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig()]
        void PreCapture([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Who, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Why, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref bool Continue);
        /// <summary>
        /// PostCapture, DISPID 2, hands over CaptureStatus as a plain int with no enum attached, so
        /// handlers compare raw numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig()]
        void PostCapture([System.Runtime.InteropServices.InAttribute()] int CaptureStatus);
        /// <summary>
        /// Remove, DISPID 3, carries no arguments and sends nothing back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig()]
        void Remove();
    }

    /// <summary>
    /// Each delegate below copies the parameter list and In/Out attributes of the source method it
    /// is named after, so arguments pass through unchanged; ComVisible(false) keeps them out of the
    /// COM type export.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISigCtlEvents2_ClickEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISigCtlEvents2_DblClickEventHandler();
    /// <summary>
    /// When a combined delegate holding several handlers is invoked, they run in order over one
    /// shared ref KeyCode, so a later handler sees an earlier one's change and the last write is
    /// what returns.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISigCtlEvents2_KeyDownEventHandler([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, [System.Runtime.InteropServices.InAttribute()] short Shift);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISigCtlEvents2_KeyPressEventHandler([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref short KeyAscii);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISigCtlEvents2_KeyUpEventHandler([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, [System.Runtime.InteropServices.InAttribute()] short Shift);
    /// <summary>
    /// The three mouse delegates have identical signatures yet are distinct types: an instance of
    /// one cannot be assigned to another, though a single method can be converted to each of them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISigCtlEvents2_MouseDownEventHandler([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Short, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISigCtlEvents2_MouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Short, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISigCtlEvents2_MouseUpEventHandler([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Short, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    /// <summary>
    /// CaptureStatus arrives by value, so nothing a handler does to it reaches the control.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISigCtlEvents2_PostCaptureEventHandler([System.Runtime.InteropServices.InAttribute()] int CaptureStatus);
    /// <summary>
    /// Continue is the only ref parameter among the three new events; as with KeyCode, several
    /// handlers share it and the last write wins.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISigCtlEvents2_PreCaptureEventHandler([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Who, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Why, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref bool Continue);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISigCtlEvents2_RemoveEventHandler();
    /// <summary>
    /// The delegates from here on belong to the first source, _ISigCtlEvents; they match their
    /// _ISigCtlEvents2 counterparts in signature but are separate types.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISigCtlEvents_ClickEventHandler();
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISigCtlEvents_DblClickEventHandler();
    /// <summary>
    /// KeyDown and KeyUp keep ref KeyCode with In and Out, so handler changes flow back just as in
    /// the second source.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISigCtlEvents_KeyDownEventHandler([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, [System.Runtime.InteropServices.InAttribute()] short Shift);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISigCtlEvents_KeyPressEventHandler([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref short KeyAscii);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISigCtlEvents_KeyUpEventHandler([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, [System.Runtime.InteropServices.InAttribute()] short Shift);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISigCtlEvents_MouseDownEventHandler([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Short, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISigCtlEvents_MouseMoveEventHandler([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Short, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISigCtlEvents_MouseUpEventHandler([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Short, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    /// <summary>
    /// The managed events of the _ISigCtlEvents source. ComEventInterface names the provider that
    /// the runtime creates over the control when a handler is added, so it must stay in step with
    /// _ISigCtlEvents_EventProvider.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(Obrinix._ISigCtlEvents), typeof(Obrinix._ISigCtlEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface _ISigCtlEvents_Event
    {
        /// <summary>
        /// Click and DblClick carry no arguments, so their handlers learn only that the event
        /// occurred.
        /// </summary>
        event Obrinix._ISigCtlEvents_ClickEventHandler Click;
        event Obrinix._ISigCtlEvents_DblClickEventHandler DblClick;
        /// <summary>
        /// The three keyboard events use ref parameters, so a handler here can change the value
        /// that goes back to the control.
        /// </summary>
        event Obrinix._ISigCtlEvents_KeyDownEventHandler KeyDown;
        event Obrinix._ISigCtlEvents_KeyPressEventHandler KeyPress;
        event Obrinix._ISigCtlEvents_KeyUpEventHandler KeyUp;
        /// <summary>
        /// Event names match the source methods, and the mouse events keep the source's order,
        /// MouseUp before MouseMove.
        /// </summary>
        event Obrinix._ISigCtlEvents_MouseDownEventHandler MouseDown;
        event Obrinix._ISigCtlEvents_MouseUpEventHandler MouseUp;
        event Obrinix._ISigCtlEvents_MouseMoveEventHandler MouseMove;
    }

    /// <summary>
    /// The managed events of the _ISigCtlEvents2 source, handed on to _ISigCtlEvents2_EventProvider
    /// in the same way.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(Obrinix._ISigCtlEvents2), typeof(Obrinix._ISigCtlEvents2_EventProvider))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface _ISigCtlEvents2_Event
    {
        /// <summary>
        /// Same eight events as _ISigCtlEvents_Event, but typed with the _ISigCtlEvents2 delegates,
        /// so a delegate instance made for one interface cannot be attached to the other.
        /// </summary>
        event Obrinix._ISigCtlEvents2_ClickEventHandler Click;
        event Obrinix._ISigCtlEvents2_DblClickEventHandler DblClick;
        event Obrinix._ISigCtlEvents2_KeyDownEventHandler KeyDown;
        event Obrinix._ISigCtlEvents2_KeyPressEventHandler KeyPress;
        event Obrinix._ISigCtlEvents2_KeyUpEventHandler KeyUp;
        event Obrinix._ISigCtlEvents2_MouseDownEventHandler MouseDown;
        event Obrinix._ISigCtlEvents2_MouseUpEventHandler MouseUp;
        event Obrinix._ISigCtlEvents2_MouseMoveEventHandler MouseMove;
        /// <summary>
        /// Of the three added events, PreCapture alone takes a ref parameter, so it is the one of
        /// them whose handler can send a value back.
        /// </summary>
        event Obrinix._ISigCtlEvents2_PreCaptureEventHandler PreCapture;
        /// <summary>
        /// PostCapture and Remove only report to handlers and take nothing back.
        /// </summary>
        event Obrinix._ISigCtlEvents2_PostCaptureEventHandler PostCapture;
        event Obrinix._ISigCtlEvents2_RemoveEventHandler Remove;
    }
}
