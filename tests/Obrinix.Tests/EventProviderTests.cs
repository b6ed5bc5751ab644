extern alias SigCOM;
extern alias WizCOM;
extern alias SigCapt;

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Obrinix.Stubs;
using Xunit;
using Sig = SigCOM::Obrinix;
using Wiz = WizCOM::Obrinix;
using Capt = SigCapt::Obrinix;

namespace Obrinix.Tests
{
    /// <summary>
    /// A program's += on a component object's _..._Event interface, followed as the runtime does
    /// it: the provider named by [ComEventInterface] is created over the object's connection point
    /// container (here the stand-in) and takes the handler.
    /// </summary>
    public class EventProviderTests
    {
        /// <summary>
        /// Holds what a test needs after Connect: the provider cast to its event interface, the
        /// source interface, the container, and that interface's connection point.
        /// </summary>
        private sealed class Connection<TEvents>
        {
            public TEvents Events;
            public Type Source;
            public ConnectionPointContainer Container;
            public ConnectionPoint Point;
        }

        /// <summary>
        /// Follows the runtime's route for a += on an event interface: read the attribute, make a
        /// container, and create the named provider over that container.
        /// </summary>
        private static Connection<TEvents> Connect<TEvents>()
        {
            // The attribute names both the source interface the sinks implement and the provider
            // type to create.
            ComEventInterfaceAttribute attribute = typeof(TEvents).GetCustomAttribute<ComEventInterfaceAttribute>();
            // The container gets a point only for this source interface, so a lookup of any other
            // IID fails with CONNECT_E_NOCONNECTION.
            ConnectionPointContainer container = new ConnectionPointContainer(attribute.SourceInterface);
            return new Connection<TEvents>
            {
                Events = (TEvents)Activator.CreateInstance(attribute.EventProvider, container),
                Source = attribute.SourceInterface,
                Container = container,
                Point = container.PointOf(attribute.SourceInterface),
            };
        }

        [Fact]
        public void Provider_RefusesAWrongContainer_AndRemovesOneAddOfAHandlerAtATime()
        {
            // Creates the provider directly, so the failures can be seen before any handler is
            // added.
            Type provider = typeof(Sig._ISigCtlEvents2_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            // Activator wraps a constructor's exception in TargetInvocationException; the test
            // expects the cast of a plain object to a container to fail inside it.
            TargetInvocationException refused = Assert.Throws<TargetInvocationException>(() => Activator.CreateInstance(provider, new object()));
            Assert.IsType<InvalidCastException>(refused.InnerException);

            // The container offers only _ISigCtlEvents, so _ISigCtlEvents2's point is missing.
            // Construction still succeeds, and the lookup fails only at the first +=.
            ConnectionPointContainer other = new ConnectionPointContainer(typeof(Sig._ISigCtlEvents));
            Sig._ISigCtlEvents2_Event events = (Sig._ISigCtlEvents2_Event)Activator.CreateInstance(provider, other);
            Sig._ISigCtlEvents2_RemoveEventHandler handler = () => { };
            // Even a +=, not just a -=, reaches the container; the COMException's code is what
            // FindConnectionPoint threw.
            COMException missing = Assert.Throws<COMException>(() => events.Remove += handler);
            Assert.Equal(ConnectionPointContainer.CONNECT_E_NOCONNECTION, missing.ErrorCode);

            Connection<Sig._ISigCtlEvents2_Event> c = Connect<Sig._ISigCtlEvents2_Event>();
            int heard = 0;
            Sig._ISigCtlEvents2_DblClickEventHandler twice = () => heard++;
            // The same delegate added twice makes two sinks, cookies 1 and 2.
            c.Events.DblClick += twice;
            c.Events.DblClick += twice;
            c.Events.DblClick -= twice;
            // The -= unadvised cookie 1, the earlier of the two adds of this delegate, and left
            // cookie 2.
            Assert.Equal(new[] { 2 }, c.Point.Cookies);
            // The one remaining sink runs the handler once, so heard is 1, not 2 or 0.
            c.Point.Raise("DblClick");
            Assert.Equal(1, heard);
        }

        [Fact]
        public void SigCtlEvents2_RouteEachEventToItsHandlersAndHandBackContinue()
        {
            Connection<Sig._ISigCtlEvents2_Event> c = Connect<Sig._ISigCtlEvents2_Event>();
            List<string> heard = new List<string>();
            Sig._ISigCtlEvents2_PreCaptureEventHandler veto = (string who, string why, ref bool go) => { heard.Add("pre " + who + "/" + why); go = false; };
            Sig._ISigCtlEvents2_PostCaptureEventHandler post = status => heard.Add("post " + status);
            Sig._ISigCtlEvents2_ClickEventHandler first = () => heard.Add("click 1");
            Sig._ISigCtlEvents2_ClickEventHandler second = () => heard.Add("click 2");
            Sig._ISigCtlEvents2_RemoveEventHandler remove = () => heard.Add("remove");

            c.Events.PreCapture += veto;
            c.Events.PostCapture += post;
            c.Events.Click += first;
            c.Events.Click += second;
            c.Events.Remove += remove;

            // Five += across four events made a single FindConnectionPoint call, so the provider
            // reuses the point it found.
            Assert.Equal(new[] { new Guid("7423A831-443B-4774-8214-C1B9331858E0") }, c.Container.Requested);
            // Each handler has its own sink and cookie, even the two Click handlers: veto 1, post
            // 2, first 3, second 4, remove 5.
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, c.Point.Cookies);

            // Raise calls PreCapture on every sink, but only the sink holding veto runs a handler.
            // The by-ref argument, set to false there, is read back into args[2].
            object[] args = c.Point.Raise("PreCapture", "Ann", "approval", true);
            Assert.False((bool)args[2]);
            c.Point.Raise("PostCapture", 100);
            c.Point.Raise("Remove");
            // No Click handler ran on these raises, so each sink answers only the event it was
            // added for.
            Assert.Equal(new[] { "pre Ann/approval", "post 100", "remove" }, heard);

            heard.Clear();
            c.Events.Click -= first;
            // Removing first drops cookie 3, its sink; second's sink at 4 stays.
            Assert.Equal(new[] { 1, 2, 4, 5 }, c.Point.Cookies);
            // A delegate that was never added matches no sink, so nothing is unadvised and no
            // error is raised.
            c.Events.Click -= () => heard.Add("never added");
            Assert.Equal(new[] { 1, 2, 4, 5 }, c.Point.Cookies);
            c.Point.Raise("Click");
            Assert.Equal(new[] { "click 2" }, heard);
        }

        [Fact]
        public void SigCtlEvents_HandBackKeyCodesAndUnadviseOnDispose()
        {
            Connection<Sig._ISigCtlEvents_Event> c = Connect<Sig._ISigCtlEvents_Event>();
            List<string> heard = new List<string>();
            // The handlers change the by-ref key: upper takes 97 down to 65, and down sets 13 to
            // 0. Raise returns the changed value at index 0.
            Sig._ISigCtlEvents_KeyPressEventHandler upper = (ref short key) => { heard.Add("press " + key); key -= 32; };
            Sig._ISigCtlEvents_KeyDownEventHandler down = (ref short key, short shift) => { heard.Add("down " + key + "/" + shift); key = 0; };
            Sig._ISigCtlEvents_MouseMoveEventHandler move = (button, shift, x, y) => heard.Add("move " + x + "," + y);
            Sig._ISigCtlEvents_MouseMoveEventHandler trace = (button, shift, x, y) => heard.Add("trace");

            c.Events.KeyPress += upper;
            c.Events.KeyDown += down;
            c.Events.MouseMove += move;
            c.Events.MouseMove += trace;

            Assert.Equal(new[] { new Guid("2D7573FA-DD24-487E-997C-7D16F25DB508") }, c.Container.Requested);
            Assert.Equal((short)65, c.Point.Raise("KeyPress", (short)97)[0]);
            Assert.Equal((short)0, c.Point.Raise("KeyDown", (short)13, (short)1)[0]);
            // No KeyUp handler was added, so the raise adds nothing to heard.
            c.Point.Raise("KeyUp", (short)13, (short)1);
            Assert.Equal(new[] { "press 97", "down 13/1" }, heard);

            heard.Clear();
            c.Events.MouseMove -= move;
            // upper, down, move and trace took cookies 1 to 4; removing move drops 3.
            Assert.Equal(new[] { 1, 2, 4 }, c.Point.Cookies);
            // A second -= of move finds no sink left for it, so the cookies stay as they were.
            c.Events.MouseMove -= move;
            Assert.Equal(new[] { 1, 2, 4 }, c.Point.Cookies);
            // The MouseMove arguments are button and shift as short, then x and y as int, matching
            // the handler's parameters.
            c.Point.Raise("MouseMove", (short)1, (short)0, 10, 20);
            Assert.Equal(new[] { "trace" }, heard);

            ((IDisposable)c.Events).Dispose();
            // Disposing the provider unadvises every sink it still holds, here cookies 1, 2 and 4.
            Assert.Empty(c.Point.Cookies);
        }

        [Fact]
        public void WizCtlEvents2_RoutePadEventAndPadErrorApartAndUnadviseOnDispose()
        {
            Connection<Wiz._IWizCtlEvents2_Event> c = Connect<Wiz._IWizCtlEvents2_Event>();
            List<string> heard = new List<string>();
            object pad = new object();
            // Checks that the first argument reaches the handler as the same object, by printing
            // ctl == pad.
            Wiz._IWizCtlEvents2_PadEventEventHandler first = (ctl, id, type) => heard.Add("event 1 " + id + " " + type + " " + (ctl == pad));
            Wiz._IWizCtlEvents2_PadEventEventHandler second = (ctl, id, type) => heard.Add("event 2 " + id);
            Wiz._IWizCtlEvents2_PadErrorEventHandler error = (ctl, message) => heard.Add("error " + message);

            c.Events.PadEvent += first;
            c.Events.PadEvent += second;
            c.Events.PadError += error;

            Assert.Equal(new[] { new Guid("E6B0EFD5-7977-4E42-B528-71F98711CE92") }, c.Container.Requested);
            c.Point.Raise("PadEvent", pad, "Ok", 1);
            c.Point.Raise("PadError", pad, "no pad");
            // Both PadEvent handlers ran in the order they were added, and the PadError handler
            // ran only on PadError.
            Assert.Equal(new[] { "event 1 Ok 1 True", "event 2 Ok", "error no pad" }, heard);

            heard.Clear();
            c.Events.PadEvent -= first;
            // first, second and error held cookies 1, 2 and 3; removing first leaves 2 and 3.
            Assert.Equal(new[] { 2, 3 }, c.Point.Cookies);
            // A new lambda matches no PadError sink, so error's sink at cookie 3 stays advised.
            c.Events.PadError -= (ctl, message) => { };
            Assert.Equal(new[] { 2, 3 }, c.Point.Cookies);
            c.Point.Raise("PadEvent", pad, "Cancel", 1);
            Assert.Equal(new[] { "event 2 Cancel" }, heard);

            ((IDisposable)c.Events).Dispose();
            Assert.Empty(c.Point.Cookies);
        }

        [Fact]
        public void WizCtlEvents_RoutePadEventAndUnadviseOnDispose()
        {
            Connection<Wiz._IWizCtlEvents_Event> c = Connect<Wiz._IWizCtlEvents_Event>();
            List<string> heard = new List<string>();
            Wiz._IWizCtlEvents_PadEventEventHandler first = (ctl, id, type) => heard.Add("1 " + id + " " + type);
            Wiz._IWizCtlEvents_PadEventEventHandler second = (ctl, id, type) => heard.Add("2 " + id);

            c.Events.PadEvent += first;
            c.Events.PadEvent += second;

            Assert.Equal(new[] { new Guid("28086C7E-1500-48E1-A02C-4046EB99A9F9") }, c.Container.Requested);
            // The first argument may be null; both handlers still run, in the order they were
            // added.
            c.Point.Raise("PadEvent", null, "Next", 2);
            Assert.Equal(new[] { "1 Next 2", "2 Next" }, heard);

            heard.Clear();
            c.Events.PadEvent -= second;
            // Removing second drops cookie 2, leaving first's cookie 1.
            Assert.Equal(new[] { 1 }, c.Point.Cookies);
            c.Events.PadEvent -= (ctl, id, type) => { };
            Assert.Equal(new[] { 1 }, c.Point.Cookies);
            c.Point.Raise("PadEvent", null, "Back", 2);
            Assert.Equal(new[] { "1 Back 2" }, heard);

            ((IDisposable)c.Events).Dispose();
            Assert.Empty(c.Point.Cookies);
        }

        [Fact]
        public void DynamicCaptureEvents_RouteEachEventToItsHandlersAndUnadviseOnDispose()
        {
            Connection<Capt._IDynamicCaptureEvents_Event> c = Connect<Capt._IDynamicCaptureEvents_Event>();
            List<string> heard = new List<string>();
            Capt._IDynamicCaptureEvents_PenDownEventHandler down = () => heard.Add("down");
            Capt._IDynamicCaptureEvents_PenUpEventHandler up = () => heard.Add("up");
            Capt._IDynamicCaptureEvents_ButtonClickEventHandler click = button => heard.Add("click " + button);
            Capt._IDynamicCaptureEvents_CaptureEndedEventHandler ended = (result, data) => heard.Add("ended " + result + " " + data);
            Capt._IDynamicCaptureEvents_CaptureEndedEventHandler log = (result, data) => heard.Add("log " + result);

            c.Events.PenDown += down;
            c.Events.PenUp += up;
            c.Events.ButtonClick += click;
            c.Events.CaptureEnded += ended;
            c.Events.CaptureEnded += log;

            // down, up, click, ended and log took cookies 1 to 5 in that order.
            Assert.Equal(new[] { new Guid("CA058F67-923F-4F12-A135-4DC6C1A8BBBE") }, c.Container.Requested);
            c.Point.Raise("PenDown");
            c.Point.Raise("PenUp");
            // Enum arguments go through Raise unchanged, and the handler prints their names, such
            // as BtnClear.
            c.Point.Raise("ButtonClick", Capt.CaptWndButton.BtnClear);
            c.Point.Raise("CaptureEnded", Capt.DynamicCaptureResult.DynCaptOK, "sig");
            Assert.Equal(new[] { "down", "up", "click BtnClear", "ended DynCaptOK sig", "log DynCaptOK" }, heard);

            heard.Clear();
            c.Events.CaptureEnded -= ended;
            // Removing ended drops cookie 4; log at 5 still hears CaptureEnded.
            Assert.Equal(new[] { 1, 2, 3, 5 }, c.Point.Cookies);
            c.Events.PenUp -= () => { };
            Assert.Equal(new[] { 1, 2, 3, 5 }, c.Point.Cookies);
            // A null data argument still reaches log, which prints only the result.
            c.Point.Raise("CaptureEnded", Capt.DynamicCaptureResult.DynCaptCancel, null);
            Assert.Equal(new[] { "log DynCaptCancel" }, heard);

            ((IDisposable)c.Events).Dispose();
            // Dispose unadvises the four sinks left, 1, 2, 3 and 5.
            Assert.Empty(c.Point.Cookies);
        }
    }
}
