/*
 * Declares the managed wrapper for a COM signature control, so .NET code can create the control,
 * set its appearance and input properties, call its capture and document-check methods and handle
 * its events. Every member is extern, and the runtime turns each call into a call on the wrapped
 * COM object. On the way, strings become BSTRs and object values become VARIANTs or IDispatch
 * pointers, and a failing HRESULT comes back as an exception. The wrapper has no managed fields,
 * so all state lives in the COM object. The same properties are declared again for ISigCtlXHTML,
 * ISigCtlXHTML2 and ISigCtlXHTML3 because each interface is called through its own pointer. The
 * public members and events serve callers that hold the class itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Obrinix
{
	/// <summary>
	/// ComImport with this Guid makes new SigCtlXHTMLClass(), or new SigCtlXHTML() through the
	/// coclass interface, create the COM class registered under that CLSID; if the class is not
	/// registered, creation throws a COMException. ComSourceInterfaces takes a list of source
	/// interface names separated by null characters and ended by a double null. Here it names one
	/// interface, _ISigCtlEvents2, which becomes the default event source. ClassInterface None
	/// stops the runtime from generating a class interface for this type, so only the listed
	/// interfaces describe it.
	/// </summary>
	[ComImport]
	[Guid("F5DC9DFE-FD38-4455-A783-4B3F31B2D229")]
	[ComSourceInterfaces("Obrinix._ISigCtlEvents2\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class SigCtlXHTMLClass : SigCtlXHTML, ISigCtlXHTML4, _ISigCtlEvents2_Event, ISigCtlXHTML, ISigCtlXHTML2, ISigCtlXHTML3
	{
		/// <summary>
		/// Both accessors pass the font as an interface pointer and share dispatch id -512. A null
		/// font is passed as a null pointer, and any failure the control reports for it surfaces as
		/// an exception.
		/// </summary>
		public virtual extern stdole.IFontDisp Font
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-512)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IFontDisp")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-512)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[param: ComAliasName("stdole.IFontDisp")]
			set;
		}
		/// <summary>
		/// DispId -512 is the standard dispatch id for the Font property. This public let_Font is
		/// the by-value put form, as opposed to the by-reference setter of Font. Both forms reach
		/// the same property when called through IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(-512)]
		public virtual extern void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
		/// <summary>
		/// Callers of the class should note that C# overload resolution prefers a candidate that
		/// needs no omitted optional arguments. A call with only Who and Why therefore binds to the
		/// two-parameter Capture further down, which returns CaptureData. Passing What or Key, or
		/// calling through ISigCtlXHTML2 or ISigCtlXHTML3, reaches this overload, which returns
		/// CaptureResult. What and Key travel as VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern CaptureResult Capture([In] [MarshalAs(UnmanagedType.BStr)] string Who, [In] [MarshalAs(UnmanagedType.BStr)] string Why, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object What, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Key);
		/// <summary>
		/// Dispatch id -552 is the standard id for an ActiveX control's about box, so containers
		/// that call it by id reach this method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();
		/// <summary>
		/// FHidden only hides the method from type library browsers; it stays callable. Name goes
		/// as a BSTR and Value as a VARIANT, so any boxed value is accepted here and checked by the
		/// control. The bool result is marshaled from a VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(21)]
		public virtual extern bool SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
		/// <summary>
		/// The result arrives as a VARIANT and is unboxed to object. Callers must check its runtime
		/// type before casting, because the type depends on the property named.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(22)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// The dispatch ids 150 and 151 must stay as they are, because late-bound callers find
		/// these methods by id, not by their position in the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(150)]
		public virtual extern SignedData CheckHostDocument();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(151)]
		public virtual extern SignedData CheckHostDocument2();
		/// <summary>
		/// Id and Text both go as BSTRs. Of the explicit interfaces, only ISigCtlXHTML3 declares
		/// this method here, so a reference typed as ISigCtlXHTML or ISigCtlXHTML2 cannot reach it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(160)]
		public virtual extern void InsertMarkup([In] [MarshalAs(UnmanagedType.BStr)] string Id, [In] [MarshalAs(UnmanagedType.BStr)] string Text);
		/// <summary>
		/// Members qualified with an interface name are explicit implementations. C# reaches them
		/// only through a reference of that interface type. Casting the wrapper to the interface
		/// queries the COM object for it, and the call then goes through that interface's own
		/// method table. Properties such as BackStyle have no public member on the class, so they
		/// need such a cast.
		/// </summary>
		extern int ISigCtlXHTML.BackStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// OLE_COLOR is a 32-bit value laid out as 0x00BBGGRR, so pure red is 0x000000FF and pure
		/// blue is 0x00FF0000. The uint type passes those bits unchanged in both directions.
		/// </summary>
		[ComAliasName("stdole.OLE_COLOR")]
		extern uint ISigCtlXHTML.BackColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		[ComAliasName("stdole.OLE_COLOR")]
		extern uint ISigCtlXHTML.BorderColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		extern int ISigCtlXHTML.BorderStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// With no MarshalAs attribute, a bool on a COM interface marshals as VARIANT_BOOL, where
		/// true is -1 and false is 0. The runtime converts this, so managed code sees plain true
		/// and false.
		/// </summary>
		extern bool ISigCtlXHTML.BorderVisible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern int ISigCtlXHTML.BorderWidth
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// This is the same Font as the public property, declared again so that a reference typed
		/// as ISigCtlXHTML can reach it through that interface's own slot.
		/// </summary>
		extern stdole.IFontDisp ISigCtlXHTML.Font
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IFontDisp")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[param: ComAliasName("stdole.IFontDisp")]
			set;
		}
		/// <summary>
		/// This is the by-value put for Font on ISigCtlXHTML. SpecialName keeps it tied to the
		/// property rather than listed as an ordinary method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		extern void ISigCtlXHTML.let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
		[ComAliasName("stdole.OLE_COLOR")]
		extern uint ISigCtlXHTML.ForeColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		/// <summary>
		/// On set, the marshaler builds a BSTR from the string, and a null string becomes a null
		/// BSTR. On get, it copies the returned BSTR into a managed string and frees the BSTR, so
		/// callers do no freeing.
		/// </summary>
		extern string ISigCtlXHTML.Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// DisplayMode is an enum, marshaled as its underlying integer. A value outside the enum's
		/// named members still passes through to the control unchecked on the managed side.
		/// </summary>
		extern DisplayMode ISigCtlXHTML.DisplayMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern short ISigCtlXHTML.Zoom
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern short ISigCtlXHTML.Rotation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[ComAliasName("stdole.OLE_COLOR")]
		extern uint ISigCtlXHTML.InkColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		extern float ISigCtlXHTML.InkWidth
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// Printer is read-only and typed as object because it comes back as an IDispatch pointer.
		/// Its members are reached by late binding, such as through dynamic or reflection, not
		/// through a typed interface.
		/// </summary>
		extern object ISigCtlXHTML.Printer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		extern ShowText ISigCtlXHTML.ShowWhen
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern ShowText ISigCtlXHTML.ShowWho
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// Signature is passed as IDispatch in both directions. The setter takes any COM object
		/// that exposes IDispatch, and the control decides whether it accepts that object.
		/// </summary>
		extern object ISigCtlXHTML.Signature
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}
		extern short ISigCtlXHTML.CtlPadding
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern string ISigCtlXHTML.WhenFormat
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern ShowText ISigCtlXHTML.ShowWhy
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern string ISigCtlXHTML.InputWho
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern string ISigCtlXHTML.InputWhy
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern string ISigCtlXHTML.InputData
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISigCtlXHTML.AboutBox();
		/// <summary>
		/// This is the two-argument Capture. It returns CaptureData, while the four-argument
		/// overloads return CaptureResult. No explicit ISigCtlXHTML.Capture appears in this class,
		/// so this public method is the one that matches ISigCtlXHTML's two-argument Capture by
		/// signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern CaptureData Capture([In] [MarshalAs(UnmanagedType.BStr)] string Who, [In] [MarshalAs(UnmanagedType.BStr)] string Why);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern SignedData ISigCtlXHTML.CheckHostDocument();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern SignedData ISigCtlXHTML.CheckHostDocument2();
		/// <summary>
		/// The ISigCtlXHTML2 block repeats the shared properties and also declares Enabled,
		/// TabStop, the keyed indexer, InputSignature, the hidden SetProperty and GetProperty, and
		/// a four-argument Capture that returns CaptureResult.
		/// </summary>
		[ComAliasName("stdole.OLE_COLOR")]
		extern uint ISigCtlXHTML2.BackColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		extern int ISigCtlXHTML2.BackStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[ComAliasName("stdole.OLE_COLOR")]
		extern uint ISigCtlXHTML2.BorderColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		extern int ISigCtlXHTML2.BorderStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern int ISigCtlXHTML2.BorderWidth
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern stdole.IFontDisp ISigCtlXHTML2.Font
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IFontDisp")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[param: ComAliasName("stdole.IFontDisp")]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		extern void ISigCtlXHTML2.let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
		[ComAliasName("stdole.OLE_COLOR")]
		extern uint ISigCtlXHTML2.ForeColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		/// <summary>
		/// Enabled and TabStop are declared for ISigCtlXHTML2 and ISigCtlXHTML3 here but not for
		/// ISigCtlXHTML.
		/// </summary>
		extern bool ISigCtlXHTML2.Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern bool ISigCtlXHTML2.TabStop
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern string ISigCtlXHTML2.Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern bool ISigCtlXHTML2.BorderVisible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern object ISigCtlXHTML2.Signature
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}
		extern short ISigCtlXHTML2.CtlPadding
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern DisplayMode ISigCtlXHTML2.DisplayMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern short ISigCtlXHTML2.Zoom
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern short ISigCtlXHTML2.Rotation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[ComAliasName("stdole.OLE_COLOR")]
		extern uint ISigCtlXHTML2.InkColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		extern float ISigCtlXHTML2.InkWidth
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern ShowText ISigCtlXHTML2.ShowWho
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern ShowText ISigCtlXHTML2.ShowWhen
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern ShowText ISigCtlXHTML2.ShowWhy
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern string ISigCtlXHTML2.WhenFormat
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// The indexer takes a Key VARIANT and reads or writes a VARIANT value. C# indexer syntax
		/// needs an argument, so C# callers pass Key even though the COM side marks it optional.
		/// The call goes through an ISigCtlXHTML2 reference.
		/// </summary>
		extern object ISigCtlXHTML2.this[[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Key]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		extern string ISigCtlXHTML2.InputWho
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern string ISigCtlXHTML2.InputWhy
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern string ISigCtlXHTML2.InputData
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// InputSignature is declared for ISigCtlXHTML2 and ISigCtlXHTML3 but not for ISigCtlXHTML,
		/// so a reference typed as ISigCtlXHTML cannot read or set it.
		/// </summary>
		extern string ISigCtlXHTML2.InputSignature
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// Through an ISigCtlXHTML2 reference there is no two-argument overload to compete with. A
		/// call that gives only Who and Why binds here and returns CaptureResult, and the omitted
		/// What and Key are sent as missing optional VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern CaptureResult ISigCtlXHTML2.Capture([In] [MarshalAs(UnmanagedType.BStr)] string Who, [In] [MarshalAs(UnmanagedType.BStr)] string Why, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object What, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Key);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISigCtlXHTML2.AboutBox();
		extern object ISigCtlXHTML2.Printer
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// This is the same hidden property setter as the public SetProperty, reached through the
		/// ISigCtlXHTML2 method table. The bool result is converted from VARIANT_BOOL in the same
		/// way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		extern bool ISigCtlXHTML2.SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object ISigCtlXHTML2.GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern SignedData ISigCtlXHTML2.CheckHostDocument();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern SignedData ISigCtlXHTML2.CheckHostDocument2();
		/// <summary>
		/// The ISigCtlXHTML3 block declares the same members as the ISigCtlXHTML2 block, plus
		/// InsertMarkup. Only the order of attributes on some members differs, and that order has
		/// no effect.
		/// </summary>
		[ComAliasName("stdole.OLE_COLOR")]
		extern uint ISigCtlXHTML3.BackColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		extern int ISigCtlXHTML3.BackStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[ComAliasName("stdole.OLE_COLOR")]
		extern uint ISigCtlXHTML3.BorderColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		extern int ISigCtlXHTML3.BorderStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern int ISigCtlXHTML3.BorderWidth
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern stdole.IFontDisp ISigCtlXHTML3.Font
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IFontDisp")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[param: ComAliasName("stdole.IFontDisp")]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		extern void ISigCtlXHTML3.let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
		[ComAliasName("stdole.OLE_COLOR")]
		extern uint ISigCtlXHTML3.ForeColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		extern bool ISigCtlXHTML3.Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern bool ISigCtlXHTML3.TabStop
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern string ISigCtlXHTML3.Caption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern bool ISigCtlXHTML3.BorderVisible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern object ISigCtlXHTML3.Signature
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IDispatch)]
			set;
		}
		extern short ISigCtlXHTML3.CtlPadding
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern DisplayMode ISigCtlXHTML3.DisplayMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern short ISigCtlXHTML3.Zoom
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern short ISigCtlXHTML3.Rotation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		[ComAliasName("stdole.OLE_COLOR")]
		extern uint ISigCtlXHTML3.InkColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		extern float ISigCtlXHTML3.InkWidth
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern ShowText ISigCtlXHTML3.ShowWho
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern ShowText ISigCtlXHTML3.ShowWhen
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern ShowText ISigCtlXHTML3.ShowWhy
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern string ISigCtlXHTML3.WhenFormat
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// Like the ISigCtlXHTML2 indexer, this one needs an explicit Key argument from C#, and its
		/// value travels as a VARIANT.
		/// </summary>
		extern object ISigCtlXHTML3.this[[In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Key]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		extern string ISigCtlXHTML3.InputWho
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern string ISigCtlXHTML3.InputWhy
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern string ISigCtlXHTML3.InputData
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern string ISigCtlXHTML3.InputSignature
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern CaptureResult ISigCtlXHTML3.Capture([In] [MarshalAs(UnmanagedType.BStr)] string Who, [In] [MarshalAs(UnmanagedType.BStr)] string Why, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object What, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Key);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISigCtlXHTML3.AboutBox();
		extern object ISigCtlXHTML3.Printer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		extern object ISigCtlXHTML3.GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern SignedData ISigCtlXHTML3.CheckHostDocument();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern SignedData ISigCtlXHTML3.CheckHostDocument2();
		/// <summary>
		/// InsertMarkup through ISigCtlXHTML3 is the only explicit-interface path to the method.
		/// Otherwise callers use the public InsertMarkup on the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISigCtlXHTML3.InsertMarkup([In] [MarshalAs(UnmanagedType.BStr)] string Id, [In] [MarshalAs(UnmanagedType.BStr)] string Text);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		extern bool ISigCtlXHTML3.SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
		/// <summary>
		/// The events of the default source, _ISigCtlEvents2. An added handler reaches the control
		/// through _ISigCtlEvents2_EventProvider, which _ISigCtlEvents2_Event names.
		/// </summary>
		public virtual extern event _ISigCtlEvents2_ClickEventHandler Click;
		/// <summary>
		/// Each handler delegate type fixes the parameters that event delivers. Removal with -=
		/// matches delegates by equality, so a handler is removed only by passing an equal
		/// delegate, for example the same method on the same target that was added.
		/// </summary>
		public virtual extern event _ISigCtlEvents2_DblClickEventHandler DblClick;
		public virtual extern event _ISigCtlEvents2_KeyDownEventHandler KeyDown;
		public virtual extern event _ISigCtlEvents2_KeyPressEventHandler KeyPress;
		public virtual extern event _ISigCtlEvents2_KeyUpEventHandler KeyUp;
		public virtual extern event _ISigCtlEvents2_MouseDownEventHandler MouseDown;
		public virtual extern event _ISigCtlEvents2_MouseUpEventHandler MouseUp;
		public virtual extern event _ISigCtlEvents2_MouseMoveEventHandler MouseMove;
		public virtual extern event _ISigCtlEvents2_PreCaptureEventHandler PreCapture;
		public virtual extern event _ISigCtlEvents2_PostCaptureEventHandler PostCapture;
		public virtual extern event _ISigCtlEvents2_RemoveEventHandler Remove;
	}

	/// <summary>
	/// The coclass interface: it stands for ISigCtlXHTML4 and the _ISigCtlEvents2 events on a
	/// SigCtlXHTMLClass, and new SigCtlXHTML() creates one.
	/// </summary>
	[ComImport]
	[Guid("6D4C830D-FFE3-4815-B074-E8602DAF4BF5")]
	[CoClass(typeof(SigCtlXHTMLClass))]
	public interface SigCtlXHTML : ISigCtlXHTML4, _ISigCtlEvents2_Event
	{
	}
}
