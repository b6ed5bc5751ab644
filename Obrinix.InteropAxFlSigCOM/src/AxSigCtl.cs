/*
 * Wraps a COM ActiveX signature control in a Windows Forms AxHost so that it can sit on a form
 * like any other control. AxHost calls AttachInterfaces to store the control's ISigCtl3 interface
 * in ocx. It calls CreateSink to connect an AxSigCtlEventMulticaster, built with a reference to
 * this control, to the control's _ISigCtlEvents2 connection point, and DetachSink to disconnect it
 * through the saved cookie. Properties and methods forward to ocx and throw
 * InvalidActiveXStateException while ocx is null. BackColor, Font, ForeColor and Enabled instead
 * fall back to the base AxHost values. The internal RaiseOn methods raise the public events,
 * passing the small argument classes declared at the top.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace Obrinix
{
	#region Event class definitions
	/// <summary>
	/// Holds the argument of a PostCapture event; the status value is kept exactly as passed, with
	/// no range check or mapping.
	/// </summary>
	public class _ISigCtlEvents2_PostCaptureEvent
	{
		public int captureStatus;
		public _ISigCtlEvents2_PostCaptureEvent(int captureStatus)
		{
			this.captureStatus = captureStatus;
		}
	}
	/// <summary>
	/// Holds the arguments of a PreCapture event; all three fields are public and writable, and the
	/// constructor copies the values as given, including null strings.
	/// </summary>
	public class _ISigCtlEvents2_PreCaptureEvent
	{
		public string who;
		public string why;
		/// <summary>
		/// The @ prefix lets the C# keyword continue serve as a field name.
		/// </summary>
		public bool @continue;
		public _ISigCtlEvents2_PreCaptureEvent(string who, string why, bool @continue)
		{
			this.who = who;
			this.why = why;
			this.@continue = @continue;
		}
	}
	/// <summary>
	/// The four mouse argument classes share the same shape: a button code, a second short value,
	/// and x and y coordinates, stored unchanged.
	/// </summary>
	public class _ISigCtlEvents2_MouseMoveEvent
	{
		public short button;
		/// <summary>
		/// The @ prefix lets the C# keyword short serve as a field name.
		/// </summary>
		public short @short;
		public int x;
		public int y;
		public _ISigCtlEvents2_MouseMoveEvent(short button, short @short, int x, int y)
		{
			this.button = button;
			this.@short = @short;
			this.x = x;
			this.y = y;
		}
	}
	public class _ISigCtlEvents2_MouseUpEvent
	{
		public short button;
		public short @short;
		public int x;
		public int y;
		public _ISigCtlEvents2_MouseUpEvent(short button, short @short, int x, int y)
		{
			this.button = button;
			this.@short = @short;
			this.x = x;
			this.y = y;
		}
	}
	public class _ISigCtlEvents2_MouseDownEvent
	{
		public short button;
		public short @short;
		public int x;
		public int y;
		public _ISigCtlEvents2_MouseDownEvent(short button, short @short, int x, int y)
		{
			this.button = button;
			this.@short = @short;
			this.x = x;
			this.y = y;
		}
	}
	/// <summary>
	/// KeyUp and KeyDown carry a key code and a shift value; KeyPress carries only a single
	/// character code.
	/// </summary>
	public class _ISigCtlEvents2_KeyUpEvent
	{
		public short keyCode;
		public short shift;
		public _ISigCtlEvents2_KeyUpEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
	public class _ISigCtlEvents2_KeyPressEvent
	{
		public short keyAscii;
		public _ISigCtlEvents2_KeyPressEvent(short keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}
	public class _ISigCtlEvents2_KeyDownEvent
	{
		public short keyCode;
		public short shift;
		public _ISigCtlEvents2_KeyDownEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
	#endregion
	/// <summary>
	/// This class wraps the signature capture ActiveX control and exposes it as a .Net Windows.Forms.AxHost class.
	/// </summary>
	[ClsidAttribute("{963b1d81-38b8-492e-acbe-74801d009e9e}")]
	[DesignTimeVisible(true)]
	[DefaultEvent("PreCapture")]
	[ToolboxItem(true)]
	[ToolboxBitmap(typeof(AxSigCtl))]
	public class AxSigCtl : AxHost
	{
		#region Private data
		/// <summary>
		/// Stays null until AttachInterfaces succeeds, and is left null if that cast fails; every
		/// forwarding member checks it before touching the control.
		/// </summary>
		private ISigCtl3 ocx;
		/// <summary>
		/// Created in CreateSink with a reference back to this control.
		/// </summary>
		private AxSigCtlEventMulticaster eventMulticaster;
		/// <summary>
		/// Returned when the sink is connected; DetachSink needs it to break that connection, and
		/// it stays null if CreateSink failed.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
		#endregion
		#region Constructors
		/// <summary>
		/// The string passed to base is the same CLSID as the Clsid attribute; AxHost uses it to
		/// create the COM object.
		/// </summary>
		public AxSigCtl() : base("963b1d81-38b8-492e-acbe-74801d009e9e")
		{
			// Routes AxHost's about-box request to AboutBox below, which throws
			// InvalidActiveXStateException if the control is not attached.
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
		}
		#endregion
		#region Implementation overrides
		#region Properties
		/// <summary>
		/// An ambient property: reads come from the control only once it exists and PropsValid
		/// reports its properties are readable, otherwise from the base value.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-501)]		// DISPID_BACKCOLOR
		[ComAliasName("System.UInt32")]
		public override System.Drawing.Color BackColor
		{
			get 
			{ 
				if (ocx != null && PropsValid())
				{
					// The control reports an OLE color as an unsigned integer;
					// GetColorFromOleColor turns it into a Color.
					return GetColorFromOleColor(this.ocx.BackColor);
				}
				return base.BackColor;
			}
			set 
			{ 
				// The base value is set first so it survives while ocx is null and serves as the
				// getter's fallback until the control is ready.
				base.BackColor = value;
				if (ocx != null)
				{
					ocx.BackColor = AxHost.GetOleColorFromColor(value);
				}
			}
		}

		/// <summary>
		/// Unlike the ambient properties, this and the other non-ambient properties have no
		/// fallback: get and set both throw while no control is attached.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-502)]		// DISPID_BACKSTYLE
		public virtual System.Int32 BackStyle
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BackStyle;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.BackStyle = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-503)]		// DISPID_BORDERCOLOR
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color BorderColor
		{
			// The OLE color is converted to a Color on read and back on write, as for BackColor.
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(this.ocx.BorderColor);
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.BorderColor = AxHost.GetOleColorFromColor(value);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-504)]		// DISPID_BORDERSTYLE
		public virtual System.Int32 BorderStyle
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BorderStyle;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.BorderStyle = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-505)]		// DISPID_BORDERWIDTH
		public virtual System.Int32 BorderWidth
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BorderWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BorderWidth;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BorderWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.BorderWidth = value;
			}
		}

		/// <summary>
		/// Follows the same fallback pattern as BackColor, converting between the OLE font
		/// interface and a Font.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-512)]		// DISPID_FONT
		[ComAliasName("stdole.IFontDisp")]
		public override System.Drawing.Font Font
		{
			get 
			{ 
				if (ocx != null && PropsValid())
				{
					return GetFontFromIFont(this.ocx.Font);
				}
				return base.Font;
			}
			set 
			{ 
				base.Font = value;
				if (ocx != null)
				{
					// GetIFontFromFont returns object, so the cast supplies the IFontDisp type the
					// control's Font property expects.
					ocx.Font = (stdole.IFontDisp) AxHost.GetIFontFromFont(value);
				}
			}
		}

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-513)]		// DISPID_FORECOLOR
		[ComAliasName("System.UInt32")]
		public override System.Drawing.Color ForeColor
		{
			get 
			{ 
				if (ocx != null && PropsValid())
				{
					return GetColorFromOleColor(this.ocx.ForeColor);
				}
				return base.ForeColor;
			}
			set 
			{ 
				base.ForeColor = value;
				if (ocx != null)
				{
					ocx.ForeColor = AxHost.GetOleColorFromColor(value);
				}
			}
		}

		/// <summary>
		/// Setting the value updates both the base control and the COM control, so the two agree
		/// once ocx exists.
		/// </summary>
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-514)]		// DISPID_ENABLED
		public override bool Enabled
		{
			get 
			{ 
				if (ocx != null && PropsValid())
				{
					return ocx.Enabled;
				}
				return base.Enabled;
			}
			set 
			{
				base.Enabled = value;
				if (ocx != null)
				{
					ocx.Enabled = value;
				}
			}
		}

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-516)]		// DISPID_TABSTOP
		public virtual System.Boolean TabStop
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("TabStop", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.TabStop;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("TabStop", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.TabStop = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-518)]		// DISPID_CAPTION
		public virtual System.String Caption
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Caption;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Caption = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-519)]		// DISPID_BORDERVISIBLE
		public virtual System.Boolean BorderVisible
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BorderVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BorderVisible;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BorderVisible", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.BorderVisible = value;
			}
		}

		/// <summary>
		/// The signature is exchanged as an untyped object and passed through unchanged in both
		/// directions.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1)]
		public virtual System.Object Signature
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Signature", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Signature;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Signature", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Signature = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(2)]
		public virtual System.Int16 CtlPadding
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlPadding", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CtlPadding;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlPadding", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.CtlPadding = value;
			}
		}

		/// <summary>
		/// DisplayMode is the control's own enum type and is passed through unconverted.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(3)]
		public virtual DisplayMode DisplayMode
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("DisplayMode", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DisplayMode;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("DisplayMode", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DisplayMode = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(4)]
		public virtual System.Int16 Zoom
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Zoom;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Zoom = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(5)]
		public virtual System.Int16 Rotation
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Rotation", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Rotation;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Rotation", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Rotation = value;
			}
		}

		/// <summary>
		/// The ink color crosses the COM boundary as an OLE color integer and is converted in each
		/// direction.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(6)]
		[ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color InkColor
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("InkColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetColorFromOleColor(this.ocx.InkColor);
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("InkColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.InkColor = AxHost.GetOleColorFromColor(value);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(7)]
		public virtual float InkWidth
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("InkWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.InkWidth;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("InkWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.InkWidth = value;
			}
		}

		/// <summary>
		/// ShowWho, ShowWhen and ShowWhy all use the same ShowText enum and are forwarded
		/// unchanged.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(8)]
		public virtual ShowText ShowWho
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ShowWho", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ShowWho;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ShowWho", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ShowWho = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(9)]
		public virtual ShowText ShowWhen
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ShowWhen", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ShowWhen;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ShowWhen", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ShowWhen = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(12)]
		public virtual ShowText ShowWhy
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ShowWhy", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ShowWhy;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ShowWhy", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ShowWhy = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(10)]
		public virtual System.String WhenFormat
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("WhenFormat", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.WhenFormat;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("WhenFormat", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.WhenFormat = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(13)]
		public virtual System.String InputWho
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("InputWho", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.InputWho;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("InputWho", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.InputWho = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(14)]
		public virtual System.String InputWhy
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("InputWhy", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.InputWhy;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("InputWhy", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.InputWhy = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(15)]
		public virtual System.String InputData
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("InputData", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.InputData;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("InputData", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.InputData = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(16)]
		public virtual System.String InputSignature
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("InputSignature", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.InputSignature;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("InputSignature", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.InputSignature = value;
			}
		}
		#endregion // properties
		#region Events
		/// <summary>
		/// Several events carry an Event suffix or the name DblClick, which keeps them apart from
		/// the MouseMove, MouseUp, MouseDown, KeyUp, KeyPress, KeyDown, Click and DoubleClick
		/// events that Control already defines.
		/// </summary>
		public event System.EventHandler Remove;
		public event _ISigCtlEvents2_PostCaptureAxEventHandler PostCapture;
		public event _ISigCtlEvents2_PreCaptureAxEventHandler PreCapture;
		public event _ISigCtlEvents2_MouseMoveAxEventHandler MouseMoveEvent;
		public event _ISigCtlEvents2_MouseUpAxEventHandler MouseUpEvent;
		public event _ISigCtlEvents2_MouseDownAxEventHandler MouseDownEvent;
		public event _ISigCtlEvents2_KeyUpAxEventHandler KeyUpEvent;
		public event _ISigCtlEvents2_KeyPressAxEventHandler KeyPressEvent;
		public event _ISigCtlEvents2_KeyDownAxEventHandler KeyDownEvent;
		public event System.EventHandler DblClick;
		public event System.EventHandler ClickEvent;
		#endregion // events
		#region Wrapper methods
		/// <summary>
		/// Looks up a control property by name at run time; the name is forwarded as given and the
		/// result comes back untyped.
		/// </summary>
		public virtual object GetProperty(System.String name)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetProperty", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetProperty(name);
		}

		/// <summary>
		/// Returns the control's own success flag, so a false result comes from the control rather
		/// than from this wrapper.
		/// </summary>
		public virtual bool SetProperty(System.String name, object value)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetProperty", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.SetProperty(name, value);
		}

		public virtual void AboutBox()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AboutBox();
		}

		/// <summary>
		/// Capture is called through reflection with Missing.Value for the last two parameters, so
		/// COM treats them as omitted. For example, CtlCapture("A", "B") invokes Capture("A", "B",
		/// Missing.Value, Missing.Value). An exception thrown inside Capture arrives wrapped in a
		/// TargetInvocationException, and the boxed result is cast back to CaptureResult.
		/// </summary>
		public virtual CaptureResult CtlCapture(System.String who, System.String why)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("CtlCapture", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			object[] p = new object[]{who, why, Missing.Value, Missing.Value};
			return (CaptureResult)typeof(ISigCtl3).GetMethod("Capture").Invoke(this.ocx, p);
		}

		/// <summary>
		/// Calls Capture directly, so the caller's what and key values reach the control unchanged.
		/// </summary>
		public virtual CaptureResult CtlCapture(System.String who, System.String why, System.Object what, System.Object key)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("CtlCapture", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Capture(who, why, what, key);
		}

		/// <summary>
		/// Invokes the AppData setter through reflection. The first argument, Missing.Value, omits
		/// the leading parameter, and pVal goes second as the value to store.
		/// </summary>
		public virtual void set_AppData(System.Object pVal)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("set_AppData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			object[] p = new object[]{Missing.Value, pVal};
			typeof(ISigCtl3).GetMethod("set_AppData").Invoke(this.ocx, p);
		}

		public virtual System.Object get_AppData()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("get_AppData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The single Missing.Value argument omits the getter's only parameter, and the untyped
			// result is returned unchanged.
			object[] p = new object[]{Missing.Value};
			return typeof(ISigCtl3).GetMethod("get_AppData").Invoke(this.ocx, p);
		}
		#endregion // methods

		/// <summary>
		/// The licence value is exchanged as an untyped object, with the same null-control checks
		/// as the other properties.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(17)]
		public virtual object Licence
		{
			get 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Licence", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Licence;
			}
			set 
			{ 
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Licence", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Licence = value;
			}
		}

		/// <summary>
		/// Any exception is swallowed, so if the connection cannot be made the form still loads. In
		/// that case no control events are relayed and cookie may remain null.
		/// </summary>
		protected override void CreateSink()
		{
			// Create a new instance of our event multicaster
			try
			{
				this.eventMulticaster = new AxSigCtlEventMulticaster(this);
				// Registers the multicaster as the sink for the control's _ISigCtlEvents2
				// connection point; the resulting cookie is what later disconnects it.
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(_ISigCtlEvents2));
			}
			catch (System.Exception)
			{
			}
		}

		protected override void DetachSink()
		{
			try
			{
				// Any failure here, including a cookie that was never created, is caught and
				// ignored, so tearing down the control never throws from this step.
				this.cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
		}

		protected override void AttachInterfaces()
		{
			try
			{

				// GetOcx returns the underlying COM object. If the cast to ISigCtl3 fails, the
				// exception is swallowed and ocx stays null, so later member calls throw
				// InvalidActiveXStateException instead.
				this.ocx = (ISigCtl3)this.GetOcx();
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Each RaiseOn method uses a null-conditional invoke, so raising an event with no
		/// subscribers does nothing, and every handler receives the given sender and argument
		/// object unchanged.
		/// </summary>
		internal void RaiseOnRemove(object sender, EventArgs e)
		{
			Remove?.Invoke(sender, e);
		}
		internal void RaiseOnPostCapture(object sender, _ISigCtlEvents2_PostCaptureEvent e)
		{
			PostCapture?.Invoke(sender, e);
		}
		internal void RaiseOnPreCapture(object sender, _ISigCtlEvents2_PreCaptureEvent e)
		{
			// All PreCapture handlers get the same argument instance, so a change one handler
			// makes to who, why or continue is visible to the handlers that run after it.
			PreCapture?.Invoke(sender, e);
		}
		internal void RaiseOnMouseMoveEvent(object sender, _ISigCtlEvents2_MouseMoveEvent e)
		{
			MouseMoveEvent?.Invoke(sender, e);
		}
		internal void RaiseOnMouseUpEvent(object sender, _ISigCtlEvents2_MouseUpEvent e)
		{
			MouseUpEvent?.Invoke(sender, e);
		}
		internal void RaiseOnMouseDownEvent(object sender, _ISigCtlEvents2_MouseDownEvent e)
		{
			MouseDownEvent?.Invoke(sender, e);
		}
		internal void RaiseOnKeyUpEvent(object sender, _ISigCtlEvents2_KeyUpEvent e)
		{
			KeyUpEvent?.Invoke(sender, e);
		}
		internal void RaiseOnKeyPressEvent(object sender, _ISigCtlEvents2_KeyPressEvent e)
		{
			KeyPressEvent?.Invoke(sender, e);
		}
		internal void RaiseOnKeyDownEvent(object sender, _ISigCtlEvents2_KeyDownEvent e)
		{
			KeyDownEvent?.Invoke(sender, e);
		}
		/// <summary>
		/// DblClick and ClickEvent carry plain EventArgs, passed as given.
		/// </summary>
		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			DblClick?.Invoke(sender, e);
		}
		internal void RaiseOnClickEvent(object sender, EventArgs e)
		{
			ClickEvent?.Invoke(sender, e);
		}
		#endregion // overrides
	}
}
