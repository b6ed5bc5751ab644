using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obrinix
{
    /// <summary>
    /// The capture object's source interface, bound by dispatch. Its IID is the one that
    /// _IDynamicCaptureEvents_EventProvider asks the connection point container for.
    /// </summary>
    [ComImport]
    [Guid("CA058F67-923F-4F12-A135-4DC6C1A8BBBE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IDynamicCaptureEvents
    {
        [DispId(1)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PenDown();

        [DispId(2)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PenUp();

        [DispId(3)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ButtonClick([In] CaptWndButton Btn);

        [DispId(4)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CaptureEnded([In] DynamicCaptureResult Result, [In][MarshalAs(UnmanagedType.Struct)] object Data);
    }

    /// <summary>
    /// Managed handlers of the _IDynamicCaptureEvents events, one to a sink helper.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDynamicCaptureEvents_PenDownEventHandler();

    [ComVisible(false)]
    public delegate void _IDynamicCaptureEvents_PenUpEventHandler();

    [ComVisible(false)]
    public delegate void _IDynamicCaptureEvents_ButtonClickEventHandler([In] CaptWndButton Btn);

    [ComVisible(false)]
    public delegate void _IDynamicCaptureEvents_CaptureEndedEventHandler([In] DynamicCaptureResult Result, [In][MarshalAs(UnmanagedType.Struct)] object Data);

    /// <summary>
    /// The managed events of _IDynamicCaptureEvents. ComEventInterface names the provider that the
    /// runtime creates over the capture object when a handler is added.
    /// </summary>
    [ComEventInterface(typeof(_IDynamicCaptureEvents), typeof(_IDynamicCaptureEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IDynamicCaptureEvents_Event
    {
        event _IDynamicCaptureEvents_PenDownEventHandler PenDown;

        event _IDynamicCaptureEvents_PenUpEventHandler PenUp;

        event _IDynamicCaptureEvents_ButtonClickEventHandler ButtonClick;

        event _IDynamicCaptureEvents_CaptureEndedEventHandler CaptureEnded;
    }

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IDynamicCaptureEvents_SinkHelper : _IDynamicCaptureEvents
    {
        /// <summary>
        /// Zero until Advise returns a cookie, which remove_* later passes to Unadvise.
        /// </summary>
        public int m_dwCookie;

        public _IDynamicCaptureEvents_PenDownEventHandler m_PenDownDelegate;

        public _IDynamicCaptureEvents_PenUpEventHandler m_PenUpDelegate;

        public _IDynamicCaptureEvents_ButtonClickEventHandler m_ButtonClickDelegate;

        public _IDynamicCaptureEvents_CaptureEndedEventHandler m_CaptureEndedDelegate;

        /// <summary>
        /// Every advised sink receives every event from the connection point. A sink added for one
        /// event has null delegates for the other three, so the null checks make it ignore those
        /// calls.
        /// </summary>
        public void PenDown()
        {
            if (m_PenDownDelegate != null)
            {
                m_PenDownDelegate();
            }
        }

        public void PenUp()
        {
            if (m_PenUpDelegate != null)
            {
                m_PenUpDelegate();
            }
        }

        public void ButtonClick(CaptWndButton Btn)
        {
            if (m_ButtonClickDelegate != null)
            {
                m_ButtonClickDelegate(Btn);
            }
        }

        public void CaptureEnded(DynamicCaptureResult Result, object Data)
        {
            if (m_CaptureEndedDelegate != null)
            {
                m_CaptureEndedDelegate(Result, Data);
            }
        }

        /// <summary>
        /// All delegates start null, so the sink ignores events until a caller sets one.
        /// </summary>
        internal _IDynamicCaptureEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_PenDownDelegate = null;
            m_PenUpDelegate = null;
            m_ButtonClickDelegate = null;
            m_CaptureEndedDelegate = null;
        }
    }
    internal sealed partial class _IDynamicCaptureEvents_EventProvider : _IDynamicCaptureEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so that the provider does not keep the COM object alive.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only while m_ConnectionPoint is null, which means on the first add or after the
        /// last handler was removed. The container must still be alive when this runs.
        /// </summary>
        private void Init()
        {
            // These bytes form the interface ID that is passed to FindConnectionPoint. Changing
            // them looks up a different connection point.
            System.Guid iid = new System.Guid(new byte[] { 103, 143, 5, 202, 63, 146, 18, 79, 161, 53, 77, 198, 193, 168, 187, 190 });

            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)
                    (m_wkConnectionPointContainer.Target)).FindConnectionPoint(
                    ref iid, out this.m_ConnectionPoint);

            // A new list is safe here because no sinks are advised on the new connection point
            // yet.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_PenDown(_IDynamicCaptureEvents_PenDownEventHandler handler)
        {
            lock (this)
            {
                // The lock on this instance serializes all add and remove calls, so the list and
                // the connection point change together.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                _IDynamicCaptureEvents_SinkHelper sinkHelper = new _IDynamicCaptureEvents_SinkHelper();
                int dwCookie = 0;
                // Advise runs before the delegate is stored. If it throws, nothing is added to the
                // list. An event that arrives before the assignment finds a null delegate and is
                // dropped.
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                // The cookie is the only key Unadvise accepts, so it must be stored on the sink
                // that was advised.
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_PenDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void remove_PenDown(_IDynamicCaptureEvents_PenDownEventHandler handler)
        {
            lock (this)
            {
                // The list is null before the first add and after the last remove. Removing in
                // either state does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IDynamicCaptureEvents_SinkHelper sinkHelper = (_IDynamicCaptureEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Each sink holds a single delegate, so only a sink whose stored delegate
                        // equals the given handler matches. The first match is removed, so a
                        // handler added twice needs two removes. An unknown handler leaves
                        // everything untouched.
                        if ((sinkHelper.m_PenDownDelegate != null) && (sinkHelper.m_PenDownDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // count was taken before RemoveAt, so 1 means the list is now empty.
                            // The connection point is released and both fields are nulled, so the
                            // next add runs Init again and gets a fresh connection point. The loop
                            // breaks right after RemoveAt, so the stale count is never used to
                            // index.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;                                
                            }

                            break;
                        }
                    }
                }
            }
        }

        public void add_PenUp(_IDynamicCaptureEvents_PenUpEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                _IDynamicCaptureEvents_SinkHelper sinkHelper = new _IDynamicCaptureEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_PenUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void remove_PenUp(_IDynamicCaptureEvents_PenUpEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IDynamicCaptureEvents_SinkHelper sinkHelper = (_IDynamicCaptureEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if ((sinkHelper.m_PenUpDelegate != null) && (sinkHelper.m_PenUpDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;                                
                            }

                            break;
                        }
                    }
                }
            }
        }

        public void add_ButtonClick(_IDynamicCaptureEvents_ButtonClickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                _IDynamicCaptureEvents_SinkHelper sinkHelper = new _IDynamicCaptureEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_ButtonClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void remove_ButtonClick(_IDynamicCaptureEvents_ButtonClickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IDynamicCaptureEvents_SinkHelper sinkHelper = (_IDynamicCaptureEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if ((sinkHelper.m_ButtonClickDelegate != null) && (sinkHelper.m_ButtonClickDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;                                
                            }

                            break;
                        }
                    }
                }
            }
        }

        public void add_CaptureEnded(_IDynamicCaptureEvents_CaptureEndedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                _IDynamicCaptureEvents_SinkHelper sinkHelper = new _IDynamicCaptureEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_CaptureEndedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void remove_CaptureEnded(_IDynamicCaptureEvents_CaptureEndedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IDynamicCaptureEvents_SinkHelper sinkHelper = (_IDynamicCaptureEvents_SinkHelper)m_aEventSinkHelpers[i];

                        if ((sinkHelper.m_CaptureEndedDelegate != null) && (sinkHelper.m_CaptureEndedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// The container must implement IConnectionPointContainer, or the cast throws here rather
        /// than later in Init. A short weak reference is used because resurrection is not tracked.
        /// </summary>
        public _IDynamicCaptureEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
        }

        ~_IDynamicCaptureEvents_EventProvider()
        {
            this.Cleanup();
        }

        public void Dispose()
        {
            // SuppressFinalize after the explicit call stops the same cleanup from running again
            // on the finalizer thread.
            this.Cleanup();
            System.GC.SuppressFinalize(this);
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
                        System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = this.m_ConnectionPoint;
                        System.Collections.ArrayList sinkHelpers = this.m_aEventSinkHelpers;
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;

                        int count = sinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _IDynamicCaptureEvents_SinkHelper sinkHelper = (_IDynamicCaptureEvents_SinkHelper)sinkHelpers[i];
                            connectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }

                        System.Runtime.InteropServices.Marshal.ReleaseComObject(connectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
    }

    /// <summary>
    /// C# does not take the public add_ and remove_ methods as event accessors, so each event of
    /// _IDynamicCaptureEvents_Event forwards to them here.
    /// </summary>
    internal sealed partial class _IDynamicCaptureEvents_EventProvider
    {
        event _IDynamicCaptureEvents_PenDownEventHandler _IDynamicCaptureEvents_Event.PenDown { add { add_PenDown(value); } remove { remove_PenDown(value); } }

        event _IDynamicCaptureEvents_PenUpEventHandler _IDynamicCaptureEvents_Event.PenUp { add { add_PenUp(value); } remove { remove_PenUp(value); } }

        event _IDynamicCaptureEvents_ButtonClickEventHandler _IDynamicCaptureEvents_Event.ButtonClick { add { add_ButtonClick(value); } remove { remove_ButtonClick(value); } }

        event _IDynamicCaptureEvents_CaptureEndedEventHandler _IDynamicCaptureEvents_Event.CaptureEnded { add { add_CaptureEnded(value); } remove { remove_CaptureEnded(value); } }
    }

    /// <summary>
    /// The numbers are those the COM component uses. Renumbering them breaks values passed to
    /// FireClick and values received in ButtonClick.
    /// </summary>
    public enum CaptWndButton
    {
        BtnOK = 0,
        BtnClear = 1,
        BtnCancel = 2,
        BtnEpicPrevious = 3,
        BtnEpicNext = 4,
        BtnEpicPreview = 5
    }

    /// <summary>
    /// The values must stay as numbered to match the COM side.
    /// </summary>
    public enum CaptWndElement
    {
        EltOutside = 0,
        EltInside = 1,
        EltHidden = 2
    }
#if DYNAMIC_CAPTURE_CLASS // left out of the build (README)
    /// <summary>
    /// The runtime creates the COM class identified by this Guid. Every extern member is routed to
    /// that object, and the DispIds must match its type library.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("Obrinix._IDynamicCaptureEvents\0\0")]
    [Guid("E34F39B0-37EF-40B0-94CF-3FE20CF6AD5D")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DynamicCaptureClass : IDynamicCapture3, DynamicCapture, _IDynamicCaptureEvents_Event, IDynamicCapture, IDynamicCapture2, _IDynamicCaptureSigCaptX, IEpicCapture
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern DynamicCaptureResult Capture([In][MarshalAs(UnmanagedType.Interface)] ISigCtl2 SigCtl, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Who, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Why, [In][Optional][MarshalAs(UnmanagedType.Struct)] object What, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Key);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(2)]
        public virtual extern bool SetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(3)]
        public virtual extern object GetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// This BeginCapture takes four object arguments and DispId 6. The overload below takes
        /// typed arguments and two flags. Which one runs depends on the argument types and count.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DynamicCaptureResult BeginCapture([In][Optional][MarshalAs(UnmanagedType.Struct)] object SigCtl, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Who, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Why, [In][Optional][MarshalAs(UnmanagedType.Struct)] object What);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void FireClick([In] CaptWndButton Btn);

        /// <summary>
        /// Explicit implementations route calls made through an interface reference to the same COM
        /// methods as the public members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern DynamicCaptureResult IDynamicCapture.Capture([In][MarshalAs(UnmanagedType.Interface)] ISigCtl2 SigCtl, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Who, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Why, [In][Optional][MarshalAs(UnmanagedType.Struct)] object What, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Key);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern bool IDynamicCapture.SetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IDynamicCapture.GetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern DynamicCaptureResult IDynamicCapture2.Capture([In][MarshalAs(UnmanagedType.Interface)] ISigCtl2 SigCtl, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Who, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Why, [In][Optional][MarshalAs(UnmanagedType.Struct)] object What, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Key);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern bool IDynamicCapture2.SetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IDynamicCapture2.GetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// This property can be reached only through an IDynamicCapture2 reference, because it has
        /// no public counterpart on the class.
        /// </summary>
        extern object IDynamicCapture2.Licence { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        get;[param: In] [param: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        set; }

        /// <summary>
        /// left, top, right and bottom are passed through as separate ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DynamicCaptureResult SigCaptXCapture([In][MarshalAs(UnmanagedType.Interface)] ISigCtl2 SigCtl, [In][MarshalAs(UnmanagedType.Struct)] object Who, [In][MarshalAs(UnmanagedType.Struct)] object Why, [In][MarshalAs(UnmanagedType.Struct)] object What, [In][MarshalAs(UnmanagedType.Struct)] object Key, [In] int left, [In] int top, [In] int right, [In] int bottom);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DynamicCaptureResult BeginCapture([In][MarshalAs(UnmanagedType.Interface)] ISigCtl2 SigCtl, [In][MarshalAs(UnmanagedType.BStr)] string Who, [In][MarshalAs(UnmanagedType.BStr)] string Why, [In][MarshalAs(UnmanagedType.Struct)] object What, [In] bool EnablePrevious, [In] bool EnableNext, [In][MarshalAs(UnmanagedType.BStr)] string Image);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEpicCapture.FireClick([In] CaptWndButton Btn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear([In][MarshalAs(UnmanagedType.BStr)] string Caption, [In][MarshalAs(UnmanagedType.BStr)] string Image, [In] bool EnablePrevious, [In] bool EnableNext);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetHandler();
    }
#endif
    /// <summary>
    /// Results are compared against these exact numbers from the component. Only DynCaptOK is 0, so
    /// test for it explicitly rather than for nonzero.
    /// </summary>
    public enum DynamicCaptureResult
    {
        DynCaptOK = 0,
        DynCaptCancel = 1,
        DynCaptPadError = 100,
        DynCaptError = 101,
        DynCaptIntegrityKeyInvalid = 102,
        DynCaptNotLicensed = 103,
        DynCaptPrevious = 104,
        DynCaptNext = 105,
        DynCaptPreview = 106,
        DynCaptAbort = 200
    }
    /// <summary>
    /// This is a dual interface. Members are bound by vtable slot in declaration order as well as
    /// by DispId, so reordering or inserting members breaks calls.
    /// </summary>
    [Guid("A779CC99-47BC-4ED4-8260-720970C6221F")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IDynamicCapture
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        DynamicCaptureResult Capture([In][MarshalAs(UnmanagedType.Interface)] ISigCtl2 SigCtl, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Who, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Why, [In][Optional][MarshalAs(UnmanagedType.Struct)] object What, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Key);

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProperty([In][MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
