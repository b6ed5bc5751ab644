/*
 * Declares a COM-imported dual interface through which managed code drives an ActiveX-style
 * control. Its appearance members use the standard OLE stock dispatch IDs (negative values), and
 * the rest use the control's own positive IDs. Every accessor and method is an InternalCall, so
 * the runtime forwards the call to the COM object. Strings cross as BSTRs, and IDispatch results
 * arrive as plain objects that callers must cast or bind late.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Obrinix {
    /// <summary>
    /// For a ComImport interface, declaration order defines the vtable slots. Reordering, inserting
    /// or removing members makes early-bound calls land on the wrong native method. The DispIds
    /// serve only callers that bind through IDispatch, which the dual flag also allows.
    /// </summary>
    [Guid("656CB7E9-61DD-45B3-A92D-81FECDDBD3F3"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISigCtlXHTML {
        /// <summary>
        /// -502 is the stock BackStyle ID. The control, not this declaration, decides which integer
        /// values it accepts.
        /// </summary>
        [DispId(-502)]
        int BackStyle { [MethodImpl(MethodImplOptions.InternalCall), DispId(-502)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(-502)] [param: In] set; }
        /// <summary>
        /// OLE_COLOR maps to a 32-bit unsigned value laid out as 0x00BBGGRR. For example, pure red
        /// is 0x000000FF and pure blue is 0x00FF0000. The same encoding applies to BorderColor,
        /// ForeColor and InkColor.
        /// </summary>
        [DispId(-501), ComAliasName("stdole.OLE_COLOR")]
        uint BackColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(-501)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(-501)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(-503), ComAliasName("stdole.OLE_COLOR")]
        uint BorderColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(-503)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(-503)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(-504)]
        int BorderStyle { [MethodImpl(MethodImplOptions.InternalCall), DispId(-504)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(-504)] [param: In] set; }
        [DispId(-519)]
        bool BorderVisible { [MethodImpl(MethodImplOptions.InternalCall), DispId(-519)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(-519)] [param: In] set; }
        [DispId(-505)]
        int BorderWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(-505)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(-505)] [param: In] set; }
        /// <summary>
        /// The DispId sits on the accessors rather than on the property. Both accessors use -512,
        /// the stock Font ID, and pass the font as an interface pointer.
        /// </summary>
        stdole.IFontDisp Font { [MethodImpl(MethodImplOptions.InternalCall), DispId(-512)] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(-512)] [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] set; }
        /// <summary>
        /// Shares dispatch ID -512 with Font but is a separate entry point with its own vtable
        /// slot. It must keep its place between Font's accessors and ForeColor.
        /// </summary>
        [DispId(-512), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void let_Font([In] [MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        [DispId(-513), ComAliasName("stdole.OLE_COLOR")]
        uint ForeColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(-513)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(-513)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(-518)]
        string Caption { [MethodImpl(MethodImplOptions.InternalCall), DispId(-518)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(-518)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// From here on the IDs are the control's own. Their numeric order is not the declaration
        /// order: for example, CtlPadding is 18 but comes after Signature at 7. Only the
        /// declaration order affects the vtable.
        /// </summary>
        [DispId(19)]
        DisplayMode DisplayMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(19)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(19)] [param: In] set; }
        [DispId(20)]
        short Zoom { [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [param: In] set; }
        [DispId(21)]
        short Rotation { [MethodImpl(MethodImplOptions.InternalCall), DispId(21)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(21)] [param: In] set; }
        [DispId(1), ComAliasName("stdole.OLE_COLOR")]
        uint InkColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(2)]
        float InkWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }
        /// <summary>
        /// Has only a getter, so assigning Printer does not compile. The result is a raw IDispatch
        /// wrapped as object.
        /// </summary>
        [DispId(4)]
        object Printer { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(5)]
        ShowText ShowWhen { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }
        [DispId(6)]
        ShowText ShowWho { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }
        /// <summary>
        /// The setter passes whatever object it receives as IDispatch, so the value must be
        /// something the interop layer can expose through that interface.
        /// </summary>
        [DispId(7)]
        object Signature { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }
        [DispId(18)]
        short CtlPadding { [MethodImpl(MethodImplOptions.InternalCall), DispId(18)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(18)] [param: In] set; }
        [DispId(10)]
        string WhenFormat { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(14)]
        ShowText ShowWhy { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [param: In] set; }
        [DispId(15)]
        string InputWho { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(16)]
        string InputWhy { [MethodImpl(MethodImplOptions.InternalCall), DispId(16)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(16)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(17)]
        string InputData { [MethodImpl(MethodImplOptions.InternalCall), DispId(17)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(17)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// -552 is the stock AboutBox ID; the control itself shows the dialog.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();
        /// <summary>
        /// Both arguments are marshalled as BSTRs in the order Who, then Why. Swapping them at a
        /// call site still compiles because both are strings.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        CaptureData Capture([In] [MarshalAs(UnmanagedType.BStr)] string Who, [MarshalAs(UnmanagedType.BStr)] [In] string Why);
        /// <summary>
        /// Takes no arguments and returns a SignedData value.
        /// </summary>
        [DispId(31), MethodImpl(MethodImplOptions.InternalCall)]
        SignedData CheckHostDocument();
        /// <summary>
        /// Occupies the next vtable slot after CheckHostDocument and has its own dispatch ID, 32,
        /// so the two stay distinct even with identical signatures.
        /// </summary>
        [DispId(32), MethodImpl(MethodImplOptions.InternalCall)]
        SignedData CheckHostDocument2();
    }
}
