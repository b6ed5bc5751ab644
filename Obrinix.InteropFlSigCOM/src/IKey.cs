/*
 * Sets a native key object from a KeyType and an optional VARIANT. Omitting Value sends COM's
 * missing-argument marker rather than null.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Obrinix
{
	[Guid("7511B9C1-5504-44AA-AE43-CBBE9A2668C5")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IKey
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Set([In] KeyType Type, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Value);
	}
}
