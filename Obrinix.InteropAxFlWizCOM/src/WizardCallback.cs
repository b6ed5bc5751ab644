/*
 * COM-visible callback object. ClassInterfaceType.None means COM clients see only IComCallback,
 * whose OnEvent has DispId 0. OnEvent forwards each call to EventHandler when it is set and
 * otherwise drops it.
 */
using System;
using System.Runtime.InteropServices;

namespace Obrinix
{
    [ProgId("Obrinix.WizardCallback")]
    [Guid("F50AC97C-3E1B-4f31-8E64-91B69F25C0EA")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WizardCallback : IComCallback
    {
        public delegate void Handler(object ctl, object id, object type);

        public Handler EventHandler {get; set;}

        public void OnEvent(object ctl, object id, object type)
        {
            if (EventHandler != null)
            {
                EventHandler(ctl, id, type);
            }
        } 
    }
    [Guid("6D44555F-7252-45b0-8C0B-3AD8C5EC64AC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComCallback
    {
        [DispId(0)]
        void OnEvent(object ctl, object id, object type);
    }
}
