/*
 * Turns a COM control's dispatch-based PadEvent into a managed .NET event. A subscription through
 * _IWizCtlEvents_Event reaches the provider, which finds the control's connection point on first
 * use and advises one sink helper per handler, listing each helper with its cookie. The control
 * calls PadEvent on a helper, which invokes the stored delegate. Removing the last handler,
 * Dispose or finalization unadvises and releases the connection point, and a later subscription
 * looks it up again.
 */
namespace Obrinix
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// The control's older source interface, bound by dispatch. Obrinix.InteropAxFlWizCOM embeds
    /// its own copy of it; this one is the declaration the event provider below connects to.
    /// </summary>
    [ComImport]
    [Guid("28086C7E-1500-48E1-A02C-4046EB99A9F9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IWizCtlEvents
    {
        /// <summary>
        /// Dispatch calls from the control arrive by this ID, which is how they reach the helper's
        /// PadEvent below.
        /// </summary>
        [DispId(1)]
        [PreserveSig]
        void PadEvent([In] [MarshalAs(UnmanagedType.IDispatch)] object WizCtl, [In] [MarshalAs(UnmanagedType.BStr)] string Id, [In] [MarshalAs(UnmanagedType.Struct)] object EventType);
    }

    /// <summary>
    /// A handler receives exactly the control object, ID string and event-type variant the control
    /// passed.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IWizCtlEvents_PadEventEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object WizCtl, [In] [MarshalAs(UnmanagedType.BStr)] string Id, [In] [MarshalAs(UnmanagedType.Struct)] object EventType);

    /// <summary>
    /// The managed event of _IWizCtlEvents, handed on to _IWizCtlEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IWizCtlEvents), typeof(_IWizCtlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IWizCtlEvents_Event
    {
        event _IWizCtlEvents_PadEventEventHandler PadEvent;
    }

    /// <summary>
    /// One instance per subscription, so the control holds a separate advise for each handler.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IWizCtlEvents_SinkHelper : _IWizCtlEvents
    {
        /// <summary>
        /// Set only after Advise returns, so a call arriving earlier finds null and is dropped by
        /// the check in PadEvent.
        /// </summary>
        public _IWizCtlEvents_PadEventEventHandler m_PadEventDelegate;
        /// <summary>
        /// Cookie from Advise; remove and Cleanup pass it to Unadvise to drop just this sink.
        /// </summary>
        public int m_dwCookie;

        public void PadEvent(object WizCtl, string Id, object EventType)
        {
            if (m_PadEventDelegate != null)
            {
                m_PadEventDelegate(WizCtl, Id, EventType);
            }
        }

        internal _IWizCtlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_PadEventDelegate = null;
        }
    }

    internal sealed partial class _IWizCtlEvents_EventProvider : _IWizCtlEvents_Event, IDisposable
    {
        private void Init()
        {
            // FindConnectionPoint looks up the connection point for the interface ID in riid; the
            // result serves every later Advise and Unadvise.
            Guid riid = new Guid(0x28086c7e, 0x1500, 0x48e1, 160, 0x2c, 0x40, 70, 0xeb, 0x99, 0xa9, 0xf9);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out m_ConnectionPoint);
            // A fresh list on each Init, since the last remove and Cleanup leave it null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_PadEvent(_IWizCtlEvents_PadEventEventHandler eventHandler)
        {
            // Locking on the provider serializes add, remove and Cleanup, which all change the
            // same two fields.
            lock (this)
            {
                // Lookup happens lazily on the first handler, and again after the last one was
                // removed.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IWizCtlEvents_SinkHelper helper = new _IWizCtlEvents_SinkHelper();
                int dwCookie = 0;
                // If Advise throws, the helper is never listed.
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_PadEventDelegate = eventHandler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_PadEvent(_IWizCtlEvents_PadEventEventHandler eventHandler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    // Only the first matching helper is removed, so a handler added twice needs
                    // two removes.
                    for (int i = 0; i < count; i++)
                    {
                        _IWizCtlEvents_SinkHelper helper = (_IWizCtlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate equality compares target and method, so a distinct but equal
                        // delegate instance still matches.
                        if ((helper.m_PadEventDelegate != null) && helper.m_PadEventDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before RemoveAt, so 1 means the list is now empty
                            // and the provider returns to its state before the first add.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cast throws unless container implements IConnectionPointContainer; the weak
        /// reference alone does not keep the control alive.
        /// </summary>
        public _IWizCtlEvents_EventProvider(object container)
        {
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
        }
        /// <summary>
        /// Runs only if Dispose was not called, since Dispose suppresses finalization.
        /// </summary>
        ~_IWizCtlEvents_EventProvider()
        {
            this.Cleanup();
        }
        public void Dispose()
        {
            this.Cleanup();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point, leaving both
        /// fields null as after the last remove. It also runs on the finalizer thread, so a
        /// failure is swallowed rather than thrown.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                try
                {
                    if (this.m_ConnectionPoint != null)
                    {
                        // Fields are cleared before the loop, so even if an Unadvise throws midway
                        // the next add calls Init again.
                        System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = this.m_ConnectionPoint;
                        System.Collections.ArrayList helpers = this.m_aEventSinkHelpers;
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        int count = helpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IWizCtlEvents_SinkHelper helper = (_IWizCtlEvents_SinkHelper) helpers[i];
                            connectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(connectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private WeakReference m_wkConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }

    /// <summary>
    /// C# does not take the public add_ and remove_ methods as event accessors, so the event of
    /// _IWizCtlEvents_Event forwards to them here.
    /// </summary>
    internal sealed partial class _IWizCtlEvents_EventProvider
    {
        event _IWizCtlEvents_PadEventEventHandler _IWizCtlEvents_Event.PadEvent { add { add_PadEvent(value); } remove { remove_PadEvent(value); } }
    }

    /// <summary>
    /// Unset members count on from the previous one: BdrFlat is 0, BdrEtched is 6 after 5,
    /// BdrSunken is 10 after 9.
    /// </summary>
    public enum BorderStyle
    {
        BdrFlat,
        BdrRaised = 5,
        BdrEtched,
        BdrBump = 9,
        BdrSunken
    }
}
