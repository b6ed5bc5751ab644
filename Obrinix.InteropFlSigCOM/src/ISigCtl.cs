/*
 * Declares the dual COM interface of a native signature control: stock appearance properties,
 * signature display settings, an indexed application-data store and the Capture call. Every member
 * is InternalCall with no managed body, so calls go through COM interop to the native control. The
 * order of declaration fixes the vtable slots after IDispatch, so members must not be reordered.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using stdole;

namespace Obrinix
{
	[Guid("BAD4B965-EDF5-4423-8D83-1DFD457FB194")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface ISigCtl
	{
		/// <summary>
		/// Dispatch IDs -501 to -519 are the standard OLE stock property IDs. A container that
		/// knows those IDs can set the colours, border, font, enabled state, tab stop and caption
		/// without reading this type library.
		/// </summary>
		[DispId(-501)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint BackColor
		{
			[DispId(-501)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(-501)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(-503)]
		uint BorderColor
		{
			[DispId(-503)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(-503)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(-504)]
		int BorderStyle
		{
			[DispId(-504)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(-504)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(-505)]
		int BorderWidth
		{
			[DispId(-505)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(-505)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// When one dispatch ID has both a by-reference and a by-value put, the property setter
		/// maps to the by-reference put and let_Font below to the by-value put, so a font can be
		/// assigned either way.
		/// </summary>
		IFontDisp Font
		{
			[DispId(-512)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IFontDisp")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(-512)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[param: ComAliasName("stdole.IFontDisp")]
			set;
		}

		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] IFontDisp ppFont);

		[DispId(-513)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ForeColor
		{
			[DispId(-513)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(-513)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(-514)]
		bool Enabled
		{
			[DispId(-514)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(-514)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(-516)]
		bool TabStop
		{
			[DispId(-516)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(-516)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(-518)]
		string Caption
		{
			[DispId(-518)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(-518)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(-519)]
		bool BorderVisible
		{
			[DispId(-519)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(-519)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1)]
		ISigObj Signature
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// CtlPadding, Zoom and Rotation are 16-bit COM SHORTs, so values must fit in -32768 to
		/// 32767. No narrower range is stated here.
		/// </summary>
		[DispId(2)]
		short CtlPadding
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(3)]
		DisplayMode DisplayMode
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(4)]
		short Zoom
		{
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(5)]
		short Rotation
		{
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// This uses a custom dispatch ID, but the colour has the same OLE_COLOR encoding as the
		/// stock colours.
		/// </summary>
		[DispId(6)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint InkColor
		{
			[DispId(6)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(6)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(7)]
		float InkWidth
		{
			[DispId(7)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(7)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// ShowWho and ShowWhen share the ShowText enum, which is marshalled as its underlying
		/// integer, so both accept the same set of choices.
		/// </summary>
		[DispId(8)]
		ShowText ShowWho
		{
			[DispId(8)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(8)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(9)]
		ShowText ShowWhen
		{
			[DispId(9)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(9)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(10)]
		string WhenFormat
		{
			[DispId(10)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(10)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// A parameterized COM property at dispatch ID 11, surfaced in C# as the indexer ctl[key]
		/// and named AppData for other .NET languages. Key and value both cross as VARIANTs, so any
		/// automation type can serve as either.
		/// </summary>
		[DispId(11)]
		[IndexerName("AppData")]
		object this[[In][MarshalAs(UnmanagedType.Struct)] object Key]
		{
			[DispId(11)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(11)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// Who and Why are required BSTRs. Omitting the optional What or Key sends COM's
		/// missing-argument marker, not null. The outcome comes back as a CaptureResult for the
		/// caller to inspect, while a failing HRESULT still throws.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		CaptureResult Capture([In][MarshalAs(UnmanagedType.BStr)] string Who, [In][MarshalAs(UnmanagedType.BStr)] string Why, [In][Optional][MarshalAs(UnmanagedType.Struct)] object What, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Key);

		/// <summary>
		/// Dispatch ID -552 is the standard AboutBox ID, which containers call to show the
		/// control's About dialog.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AboutBox();
	}
}
