/*
 * Imports a COM interface, called through its IUnknown vtable, that passes an event id and a
 * VARIANT payload to the implementing object.
 */
namespace Obrinix {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("1D8175DD-8278-4BE3-9E6E-E02D7B33AE05")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface _IWizCtlInternal {
        
        /// <summary>
        /// EvType is marshalled as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void handleEvent([In()] int id, [In()] [MarshalAs(UnmanagedType.Struct)] object EvType);
    }
}
