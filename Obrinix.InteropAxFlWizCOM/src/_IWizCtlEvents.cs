/*
 * Declares the control's dispatch event interface, which AxWizCtlEventMulticaster implements to
 * receive PadEvent. It also declares the delegate type for the wrapper's .NET PadEvent.
 * PreserveSig keeps the event method's signature as declared.
 */
using System;
using System.Runtime.InteropServices;

namespace Obrinix
{
    [ComImport()]
    [Guid("28086C7E-1500-48E1-A02C-4046EB99A9F9")]
    [TypeIdentifier()]
    [InterfaceType(((short) (ComInterfaceType.InterfaceIsIDispatch)))]
    public interface _IWizCtlEvents {
        [DispId(1)]
        [PreserveSig()]
        void PadEvent([In()] [MarshalAs(UnmanagedType.IDispatch)] object WizCtl, [In()] [MarshalAs(UnmanagedType.BStr)] string Id, [In()] [MarshalAs(UnmanagedType.Struct)] object EventType);
    }
    public delegate void _IWizCtlEvents_AxPadEventEventHandler(object sender, _IWizCtlEvents_PadEventEvent e);
}
