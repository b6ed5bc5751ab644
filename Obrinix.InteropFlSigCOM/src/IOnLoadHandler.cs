/*
 * Callback interface whose one method, OnLoad, is the default member at dispatch ID 0, so invoking
 * the object itself through IDispatch runs OnLoad.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace Obrinix
{
	[Guid("1D6154F4-F0DD-4F8B-8F48-F0CA4BA91B27")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	[DefaultMember("OnLoad")]
	public interface IOnLoadHandler
	{
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnLoad();
	}
}
