/*
 * Declares the .NET view of a COM component's types: coclasses whose extern methods the runtime
 * forwards to the native object, the dual interfaces they implement with their DispIds and
 * marshaling, enums passed as plain integers, and an event provider for the _ISigCtlEvents source.
 * Writing new Hash() or new CustomSetup() makes the runtime create the class named in the CoClass
 * attribute and return it through that interface. Subscribing to an _ISigCtlEvents_Event event
 * goes through _ISigCtlEvents_EventProvider. It finds the container's connection point on first
 * use and advises one sink helper per add_ call. It unadvises sinks on removal, Dispose or
 * finalization. Warning 1591, for missing XML docs on public members, is switched off here.
 */
#pragma warning disable 1591

namespace Obrinix
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;
    using System.Security.Permissions;

    /// <summary>
    /// The Guid here is the CLSID the runtime creates when AdditionalImportIsoData is instantiated,
    /// and ClassInterfaceType.None exposes only the interfaces listed, with no extra class
    /// interface.
    /// </summary>
    [ComImport()]
    [Guid("2000001C-9E00-42C7-9359-0588C46A9054")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AdditionalImportIsoDataClass : AdditionalImportIsoData, _IAdditionalImportIsoData1
    {
        /// <summary>
        /// With extern and InternalCall there is no managed body, so the runtime dispatches the
        /// call to the COM object. Data comes back as a SAFEARRAY of BSTRs, which the marshaler
        /// converts to a managed Array whose elements are strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetExtraData([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out Array Data);
    }

    /// <summary>
    /// The coclass interface: it stands for _IAdditionalImportIsoData1 on an
    /// AdditionalImportIsoDataClass, and new AdditionalImportIsoData() creates one.
    /// </summary>
    [ComImport()]
    [Guid("200036B8-839C-415F-A0EA-305CBA202C79")]
    [CoClass(typeof(AdditionalImportIsoDataClass))]
    public interface AdditionalImportIsoData : _IAdditionalImportIsoData1
    {
    }

    /// <summary>
    /// Values cross COM as integers and are not consecutive, so a new member needs the exact number
    /// the component uses rather than the next free one.
    /// </summary>
    public enum BorderStyle
    {
        BdrFlat = 0,
        BdrRaised = 5,
        BdrEtched = 6,
        BdrBump = 9,
        BdrSunken = 10
    }

    /// <summary>
    /// Numbered 26 to 29 rather than from zero, so default(CaptData) is 0, which matches no member.
    /// </summary>
    public enum CaptData
    {
        CaptDigitizer = 26,
        CaptDigitizerDriver = 27,
        CaptMachineOS = 28,
        CaptNetworkCard = 29
    }

    /// <summary>
    /// Shares 0, 1 and 100 with CaptureResult, but not the higher codes: 201 and 202 here, 101 to
    /// 103 and 200 there. A cast between the two enums keeps its meaning only for those three low
    /// values.
    /// </summary>
    public enum CaptureData
    {
        CaptOK = 0,
        CaptCancel = 1,
        CaptPadError = 100,
        CaptPITSError = 201,
        CaptError = 202
    }

    /// <summary>
    /// CaptureOK is 0 and therefore also default(CaptureResult), so an unset field reads as
    /// success.
    /// </summary>
    public enum CaptureResult
    {
        CaptureOK = 0,
        CaptureCancel = 1,
        CapturePadError = 100,
        CaptureError = 101,
        CaptureIntegrityKeyInvalid = 102,
        CaptureNotLicensed = 103,
        CaptureAbort = 200
    }

    /// <summary>
    /// CustomSetupClass implements both ICustomSetup and CustomSetup, which carry the same IID, so
    /// both names refer to one COM interface. A CustomSetupClass reference can call Initialize
    /// directly.
    /// </summary>
    [ComImport()]
    [Guid("88BDC7B9-D1CE-4023-9633-996AB8B61779")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CustomSetupClass : ICustomSetup, CustomSetup
    {
        /// <summary>
        /// DispId 1 matches ICustomSetup.Initialize, so late-bound and vtable callers reach the
        /// same method, and FHidden only hides it in type browsers. Both strings are marshaled as
        /// BSTRs, and a null string goes across as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public extern virtual short Initialize([In, MarshalAs(UnmanagedType.BStr)] string P1, [In, MarshalAs(UnmanagedType.BStr)] string P2);
    }

    /// <summary>
    /// The coclass interface: it stands for ICustomSetup on a CustomSetupClass, and new
    /// CustomSetup() creates one.
    /// </summary>
    [ComImport()]
    [Guid("94F04BC1-270D-465D-AFFF-7B3B4E89914A")]
    [CoClass(typeof(CustomSetupClass))]
    public interface CustomSetup : ICustomSetup
    {
    }

    /// <summary>
    /// DspForceFit is 0, so it is also what an unset DisplayMode holds.
    /// </summary>
    public enum DisplayMode
    {
        DspForceFit = 0,
        DspUseZoom = 1,
        DspBestFit = 2
    }

    /// <summary>
    /// The values run 1 to 4 in sequence and the enum has no [Flags], so OR-ing members does not
    /// make a combination: 1 | 2 yields 3, the value of ExportIsoFlag_iso19784_7_encrypted_binary.
    /// Zero is not a member.
    /// </summary>
    public enum ExportIsoFlags
    {
        ExportIsoFlag_iso19784_7_binary = 1,
        ExportIsoFlag_iso19785_3_xml = 2,
        ExportIsoFlag_iso19784_7_encrypted_binary = 3,
        ExportIsoFlag_iso19784_7_encrypted_text = 4
    }

    /// <summary>
    /// The public Add, Clear and SetHash serve IHash2 and Hash, while the explicit IHash members
    /// below give IHash its own entry points. Whichever of the three interfaces a caller holds, the
    /// call ends at an extern native method.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CD3F0EA4-1CE9-4935-A4F8-71D85DEA2566")]
    public class HashClass : IHash2, Hash, IHash
    {

        /// <summary>
        /// Data is marshaled as a VARIANT (UnmanagedType.Struct on object), so the boxed value's
        /// runtime type picks the VARIANT type sent. For example, a string becomes VT_BSTR and a
        /// byte[] becomes a SAFEARRAY of bytes.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Add([In, MarshalAs(UnmanagedType.Struct)] object Data);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Clear();
        /// <summary>
        /// This is the only member IHash2 adds to IHash. It passes the hash type and a VARIANT of
        /// data together in one call at DispId 21.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetHash([In] HashType newVal, [In, MarshalAs(UnmanagedType.Struct)] object Data);
        /// <summary>
        /// Type and Hash exist only as explicit IHash members, so code holding a HashClass must
        /// cast to IHash, or use an IHash2 or Hash reference, which inherit them.
        /// </summary>
        extern HashType IHash.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get; [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// The property is read-only, and the marshaler copies the returned BSTR into a managed
        /// string and frees the native one.
        /// </summary>
        extern string IHash.Hash
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// These are explicit counterparts of the public Add and Clear, so an IHash reference binds
        /// here rather than to IHash2's declarations. Like the public ones, they carry no managed
        /// logic.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IHash.Add([In, MarshalAs(UnmanagedType.Struct)] object Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IHash.Clear();
    }

    /// <summary>
    /// The coclass interface: it stands for IHash2 on a HashClass, and new Hash() creates one.
    /// </summary>
    [ComImport()]
    [Guid("7618794A-AF0A-45DF-B322-06801D7B4B74")]
    [CoClass(typeof(HashClass))]
    public interface Hash : IHash2
    {
    }

    /// <summary>
    /// HashNone is 0 and so the default, and the remaining members run 1 to 6 in order.
    /// </summary>
    public enum HashType
    {
        HashNone = 0,
        HashMD5 = 1,
        HashSHA1 = 2,
        HashSHA224 = 3,
        HashSHA256 = 4,
        HashSHA384 = 5,
        HashSHA512 = 6
    }

    /// <summary>
    /// FDual makes the interface reachable both through its vtable and through IDispatch with
    /// DispId 1, and FNonExtensible means the dispatch side adds no members at run time. Its IID
    /// equals the Guid of the CustomSetup coclass interface.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("94F04BC1-270D-465D-AFFF-7B3B4E89914A")]
    public interface ICustomSetup
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        short Initialize([In, MarshalAs(UnmanagedType.BStr)] string P1, [In, MarshalAs(UnmanagedType.BStr)] string P2);
    }

    /// <summary>
    /// The interface is dual like ICustomSetup but lacks FNonExtensible. Each accessor repeats its
    /// property's DispId, so IDispatch get and put calls resolve to 1 for Type and 2 for Hash.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("E490AFE3-E089-498F-8DDF-F9D9A4C7C595")]
    public interface IHash
    {
        /// <summary>
        /// Type is read-write, and the HashType value crosses COM as its int value: HashSHA256 goes
        /// as 4.
        /// </summary>
        [DispId(1)]
        HashType Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In]
            set;
        }

        [DispId(2)]
        string Hash
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
        }

        /// <summary>
        /// Each Add call passes one VARIANT. Clear at DispId 11 takes no arguments.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Struct)] object Data);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }

    /// <summary>
    /// The interface redeclares Add and Clear with IHash's DispIds 10 and 11. In C# these hide the
    /// inherited members, so a call through an IHash2 or Hash reference binds to the declarations
    /// here.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("7618794A-AF0A-45DF-B322-06801D7B4B74")]
    public interface IHash2 : IHash
    {
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Struct)] object Data);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        /// <summary>
        /// SetHash is the one member IHash2 adds, at DispId 21, and it takes a HashType and a
        /// VARIANT.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetHash([In] HashType newVal, [In, MarshalAs(UnmanagedType.Struct)] object Data);
    }

    /// <summary>
    /// The interface has two read-write BSTR properties at DispIds 1 and 2. A set passes the
    /// managed string as a new BSTR, and a get copies the returned BSTR into a managed string.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("111EDBBA-8410-4116-8B0F-E4FC322C841D")]
    public interface IImgCtlXHTML
    {
        [DispId(1)]
        string ImageHex
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(2)]
        string ImageBase64
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    internal sealed partial class _ISigCtlEvents_EventProvider : _ISigCtlEvents_Event, IDisposable
    {
        /// <summary>
        /// The container is held weakly so the provider alone does not keep it alive, and Init
        /// reads Target only while something else still refers to it.
        /// </summary>
        WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// The list holds one _ISigCtlEvents_SinkHelper per successful add_ of any event. It is
        /// null before the first add_ and again after the last remove_ or Cleanup.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Init sets the connection point lazily, and null means no sink is advised. Every add_
        /// tests it to decide whether to call Init.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Init is called only from an add_, under the lock, when m_ConnectionPoint is null. It
        /// looks up the connection point for the outgoing interface named by CPGuid and starts an
        /// empty helper list.
        /// </summary>
        void Init()
        {
            // This IID must be one the container exposes as a connection point. Otherwise
            // FindConnectionPoint fails with a COMException and the add_ throws before any sink is
            // advised.
            Guid CPGuid = new Guid(0x2D7573FA, 0xDD24, 0x487E, 0x99, 0x7C, 0x7D, 0x16, 0xF2, 0x5D, 0xB5, 0x08);
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref CPGuid,
                out m_ConnectionPoint);

            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Each call advises a new sink, even for a handler already added. Adding the same handler
        /// twice gives two helpers with two cookies, and each needs its own remove_Click.
        /// </summary>
        public void add_Click(_ISigCtlEvents_ClickEventHandler handler)
        {
            lock (this)
            {
                // All add_ and remove_ methods lock on this, so the shared list and connection
                // point never change concurrently.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _ISigCtlEvents_SinkHelper helper = new _ISigCtlEvents_SinkHelper();
                int dwCookie;

                // Advise hands the helper to the COM source and returns the cookie that Unadvise
                // needs later. If Advise throws, nothing has been added to the list.
                m_ConnectionPoint.Advise(helper, out dwCookie);

                // The cookie and delegate are stored only after Advise succeeds. Only the Click
                // delegate is set, so the other remove_ methods skip this helper.
                helper.m_dwCookie = dwCookie;
                helper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// The method removes the first helper whose Click delegate equals handler and unadvises
        /// it, and helpers for other events are skipped because their Click delegate is null. An
        /// unknown handler, or a provider with no list, changes nothing.
        /// </summary>
        public void remove_Click(_ISigCtlEvents_ClickEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // size is the count before removal, and the loop breaks right after RemoveAt,
                    // so it never reads the shifted indices.
                    int size = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++)
                    {
                        _ISigCtlEvents_SinkHelper helper = (_ISigCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_ClickDelegate != null) && (helper.m_ClickDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // size == 1 means the removed helper was the last one of any event
                            // kind. With a Click and a KeyUp helper, size is 2 and the connection
                            // point is kept. Releasing it here makes the next add_ go through Init
                            // again.
                            if (size == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The method works like add_Click but fills m_DblClickDelegate, so only remove_DblClick
        /// can later match this helper.
        /// </summary>
        public void add_DblClick(_ISigCtlEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _ISigCtlEvents_SinkHelper helper = new _ISigCtlEvents_SinkHelper();
                int dwCookie;

                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;
                helper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// The method works like remove_Click but matches on m_DblClickDelegate. size still counts
        /// helpers of every event, so the connection point is released only when the list empties.
        /// </summary>
        public void remove_DblClick(_ISigCtlEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++)
                    {
                        _ISigCtlEvents_SinkHelper helper = (_ISigCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_DblClickDelegate != null) && (helper.m_DblClickDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (size == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The method works like add_Click, storing the handler in m_KeyDownDelegate of a newly
        /// advised helper.
        /// </summary>
        public void add_KeyDown(_ISigCtlEvents_KeyDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _ISigCtlEvents_SinkHelper helper = new _ISigCtlEvents_SinkHelper();
                int dwCookie;

                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;
                helper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// The method unadvises only the first helper holding an equal KeyDown delegate. A handler
        /// added twice stays advised once after one removal.
        /// </summary>
        public void remove_KeyDown(_ISigCtlEvents_KeyDownEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++)
                    {
                        _ISigCtlEvents_SinkHelper helper = (_ISigCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_KeyDownDelegate != null) && (helper.m_KeyDownDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (size == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The method works like add_Click, with the handler stored in m_KeyPressDelegate.
        /// </summary>
        public void add_KeyPress(_ISigCtlEvents_KeyPressEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _ISigCtlEvents_SinkHelper helper = new _ISigCtlEvents_SinkHelper();
                int dwCookie;

                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;
                helper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// The method works like remove_Click, matching on m_KeyPressDelegate, and does nothing
        /// when the list is null.
        /// </summary>
        public void remove_KeyPress(_ISigCtlEvents_KeyPressEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++)
                    {
                        _ISigCtlEvents_SinkHelper helper = (_ISigCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_KeyPressDelegate != null) && (helper.m_KeyPressDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (size == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The method works like add_Click, with the handler stored in m_KeyUpDelegate.
        /// </summary>
        public void add_KeyUp(_ISigCtlEvents_KeyUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _ISigCtlEvents_SinkHelper helper = new _ISigCtlEvents_SinkHelper();
                int dwCookie;

                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;
                helper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// The method works like remove_Click, matching on m_KeyUpDelegate and releasing the
        /// connection point only if this was the sole helper.
        /// </summary>
        public void remove_KeyUp(_ISigCtlEvents_KeyUpEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++)
                    {
                        _ISigCtlEvents_SinkHelper helper = (_ISigCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_KeyUpDelegate != null) && (helper.m_KeyUpDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (size == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The method works like add_Click, with the handler stored in m_MouseDownDelegate.
        /// </summary>
        public void add_MouseDown(_ISigCtlEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _ISigCtlEvents_SinkHelper helper = new _ISigCtlEvents_SinkHelper();
                int dwCookie;

                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;
                helper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// The method works like remove_Click, matching on m_MouseDownDelegate.
        /// </summary>
        public void remove_MouseDown(_ISigCtlEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++)
                    {
                        _ISigCtlEvents_SinkHelper helper = (_ISigCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_MouseDownDelegate != null) && (helper.m_MouseDownDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (size == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The method works like add_Click, with the handler stored in m_MouseUpDelegate.
        /// </summary>
        public void add_MouseUp(_ISigCtlEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _ISigCtlEvents_SinkHelper helper = new _ISigCtlEvents_SinkHelper();
                int dwCookie;

                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;
                helper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// The method works like remove_Click, matching on m_MouseUpDelegate.
        /// </summary>
        public void remove_MouseUp(_ISigCtlEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++)
                    {
                        _ISigCtlEvents_SinkHelper helper = (_ISigCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_MouseUpDelegate != null) && (helper.m_MouseUpDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (size == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The method works like add_Click, with the handler stored in m_MouseMoveDelegate.
        /// </summary>
        public void add_MouseMove(_ISigCtlEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _ISigCtlEvents_SinkHelper helper = new _ISigCtlEvents_SinkHelper();
                int dwCookie;

                m_ConnectionPoint.Advise(helper, out dwCookie);

                helper.m_dwCookie = dwCookie;
                helper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        /// <summary>
        /// The method works like remove_Click, matching on m_MouseMoveDelegate. It releases the
        /// connection point when this was the only helper left in the list.
        /// </summary>
        public void remove_MouseMove(_ISigCtlEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int size = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < size; i++)
                    {
                        _ISigCtlEvents_SinkHelper helper = (_ISigCtlEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_MouseMoveDelegate != null) && (helper.m_MouseMoveDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (size == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The constructor only stores the container, and no connection point is looked up until
        /// the first add_. The cast throws InvalidCastException, before any field is set, if
        /// container does not implement IConnectionPointContainer.
        /// </summary>
        public _ISigCtlEvents_EventProvider(object container)
        {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container);
        }
        /// <summary>
        /// The finalizer runs Cleanup when Dispose was not called, so sinks still advised are
        /// unadvised once the provider is collected.
        /// </summary>
        ~_ISigCtlEvents_EventProvider()
        {
            Cleanup();
        }
        public void Dispose()
        {
            // GC.SuppressFinalize keeps the runtime from running the finalizer after the clean-up
            // has run here.
            Cleanup();
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Unadvises every sink still advised and releases the connection point, leaving both
        /// fields null as after the last remove_. It also runs on the finalizer thread, so a
        /// failure is swallowed rather than thrown.
        /// </summary>
        void Cleanup()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        // The fields are copied and nulled before any Unadvise, so even if an
                        // Unadvise throws partway, the provider is left empty and a later add_
                        // starts again through Init.
                        IConnectionPoint connectionPoint = m_ConnectionPoint;
                        ArrayList helpers = m_aEventSinkHelpers;
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        int size = helpers.Count;
                        for (int i = 0; i < size; i++)
                        {
                            _ISigCtlEvents_SinkHelper helper = (_ISigCtlEvents_SinkHelper)helpers[i];
                            connectionPoint.Unadvise(helper.m_dwCookie);
                        }

                        // The release comes after the loop because each Unadvise needs the
                        // connection point.
                        Marshal.ReleaseComObject(connectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    };

    /// <summary>
    /// C# does not take the public add_ and remove_ methods as event accessors, so each event of
    /// _ISigCtlEvents_Event forwards to them here.
    /// </summary>
    internal sealed partial class _ISigCtlEvents_EventProvider
    {
        /// <summary>
        /// Each += on an _ISigCtlEvents_Event event calls the matching add_, advising one more
        /// sink, and each -= calls the matching remove_, detaching at most one sink.
        /// </summary>
        event _ISigCtlEvents_ClickEventHandler _ISigCtlEvents_Event.Click { add { add_Click(value); } remove { remove_Click(value); } }
        event _ISigCtlEvents_DblClickEventHandler _ISigCtlEvents_Event.DblClick { add { add_DblClick(value); } remove { remove_DblClick(value); } }
        event _ISigCtlEvents_KeyDownEventHandler _ISigCtlEvents_Event.KeyDown { add { add_KeyDown(value); } remove { remove_KeyDown(value); } }
        event _ISigCtlEvents_KeyPressEventHandler _ISigCtlEvents_Event.KeyPress { add { add_KeyPress(value); } remove { remove_KeyPress(value); } }
        event _ISigCtlEvents_KeyUpEventHandler _ISigCtlEvents_Event.KeyUp { add { add_KeyUp(value); } remove { remove_KeyUp(value); } }
        event _ISigCtlEvents_MouseDownEventHandler _ISigCtlEvents_Event.MouseDown { add { add_MouseDown(value); } remove { remove_MouseDown(value); } }
        event _ISigCtlEvents_MouseUpEventHandler _ISigCtlEvents_Event.MouseUp { add { add_MouseUp(value); } remove { remove_MouseUp(value); } }
        event _ISigCtlEvents_MouseMoveEventHandler _ISigCtlEvents_Event.MouseMove { add { add_MouseMove(value); } remove { remove_MouseMove(value); } }
    }
}
#pragma warning restore 1591
