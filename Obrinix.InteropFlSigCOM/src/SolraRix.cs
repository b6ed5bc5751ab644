/*
 * Declares the sinks for the two event interfaces of a COM source object and a provider that turns
 * .NET event subscriptions on the second interface into connection-point advisories. Each
 * subscription gets its own sink helper, which is registered through IConnectionPoint.Advise; the
 * provider keeps the returned cookie on the helper. When the source raises an event, it calls each
 * registered sink, and each sink forwards the call to the one delegate it holds. Unsubscribing
 * finds the first helper holding an equal delegate and unadvises it. When that was the last
 * helper, the provider releases the connection point, and the next subscription looks it up again.
 * Add and remove are serialized by locking on the provider, and the source is reached only through
 * a weak reference.
 */
[assembly: System.Reflection.AssemblyVersion("4.8.2.67")]
// The type library's GUID and name. The copies embedded in other parts name this GUID as their
// scope: the compiler and the runtime's type equivalence take them for this assembly's types.
[assembly: System.Runtime.InteropServices.Guid("B0452E4E-DB2A-472D-91EA-9F77C9885A39")]
[assembly: System.Runtime.InteropServices.ImportedFromTypeLib("FlSigCOM")]

namespace Obrinix
{
    #region _ISigCtlEvents SinkHelper.

    /// <summary>
    /// Sink for _ISigCtlEvents. Its methods are the same as those of _ISigCtlEvents2_SinkHelper
    /// below, without PreCapture, PostCapture and Remove. With ClassInterfaceType.None, COM sees
    /// only the implemented event interface and no class interface. FHidden marks the type as one
    /// that type-library browsers should not display.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ISigCtlEvents_SinkHelper : Obrinix._ISigCtlEvents
    {
        /// <summary>
        /// Holds the cookie that Advise returns when this sink is registered, so the same value can
        /// be given to Unadvise later. It is zero until someone stores it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// There is one delegate field per event method. A null field makes the matching method
        /// return without doing anything.
        /// </summary>
        public Obrinix._ISigCtlEvents_ClickEventHandler m_ClickDelegate;
        public Obrinix._ISigCtlEvents_DblClickEventHandler m_DblClickDelegate;
        public Obrinix._ISigCtlEvents_KeyDownEventHandler m_KeyDownDelegate;
        public Obrinix._ISigCtlEvents_KeyPressEventHandler m_KeyPressDelegate;
        public Obrinix._ISigCtlEvents_KeyUpEventHandler m_KeyUpDelegate;
        public Obrinix._ISigCtlEvents_MouseDownEventHandler m_MouseDownDelegate;
        public Obrinix._ISigCtlEvents_MouseUpEventHandler m_MouseUpDelegate;
        public Obrinix._ISigCtlEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        /// <summary>
        /// Internal, so only this assembly can create sinks. Every delegate starts null, so each
        /// event method is a no-op until one field is assigned.
        /// </summary>
        internal _ISigCtlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseUpDelegate = null;
            m_MouseMoveDelegate = null;
        }

        /// <summary>
        /// The source calls this when Click fires. The null check lets a sink that was set up for
        /// some other event ignore it.
        /// </summary>
        public void Click()
        {
            if (m_ClickDelegate != null)
                m_ClickDelegate();
        }

        public void DblClick()
        {
            if (m_DblClickDelegate != null)
                m_DblClickDelegate();
        }

        /// <summary>
        /// KeyCode is passed by ref all the way through, so a value the handler writes is what the
        /// source sees when this returns.
        /// </summary>
        public void KeyDown(ref short KeyCode, short Shift)
        {
            if (m_KeyDownDelegate != null)
                m_KeyDownDelegate(ref KeyCode, Shift);
        }

        /// <summary>
        /// KeyAscii is by ref as well, so the handler can change the value the source gets back.
        /// With no handler, the value stays as passed.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if (m_KeyPressDelegate != null)
                m_KeyPressDelegate(ref KeyAscii);
        }

        /// <summary>
        /// Same by-ref flow as KeyDown: KeyCode can be changed by the handler, while Shift is
        /// passed by value only.
        /// </summary>
        public void KeyUp(ref short KeyCode, short Shift)
        {
            if (m_KeyUpDelegate != null)
                m_KeyUpDelegate(ref KeyCode, Shift);
        }

        /// <summary>
        /// All four arguments are forwarded in order and unchanged, and nothing is returned to the
        /// source.
        /// </summary>
        public void MouseDown(short Button, short Short, int x, int y)
        {
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate(Button, Short, x, y);
        }

        /// <summary>
        /// Same forwarding as MouseDown, to the MouseUp delegate.
        /// </summary>
        public void MouseUp(short Button, short Short, int x, int y)
        {
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(Button, Short, x, y);
        }

        /// <summary>
        /// Same forwarding as MouseDown, to the MouseMove delegate.
        /// </summary>
        public void MouseMove(short Button, short Short, int x, int y)
        {
            if (m_MouseMoveDelegate != null)
                m_MouseMoveDelegate(Button, Short, x, y);
        }
    }

    #endregion
}

namespace Obrinix
{
    #region _ISigCtlEvents2 SinkHelper.

    /// <summary>
    /// Sink for _ISigCtlEvents2, which adds PreCapture, PostCapture and Remove to the first
    /// interface's events. The provider below creates one instance per subscription and sets
    /// exactly one delegate field on it. The source calls every method on each registered sink, but
    /// each instance forwards only its one kind of event.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ISigCtlEvents2_SinkHelper : Obrinix._ISigCtlEvents2
    {
        /// <summary>
        /// Set by an add_ method right after Advise succeeds, and read by the matching remove_
        /// method to call Unadvise.
        /// </summary>
        public int m_dwCookie;
        public Obrinix._ISigCtlEvents2_ClickEventHandler m_ClickDelegate;
        public Obrinix._ISigCtlEvents2_DblClickEventHandler m_DblClickDelegate;
        public Obrinix._ISigCtlEvents2_KeyDownEventHandler m_KeyDownDelegate;
        public Obrinix._ISigCtlEvents2_KeyPressEventHandler m_KeyPressDelegate;
        public Obrinix._ISigCtlEvents2_KeyUpEventHandler m_KeyUpDelegate;
        public Obrinix._ISigCtlEvents2_MouseDownEventHandler m_MouseDownDelegate;
        public Obrinix._ISigCtlEvents2_MouseUpEventHandler m_MouseUpDelegate;
        public Obrinix._ISigCtlEvents2_MouseMoveEventHandler m_MouseMoveDelegate;
        /// <summary>
        /// Receives two strings and a by-ref flag. Only a handler can change the flag the source
        /// reads back.
        /// </summary>
        public Obrinix._ISigCtlEvents2_PreCaptureEventHandler m_PreCaptureDelegate;
        /// <summary>
        /// Takes a single int that is passed through unchanged.
        /// </summary>
        public Obrinix._ISigCtlEvents2_PostCaptureEventHandler m_PostCaptureDelegate;
        /// <summary>
        /// Takes no arguments, like Click and DblClick.
        /// </summary>
        public Obrinix._ISigCtlEvents2_RemoveEventHandler m_RemoveDelegate;

        /// <summary>
        /// Every delegate starts null, so an advised helper ignores every event until the provider
        /// assigns its one field.
        /// </summary>
        internal _ISigCtlEvents2_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseUpDelegate = null;
            m_MouseMoveDelegate = null;
            m_PreCaptureDelegate = null;
            m_PostCaptureDelegate = null;
            m_RemoveDelegate = null;
        }

        /// <summary>
        /// Ignored unless this helper was created by add_Click.
        /// </summary>
        public void Click()
        {
            if (m_ClickDelegate != null)
                m_ClickDelegate();
        }

        /// <summary>
        /// Ignored unless this helper was created by add_DblClick.
        /// </summary>
        public void DblClick()
        {
            if (m_DblClickDelegate != null)
                m_DblClickDelegate();
        }

        /// <summary>
        /// KeyCode travels by ref from the source through the delegate and back.
        /// </summary>
        public void KeyDown(ref short KeyCode, short Shift)
        {
            if (m_KeyDownDelegate != null)
                m_KeyDownDelegate(ref KeyCode, Shift);
        }

        /// <summary>
        /// KeyAscii is by ref, so the handler's change reaches the source.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if (m_KeyPressDelegate != null)
                m_KeyPressDelegate(ref KeyAscii);
        }

        /// <summary>
        /// Only KeyCode can be changed by the handler; Shift is by value.
        /// </summary>
        public void KeyUp(ref short KeyCode, short Shift)
        {
            if (m_KeyUpDelegate != null)
                m_KeyUpDelegate(ref KeyCode, Shift);
        }

        /// <summary>
        /// Arguments are forwarded unchanged in their order.
        /// </summary>
        public void MouseDown(short Button, short Short, int x, int y)
        {
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate(Button, Short, x, y);
        }

        public void MouseUp(short Button, short Short, int x, int y)
        {
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(Button, Short, x, y);
        }

        public void MouseMove(short Button, short Short, int x, int y)
        {
            if (m_MouseMoveDelegate != null)
                m_MouseMoveDelegate(Button, Short, x, y);
        }

        /// <summary>
        /// Continue is by ref, so whatever the handler leaves in it is what the caller sees after
        /// this returns. With no handler attached, the value comes back exactly as it was passed
        /// in.
        /// </summary>
        public void PreCapture(string Who, string Why, ref bool Continue)
        {
            if (m_PreCaptureDelegate != null)
                m_PreCaptureDelegate(Who, Why, ref Continue);
        }

        /// <summary>
        /// CaptureStatus is forwarded unchanged.
        /// </summary>
        public void PostCapture(int CaptureStatus)
        {
            if (m_PostCaptureDelegate != null)
                m_PostCaptureDelegate(CaptureStatus);
        }

        /// <summary>
        /// Ignored unless this helper was created by add_Remove. It shares its name with the event,
        /// not with any removal logic here.
        /// </summary>
        public void Remove()
        {
            if (m_RemoveDelegate != null)
                m_RemoveDelegate();
        }
    }

    #endregion

    #region _ISigCtlEvents2_Event EventProvider.

    internal sealed partial class _ISigCtlEvents2_EventProvider : Obrinix._ISigCtlEvents2_Event, System.IDisposable
    {
        /// <summary>
        /// Holds one helper per successful add, in subscription order, and all helpers share the
        /// single connection point. It is null before the first add and again after the last helper
        /// is removed; the remove_ methods test this first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Found lazily by Init. A null value tells the next add_ call to run Init again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// A weak reference, so this provider does not keep the source object alive. Init reads
        /// Target each time it runs.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty helper list.
        /// If the source has been collected, Target is null and the call throws a
        /// NullReferenceException. FindConnectionPoint runs before the list is created, so if it
        /// throws, the list stays null and the next add tries Init again.
        /// </summary>
        private void Init()
        {
            // The IID of the event interface, built from its 16 bytes in the byte-array layout
            // that System.Guid uses.
            System.Guid g = new System.Guid(new byte[] { 49, 168, 35, 116, 59, 68, 116, 71, 130, 20, 193, 185, 51, 24, 88, 224 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref g, out m_ConnectionPoint);
            // A fresh list each time Init runs. The last successful remove has already set any
            // earlier list to null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        #region _ISigCtlEvents2_Event Members.

        /// <summary>
        /// Subscribes one Click handler by giving it a sink of its own. Adding the same delegate
        /// twice creates two helpers and two advisories, so the handler then runs twice for each
        /// Click.
        /// </summary>
        public void add_Click(Obrinix._ISigCtlEvents2_ClickEventHandler handler)
        {
            // Locking the provider serializes all add_ and remove_ calls, so Init, the list and
            // the connection point change together.
            lock (this)
            {
                // This is the first subscription, or the first since everything was unsubscribed,
                // so the connection point is looked up again.
                if (m_ConnectionPoint == null) Init();

                Obrinix._ISigCtlEvents2_SinkHelper helper = new Obrinix._ISigCtlEvents2_SinkHelper();
                int dwCookie;
                // Advise runs before the delegate is assigned. An event arriving in between
                // reaches a sink whose fields are all null and is dropped. If Advise throws,
                // nothing is added to the list.
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                // Only this one field is set, so this helper forwards Click and ignores every
                // other event.
                helper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one subscription: the first helper whose Click delegate equals handler. Delegate
        /// equality compares target and method, so a new delegate made from the same method and
        /// object matches. A handler that was never added, or null, matches nothing, and the call
        /// then does nothing.
        /// </summary>
        public void remove_Click(Obrinix._ISigCtlEvents2_ClickEventHandler handler)
        {
            lock (this)
            {
                // Nothing is subscribed, either because no add has run yet or because the last
                // helper was already removed.
                if (m_aEventSinkHelpers == null) return;

                // The count is taken before removal. The loop stops right after a removal, so the
                // shortened list is never indexed again.
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    Obrinix._ISigCtlEvents2_SinkHelper helper = (Obrinix._ISigCtlEvents2_SinkHelper)m_aEventSinkHelpers[i];
                    // Helpers created for other events have a null Click field and are skipped.
                    if (helper.m_ClickDelegate != null && (helper.m_ClickDelegate.Equals(handler)))
                    {
                        // The helper leaves the list before Unadvise runs. If Unadvise throws, the
                        // helper is already gone from the list.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // len is the count before removal, so len > 1 means other helpers are
                        // still registered. For example, with 3 helpers, removing one leaves 2 and
                        // the connection point stays; with 1 helper, removing it goes on to the
                        // release below.
                        if (len > 1)
                            break;

                        /*release connection point*/
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        // Both fields return to null, so the next add runs Init again and the next
                        // remove returns at the null check.
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } 

        /// <summary>
        /// Same pattern as add_Click, with the handler stored in m_DblClickDelegate. Any add_
        /// method may trigger Init, because all events share one connection point and one list.
        /// </summary>
        public void add_DblClick(Obrinix._ISigCtlEvents2_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                Obrinix._ISigCtlEvents2_SinkHelper helper = new Obrinix._ISigCtlEvents2_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// The release depends on the total number of helpers across all events. For example, with
        /// one Click and one DblClick helper, removing the DblClick helper gives len 2, so the
        /// connection point stays for the Click helper.
        /// </summary>
        public void remove_DblClick(Obrinix._ISigCtlEvents2_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;

                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    Obrinix._ISigCtlEvents2_SinkHelper helper = (Obrinix._ISigCtlEvents2_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_DblClickDelegate != null && (helper.m_DblClickDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Breaking here leaves the connection point and list in place for the
                        // remaining helpers.
                        if (len > 1)
                            break;

                        /*release connection point*/
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } 

        /// <summary>
        /// The helper stores the handler in m_KeyDownDelegate, so KeyCode changes made by the
        /// handler flow back to the source.
        /// </summary>
        public void add_KeyDown(Obrinix._ISigCtlEvents2_KeyDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                Obrinix._ISigCtlEvents2_SinkHelper helper = new Obrinix._ISigCtlEvents2_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Only m_KeyDownDelegate is compared, so removing here never touches helpers created for
        /// KeyUp, even if they call the same method.
        /// </summary>
        public void remove_KeyDown(Obrinix._ISigCtlEvents2_KeyDownEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;

                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    Obrinix._ISigCtlEvents2_SinkHelper helper = (Obrinix._ISigCtlEvents2_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_KeyDownDelegate != null && (helper.m_KeyDownDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // If this was the only helper of any kind, the code falls through to
                        // release the connection point.
                        if (len > 1)
                            break;

                        /*release connection point*/
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } 

        /// <summary>
        /// Each KeyPress handler gets its own advisory and its own cookie.
        /// </summary>
        public void add_KeyPress(Obrinix._ISigCtlEvents2_KeyPressEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                Obrinix._ISigCtlEvents2_SinkHelper helper = new Obrinix._ISigCtlEvents2_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// When equal delegates were added twice, one call removes only the first of them, and the
        /// second keeps receiving KeyPress.
        /// </summary>
        public void remove_KeyPress(Obrinix._ISigCtlEvents2_KeyPressEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;

                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    Obrinix._ISigCtlEvents2_SinkHelper helper = (Obrinix._ISigCtlEvents2_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_KeyPressDelegate != null && (helper.m_KeyPressDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len > 1)
                            break;

                        /*release connection point*/
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } 

        /// <summary>
        /// Same pattern as add_KeyDown, with the handler stored in m_KeyUpDelegate.
        /// </summary>
        public void add_KeyUp(Obrinix._ISigCtlEvents2_KeyUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                Obrinix._ISigCtlEvents2_SinkHelper helper = new Obrinix._ISigCtlEvents2_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Scans in subscription order, so the earliest matching KeyUp helper is the one unadvised.
        /// </summary>
        public void remove_KeyUp(Obrinix._ISigCtlEvents2_KeyUpEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;

                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    Obrinix._ISigCtlEvents2_SinkHelper helper = (Obrinix._ISigCtlEvents2_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_KeyUpDelegate != null && (helper.m_KeyUpDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len > 1)
                            break;

                        /*release connection point*/
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } 

        /// <summary>
        /// The helper receives every event from the source but forwards only MouseDown.
        /// </summary>
        public void add_MouseDown(Obrinix._ISigCtlEvents2_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                Obrinix._ISigCtlEvents2_SinkHelper helper = new Obrinix._ISigCtlEvents2_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// A MouseDown handler that is not found leaves the list, the connection point and all
        /// cookies unchanged.
        /// </summary>
        public void remove_MouseDown(Obrinix._ISigCtlEvents2_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;

                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    Obrinix._ISigCtlEvents2_SinkHelper helper = (Obrinix._ISigCtlEvents2_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_MouseDownDelegate != null && (helper.m_MouseDownDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len > 1)
                            break;

                        /*release connection point*/
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } 

        /// <summary>
        /// Same pattern, with the handler stored in m_MouseUpDelegate.
        /// </summary>
        public void add_MouseUp(Obrinix._ISigCtlEvents2_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                Obrinix._ISigCtlEvents2_SinkHelper helper = new Obrinix._ISigCtlEvents2_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unadvise uses the cookie saved when this particular helper was advised, so other helpers
        /// stay registered.
        /// </summary>
        public void remove_MouseUp(Obrinix._ISigCtlEvents2_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;

                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    Obrinix._ISigCtlEvents2_SinkHelper helper = (Obrinix._ISigCtlEvents2_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_MouseUpDelegate != null && (helper.m_MouseUpDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len > 1)
                            break;

                        /*release connection point*/
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } 

        /// <summary>
        /// Same pattern, with the handler stored in m_MouseMoveDelegate.
        /// </summary>
        public void add_MouseMove(Obrinix._ISigCtlEvents2_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                Obrinix._ISigCtlEvents2_SinkHelper helper = new Obrinix._ISigCtlEvents2_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// The last MouseMove removal also releases the connection point if no helper for any event
        /// remains.
        /// </summary>
        public void remove_MouseMove(Obrinix._ISigCtlEvents2_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;

                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    Obrinix._ISigCtlEvents2_SinkHelper helper = (Obrinix._ISigCtlEvents2_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_MouseMoveDelegate != null && (helper.m_MouseMoveDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len > 1)
                            break;

                        /*release connection point*/
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } 

        /// <summary>
        /// The PreCapture handler gets Continue by ref through its helper, so whatever it sets is
        /// returned to the source.
        /// </summary>
        public void add_PreCapture(Obrinix._ISigCtlEvents2_PreCaptureEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                Obrinix._ISigCtlEvents2_SinkHelper helper = new Obrinix._ISigCtlEvents2_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_PreCaptureDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// With several PreCapture handlers, each one sits on its own helper. Removing one leaves
        /// the others still able to set Continue.
        /// </summary>
        public void remove_PreCapture(Obrinix._ISigCtlEvents2_PreCaptureEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;

                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    Obrinix._ISigCtlEvents2_SinkHelper helper = (Obrinix._ISigCtlEvents2_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_PreCaptureDelegate != null && (helper.m_PreCaptureDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // len was counted before RemoveAt, so a count of 2 here still breaks and
                        // keeps the connection point for the one helper left.
                        if (len > 1)
                            break;

                        /*release connection point*/
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } 

        /// <summary>
        /// Same pattern, with the handler stored in m_PostCaptureDelegate.
        /// </summary>
        public void add_PostCapture(Obrinix._ISigCtlEvents2_PostCaptureEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                Obrinix._ISigCtlEvents2_SinkHelper helper = new Obrinix._ISigCtlEvents2_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_PostCaptureDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Only helpers whose m_PostCaptureDelegate is set and equal to handler can match.
        /// </summary>
        public void remove_PostCapture(Obrinix._ISigCtlEvents2_PostCaptureEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;

                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    Obrinix._ISigCtlEvents2_SinkHelper helper = (Obrinix._ISigCtlEvents2_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_PostCaptureDelegate != null && (helper.m_PostCaptureDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len > 1)
                            break;

                        /*release connection point*/
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } 

        /// <summary>
        /// Subscribes to the event named Remove. The helper stores the handler in m_RemoveDelegate.
        /// </summary>
        public void add_Remove(Obrinix._ISigCtlEvents2_RemoveEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) Init();

                Obrinix._ISigCtlEvents2_SinkHelper helper = new Obrinix._ISigCtlEvents2_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_RemoveDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes from the event named Remove and follows the same single-match and release
        /// rules as the other remove_ methods.
        /// </summary>
        public void remove_Remove(Obrinix._ISigCtlEvents2_RemoveEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;

                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; i < len; i++)
                {
                    Obrinix._ISigCtlEvents2_SinkHelper helper = (Obrinix._ISigCtlEvents2_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_RemoveDelegate != null && (helper.m_RemoveDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len > 1)
                            break;

                        /*release connection point*/
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        // After this point, the provider holds no connection point and no helpers
                        // until the next add_ call runs Init.
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        } 

        #endregion

        #region IDisposable Interface Implementation.

        /// <summary>
        /// The container is cast to IConnectionPointContainer immediately, so an object without
        /// that interface fails here with InvalidCastException instead of at the first add. Only a
        /// weak reference to it is kept.
        /// </summary>
        public _ISigCtlEvents2_EventProvider(object container)
        {
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
        }

        public void Dispose()
        {
        }

        #endregion
    }

    /// <summary>
    /// C# does not take the public add_ and remove_ methods as event accessors, so each event of
    /// _ISigCtlEvents2_Event forwards to them here.
    /// </summary>
    internal sealed partial class _ISigCtlEvents2_EventProvider
    {
        /// <summary>
        /// Each explicit event implementation routes += and -= through the matching add_ or remove_
        /// method, so subscribing through the interface creates one sink helper per handler.
        /// </summary>
        event Obrinix._ISigCtlEvents2_ClickEventHandler Obrinix._ISigCtlEvents2_Event.Click { add { add_Click(value); } remove { remove_Click(value); } }
        event Obrinix._ISigCtlEvents2_DblClickEventHandler Obrinix._ISigCtlEvents2_Event.DblClick { add { add_DblClick(value); } remove { remove_DblClick(value); } }
        event Obrinix._ISigCtlEvents2_KeyDownEventHandler Obrinix._ISigCtlEvents2_Event.KeyDown { add { add_KeyDown(value); } remove { remove_KeyDown(value); } }
        event Obrinix._ISigCtlEvents2_KeyPressEventHandler Obrinix._ISigCtlEvents2_Event.KeyPress { add { add_KeyPress(value); } remove { remove_KeyPress(value); } }
        event Obrinix._ISigCtlEvents2_KeyUpEventHandler Obrinix._ISigCtlEvents2_Event.KeyUp { add { add_KeyUp(value); } remove { remove_KeyUp(value); } }
        event Obrinix._ISigCtlEvents2_MouseDownEventHandler Obrinix._ISigCtlEvents2_Event.MouseDown { add { add_MouseDown(value); } remove { remove_MouseDown(value); } }
        event Obrinix._ISigCtlEvents2_MouseUpEventHandler Obrinix._ISigCtlEvents2_Event.MouseUp { add { add_MouseUp(value); } remove { remove_MouseUp(value); } }
        event Obrinix._ISigCtlEvents2_MouseMoveEventHandler Obrinix._ISigCtlEvents2_Event.MouseMove { add { add_MouseMove(value); } remove { remove_MouseMove(value); } }
        /// <summary>
        /// A += on PreCapture ends up in the m_PreCaptureDelegate field of a new helper.
        /// </summary>
        event Obrinix._ISigCtlEvents2_PreCaptureEventHandler Obrinix._ISigCtlEvents2_Event.PreCapture { add { add_PreCapture(value); } remove { remove_PreCapture(value); } }
        event Obrinix._ISigCtlEvents2_PostCaptureEventHandler Obrinix._ISigCtlEvents2_Event.PostCapture { add { add_PostCapture(value); } remove { remove_PostCapture(value); } }
        /// <summary>
        /// A -= on Remove is handled by remove_Remove and can release the connection point when it
        /// removes the last helper.
        /// </summary>
        event Obrinix._ISigCtlEvents2_RemoveEventHandler Obrinix._ISigCtlEvents2_Event.Remove { add { add_Remove(value); } remove { remove_Remove(value); } }
    }

    #endregion
}
