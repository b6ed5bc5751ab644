/*
 * Declares COM interop types for a signature component: interfaces whose calls the runtime
 * forwards through COM to a native object, coclass classes that create those objects, and enums
 * passed across that boundary. A signature object is reached through ISigObj4, which extends
 * ISigObj3 and adds ISO import and export. Its rendering members draw the captured ink onto device
 * contexts, bitmaps or OLE picture objects. No member has a managed body, so all behavior comes
 * from the registered native server; the attributes here only describe how arguments and results
 * are marshaled and which dispatch ids are used.
 */
namespace Obrinix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface: early-bound callers use vtable slots in the order members are declared here,
    /// and late-bound callers use the DispId values. Moving, inserting or renumbering members
    /// therefore changes which native method a call reaches.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("20000093-228c-4784-b8bf-97b3a840e1d0")]
    public interface ISigObj4 : ISigObj3
    {
        /// <summary>
        /// DispId 9 matches the same member on ISigObj3, so late-bound calls reach one native
        /// method through either interface. The result arrives as a VARIANT and is unwrapped to an
        /// object whose runtime type the server picks for the requested DataType.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object get_AdditionalData([In] CaptData DataType);
        [DispId(0x14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// Key is marked Optional, so callers may omit it. The result is an IntegrityStatus, in
        /// which IntegrityOK is zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        IntegrityStatus CheckIntegrity([MarshalAs(UnmanagedType.Struct), Optional, In] object Key);
        [DispId(0x16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        SignedData CheckSignedData([MarshalAs(UnmanagedType.Interface), In] IHash Hash);
        /// <summary>
        /// Omitted arguments take the declared defaults: InkWidth 0.7, Line false, Zoom 100 and
        /// Rotation 0. InkColor has no declared default, so C# supplies 0 for an omitted uint. Both
        /// device context handles are passed as 32-bit ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void Render([In] int hDCTarg, [In] int hDCRef, [In] int x, [In] int y, [In, Optional, DefaultParameterValue(0.7f)] float InkWidth, [In, Optional, ComAliasName("stdole.OLE_COLOR")] uint InkColor, [In] bool Line = false, [In] short Zoom = 100, [In] short Rotation = 0);
        /// <summary>
        /// Takes a target rectangle given by Left, Top, Right and Bottom instead of a single point,
        /// and uses the same ink defaults as Render. Option is DisplayMode.DspForceFit when
        /// omitted.
        /// </summary>
        [DispId(0x18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RenderRect([In] int hDCTarg, [In] int hDCRef, [In] int Left, [In] int Top, [In] int Right, [In] int Bottom, [Optional, DefaultParameterValue(0.7f), In] float InkWidth, [In, Optional, ComAliasName("stdole.OLE_COLOR")] uint InkColor, [In] DisplayMode Option = DisplayMode.DspForceFit, [In] short Zoom = 100, [In] short Rotation = 0);
        /// <summary>
        /// ExtraData is a keyed property split into a getter and a setter that share DispId 12.
        /// Late-bound calls tell them apart by invocation kind, get or put, not by the id.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ExtraData([In, MarshalAs(UnmanagedType.BStr)] string Key);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void set_ExtraData([In, MarshalAs(UnmanagedType.BStr)] string Key, [MarshalAs(UnmanagedType.BStr), In] string pVal);
        /// <summary>
        /// Hidden in type library browsers. Name selects the property, and Value travels as a
        /// VARIANT, so any COM-compatible value can be passed; the bool result comes from the
        /// server.
        /// </summary>
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        bool SetProperty([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Struct), In] object Value);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Takes the same size, MIME type, ink, background, padding and RBFlags arguments as
        /// Picture, plus an output file name. It returns a VARIANT whose contents the native server
        /// decides.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RenderBitmap([MarshalAs(UnmanagedType.BStr), In] string OutputFilename, [In] int DimensionX, [In] int DimensionY, [MarshalAs(UnmanagedType.BStr), In] string MimeType, [In] float InkWidth, [In, ComAliasName("stdole.OLE_COLOR")] uint InkColor, [In, ComAliasName("stdole.OLE_COLOR")] uint BackgroundColor, [In] float PaddingX, [In] float PaddingY, [In] RBFlags Flags);
        /// <summary>
        /// Returns the image as an OLE picture dispatch object. The two return attributes affect
        /// only marshaling and the type library name of the result type.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("stdole.IPictureDisp")]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.IPictureDisp Picture([In] int DimensionX, [In] int DimensionY, [MarshalAs(UnmanagedType.BStr), In] string MimeType, [In] float InkWidth, [In, ComAliasName("stdole.OLE_COLOR")] uint InkColor, [In, ComAliasName("stdole.OLE_COLOR")] uint BackgroundColor, [In] float PaddingX, [In] float PaddingY, [In] RBFlags Flags);
        /// <summary>
        /// Bitmap is marshaled as a VARIANT, so a byte array or any other COM-compatible value can
        /// be passed without a typed overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        ReadEncodedBitmapResult ReadEncodedBitmap([MarshalAs(UnmanagedType.Struct), In] object Bitmap);
        /// <summary>
        /// The flags parameter is a plain uint, so ImportIsoFlags enum values must be cast. For
        /// example, (uint)ImportIsoFlags.ImportIsoFlag_iso19785_3_xml passes 2. The additional data
        /// object is marshaled as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IImportIsoRetVal ImportIso([MarshalAs(UnmanagedType.Struct), In] object iso, [In] uint ImportIsoFlags, [MarshalAs(UnmanagedType.Interface), In] AdditionalImportIsoData pAdditionalImportIsoData);
        /// <summary>
        /// Takes its flags as a uint and returns the export as a VARIANT unwrapped to an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExportIso([In] uint ExportIsoFlags);
    }

    /// <summary>
    /// Creatable coclass with no generated class interface, so callers reach the native object only
    /// through the listed interfaces. Each extern member has no managed body and is dispatched to
    /// that object.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("EFFD1818-3060-49A3-9C22-A06F57BBC167")]
    public class ImgCtlXHTMLClass : IImgCtlXHTML3, ImgCtlXHTML, IImgCtlXHTML, IImgCtlXHTML2
    {
        /// <summary>
        /// DispId 20 here differs from the 0x19 used for SetProperty on the signature interfaces.
        /// Dispatch ids belong to each interface, so each one must match its own type library
        /// entry.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetProperty([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Struct), In] object Value);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// IImgCtlXHTML and IImgCtlXHTML2 both declare ImageHex and ImageBase64, so each interface
        /// gets its own explicit implementation. Which one runs depends on the interface type the
        /// caller holds.
        /// </summary>
        extern string IImgCtlXHTML.ImageHex
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern string IImgCtlXHTML.ImageBase64
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern string IImgCtlXHTML2.ImageHex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern string IImgCtlXHTML2.ImageBase64
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Because it is implemented explicitly, ResizeToImage is reachable only through an
        /// IImgCtlXHTML2 reference, not through the class type.
        /// </summary>
        extern bool IImgCtlXHTML2.ResizeToImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// This explicit SetProperty and GetProperty pair is separate from the public methods
        /// above. It is used only when the caller holds an IImgCtlXHTML2 reference.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IImgCtlXHTML2.SetProperty([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Struct), In] object Value);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IImgCtlXHTML2.GetProperty([MarshalAs(UnmanagedType.BStr), In] string Name);
    }

    /// <summary>
    /// The coclass interface: it stands for IImgCtlXHTML3 on an ImgCtlXHTMLClass, and new
    /// ImgCtlXHTML() creates one.
    /// </summary>
    [ComImport()]
    [Guid("170A8200-045A-4687-9DAD-A017F8E331C6")]
    [CoClass(typeof(ImgCtlXHTMLClass))]
    public interface ImgCtlXHTML : IImgCtlXHTML3
    {
    }

    /// <summary>
    /// Values are not listed in numeric order: binary 1, XML 2, encrypted binary 3, encrypted text
    /// 4. The enum is not marked Flags, and ImportIso takes a uint.
    /// </summary>
    public enum ImportIsoFlags
    {
        ImportIsoFlag_iso19784_7_binary = 1,
        ImportIsoFlag_iso19784_7_encrypted_binary = 3,
        ImportIsoFlag_iso19784_7_encrypted_text = 4,
        ImportIsoFlag_iso19785_3_xml = 2
    }

    /// <summary>
    /// IntegrityOK is 0, so a default or uninitialized IntegrityStatus reads as IntegrityOK. Make
    /// sure a value came from CheckIntegrity before treating it as a result.
    /// </summary>
    public enum IntegrityStatus
    {
        IntegrityFail = 1,
        IntegrityInsufficientData = 4,
        IntegrityMissing = 2,
        IntegrityOK = 0,
        IntegrityUncertain = 5,
        IntegrityUnsupported = 6,
        IntegrityWrongType = 3
    }

    /// <summary>
    /// Creatable coclass for keys. Writing new Key() through the Key coclass interface produces
    /// one, and calls go to the native object through IKey.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("647328CB-036B-4144-9772-A4D00AA5F5D9")]
    public class KeyClass : IKey, Key
    {
        /// <summary>
        /// Value is optional and marshaled as a VARIANT, and the KeyType argument is passed
        /// alongside it. Both go to the native object unchanged.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Set([In] KeyType Type, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Value);
    }

    /// <summary>
    /// The coclass interface: it stands for IKey on a KeyClass, and new Key() creates one.
    /// </summary>
    [ComImport()]
    [Guid("7511B9C1-5504-44AA-AE43-CBBE9A2668C5")]
    [CoClass(typeof(KeyClass))]
    public interface Key : IKey
    {
    }

    /// <summary>
    /// Holds the signature's data, text, capture state, dimensions, identity fields, timestamp and
    /// rendering members. ISigObj4 repeats the later members with the same DispIds. Declaration
    /// order here fixes the vtable layout that early-bound callers depend on.
    /// </summary>
    [ComImport, Guid("4FCEFD0C-1054-47F0-AF82-4BD571D50A88"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISigObj3 : ISigObj2
    {
        /// <summary>
        /// SigData is read and written as a VARIANT, so the object returned or assigned may be of
        /// any COM-compatible type.
        /// </summary>
        [DispId(1)]
        object SigData { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// DispId 0 is the default member. Late-bound callers that take the object's value without
        /// naming a member therefore get SigText.
        /// </summary>
        [DispId(0)]
        string SigText { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This property and the Width, Height, Who and Why properties below it are read-only: only
        /// getters are declared, so the server sets them.
        /// </summary>
        [DispId(3)]
        bool IsCaptured { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
        [DispId(4)]
        int Width { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }
        [DispId(5)]
        int Height { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(6)]
        string Who { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(7)]
        string Why { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// IndexerName makes this indexer appear to COM and other languages as a property named
        /// When with an optional TZ argument. C# callers use indexer syntax, such as
        /// obj[TimeZone.TimeLocal].
        /// </summary>
        [IndexerName("When"), DispId(8)]
        DateTime this[[In] TimeZone TZ = TimeZone.TimeLocal] { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object get_AdditionalData([In] CaptData DataType);
        /// <summary>
        /// Ink is a read-write BSTR property on DispId 10, separate from the VARIANT SigData on
        /// DispId 1.
        /// </summary>
        [DispId(10)]
        string Ink { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        IntegrityStatus CheckIntegrity([MarshalAs(UnmanagedType.Struct), Optional, In] object Key);
        [DispId(0x16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        SignedData CheckSignedData([MarshalAs(UnmanagedType.Interface), In] IHash Hash);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void Render([In] int hDCTarg, [In] int hDCRef, [In] int x, [In] int y, [In, Optional, DefaultParameterValue(0.7f)] float InkWidth, [In, Optional, ComAliasName("stdole.OLE_COLOR")] uint InkColor, [In] bool Line = false, [In] short Zoom = 100, [In] short Rotation = 0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        void RenderRect([In] int hDCTarg, [In] int hDCRef, [In] int Left, [In] int Top, [In] int Right, [In] int Bottom, [In, Optional, DefaultParameterValue(0.7f)] float InkWidth, [In, Optional, ComAliasName("stdole.OLE_COLOR")] uint InkColor, [In] DisplayMode Option = DisplayMode.DspForceFit, [In] short Zoom = 100, [In] short Rotation = 0);
        /// <summary>
        /// The read-only CrossedOut sits between RenderRect and ExtraData in declaration order,
        /// which fixes its vtable slot for early-bound calls.
        /// </summary>
        [DispId(13)]
        bool CrossedOut { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] get; }
        /// <summary>
        /// Same split getter and setter on DispId 12 as in ISigObj4. Late binding distinguishes
        /// them by get or put, not by the id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(12)]
        string get_ExtraData([In, MarshalAs(UnmanagedType.BStr)] string Key);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ExtraData([In, MarshalAs(UnmanagedType.BStr)] string Key, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(0x19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        bool SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct), In] object Value);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        object GetProperty([MarshalAs(UnmanagedType.BStr), In] string Name);
        /// <summary>
        /// Returns a VARIANT whose contents the server decides. Colors use the OLE_COLOR alias, so
        /// each is passed as its uint value.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RenderBitmap([In, MarshalAs(UnmanagedType.BStr)] string OutputFilename, [In] int DimensionX, [In] int DimensionY, [MarshalAs(UnmanagedType.BStr), In] string MimeType, [In] float InkWidth, [ComAliasName("stdole.OLE_COLOR"), In] uint InkColor, [ComAliasName("stdole.OLE_COLOR"), In] uint BackgroundColor, [In] float PaddingX, [In] float PaddingY, [In] RBFlags Flags);
        [DispId(0x1c)]
        [return: ComAliasName("stdole.IPictureDisp"), MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        stdole.IPictureDisp Picture([In] int DimensionX, [In] int DimensionY, [In, MarshalAs(UnmanagedType.BStr)] string MimeType, [In] float InkWidth, [ComAliasName("stdole.OLE_COLOR"), In] uint InkColor, [ComAliasName("stdole.OLE_COLOR"), In] uint BackgroundColor, [In] float PaddingX, [In] float PaddingY, [In] RBFlags Flags);
        /// <summary>
        /// The last member declared here, so it takes the final vtable slot of this interface.
        /// Bitmap is passed as a VARIANT.
        /// </summary>
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)]
        ReadEncodedBitmapResult ReadEncodedBitmap([In, MarshalAs(UnmanagedType.Struct)] object Bitmap);
    }
}
