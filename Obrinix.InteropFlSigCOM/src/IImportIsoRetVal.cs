/*
 * Exposes, read-only through COM, a success flag, a diagnostic message as a BSTR and an integer
 * diagnostic code. There are no setters, so callers can only inspect the values the native object
 * holds.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Obrinix
{
	[Guid("20000342-B7E6-4518-95DD-A115A097B4EB")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IImportIsoRetVal
	{
		[DispId(1)]
		bool Succeeded
		{
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(2)]
		string DiagnosticMessage
		{
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(3)]
		int DiagnosticCode
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
