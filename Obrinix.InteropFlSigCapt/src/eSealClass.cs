/*
 * Declares a managed class bound to a COM coclass, so `new eSealClass()` asks COM to create that
 * object, and each member call goes to the native object rather than to managed code. The public
 * Capture, SetProperty and GetProperty carry dispatch IDs, while the explicit IeSeal members
 * answer calls made through that interface. No managed fields exist; all seal state, such as
 * alignment, scale and URL, lives in the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obrinix
{
	/// <summary>
	/// The Guid identifies the coclass the runtime creates, and ClassInterfaceType.None stops a
	/// generated class interface, so callers reach members through the listed interfaces.
	/// </summary>
	[ComImport]
	[Guid("22287FE2-C919-4BB2-8543-B7EF13F52E57")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class eSealClass : IeSeal2, eSeal, IeSeal
	{
		/// <summary>
		/// When omitted, Mode defaults to esSignatureOptional, and Who, Why, What and Key cross as
		/// VARIANTs, so omitted ones reach the native side as missing values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern eSealCaptureResult Capture([In][MarshalAs(UnmanagedType.Interface)] ISigCtl2 SigCtl, [Optional][DefaultParameterValue(eSealCaptureMode.esSignatureOptional)][In] eSealCaptureMode Mode, [MarshalAs(UnmanagedType.Struct)][Optional][In] object Who, [MarshalAs(UnmanagedType.Struct)][In][Optional] object Why, [Optional][MarshalAs(UnmanagedType.Struct)][In] object What, [MarshalAs(UnmanagedType.Struct)][Optional][In] object Key);

		/// <summary>
		/// FHidden hides this from type library browsers but not from callers; Name goes as a BSTR
		/// and Value as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(21)]
		public virtual extern bool SetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)][In] object Value);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetProperty([MarshalAs(UnmanagedType.BStr)][In] string Name);

		/// <summary>
		/// Explicit IeSeal members are reachable only through an IeSeal reference, not through an
		/// eSealClass variable.
		/// </summary>
		extern string IeSeal.URL
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern eSealHAlign IeSeal.HAlign
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern eSealVAlign IeSeal.VAlign
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern short IeSeal.HScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern short IeSeal.VScale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern short IeSeal.Transparency
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool IeSeal.CacheImage
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Width and Height have no setter, so callers can only read them.
		/// </summary>
		extern int IeSeal.Width
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IeSeal.Height
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IeSeal.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			set;
		}

		/// <summary>
		/// Id is read-only, unlike Name, which can also be set.
		/// </summary>
		extern string IeSeal.Id
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// This is bound separately from the public Capture, though it has the same signature and
		/// defaults.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern eSealCaptureResult IeSeal.Capture([In][MarshalAs(UnmanagedType.Interface)] ISigCtl2 SigCtl, [Optional][DefaultParameterValue(eSealCaptureMode.esSignatureOptional)][In] eSealCaptureMode Mode, [MarshalAs(UnmanagedType.Struct)][Optional][In] object Who, [Optional][MarshalAs(UnmanagedType.Struct)][In] object Why, [MarshalAs(UnmanagedType.Struct)][Optional][In] object What, [MarshalAs(UnmanagedType.Struct)][In][Optional] object Key);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		extern bool IeSeal.SetProperty([MarshalAs(UnmanagedType.BStr)][In] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IeSeal.GetProperty([MarshalAs(UnmanagedType.BStr)][In] string Name);
	}
}
