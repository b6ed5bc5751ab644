/*
 * Redeclares the hidden SetProperty and GetProperty under a newer IID with the same dispatch IDs,
 * 20 and 21. A ComImport interface's vtable holds only the members it declares, so these two are
 * its only slots after IDispatch.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Obrinix
{
	[Guid("170A8200-045A-4687-9DAD-A017F8E331C6")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IImgCtlXHTML3 : IImgCtlXHTML2
	{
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
