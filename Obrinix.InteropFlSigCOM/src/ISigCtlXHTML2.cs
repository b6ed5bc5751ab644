namespace Obrinix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This is a dual interface, so the members below are reachable both through IDispatch by
    /// DispId and through the vtable by declaration order. Both must keep matching the registered
    /// type library.
    /// </summary>
    [ComImport]
    [Guid("7D70505C-D019-48F1-A4A6-6EA1525366CE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISigCtlXHTML2 : ISigCtl2
    {
        #region repeated base interface members

        /// <summary>
        /// The base interface's members are declared again here, in its order, because a ComImport
        /// interface gets vtable slots only for members it declares itself. Dropping or reordering
        /// any of them shifts every slot after it.
        /// </summary>
        [DispId(-501)]
        [ComAliasName("stdole.OLE_COLOR")]
        new uint BackColor
        {
            // Each accessor repeats its property's DispId so that get and set resolve to the same
            // dispatch member.
            [DispId(-501)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [DispId(-501)]
            [param: In]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        [DispId(-502)]
        new int BackStyle { [DispId(-502)] get; [DispId(-502)] [param: In] set; }

        [DispId(-503)]
        [ComAliasName("stdole.OLE_COLOR")]
        new uint BorderColor
        {
            [DispId(-503)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [DispId(-503)]
            [param: In]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        [DispId(-504)]
        new int BorderStyle { [DispId(-504)] get; [DispId(-504)] [param: In] set; }

        [DispId(-505)]
        new int BorderWidth { [DispId(-505)] get; [DispId(-505)] [param: In] set; }

        /// <summary>
        /// The negative DispIds here and above are the standard OLE stock property IDs. OLE_COLOR
        /// values travel as unsigned 32-bit integers.
        /// </summary>
        new stdole.IFontDisp Font
        {
            [DispId(-512)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IFontDisp")]
            get;
            [DispId(-512)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: ComAliasName("stdole.IFontDisp")]
            set;
        }

        /// <summary>
        /// This is the by-value property put for Font. It shares DispId -512 with the Font setter,
        /// which handles the by-reference put. It must stay directly after Font to keep its vtable
        /// slot.
        /// </summary>
        [SpecialName]
        [DispId(-512)]
        new void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont  );


        [DispId(-513)]
        [ComAliasName("stdole.OLE_COLOR")]
        new uint ForeColor
        {
            [DispId(-513)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;

            [DispId(-513)]
            [param: In]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        /// <summary>
        /// For COM interfaces a bool is marshalled as VARIANT_BOOL by default, where true is -1 on
        /// the native side.
        /// </summary>
        [DispId(-514)]
        new bool Enabled
        {
            [DispId(-514)]
            get;

            [DispId(-514)]
            [param: In]
            set;
        }

        [DispId(-516)]
        new bool TabStop
        {
            [DispId(-516)]
            get;

            [DispId(-516)]
            [param: In]
            set;
        }


        [DispId(-518)]
        new string Caption
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(-518)]
            get;
            [DispId(-518)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(-519)]
        new bool BorderVisible
        {
            [DispId(-519)]
            get;
            [DispId(-519)]
            [param: In]
            set;
        }

        #endregion

        /// <summary>
        /// Request the control to display the captured signature
        /// </summary>
        [DispId(1)]
        object Signature
        {
            // The value is passed as IDispatch, so any object assigned here must expose a dispatch
            // interface.
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(1)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(1)]
            set;
        }

        /// <summary>
        /// Request the control to add a space of CtlPadding between buttons and also between buttons and the frame
        /// </summary>
        [DispId(2)]
        short CtlPadding
        {
            // CtlPadding is a 16-bit value, so the padding can't go beyond the short range.
            [DispId(2)]
            get;
            [param: In]
            [DispId(2)]
            set;
        }

        /// <summary>
        /// Request the display mode of the control.
        /// </summary>
        [DispId(3)]
        DisplayMode DisplayMode
        {
            [DispId(3)]
            get;
            [DispId(3)]
            [param: In]
            set;
        }

        /// <summary>
        /// Request the control to display the zoomed version.
        /// </summary>
        [DispId(4)]
        short Zoom
        {
            [DispId(4)]
            get;
            [DispId(4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Request the control to display the rotated signature.
        /// </summary>
        [DispId(5)]
        short Rotation
        {
            [DispId(5)]
            get;
            [param: In]
            [DispId(5)]
            set;
        }

        /// <summary>
        /// Request the ink colour of the captured signature
        /// </summary>
        [DispId(6)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint InkColor
        {
            [return: ComAliasName("stdole.OLE_COLOR")]
            [DispId(6)]
            get;
            [DispId(6)]
            [param: In]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }

        /// <summary>
        /// Request the stroke width of the captured signature
        /// </summary>
        [DispId(7)]
        float InkWidth
        {
            [DispId(7)]
            get;
            [param: In]
            [DispId(7)]
            set;
        }

        /// <summary>
        /// Request whether to display the text or not.
        /// </summary>
        [DispId(8)]
        ShowText ShowWho
        {
            [DispId(8)]
            get;
            [param: In]
            [DispId(8)]
            set;
        }

        /// <summary>
        /// Request whether to display the text or not.
        /// </summary>
        [DispId(9)]
        ShowText ShowWhen
        {
            [DispId(9)]
            get;
            [param: In]
            [DispId(9)]
            set;
        }




        /// <summary>
        /// ShowWhy comes before WhenFormat even though its DispId is higher. Vtable callers bind by
        /// position and dispatch callers bind by DispId, so sorting these members by DispId would
        /// break early-bound clients.
        /// </summary>
        [DispId(12)]
        ShowText ShowWhy
        {
            [DispId(12)]
            get;
            [param: In]
            [DispId(12)]
            set;
        }

        /// <summary>
        /// Request the format of the happening timestamp.
        /// </summary>
        [DispId(10)]
        string WhenFormat
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(10)]
            get;
            [DispId(10)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This is data that can be used to store application related information
        /// </summary>
        [IndexerName("AppData")]
        [DispId(11)]
        new object this[[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Key]
        {
            // The indexer is exposed under the name AppData and hides the base one. Key is an
            // optional VARIANT, so callers may omit it.
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(11)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            [DispId(11)]
            set;
        }

        [DispId(13)]
        string InputWho
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(13)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(13)]
            set;
        }

        [DispId(14)]
        string InputWhy
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(14)]
            get;
            [DispId(14)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(15)]
        string InputData
        {
            [DispId(15)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(15)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(16)]
        string InputSignature
        {
            [DispId(16)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(16)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Request a signed data object to be returned
        /// </summary>
        /// <param name="Who">The name of the person signing</param>
        /// <param name="Why">The reason the person is signing</param>
        /// <param name="What">The data the person is agreeing to</param>
        /// <param name="Key">The optional key</param>
        [DispId(20)]
        CaptureResult Capture([In] [MarshalAs(UnmanagedType.BStr)] string Who, [MarshalAs(UnmanagedType.BStr)] [In]
                              string Why, [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object What,
                              [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object Key);

        /// <summary>
        /// About box for Signature Control
        /// </summary>
        [DispId(-552)]
        new void AboutBox();

        /// <summary>
        /// Sets a property value for the control.
        /// </summary>
        [TypeLibFunc((TypeLibFuncFlags.FHidden))]
        [DispId(21)]
        bool SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] [In] object Value);

        /// <summary>
        /// Gets a property value of the control.
        /// </summary>
        [DispId(22)]
        [TypeLibFunc((TypeLibFuncFlags.FHidden))]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Printer object of the control.
        /// </summary>
        [DispId(100)]
        object Printer
        {
            // Printer is read-only. There is no setter, so the printer object can't be replaced
            // through this interface.
            [DispId(100)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Check Host Document
        /// </summary>
        [DispId(150)]
	    SignedData CheckHostDocument();

        /// <summary>
        /// This is a separate dispatch member with its own DispId and vtable slot, placed after
        /// CheckHostDocument.
        /// </summary>
        [DispId(151)]
        SignedData CheckHostDocument2();
    }
}
