extern alias SigCOM;
extern alias WizCOM;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace Obrinix.Tests
{
    /// <summary>
    /// The two controls and the wizard callback as a program uses them. Mono's AxHost creates no
    /// ActiveX control, so the control's part is played here by calling the sinks that AxHost
    /// would connect (the multicasters) and the callback, as the control does.
    /// </summary>
    public class ControlTests
    {
        /// <summary>
        /// Calls a control's member whose signature carries its part's embedded copy of an interop
        /// type (CaptureResult, ObjectType). Windows takes the copy for the interop assembly's type
        /// (type equivalence) and binds a direct call; Mono does not, so the call is made here by
        /// reflection, with enum arguments given the parameter's type.
        /// </summary>
        private static object CallLateBound(object target, string name, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethods().Single(m => m.Name == name && m.GetParameters().Length == args.Length);
            ParameterInfo[] parameters = method.GetParameters();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] is Enum)
                {
                    args[i] = Enum.ToObject(parameters[i].ParameterType, args[i]);
                }
            }
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        [Fact]
        public void AxSigCtl_RaisesTheControlsEventsAndHandsBackTheHandlersAnswers()
        {
            using (AxSigCtl control = new AxSigCtl())
            {
                AxSigCtlEventMulticaster sink = new AxSigCtlEventMulticaster(control);
                List<string> heard = new List<string>();
                object clickSender = null;
                control.PreCapture += (sender, e) => { heard.Add(e.who + "/" + e.why); e.@continue = e.who != ""; };
                control.PostCapture += (sender, e) => heard.Add("status " + e.captureStatus);
                control.KeyPressEvent += (sender, e) => e.keyAscii -= 32;
                control.ClickEvent += (sender, e) => clickSender = sender;

                bool signerGo = true;
                sink.PreCapture("Ann", "approval", ref signerGo);
                bool emptyGo = true;
                sink.PreCapture("", "approval", ref emptyGo);
                sink.PostCapture((int)SigCOM::Obrinix.CaptureResult.CaptureCancel);
                short key = 97;
                sink.KeyPress(ref key);
                sink.Click();

                Assert.True(signerGo);
                Assert.False(emptyGo);
                Assert.Equal(new[] { "Ann/approval", "/approval", "status 1" }, heard);
                Assert.Equal((short)65, key);
                Assert.Same(control, clickSender);
            }
        }

        /// <summary>
        /// An early-bound call goes to the slot its interface declares, counted after IDispatch's
        /// seven. ISigCtlXHTML4 repeats the Font region whole, so let_Font and Capture follow the
        /// Font accessors as they do in the control.
        /// </summary>
        [Fact]
        public void SigCtlXHTML4_KeepsTheFontAccessorsAheadOfLetFont()
        {
            Type four = typeof(SigCOM::Obrinix.ISigCtlXHTML4);
            int[] slots = new[] { "get_Font", "set_Font", "let_Font", "Capture" }
                .Select(name => Marshal.GetComSlotForMethodInfo(four.GetMethod(name))).ToArray();
            Assert.Equal(new[] { 7, 8, 9, 10 }, slots);
        }

        [Fact]
        public void AxSigCtl_WithNoControlAttached_RefusesCaptureAndKeepsItsWinFormsSide()
        {
            using (AxSigCtl control = new AxSigCtl())
            {
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => CallLateBound(control, "CtlCapture", "Ann", "approval"));

                control.BackColor = Color.Teal;
                Assert.Equal(Color.Teal, control.BackColor);
            }
        }

        [Fact]
        public void AxWizCtl_RaisesPadEventAndRefusesObjectsWithNoControl()
        {
            using (AxWizCtl control = new AxWizCtl())
            {
                object pad = new object();
                object sender = null;
                _IWizCtlEvents_PadEventEvent heard = null;
                control.PadEvent += (s, e) => { sender = s; heard = e; };

                new AxWizCtlEventMulticaster(control).PadEvent(pad, "Ok", WizCOM::Obrinix.EventType.EvButtonClicked);

                Assert.Same(control, sender);
                Assert.Same(pad, heard.wizCtl);
                Assert.Equal("Ok", heard.id);
                Assert.Equal(WizCOM::Obrinix.EventType.EvButtonClicked, heard.eventType);
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => CallLateBound(control, "AddObject", WizCOM::Obrinix.ObjectType.ObjectButton, "Ok", 10, 20));
            }
        }

        [Fact]
        public void WizardCallback_RunsItsHandlerWithTheControlsArgumentsAndNothingWithout()
        {
            WizardCallback callback = new WizardCallback();
            callback.OnEvent("wizard", "Ok", 1);

            List<object> heard = new List<object>();
            callback.EventHandler = (ctl, id, type) => heard.AddRange(new[] { ctl, id, type });
            ((IComCallback)callback).OnEvent("wizard", "Ok", 1);

            Assert.Equal(new object[] { "wizard", "Ok", 1 }, heard);
        }
    }
}
