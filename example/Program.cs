// The library's one example: a program that hosts the signature control, hears its capture events
// and hands the wizard control a callback. Under Mono no ActiveX control is created, so after
// trying a capture it plays the control's part itself.
using System;
using System.Windows.Forms;

namespace Obrinix.Example
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            using (AxSigCtl signature = new AxSigCtl())
            {
                signature.PreCapture += (sender, e) =>
                {
                    e.@continue = e.who != "";
                    Console.WriteLine("PreCapture '{0}' ({1}): {2}", e.who, e.why, e.@continue ? "capture" : "refused, no signer name");
                };
                signature.PostCapture += (sender, e) => Console.WriteLine("PostCapture: {0}", (CaptureResult)e.captureStatus);

                try
                {
                    // Late-bound: CtlCapture returns Obrinix.InteropAxFlSigCOM's embedded
                    // CaptureResult, which Windows binds by type equivalence and Mono cannot.
                    Console.WriteLine("CtlCapture: {0}", ((dynamic)signature).CtlCapture("Ann Lee", "Approval of the offer"));
                }
                catch (AxHost.InvalidActiveXStateException e)
                {
                    Console.WriteLine("CtlCapture: {0}", e.Message);
                }

                // The control's part: it raises its events on the sink that AxHost connects.
                AxSigCtlEventMulticaster control = new AxSigCtlEventMulticaster(signature);
                foreach (string who in new[] { "Ann Lee", "" })
                {
                    bool go = true;
                    control.PreCapture(who, "Approval of the offer", ref go);
                    Console.WriteLine("  the control is told to {0}", go ? "go on" : "stop");
                }
                control.PostCapture((int)CaptureResult.CaptureOK);
            }

            // The wizard control calls OnEvent on the object a program hands it by SetEventHandler.
            WizardCallback callback = new WizardCallback();
            callback.EventHandler = (ctl, id, type) => Console.WriteLine("Wizard: '{0}' {1}", id, (EventType)type);
            callback.OnEvent(null, "Ok", EventType.EvButtonClicked);
        }
    }
}
