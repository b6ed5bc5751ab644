/*
 * Declares a dual COM interface, extending IImgCtlXHTML, for reading and writing a native
 * control's image text properties, its resize flag and a hidden name-keyed property bag. Every
 * accessor is InternalCall with no managed body, so each call goes through the runtime's COM
 * interop to the native object, and the order of declaration fixes the vtable slots after
 * IDispatch.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Obrinix
{
	[Guid("DF949DF0-E2E6-440D-A539-A52904C4D92C")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IImgCtlXHTML2 : IImgCtlXHTML
	{
		[DispId(1)]
		string ImageHex
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(2)]
		string ImageBase64
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(3)]
		bool ResizeToImage
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Hidden from type-library browsers. Value crosses as a VARIANT, so one call can pass any
		/// automation type that the native side accepts for that name.
		/// </summary>
		[DispId(20)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);

		[DispId(21)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object GetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name);
	}
}
