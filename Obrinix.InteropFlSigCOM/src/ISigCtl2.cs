/*
 * Declares a standalone dual interface for the signature control that does not inherit ISigCtl. It
 * repeats the by-value font put, Capture and AboutBox at the same dispatch IDs, adds a hidden
 * name-based property bag, and its vtable holds only these five members in this order.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using stdole;

namespace Obrinix
{
	[Guid("BA4D0AD3-2A59-410D-971D-3B7964975E21")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface ISigCtl2
	{
		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] IFontDisp ppFont);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		CaptureResult Capture([In][MarshalAs(UnmanagedType.BStr)] string Who, [In][MarshalAs(UnmanagedType.BStr)] string Why, [In][Optional][MarshalAs(UnmanagedType.Struct)] object What, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Key);

		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AboutBox();

		/// <summary>
		/// The property bag sits at dispatch IDs 21 and 22, not 20 and 21 as on the image
		/// interfaces, because ID 20 already belongs to Capture here.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		bool SetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(22)]
		object GetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name);
	}
}
