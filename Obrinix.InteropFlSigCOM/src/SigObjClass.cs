/*
 * Declares a COM-imported class whose members are all extern InternalCall stubs, so the runtime
 * forwards every call to a native COM object; no managed logic runs here. The Guid on the class is
 * the CLSID the runtime uses to create that object when the class is constructed, either directly
 * or through the SigObj interface's CoClass link. Public virtual members carry DispIds for
 * late-bound IDispatch callers, while the ISigObj3, ISigObj2 and ISigObj blocks are explicit
 * implementations that give each of those interfaces its own entries. Parameters marked MarshalAs
 * Struct cross as VARIANTs and BStr ones as BSTRs, so callers pass plain object and string values
 * and the marshaler converts them.
 */
namespace Obrinix
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients see only the
    /// listed interfaces, and FCanCreate marks the type as creatable in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("8615302D-31CD-4E9C-83A4-14F59FDA2D59")]
    [ComImport]
    public class SigObjClass : ISigObj4, SigObj, ISigObj3, ISigObj2, ISigObj
    {
        /// <summary>
        /// SpecialName and the get_ prefix make this the getter of a property indexed by CaptData.
        /// The VARIANT it returns comes back as object, so the caller must check or cast its
        /// runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_AdditionalData([In] CaptData DataType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern void Clear();
        /// <summary>
        /// With Key omitted, C# passes Type.Missing for an Optional object parameter, which
        /// marshals as a missing-argument VARIANT rather than null.
        /// </summary>
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IntegrityStatus CheckIntegrity([Optional, In, MarshalAs(UnmanagedType.Struct)] object Key);
        /// <summary>
        /// The hash argument crosses as a COM interface pointer, so any IHash implementation handed
        /// in must be callable through COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        public virtual extern SignedData CheckSignedData([MarshalAs(UnmanagedType.Interface), In] IHash Hash);
        /// <summary>
        /// Device-context handles are passed as int. Omitted arguments take InkWidth 0.7, Line
        /// false, Zoom 100 and Rotation 0. InkColor is Optional with no default value, so a C#
        /// caller that leaves it out passes 0.
        /// </summary>
        [DispId(23), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Render([In] int hDCTarg, [In] int hDCRef, [In] int x, [In] int y, [Optional, In, DefaultParameterValue(0.7f)] float InkWidth, [Optional, In, ComAliasName("stdole.OLE_COLOR")] uint InkColor, [In] bool Line = false, [In] short Zoom = 100, [In] short Rotation = 0);
        /// <summary>
        /// DispId 0x18 is 24, the next id after Render's 23. RenderRect swaps the x,y point for
        /// Left, Top, Right and Bottom, and replaces Line with a DisplayMode that defaults to
        /// DspForceFit.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RenderRect([In] int hDCTarg, [In] int hDCRef, [In] int Left, [In] int Top, [In] int Right, [In] int Bottom, [In, Optional, DefaultParameterValue(0.7f)] float InkWidth, [In, Optional, ComAliasName("stdole.OLE_COLOR")] uint InkColor, [In] DisplayMode Option = DisplayMode.DspForceFit, [In] short Zoom = 100, [In] short Rotation = 0);
        /// <summary>
        /// This getter and set_ExtraData share DispId 12, which pairs them as the get and put
        /// halves of one string-keyed indexed property.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ExtraData([In, MarshalAs(UnmanagedType.BStr)] string Key);
        /// <summary>
        /// The new value pVal comes after Key, the order a COM property put uses for an indexed
        /// property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(12)]
        public virtual extern void set_ExtraData([In, MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.BStr), In] string pVal);
        /// <summary>
        /// FHidden only hides the method from type-library browsers; callers can still invoke it.
        /// The value goes in as a VARIANT and the result is a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool SetProperty([MarshalAs(UnmanagedType.BStr), In] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// This is the read side of the name-based access in SetProperty. The VARIANT it returns
        /// arrives as object.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([MarshalAs(UnmanagedType.BStr), In] string Name);
        /// <summary>
        /// None of the ten parameters has a default, so every caller must supply all of them,
        /// including the RBFlags value. The VARIANT result is returned as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object RenderBitmap([MarshalAs(UnmanagedType.BStr), In] string OutputFilename, [In] int DimensionX, [In] int DimensionY, [In, MarshalAs(UnmanagedType.BStr)] string MimeType, [In] float InkWidth, [In, ComAliasName("stdole.OLE_COLOR")] uint InkColor, [ComAliasName("stdole.OLE_COLOR"), In] uint BackgroundColor, [In] float PaddingX, [In] float PaddingY, [In] RBFlags Flags);
        /// <summary>
        /// Takes the same parameters as RenderBitmap without OutputFilename, and returns an
        /// IPictureDisp interface from the stdole type library.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        public virtual extern IPictureDisp Picture([In] int DimensionX, [In] int DimensionY, [MarshalAs(UnmanagedType.BStr), In] string MimeType, [In] float InkWidth, [In, ComAliasName("stdole.OLE_COLOR")] uint InkColor, [ComAliasName("stdole.OLE_COLOR"), In] uint BackgroundColor, [In] float PaddingX, [In] float PaddingY, [In] RBFlags Flags);
        /// <summary>
        /// DispId 0x1d is 29. The Bitmap argument is marshaled as a VARIANT, so whatever object is
        /// passed must convert to one.
        /// </summary>
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ReadEncodedBitmapResult ReadEncodedBitmap([In, MarshalAs(UnmanagedType.Struct)] object Bitmap);
        /// <summary>
        /// The iso data goes in as a VARIANT, the flags as a raw uint and the extra import data as
        /// an interface pointer. ImportIso and ExportIso appear only among the public members, not
        /// in any explicit interface block below.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IImportIsoRetVal ImportIso([In, MarshalAs(UnmanagedType.Struct)] object iso, [In] uint ImportIsoFlags, [In, MarshalAs(UnmanagedType.Interface)] AdditionalImportIsoData pAdditionalImportIsoData);
        /// <summary>
        /// DispId 0x1f is 31, which closes the public ids that run without gaps from 20 up to here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ExportIso([In] uint ExportIsoFlags);
        /// <summary>
        /// From here on, members are explicit ISigObj3 implementations, reachable only through an
        /// ISigObj3-typed reference. Each one maps to that interface's own slot, even where a
        /// public member has the same name.
        /// </summary>
        extern object ISigObj3.SigData { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern string ISigObj3.SigText { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern bool ISigObj3.IsCaptured { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int ISigObj3.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int ISigObj3.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ISigObj3.Who { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string ISigObj3.Why { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// This is an explicit indexer that returns a DateTime for a TimeZone argument. It uses
        /// TimeLocal when the argument is omitted.
        /// </summary>
        extern DateTime ISigObj3.this[[In] TimeZone TZ = TimeZone.TimeLocal] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ISigObj3.Ink { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This Clear is separate from the public Clear above: a call made through an ISigObj3
        /// reference lands here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISigObj3.Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IntegrityStatus ISigObj3.CheckIntegrity([In, MarshalAs(UnmanagedType.Struct), Optional] object Key);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern SignedData ISigObj3.CheckSignedData([MarshalAs(UnmanagedType.Interface), In] IHash Hash);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISigObj3.Render([In] int hDCTarg, [In] int hDCRef, [In] int x, [In] int y, [Optional, In, DefaultParameterValue(0.7f)] float InkWidth, [Optional, In, ComAliasName("stdole.OLE_COLOR")] uint InkColor, [In] bool Line = false, [In] short Zoom = 100, [In] short Rotation = 0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISigObj3.RenderRect([In] int hDCTarg, [In] int hDCRef, [In] int Left, [In] int Top, [In] int Right, [In] int Bottom, [In, Optional, DefaultParameterValue(0.7f)] float InkWidth, [Optional, In, ComAliasName("stdole.OLE_COLOR")] uint InkColor, [In] DisplayMode Option = DisplayMode.DspForceFit, [In] short Zoom = 100, [In] short Rotation = 0);
        /// <summary>
        /// CrossedOut has only a getter, so it cannot be set through this interface.
        /// </summary>
        extern bool ISigObj3.CrossedOut { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ISigObj3.SetProperty([MarshalAs(UnmanagedType.BStr), In] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ISigObj3.GetProperty([MarshalAs(UnmanagedType.BStr), In] string Name);
        /// <summary>
        /// RenderBitmap, Picture and ReadEncodedBitmap appear in the ISigObj3 block but not in the
        /// ISigObj2 or ISigObj blocks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ISigObj3.RenderBitmap([MarshalAs(UnmanagedType.BStr), In] string OutputFilename, [In] int DimensionX, [In] int DimensionY, [In, MarshalAs(UnmanagedType.BStr)] string MimeType, [In] float InkWidth, [In, ComAliasName("stdole.OLE_COLOR")] uint InkColor, [In, ComAliasName("stdole.OLE_COLOR")] uint BackgroundColor, [In] float PaddingX, [In] float PaddingY, [In] RBFlags Flags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        extern IPictureDisp ISigObj3.Picture([In] int DimensionX, [In] int DimensionY, [MarshalAs(UnmanagedType.BStr), In] string MimeType, [In] float InkWidth, [In, ComAliasName("stdole.OLE_COLOR")] uint InkColor, [ComAliasName("stdole.OLE_COLOR"), In] uint BackgroundColor, [In] float PaddingX, [In] float PaddingY, [In] RBFlags Flags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ReadEncodedBitmapResult ISigObj3.ReadEncodedBitmap([In, MarshalAs(UnmanagedType.Struct)] object Bitmap);
        /// <summary>
        /// The ISigObj2 block repeats the shared properties with get and set accessors, so reads
        /// and writes through an ISigObj2 reference go to that interface's slots.
        /// </summary>
        extern object ISigObj2.SigData { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        extern string ISigObj2.SigText { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern bool ISigObj2.IsCaptured { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int ISigObj2.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int ISigObj2.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ISigObj2.Who { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string ISigObj2.Why { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// This has the same TimeZone-indexed DateTime getter as in ISigObj3, with TimeLocal as the
        /// default.
        /// </summary>
        extern DateTime ISigObj2.this[[In] TimeZone TZ = TimeZone.TimeLocal] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ISigObj2.Ink { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISigObj2.Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IntegrityStatus ISigObj2.CheckIntegrity([In, MarshalAs(UnmanagedType.Struct), Optional] object Key);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern SignedData ISigObj2.CheckSignedData([MarshalAs(UnmanagedType.Interface), In] IHash Hash);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISigObj2.Render([In] int hDCTarg, [In] int hDCRef, [In] int x, [In] int y, [Optional, In, DefaultParameterValue(0.7f)] float InkWidth, [Optional, In, ComAliasName("stdole.OLE_COLOR")] uint InkColor, [In] bool Line = false, [In] short Zoom = 100, [In] short Rotation = 0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISigObj2.RenderRect([In] int hDCTarg, [In] int hDCRef, [In] int Left, [In] int Top, [In] int Right, [In] int Bottom, [In, Optional, DefaultParameterValue(0.7f)] float InkWidth, [Optional, In, ComAliasName("stdole.OLE_COLOR")] uint InkColor, [In] DisplayMode Option = DisplayMode.DspForceFit, [In] short Zoom = 100, [In] short Rotation = 0);
        /// <summary>
        /// CrossedOut, SetProperty and GetProperty appear here and in the ISigObj3 block, but not
        /// in the ISigObj block.
        /// </summary>
        extern bool ISigObj2.CrossedOut { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This is hidden from browsers like its ISigObj3 counterpart, but still callable through
        /// an ISigObj2 reference.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ISigObj2.SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ISigObj2.GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The ISigObj block holds the smallest member set in this class: data, text, capture
        /// state, size, Who, Why, the indexer, Ink, Clear, the integrity checks and the two render
        /// calls.
        /// </summary>
        extern object ISigObj.SigData { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern string ISigObj.SigText { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern bool ISigObj.IsCaptured { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int ISigObj.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int ISigObj.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ISigObj.Who { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string ISigObj.Why { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The ISigObj indexer takes the same TimeZone argument, with TimeLocal as the default when
        /// it is omitted.
        /// </summary>
        extern DateTime ISigObj.this[[In] TimeZone TZ = TimeZone.TimeLocal] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ISigObj.Ink { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISigObj.Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern IntegrityStatus ISigObj.CheckIntegrity([In, MarshalAs(UnmanagedType.Struct), Optional] object Key);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern SignedData ISigObj.CheckSignedData([MarshalAs(UnmanagedType.Interface), In] IHash Hash);
        /// <summary>
        /// This has the same defaults as the public Render: InkWidth 0.7, Line false, Zoom 100,
        /// Rotation 0, and InkColor 0 when omitted from C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISigObj.Render([In] int hDCTarg, [In] int hDCRef, [In] int x, [In] int y, [Optional, In, DefaultParameterValue(0.7f)] float InkWidth, [Optional, In, ComAliasName("stdole.OLE_COLOR")] uint InkColor, [In] bool Line = false, [In] short Zoom = 100, [In] short Rotation = 0);
        /// <summary>
        /// This has the same defaults as the public RenderRect, with Option falling back to
        /// DspForceFit when not given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISigObj.RenderRect([In] int hDCTarg, [In] int hDCRef, [In] int Left, [In] int Top, [In] int Right, [In] int Bottom, [In, Optional, DefaultParameterValue(0.7f)] float InkWidth, [Optional, In, ComAliasName("stdole.OLE_COLOR")] uint InkColor, [In] DisplayMode Option = DisplayMode.DspForceFit, [In] short Zoom = 100, [In] short Rotation = 0);
    }

    /// <summary>
    /// The coclass interface: it stands for ISigObj4 on a SigObjClass, and new SigObj() creates
    /// one.
    /// </summary>
    [ComImport]
    [Guid("20000093-228c-4784-b8bf-97b3a840e1d0")]
    [CoClass(typeof(SigObjClass))]
    public interface SigObj : ISigObj4
    {
    }
}
