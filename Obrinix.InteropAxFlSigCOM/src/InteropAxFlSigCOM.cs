/*
 * Bridges a COM signature-capture ActiveX control into .NET events and typed calls. ISigCtl3
 * declares the control's dispatch properties and methods, and uses the enums CaptureResult,
 * DisplayMode and ShowText for typed values. _ISigCtlEvents2 is the dispatch event interface that
 * the control fires into. AxSigCtlEventMulticaster implements that interface: it packs each
 * incoming COM call into an event object and passes it to the owning AxSigCtl through a RaiseOn
 * method, with that same object as sender. For events with by-reference arguments, the possibly
 * changed value is copied back after the raise call, so the control receives a handler's answer.
 */
namespace Obrinix {


    /// <summary>
    /// Acts as the sink object for _ISigCtlEvents2. The control calls these methods by dispatch id,
    /// and each one forwards to exactly one RaiseOn method of the parent. The methods are virtual,
    /// so a subclass can intercept an event before forwarding it, or instead of forwarding it.
    /// </summary>
    public class AxSigCtlEventMulticaster : Obrinix._ISigCtlEvents2 {
        
        /// <summary>
        /// The object every event is raised on and passed to as sender. It is assigned once in the
        /// constructor and never changed afterwards. If it is null, the first event call throws
        /// NullReferenceException inside the sink, not at construction.
        /// </summary>
        private AxSigCtl parent;
        
        /// <summary>
        /// Stores the parent without any check, so a null parent is accepted here and only fails
        /// once an event arrives.
        /// </summary>
        public AxSigCtlEventMulticaster(AxSigCtl parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Turns the parameterless Remove notification into a raise with a new empty
        /// System.EventArgs. Nothing flows back to the control.
        /// </summary>
        public virtual void Remove() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnRemove(this.parent, e);
        }
        
        /// <summary>
        /// Wraps the integer status in an event object and raises it. The value is passed on
        /// exactly as received, with no check against the CaptureResult values, and nothing is
        /// returned to the control.
        /// </summary>
        public virtual void PostCapture(int captureStatus) {
            Obrinix._ISigCtlEvents2_PostCaptureEvent e = new Obrinix._ISigCtlEvents2_PostCaptureEvent(captureStatus);
            this.parent.RaiseOnPostCapture(this.parent, e);
        }
        
        public virtual void PreCapture(string who, string why, ref bool @continue) {
            Obrinix._ISigCtlEvents2_PreCaptureEvent e = new Obrinix._ISigCtlEvents2_PreCaptureEvent(who, why, @continue);
            this.parent.RaiseOnPreCapture(this.parent, e);
            // This write-back must come after the raise, because it is how the ref argument
            // carries a handler's choice back to the control. For example, if the control passes
            // true and a handler sets e.@continue to false, the control gets false back through
            // the ref parameter. If this line ran before the raise, the control would always get
            // its own original value back.
            @continue = e.@continue;
        }
        
        /// <summary>
        /// Copies the button state, the second short argument and the x and y coordinates into the
        /// event object. All four are by value, so nothing a handler does to them reaches the
        /// control.
        /// </summary>
        public virtual void MouseMove(short button, short @short, int x, int y) {
            Obrinix._ISigCtlEvents2_MouseMoveEvent e = new Obrinix._ISigCtlEvents2_MouseMoveEvent(button, @short, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
        }
        
        /// <summary>
        /// Packs the arguments the same way as MouseMove; only the dispatch id and the raise method
        /// differ.
        /// </summary>
        public virtual void MouseUp(short button, short @short, int x, int y) {
            Obrinix._ISigCtlEvents2_MouseUpEvent e = new Obrinix._ISigCtlEvents2_MouseUpEvent(button, @short, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }
        
        /// <summary>
        /// Mouse-down counterpart, with the four values copied in the order button, second short,
        /// x, y.
        /// </summary>
        public virtual void MouseDown(short button, short @short, int x, int y) {
            Obrinix._ISigCtlEvents2_MouseDownEvent e = new Obrinix._ISigCtlEvents2_MouseDownEvent(button, @short, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }
        
        /// <summary>
        /// Only keyCode is by reference. Shift goes into the event object, but any change a handler
        /// makes to it is discarded.
        /// </summary>
        public virtual void KeyUp(ref short keyCode, short shift) {
            Obrinix._ISigCtlEvents2_KeyUpEvent e = new Obrinix._ISigCtlEvents2_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(this.parent, e);
            // Copied back after the raise, so a key code set by a handler is what the control
            // receives.
            keyCode = e.keyCode;
        }
        
        /// <summary>
        /// Packs the single character code into the event object. Apart from the raise, this
        /// value's round trip is the method's whole effect.
        /// </summary>
        public virtual void KeyPress(ref short keyAscii) {
            Obrinix._ISigCtlEvents2_KeyPressEvent e = new Obrinix._ISigCtlEvents2_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(this.parent, e);
            // Returned only after the handlers run. An incoming 97 that no handler touches comes
            // back as 97; a handler that sets it to 65 makes the control receive 65.
            keyAscii = e.keyAscii;
        }
        
        /// <summary>
        /// Mirrors KeyUp: keyCode travels in and back out, while shift travels in only.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift) {
            Obrinix._ISigCtlEvents2_KeyDownEvent e = new Obrinix._ISigCtlEvents2_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(this.parent, e);
            // As in KeyUp, this write-back after the raise is what lets handlers change the key
            // code the control sees.
            keyCode = e.keyCode;
        }
        
        /// <summary>
        /// A double-click carries no data, so a fresh empty EventArgs is raised and nothing is
        /// returned.
        /// </summary>
        public virtual void DblClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDblClick(this.parent, e);
        }
        
        /// <summary>
        /// Click counterpart of DblClick: no arguments go in, and nothing is returned to the
        /// control.
        /// </summary>
        public virtual void Click() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnClickEvent(this.parent, e);
        }
    }
    
    
    /// <summary>
    /// Return values of Capture calls
    ///</summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("B0452E4E-DB2A-472D-91EA-9F77C9885A39", "Obrinix.CaptureResult")]
    public enum CaptureResult {
        
        /// <summary>
        /// The numeric values must stay exactly as they are, because the control's raw integers are
        /// cast to these members. Zero is the success member.
        /// </summary>
        CaptureOK = 0,
        
        CaptureCancel = 1,
        
        /// <summary>
        /// Values from 100 upward form a group separate from 0 and 1. An integer that matches no
        /// member still converts to this enum, and prints as its number.
        /// </summary>
        CapturePadError = 100,
        
        CaptureError = 101,
        
        CaptureIntegrityKeyInvalid = 102,
        
        CaptureNotLicensed = 103,
        
        /// <summary>
        /// CaptureAbort stands apart at 200, so a range test such as &gt;= 100 also catches it,
        /// along with the 100-series members.
        /// </summary>
        CaptureAbort = 200,
    }
    
    
    /// <summary>
    /// Scaling mode
    ///</summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("B0452E4E-DB2A-472D-91EA-9F77C9885A39", "Obrinix.DisplayMode")]
    public enum DisplayMode {
        
        /// <summary>
        /// The control receives these as the integers 0 to 2. Removing the explicit numbers and
        /// reordering the members would change what the control gets.
        /// </summary>
        DspForceFit = 0,
        
        DspUseZoom = 1,
        
        DspBestFit = 2,
    }
    
    
    /// <summary>
    /// ActiveX control interface
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("A9F50BB6-6914-4832-A78C-75502C58A76E")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISigCtl3 : Obrinix.ISigCtl2 {
        
        /// <summary>
        /// The negative dispatch ids from -501 to -519 are the standard OLE stock property ids,
        /// which lets containers treat these as the usual color, border, font, enabled and caption
        /// properties. Colors are unsigned 32-bit values, the width of OLE_COLOR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-501)]
        uint BackColor {
            // Each accessor repeats the dispatch id and is marked InternalCall, so the runtime
            // supplies the COM call and there is no managed body.
            [System.Runtime.InteropServices.DispIdAttribute(-501)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter value is marked In only, so it is marshalled to the control and never
            // copied back.
            [System.Runtime.InteropServices.DispIdAttribute(-501)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(-502)]
        int BackStyle {
            [System.Runtime.InteropServices.DispIdAttribute(-502)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-502)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(-503)]
        uint BorderColor {
            [System.Runtime.InteropServices.DispIdAttribute(-503)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-503)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(-504)]
        int BorderStyle {
            [System.Runtime.InteropServices.DispIdAttribute(-504)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-504)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(-505)]
        int BorderWidth {
            [System.Runtime.InteropServices.DispIdAttribute(-505)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-505)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The font crosses in both directions as a stdole IFontDisp interface pointer, not as a
        /// System.Drawing font, so callers work with the COM font object itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        stdole.IFontDisp Font {
            [System.Runtime.InteropServices.DispIdAttribute(-512)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-512)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(-513)]
        uint ForeColor {
            [System.Runtime.InteropServices.DispIdAttribute(-513)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-513)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// On a COM interface, bool is marshalled by default as VARIANT_BOOL, where true is -1
        /// rather than 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-514)]
        bool Enabled {
            [System.Runtime.InteropServices.DispIdAttribute(-514)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-514)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(-516)]
        bool TabStop {
            [System.Runtime.InteropServices.DispIdAttribute(-516)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-516)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Caption and the other string members cross as BSTRs. A null string is sent as a null
        /// BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-518)]
        string Caption {
            [System.Runtime.InteropServices.DispIdAttribute(-518)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-518)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(-519)]
        bool BorderVisible {
            [System.Runtime.InteropServices.DispIdAttribute(-519)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-519)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Signature travels as an IDispatch pointer, so any object assigned to it must be
        /// exposable to COM through IDispatch. Dispatch ids from 1 upward are the control's own
        /// members, not stock ones.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        object Signature {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// CtlPadding, Zoom and Rotation are 16-bit, so values outside -32768 to 32767 cannot be
        /// passed at all.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        short CtlPadding {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Typed with the DisplayMode enum, which marshals as its underlying int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        Obrinix.DisplayMode DisplayMode {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        short Zoom {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        short Rotation {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Uses the same unsigned 32-bit color form as the stock color properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        uint InkColor {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A 32-bit float, unlike the integer BorderWidth.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        float InkWidth {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ShowWho, ShowWhen and ShowWhy all take ShowText values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        Obrinix.ShowText ShowWho {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        Obrinix.ShowText ShowWhen {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ShowWhy has id 12 but is declared between ids 9 and 10. Late-bound calls go by id. This
        /// interface has no InterfaceType attribute, however, so it is dual by default, and on a
        /// dual interface the declaration order sets the vtable slot. Moving this member would
        /// change the slot that early-bound calls reach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        Obrinix.ShowText ShowWhy {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string WhenFormat {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// IndexerName makes this indexer appear to COM as the AppData property with id 11. Key is
        /// an optional VARIANT, so C# callers may omit it, in which case Type.Missing is sent.
        /// Values in both directions are VARIANTs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("AppData")]
        object this[
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    [System.Runtime.InteropServices.OptionalAttribute()]
                    object Key] {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The assigned value is marshalled in as a VARIANT, alongside the key.
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// InputWho, InputWhy, InputData and InputSignature are plain BSTR properties with ids 13
        /// to 16.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        string InputWho {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        string InputWhy {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        string InputData {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        string InputSignature {
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Who and Why are required BSTRs; What and Key are optional VARIANTs that C# callers may
        /// leave out. The returned integer is cast to CaptureResult. The method is not PreserveSig,
        /// so a failing HRESULT from the control is thrown as a COMException rather than returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Obrinix.CaptureResult Capture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Who, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Why, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object What, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Key);
        
        /// <summary>
        /// Uses the stock -552 id, so containers can offer this like any ActiveX about box.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        /// Names the property with a string and passes its value as a VARIANT. The bool result
        /// comes from the control and is returned unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Returns a VARIANT as object, so callers must cast or convert the result themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Licence is an arbitrary VARIANT in both directions, unlike the string-typed input
        /// properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        object Licence {
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
    }
    
    
    /// <summary>
    /// Flags for the Who/Why text
    ///</summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("B0452E4E-DB2A-472D-91EA-9F77C9885A39", "Obrinix.ShowText")]
    public enum ShowText {
        
        /// <summary>
        /// Zero sets no bit, while 1, 2 and 4 are separate bits, so OR-ing left and center gives 3.
        /// The type has no Flags attribute, so such a combined value prints as 3.
        /// </summary>
        TxtDontShow = 0,
        
        TxtShowLeft = 1,
        
        TxtShowCenter = 2,
        
        TxtShowRight = 4,
    }
    
    /// <summary>
    /// The control's outgoing event interface, dispatched purely through IDispatch. The control
    /// calls sink methods only by dispatch id, so declaration order here has no effect; MouseUp at
    /// -607, for example, is declared before MouseMove at -606.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7423A831-443B-4774-8214-C1B9331858E0")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _ISigCtlEvents2 {
        
        /// <summary>
        /// The ids from -600 to -607 are the stock OLE ids for the click, double-click, key and
        /// mouse events.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-600)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Click();
        
        [System.Runtime.InteropServices.DispIdAttribute(-601)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void DblClick();
        
        /// <summary>
        /// KeyCode is In/Out, so the sink's write-back reaches the control; Shift is In only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-602)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void KeyDown([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, [System.Runtime.InteropServices.InAttribute()] short Shift);
        
        [System.Runtime.InteropServices.DispIdAttribute(-603)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void KeyPress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyAscii);
        
        [System.Runtime.InteropServices.DispIdAttribute(-604)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void KeyUp([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, [System.Runtime.InteropServices.InAttribute()] short Shift);
        
        /// <summary>
        /// Button, Short, x and y are all In only, so mouse events cannot pass anything back to the
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-605)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void MouseDown([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Short, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y);
        
        [System.Runtime.InteropServices.DispIdAttribute(-607)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void MouseUp([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Short, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y);
        
        [System.Runtime.InteropServices.DispIdAttribute(-606)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void MouseMove([System.Runtime.InteropServices.InAttribute()] short Button, [System.Runtime.InteropServices.InAttribute()] short Short, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y);
        
        /// <summary>
        /// Continue is In/Out, which makes it the one value a sink can return for this event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void PreCapture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Who, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Why, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Continue);
        
        /// <summary>
        /// The status arrives as a plain int, not as a CaptureResult.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void PostCapture([System.Runtime.InteropServices.InAttribute()] int CaptureStatus);
        
        /// <summary>
        /// Dispatch id 3; carries no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        void Remove();
    }


    /// <summary>
    /// Each delegate pairs a sender with one event class; the multicaster passes the parent as
    /// sender and a freshly built event object as e. Changes to e reach the control only for the
    /// key events and PreCapture, because only their ref values are copied back.
    /// </summary>
    public delegate void _ISigCtlEvents2_KeyDownAxEventHandler(object sender, Obrinix._ISigCtlEvents2_KeyDownEvent e);

    public delegate void _ISigCtlEvents2_KeyPressAxEventHandler(object sender, Obrinix._ISigCtlEvents2_KeyPressEvent e);

    public delegate void _ISigCtlEvents2_KeyUpAxEventHandler(object sender, Obrinix._ISigCtlEvents2_KeyUpEvent e);

    /// <summary>
    /// The mouse delegates share a shape but take different event classes. A method written for one
    /// of them therefore cannot be bound directly to another.
    /// </summary>
    public delegate void _ISigCtlEvents2_MouseDownAxEventHandler(object sender, Obrinix._ISigCtlEvents2_MouseDownEvent e);

    public delegate void _ISigCtlEvents2_MouseMoveAxEventHandler(object sender, Obrinix._ISigCtlEvents2_MouseMoveEvent e);

    public delegate void _ISigCtlEvents2_MouseUpAxEventHandler(object sender, Obrinix._ISigCtlEvents2_MouseUpEvent e);

    /// <summary>
    /// Handlers receive the raw integer status inside the event object.
    /// </summary>
    public delegate void _ISigCtlEvents2_PostCaptureAxEventHandler(object sender, Obrinix._ISigCtlEvents2_PostCaptureEvent e);

    /// <summary>
    /// Handlers attached through this delegate set e.@continue, which decides the value PreCapture
    /// hands back to the control.
    /// </summary>
    public delegate void _ISigCtlEvents2_PreCaptureAxEventHandler(object sender, Obrinix._ISigCtlEvents2_PreCaptureEvent e);
}
