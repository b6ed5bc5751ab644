/*
 * Describes the control's COM interface for the AxWizCtl wrapper, giving each property and method
 * the dispatch id the control answers to. Every member is declared with new, hiding the same-named
 * member inherited from IWizCtl, and TypeIdentifier marks it for type equivalence with the
 * control's type library. Colors cross as unsigned integers, strings as BSTRs and loose values as
 * VARIANTs. AxWizCtl converts these into Color, Font and object.
 */
using System;
using System.Runtime.InteropServices;

namespace Obrinix
{
    [ComImport()]
    [Guid("B8DE88A3-43EE-4122-A136-96D8C2B481CF")]
    [TypeIdentifier()]
    public interface IWizCtl2 : IWizCtl {

        [DispId(-504)]
        new int BorderStyle { [DispId(-504)] [param: In()] set; [DispId(-504)] get; }
        [DispId(-505)]
        new int BorderWidth { [DispId(-505)] [param: In()] set; [DispId(-505)] get; }
        /// <summary>
        /// BackColor and BorderColor are OLE_COLOR values, which AxWizCtl converts with
        /// AxHost.GetColorFromOleColor and GetOleColorFromColor.
        /// </summary>
        [DispId(-501)]
        new uint BackColor { [DispId(-501)] [param: In()] set; [DispId(-501)] get; }
        [DispId(-503)]
        new uint BorderColor { [DispId(-503)] [param: In()] set; [DispId(-503)] get; }
        [DispId(-519)]
        new bool BorderVisible { [DispId(-519)] [param: In()] set; [DispId(-519)] get; }
        /// <summary>
        /// The font crosses as the stdole IFontDisp interface in both directions.
        /// </summary>
        [DispId(-512)]
        new stdole.IFontDisp Font { [DispId(-512)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; [DispId(-512)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Only a getter is declared, so the control exposes InkingPad as read-only.
        /// </summary>
        [DispId(1)]
        new bool InkingPad { [DispId(1)] get; }
        [DispId(2)]
        new bool EnableWizardDisplay { [DispId(2)] [param: In()] set; [DispId(2)] get; }
        [DispId(3)]
        new short PadWidth { [DispId(3)] [param: In()] set; [DispId(3)] get; }
        [DispId(4)]
        new short PadHeight { [DispId(4)] [param: In()] set; [DispId(4)] get; }
        [DispId(5)]
        new float Zoom { [DispId(5)] [param: In()] set; [DispId(5)] get; }
        [DispId(10)]
        new bool PadConnect();
        [DispId(11)]
        new void PadDisconnect();
        [DispId(12)]
        new void Reset();
        /// <summary>
        /// ObjData and Options are optional, and AxWizCtl's shorter overloads pass Type.Missing for
        /// them.
        /// </summary>
        [DispId(13)]
        new void AddObject([In()] ObjectType ObjType, [In()] [MarshalAs(UnmanagedType.BStr)] string Id, [In()] [MarshalAs(UnmanagedType.Struct)] object X, [In()] [MarshalAs(UnmanagedType.Struct)] object Y, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object ObjData, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object Options);
        [DispId(14)]
        new void AddPrimitive([In()] PrimitiveType PrimType, [In()] [MarshalAs(UnmanagedType.Struct)] object X1, [In()] [MarshalAs(UnmanagedType.Struct)] object Y1, [In()] [MarshalAs(UnmanagedType.Struct)] object X2, [In()] [MarshalAs(UnmanagedType.Struct)] object Y2, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object PrimData, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object Options);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(15)]
        new object GetObjectState([In()] [MarshalAs(UnmanagedType.BStr)] string Id);
        [DispId(16)]
        new void SetEventHandler([In()] [MarshalAs(UnmanagedType.IDispatch)] object Handler);
        [DispId(17)]
        new void Display();
        [DispId(18)]
        new void FireClick([In()] [MarshalAs(UnmanagedType.BStr)] string Id);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(19)]
        new object GetProperty([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(20)]
        new bool SetProperty([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Licence is marshalled as a VARIANT, so any value the control accepts can be set.
        /// </summary>
        [DispId(6)]
        new object Licence { [DispId(6)] [param: In()] [param: MarshalAs(UnmanagedType.Struct)] set; [return: MarshalAs(UnmanagedType.Struct)] [DispId(6)] get; }
    }
}
