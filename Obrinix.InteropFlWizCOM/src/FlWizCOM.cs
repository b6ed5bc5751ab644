/*
 * Declares the managed side of a COM type library so .NET code can drive a control and two helper
 * objects through the runtime's COM interop. IWizCtl2 is a dual dispatch interface whose methods
 * take strings as BSTRs and most coordinates and data as VARIANTs. The enums supply typed values
 * for arguments such as AddObject's first parameter. InputObjClass and ObjectOptionsClass are
 * creatable COM classes whose extern members are carried out by the COM object itself. Writing new
 * InputObj() or new ObjectOptions() activates them through the CoClass link.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

// The type library's GUID and name. The copies embedded in Obrinix.InteropAxFlWizCOM name this GUID
// as their scope: the compiler and the runtime's type equivalence take them for this assembly's
// types.
[assembly: Guid("19A2C3E4-BCB2-4792-8B58-50D133F3A536")]
[assembly: ImportedFromTypeLib("FlWizCOM")]

namespace Obrinix
{
	/// <summary>
	/// The order in which members are declared fixes their vtable slots after the base interface,
	/// so adding or reordering members breaks early-bound calls.
	/// </summary>
	[Guid("B8DE88A3-43EE-4122-A136-96D8C2B481CF")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
	public interface IWizCtl2 : IWizCtl
	{
		/// <summary>
		/// The new keyword hides the IWizCtl member of the same name and redeclares it here, taking
		/// the font as an input interface pointer.
		/// </summary>
		[DispId(-512)]
		new void let_Font([In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
		[DispId(10)]
		bool PadConnect();
		[DispId(11)]
		void PadDisconnect();
		[DispId(12)]
		void Reset();
		/// <summary>
		/// Each object parameter is marshaled as a VARIANT whose type follows the runtime type of
		/// the value passed; the last two are optional.
		/// </summary>
		[DispId(13)]
		void AddObject([In] ObjectType ObjType, [In, MarshalAs(UnmanagedType.BStr)] string Id, [In, MarshalAs(UnmanagedType.Struct)] object X, [In, MarshalAs(UnmanagedType.Struct)] object Y, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ObjData, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
		[DispId(14)]
		void AddPrimitive([In] PrimitiveType PrimType, [In, MarshalAs(UnmanagedType.Struct)] object X1, [In, MarshalAs(UnmanagedType.Struct)] object Y1, [In, MarshalAs(UnmanagedType.Struct)] object X2, [In, MarshalAs(UnmanagedType.Struct)] object Y2, [In, Optional, MarshalAs(UnmanagedType.Struct)] object PrimData, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
		/// <summary>
		/// The returned VARIANT comes back as a plain object, and its runtime type depends on what
		/// the COM side puts in it.
		/// </summary>
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetObjectState([In, MarshalAs(UnmanagedType.BStr)] string Id);
		/// <summary>
		/// The handler is marshaled as an IDispatch pointer, so the object passed must be one the
		/// runtime can expose through IDispatch.
		/// </summary>
		[DispId(16)]
		void SetEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Handler);
		[DispId(17)]
		void Display();
		[DispId(18)]
		void FireClick([In, MarshalAs(UnmanagedType.BStr)] string Id);
		/// <summary>
		/// FHidden only hides the member from browsing tools; it stays callable and looks up a
		/// property by name.
		/// </summary>
		[DispId(19), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(20), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		bool SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
	}

	/// <summary>
	/// The values are powers of two, so they can be combined with OR, e.g. PrimitiveOutline |
	/// PrimitiveFill is 12. Without a Flags attribute, ToString then prints 12.
	/// </summary>
	public enum PrimitiveOptions
	{
		PrimitiveLineSolid = 1,
		PrimitiveLineDashed = 2,
		PrimitiveOutline = 4,
		PrimitiveFill = 8,
		PrimitiveFillXOR = 16
	}

	public enum InputEchoOptions
	{
		/// <summary>
		/// Zero combines with nothing, while the rest are distinct bits, e.g. EchoSingleSpacing |
		/// EchoUnderline is 10.
		/// </summary>
		EchoNoSpacing = 0,
		EchoHalfSpacing = 1,
		EchoSingleSpacing = 2,
		EchoDoubleSpacing = 4,
		EchoUnderline = 8
	}

	public enum ObjectType
	{
		ObjectText = 0,
		ObjectButton = 1,
		ObjectCheckbox = 2,
		ObjectSignature = 3,
		ObjectInput = 4,
		ObjectInputEcho = 5,
		ObjectHash = 6,
		ObjectImage = 7,
		ObjectDisplayAtShutdown = 8,
		ObjectInking = 9,
		ObjectRadioButton = 10
	}

	public enum PrimitiveType
	{
		PrimitiveLine = 0,
		PrimitiveRectangle = 1,
		PrimitiveEllipse = 2
	}

	public enum TextOptions
	{
		TextAlignLeft = 0,
		TextAlignRight = 1,
		TextAlignCentre = 2,
		TextAlignJustify = 3
	}

	/// <summary>
	/// Its extern methods have no managed body, and ClassInterfaceType.None stops the runtime from
	/// generating a class interface.
	/// </summary>
	[Guid("39FFD94F-23D9-441F-AC52-D9E09F0A69E7")]
	[DefaultMember("Text"), ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class InputObjClass : IInputObj, InputObj
	{
		[DispId(10)]
		public extern virtual void Clear();
		[DispId(11)]
		public extern virtual void SetEncryption([In] int Type, [In, MarshalAs(UnmanagedType.Struct)] object Key);
		[DispId(20), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(21), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public extern virtual bool SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
	}

	[Guid("678544E8-49A2-45FB-AFC7-DD6C39CD4A6A"), ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ObjectOptionsClass : IObjectOptions, ObjectOptions
	{
		/// <summary>
		/// Dispatch ids are per interface, which is why GetProperty is 1 here but 20 on
		/// InputObjClass and 19 on IWizCtl2.
		/// </summary>
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
		[DispId(2)]
		public extern virtual bool SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
	}

	/// <summary>
	/// The coclass interface: it stands for IInputObj on an InputObjClass, and new InputObj()
	/// creates one.
	/// </summary>
	[Guid("FF3F2210-41D3-450D-90E2-1DAE8D9A80AA")]
	[CoClass(typeof(InputObjClass))]
	[ComImport]
	public interface InputObj : IInputObj
	{
	}

	/// <summary>
	/// The coclass interface: it stands for IObjectOptions on an ObjectOptionsClass, and new
	/// ObjectOptions() creates one.
	/// </summary>
	[Guid("71DF95F5-7BBE-4331-A027-D9D404A43992")]
	[CoClass(typeof(ObjectOptionsClass))]
	[ComImport]
	public interface ObjectOptions : IObjectOptions
	{
	}
}
