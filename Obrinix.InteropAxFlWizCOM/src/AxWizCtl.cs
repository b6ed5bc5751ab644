/*
 * Wraps an ActiveX control in a Windows Forms AxHost so .NET code can put it on a form, read and
 * write its properties and call its methods. AxHost creates the COM object. AttachInterfaces casts
 * it to IWizCtl2 and keeps it in ocx. CreateSink then connects an AxWizCtlEventMulticaster to the
 * control's _IWizCtlEvents connection point. Apart from the BackColor and Font getters, every
 * typed member checks ocx first and throws InvalidActiveXStateException while it is null. Incoming
 * PadEvent calls are wrapped in a _IWizCtlEvents_PadEventEvent and raised again as the .NET
 * PadEvent, with this wrapper as sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Obrinix
{
    /// <summary>
    /// The class id in this attribute and the string passed to the base constructor name the same
    /// COM class, which AxHost creates.
    /// </summary>
    [AxHost.Clsid("{7aa34bd8-c52e-4f8b-a890-b478a209071e}")]
    [DesignTimeVisible(true), DefaultEvent("PadEvent"), ToolboxItem(true), ToolboxBitmap(typeof(AxWizCtl))]
    public class AxWizCtl : AxHost 
    {
        /// <summary>
        /// The live COM interface. It stays null until AttachInterfaces succeeds, which is why each
        /// member checks it before use.
        /// </summary>
        private IWizCtl2 ocx = null;
        /// <summary>
        /// Created in CreateSink. It receives the control's COM events and forwards them through
        /// RaiseOnPadEvent.
        /// </summary>
        private AxWizCtlEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Holds the connection-point registration made in CreateSink. DetachSink disconnects
        /// through it so the control stops calling the sink.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie = null;
        public AxWizCtl() : base("7aa34bd8-c52e-4f8b-a890-b478a209071e")
        {
        }
        /// <summary>
        /// Subscribes to the control's events. The cookie advises eventMulticaster on the
        /// _IWizCtlEvents connection point of ocx, so this step depends on AttachInterfaces having
        /// already set ocx.
        /// </summary>
        protected override void CreateSink()
        {
            // If the connection cannot be made, the exception is dropped and PadEvent never fires.
            // Properties and methods do not use the cookie, so they still work.
            try
            {
                eventMulticaster = new AxWizCtlEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(_IWizCtlEvents));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Undoes CreateSink by disconnecting the cookie. Any exception from the disconnect is
        /// ignored, so teardown carries on.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Gets the underlying COM object from AxHost and casts it to IWizCtl2. If the cast fails,
        /// ocx stays null and the typed members throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (IWizCtl2) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called by the multicaster once per incoming event. When no handler is subscribed, the
        /// event is dropped.
        /// </summary>
        internal void RaiseOnPadEvent(object sender, _IWizCtlEvents_PadEventEvent e)
        {
            if (PadEvent != null)
            {
                PadEvent(sender, e);
            }
        }
        
        /// <summary>
        /// The negative DispIds here and below are the standard OLE stock-property ids and match
        /// the declarations in IWizCtl2. Hidden serialization keeps the designer from writing these
        /// values into form code, because they are held by the COM object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-504)]
        public virtual int BorderStyle
        {
            get
            {
                // ocx is null until AttachInterfaces stores the interface. The exception names the
                // property and whether it was a get or a set.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderStyle;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                 ocx.BorderStyle = value;
            }
         }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-505)]
        public virtual int BorderWidth
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderWidth;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                 ocx.BorderWidth = value;
            }
         }
        /// <summary>
        /// BackColor and Font override Control properties. Unlike the other members, they keep
        /// working without ocx by falling back to the base control's value.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-501)]
        [ComAliasName("System.UInt32")]
        public override Color BackColor
        {
            get
            {
                // The COM object is read only when it exists and AxHost reports its properties as
                // valid. Otherwise, for example before the control is created, the base control's
                // stored value is returned.
                if (ocx != null && PropsValid())
                {
                    // The control stores colors as unsigned OLE_COLOR integers, and
                    // GetColorFromOleColor turns that value into a Color.
                    return AxHost.GetColorFromOleColor(ocx.BackColor);
                }
                else
                {
                    return base.BackColor;
                }
            }
            set
            {
                // The base value is always updated first, so the getter can still return the color
                // while ocx is null. The value is pushed to the COM object only once ocx is set.
                base.BackColor = value;
                if (ocx != null)
                {
                    ocx.BackColor = AxHost.GetOleColorFromColor(value);
                }
            }
         }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-503)]
        [ComAliasName("System.UInt32")]
        public virtual Color BorderColor
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Unlike BackColor, BorderColor has no base fallback, so reading it before the
                // control exists throws.
                return AxHost.GetColorFromOleColor(ocx.BorderColor);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                 ocx.BorderColor = AxHost.GetOleColorFromColor(value);
            }
         }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-519)]
        public virtual bool BorderVisible
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderVisible;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                 ocx.BorderVisible = value;
            }
         }
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-512)]
        [ComAliasName("stdole.IFontDisp")]
        public override Font Font
        {
            get
            {
                if (ocx != null && PropsValid())
                {
                    // AxHost converts the stdole font interface returned by the control into a
                    // managed Font.
                    return AxHost.GetFontFromIFont(ocx.Font);
                }
                else
                {
                    return base.Font;
                }
            }
            set
            {
                // As with BackColor, a base copy of the font is kept. The COM font is replaced
                // only when ocx exists, using the OLE font that GetIFontFromFont builds.
                base.Font = value;
                if (ocx != null)
                {
                    ocx.Font = (stdole.IFontDisp) AxHost.GetIFontFromFont(value);
                }
            }
        }
        /// <summary>
        /// Read-only, because IWizCtl2 declares only a getter for DispId 1.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual bool InkingPad
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InkingPad", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.InkingPad;
            }
         }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual bool EnableWizardDisplay
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableWizardDisplay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableWizardDisplay;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableWizardDisplay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                 ocx.EnableWizardDisplay = value;
            }
         }
        /// <summary>
        /// PadWidth and PadHeight are 16-bit values, as declared on the COM interface.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual short PadWidth
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PadWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PadWidth;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PadWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                 ocx.PadWidth = value;
            }
         }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        public virtual short PadHeight
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PadHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PadHeight;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PadHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                 ocx.PadHeight = value;
            }
         }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual float Zoom
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Zoom;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                 ocx.Zoom = value;
            }
         }
        /// <summary>
        /// Passed through untouched as an object, which IWizCtl2 marshals as a VARIANT.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual object Licence
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Licence", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Licence;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Licence", AxHost.ActiveXInvokeKind.PropertySet);
                }
                 ocx.Licence = value;
            }
         }
        /// <summary>
        /// Raised by RaiseOnPadEvent with this wrapper as sender. The COM control that fired the
        /// event is in the event object's wizCtl field.
        /// </summary>
        public event _IWizCtlEvents_AxPadEventEventHandler PadEvent;
        /// <summary>
        /// SetProperty and GetProperty reach control settings by name instead of through a typed
        /// member. The COM control decides which names it accepts and what the result is.
        /// </summary>
        public virtual bool SetProperty(string name, object value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetProperty", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             return ocx.SetProperty(name, value);
         }
        public virtual object GetProperty(string name)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetProperty", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             return ocx.GetProperty(name);
         }
        public virtual void FireClick(string id)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FireClick", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.FireClick(id);
         }
        public virtual void Display()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Display", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.Display();
         }
        /// <summary>
        /// The handler is marshalled as IDispatch, following the IWizCtl2 declaration.
        /// </summary>
        public virtual void SetEventHandler(object handler)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetEventHandler", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.SetEventHandler(handler);
         }
        public virtual object GetObjectState(string id)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetObjectState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             return ocx.GetObjectState(id);
         }
        /// <summary>
        /// Short form for callers that have no primitive data or options. The two trailing optional
        /// slots are filled with Type.Missing.
        /// </summary>
        public virtual void AddPrimitive(PrimitiveType primType, object x1, object y1, object x2, object y2)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddPrimitive", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The seven slots match the seven parameters of IWizCtl2.AddPrimitive, in the same
            // order.
            object[] paramsArray = new object[7];
            paramsArray[0] = primType;
            paramsArray[1] = x1;
            paramsArray[2] = y1;
            paramsArray[3] = x2;
            paramsArray[4] = y2;
            paramsArray[5] = Type.Missing;
            paramsArray[6] = Type.Missing;
            // The call goes through reflection on IWizCtl2, and GetMethod resolves to the single
            // AddPrimitive declared on that interface.
            typeof(IWizCtl2).GetMethod("AddPrimitive").Invoke(ocx, paramsArray);
        }
        /// <summary>
        /// Full form, which forwards all seven arguments directly to the control.
        /// </summary>
        public virtual void AddPrimitive(PrimitiveType primType, object x1, object y1, object x2, object y2, object primData, object options)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddPrimitive", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.AddPrimitive(primType, x1, y1, x2, y2, primData, options);
        }
        /// <summary>
        /// Same pattern as the short AddPrimitive: the object data and options are passed as
        /// Type.Missing.
        /// </summary>
        public virtual void AddObject(ObjectType objType, string id, object x, object y)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The six slots match IWizCtl2.AddObject's six parameters, in order.
            object[] paramsArray = new object[6];
            paramsArray[0] = objType;
            paramsArray[1] = id;
            paramsArray[2] = x;
            paramsArray[3] = y;
            paramsArray[4] = Type.Missing;
            paramsArray[5] = Type.Missing;
            typeof(IWizCtl2).GetMethod("AddObject").Invoke(ocx, paramsArray);
        }
        public virtual void AddObject(ObjectType objType, string id, object x, object y, object objData, object options)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.AddObject(objType, id, x, y, objData, options);
        }
        public virtual void Reset()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Reset", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.Reset();
        }
        public virtual void PadDisconnect()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PadDisconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             ocx.PadDisconnect();
        }
        /// <summary>
        /// Returns the boolean that the control itself reports for the connection attempt.
        /// </summary>
        public virtual bool PadConnect()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PadConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
             return ocx.PadConnect();
        }
    }
    /// <summary>
    /// COM event sink. It implements _IWizCtlEvents so the connection point can call it, and it
    /// hands each call to the AxWizCtl that created it.
    /// </summary>
    public class AxWizCtlEventMulticaster : _IWizCtlEvents {
        private AxWizCtl parent;
        public AxWizCtlEventMulticaster(AxWizCtl parent) {
            this.parent = parent;
        }
        /// <summary>
        /// Packs the three COM arguments into one object and raises the wrapper's event. The sender
        /// is the wrapper, not the COM object.
        /// </summary>
        public virtual void PadEvent(object wizCtl, string id, object eventType) {
            _IWizCtlEvents_PadEventEvent e = new _IWizCtlEvents_PadEventEvent(wizCtl, id, eventType);
            parent.RaiseOnPadEvent(parent, e);
        }
    }
    /// <summary>
    /// Event data for PadEvent. The public fields hold the values exactly as the control sent them,
    /// with eventType left as an untyped VARIANT value.
    /// </summary>
    public class _IWizCtlEvents_PadEventEvent {
        public object wizCtl;
        public string id;
        public object eventType;
        public _IWizCtlEvents_PadEventEvent(object wizCtl, string id, object eventType) {
            this.wizCtl = wizCtl;
            this.id = id;
            this.eventType = eventType;
        }
    }
}
