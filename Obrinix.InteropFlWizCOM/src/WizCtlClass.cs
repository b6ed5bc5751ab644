/*
 * Declares a COM-imported coclass in which every member is an extern InternalCall stub, so the
 * runtime forwards each method call, property access and event subscription to the registered COM
 * object named by the class Guid. Most methods appear twice: a public virtual version that carries
 * the dispatch id, and an explicit IWizCtl implementation used when the caller holds an IWizCtl
 * reference. Properties exist only as explicit IWizCtl members. Events come back from the object
 * on the _IWizCtlEvents2 source. The WizCtl interface lets callers write new WizCtl() to get a
 * WizCtlClass.
 */
namespace Obrinix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The source list is a null-separated sequence ending in a double null, and its first name,
    /// _IWizCtlEvents2, is the default source. ClassInterface None means no class interface is
    /// generated, so clients reach the object only through the implemented interfaces. FCanCreate
    /// marks the coclass as creatable.
    /// </summary>
    [Guid("7AA34BD8-C52E-4F8B-A890-B478A209071E"), ComSourceInterfaces("Obrinix._IWizCtlEvents2\0Obrinix._IWizCtlEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    // _IWizCtlEvents_Event stays off this list: its PadEvent differs from _IWizCtlEvents2_Event's
    // only in its delegate, and a ComImport class can implement just one of them.
    public class WizCtlClass : IWizCtl2, WizCtl, _IWizCtlEvents2_Event, IWizCtl
    {
        /// <summary>
        /// -512 is the standard stock dispatch id for a font property. let_ with SpecialName names
        /// the by-value property put, which here takes an IFontDisp interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512)]
        public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        /// <summary>
        /// The explicit IWizCtl copy of let_Font keeps the same dispatch id, and calls made through
        /// an IWizCtl reference land here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512)]
        extern void IWizCtl.let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        /// <summary>
        /// The public dispatch ids run from 10 to 20 without a gap, because 0x10 through 0x13 below
        /// are 16 through 19. The explicit IWizCtl versions from here on carry no DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern bool PadConnect();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IWizCtl.PadConnect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void PadDisconnect();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWizCtl.PadDisconnect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWizCtl.Reset();
        /// <summary>
        /// Id is passed as a BSTR and the coordinates as VARIANTs, so X and Y accept any
        /// VARIANT-compatible value. ObjData and Options are optional VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void AddObject([In] Obrinix.ObjectType ObjType, [In, MarshalAs(UnmanagedType.BStr)] string Id, [In, MarshalAs(UnmanagedType.Struct)] object X, [In, MarshalAs(UnmanagedType.Struct)] object Y, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ObjData, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWizCtl.AddObject([In] Obrinix.ObjectType ObjType, [In, MarshalAs(UnmanagedType.BStr)] string Id, [In, MarshalAs(UnmanagedType.Struct)] object X, [In, MarshalAs(UnmanagedType.Struct)] object Y, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ObjData, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void AddPrimitive([In] Obrinix.PrimitiveType PrimType, [MarshalAs(UnmanagedType.Struct), In] object X1, [In, MarshalAs(UnmanagedType.Struct)] object Y1, [In, MarshalAs(UnmanagedType.Struct)] object X2, [In, MarshalAs(UnmanagedType.Struct)] object Y2, [In, Optional, MarshalAs(UnmanagedType.Struct)] object PrimData, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWizCtl.AddPrimitive([In] Obrinix.PrimitiveType PrimType, [MarshalAs(UnmanagedType.Struct), In] object X1, [In, MarshalAs(UnmanagedType.Struct)] object Y1, [In, MarshalAs(UnmanagedType.Struct)] object X2, [In, MarshalAs(UnmanagedType.Struct)] object Y2, [In, Optional, MarshalAs(UnmanagedType.Struct)] object PrimData, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
        /// <summary>
        /// The state comes back as a VARIANT unmarshalled into object, so its runtime type depends
        /// on what the COM object returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetObjectState([In, MarshalAs(UnmanagedType.BStr)] string Id);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern object IWizCtl.GetObjectState([In, MarshalAs(UnmanagedType.BStr)] string Id);
        /// <summary>
        /// Handler crosses to the object as an IDispatch pointer rather than as a typed interface.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWizCtl.SetEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Handler);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void Display();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWizCtl.Display();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern void FireClick([In, MarshalAs(UnmanagedType.BStr)] string Id);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IWizCtl.FireClick([In, MarshalAs(UnmanagedType.BStr)] string Id);
        /// <summary>
        /// FHidden keeps GetProperty and SetProperty out of type-library browsers, but both stay
        /// callable. They take a BSTR name and return or accept a VARIANT value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x13)]
        public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern object IWizCtl.GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern bool IWizCtl.SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// The properties below are declared only as explicit IWizCtl members, so a variable typed
        /// as WizCtlClass or WizCtl shows none of them until it is cast to IWizCtl.
        /// </summary>
        extern int IWizCtl.BorderStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        extern int IWizCtl.BorderWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        /// <summary>
        /// OLE_COLOR is carried here as a 32-bit unsigned value.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IWizCtl.BackColor { [MethodImpl(MethodImplOptions.InternalCall)][return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [ComAliasName("stdole.OLE_COLOR")]
        extern uint IWizCtl.BorderColor { [MethodImpl(MethodImplOptions.InternalCall)][return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        extern bool IWizCtl.BorderVisible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        extern stdole.IFontDisp IWizCtl.Font { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] set; }
        /// <summary>
        /// InkingPad has no setter, so it is read-only through IWizCtl.
        /// </summary>
        extern bool IWizCtl.InkingPad { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern bool IWizCtl.EnableWizardDisplay { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        extern short IWizCtl.PadWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        extern short IWizCtl.PadHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        extern float IWizCtl.Zoom { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        /// <summary>
        /// The events of the default source, _IWizCtlEvents2. An added handler reaches the control
        /// through _IWizCtlEvents2_EventProvider, which _IWizCtlEvents2_Event names.
        /// </summary>
        public virtual extern event _IWizCtlEvents2_PadEventEventHandler PadEvent;
        /// <summary>
        /// PadError comes from the same default source interface as PadEvent.
        /// </summary>
        public virtual extern event _IWizCtlEvents2_PadErrorEventHandler PadError;
    }

    /// <summary>
    /// The coclass interface: it stands for IWizCtl2 and the _IWizCtlEvents2 events on a
    /// WizCtlClass, and new WizCtl() creates one.
    /// </summary>
    [Guid("B8DE88A3-43EE-4122-A136-96D8C2B481CF")]
    [CoClass(typeof(WizCtlClass))]
    [ComImport]
    public interface WizCtl : IWizCtl2, _IWizCtlEvents2_Event
    {
    }
}
