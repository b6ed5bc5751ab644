/*
 * Defines the integer codes used by a COM signature and rendering library: key kinds, bitmap-read
 * outcomes, markup statuses, text placement and render options. It also declares the imported COM
 * class whose single OnLoad call the runtime forwards to the native object.
 */
namespace Obrinix
{
    
    /// <summary>
    /// Values run without gaps from 0 to 8.
    /// </summary>
    public enum KeyType
    {
        
        KeyNone = 0,
        
        KeyMD5 = 1,
        
        KeyMD5MAC = 2,
        
        KeySHA1 = 3,
        
        KeySHA224 = 4,
        
        KeySHA256 = 5,
        
        KeySHA384 = 6,
        
        KeySHA512 = 7,
        
        KeyCAPICOM = 8,
    }
    
    /// <summary>
    /// Zero means success, and each nonzero value names one distinct reason a read failed.
    /// </summary>
    public enum ReadEncodedBitmapResult
    {
        
        ReadEncodedBitmapOK = 0,
        
        ReadEncodedBitmapFileNotFound = 1,
        
        ReadEncodedBitmapNotImage = 2,
        
        ReadEncodedBitmapSigDataNotFound = 3,
        
        ReadEncodedBitmapEncrypted = 4,
        
        ReadEncodedBitmapDecryptFailed = 5,
    }
    
    public enum MarkupStatus
    {
        
        mkupSuccess = 0,
        
        mkupDocError = 1,
        
        mkupEltNotFound = 2,
        
        mkupEltNotEmpty = 3,
        
        mkupEltEmpty = 4,
        
        mkupError = 5,
    }
    
    /// <summary>
    /// There is no value 3. TxtShowRight is 4.
    /// </summary>
    public enum ShowText
    {
        
        TxtDontShow = 0,
        
        TxtShowLeft = 1,
        
        TxtShowCenter = 2,
        
        TxtShowRight = 4,
    }
    
    /// <summary>
    /// Each value is a separate single bit, so options are combined by OR-ing casts. For example,
    /// RenderOutputBase64 | RenderColor24BPP gives 8192 + 262144 = 270336. Without FlagsAttribute,
    /// ToString prints such a combination as that number.
    /// </summary>
    public enum RBFlags
    {
        
        RenderOutputBinary = 2048,
        
        RenderOutputFilename = 4096,
        
        RenderOutputPicture = 2097152,
        
        RenderOutputBase64 = 8192,
        
        RenderBackgroundTransparent = 65536,
        
        RenderColor1BPP = 131072,
        
        RenderColor24BPP = 262144,
        
        RenderColor32BPP = 524288,
        
        RenderColorAntiAlias = 1048576,
        
        RenderEncodeData = 4194304,
        
        RenderWatermark = 8388608,
        
        RenderClipped = 16777216,
        
        RenderRelative = 33554432,
    }

    /// <summary>
    /// ComImport with this Guid makes the runtime create the native COM object by this CLSID
    /// whenever the class is constructed. ClassInterfaceType.None means callers reach it only
    /// through its interfaces.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("BF82F9BF-ED09-40F0-859E-17B1CA34113A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMemberAttribute("OnLoad")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class OnLoadHandlerClass : IOnLoadHandler, OnLoadHandler {
        
        /// <summary>
        /// There is no managed body. InternalCall hands the call to the runtime, which forwards it
        /// to the COM object. DispId 0 makes OnLoad the default member for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OnLoad();
    }

    /// <summary>
    /// The coclass interface: it stands for IOnLoadHandler on an OnLoadHandlerClass, and new
    /// OnLoadHandler() creates one.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1D6154F4-F0DD-4F8B-8F48-F0CA4BA91B27")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(OnLoadHandlerClass))]
    public interface OnLoadHandler : IOnLoadHandler {
    }
}
