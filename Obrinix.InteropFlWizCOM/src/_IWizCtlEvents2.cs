/*
 * Declares the managed side of a COM control's dispatch event interface and lets .NET code
 * subscribe to it through ordinary events, together with the control's main interface, two helper
 * interfaces and the enums used with them. When a handler is added through _IWizCtlEvents2_Event,
 * the provider looks up the control's connection point if it holds none, creates a fresh sink
 * helper holding just that delegate, and advises it. The control then calls the helper's PadEvent
 * or PadError, which forwards to the delegate. Removing a handler unadvises its helper, and
 * removing the last one, or Dispose or finalization, releases the connection point. The connection
 * point and helper list are shared by both events and guarded by a lock on the provider.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obrinix;

/// <summary>
/// The control's default source interface, bound by dispatch. Its IID is the one that
/// _IWizCtlEvents2_EventProvider asks the control's connection point container for.
/// </summary>
[ComImport]
[Guid("E6B0EFD5-7977-4E42-B528-71F98711CE92")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
public interface _IWizCtlEvents2
{
	/// <summary>
	/// The control raises this by invoking DispId 1 with three arguments; EventType is marshaled as
	/// a VARIANT and reaches handlers as a plain object, not as the EventType enum.
	/// </summary>
	[DispId(1)]
	[PreserveSig]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void PadEvent([In] [MarshalAs(UnmanagedType.IDispatch)] object WizCtl, [In] [MarshalAs(UnmanagedType.BStr)] string Id, [In] [MarshalAs(UnmanagedType.Struct)] object EventType);

	/// <summary>
	/// DispId 2 carries the error as a BSTR, which handlers receive as a string.
	/// </summary>
	[DispId(2)]
	[PreserveSig]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void PadError([In] [MarshalAs(UnmanagedType.IDispatch)] object WizCtl, [In] [MarshalAs(UnmanagedType.BStr)] string Error);
}

/// <summary>
/// Managed handlers of the _IWizCtlEvents2 events, one to a sink helper.
/// </summary>
[ComVisible(false)]
public delegate void _IWizCtlEvents2_PadEventEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object WizCtl, [In] [MarshalAs(UnmanagedType.BStr)] string Id, [In] [MarshalAs(UnmanagedType.Struct)] object EventType);

[ComVisible(false)]
public delegate void _IWizCtlEvents2_PadErrorEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object WizCtl, [In] [MarshalAs(UnmanagedType.BStr)] string Error);

/// <summary>
/// The managed events of _IWizCtlEvents2. ComEventInterface names the provider that the runtime
/// creates over the control when a handler is added.
/// </summary>
[ComEventInterface(typeof(_IWizCtlEvents2), typeof(_IWizCtlEvents2_EventProvider))]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ComVisible(false)]
public interface _IWizCtlEvents2_Event
{
	event _IWizCtlEvents2_PadEventEventHandler PadEvent;

	event _IWizCtlEvents2_PadErrorEventHandler PadError;
}

[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _IWizCtlEvents2_SinkHelper : _IWizCtlEvents2
{
	/// <summary>
	/// Each helper sets at most one of the two delegate fields, depending on which add_ method
	/// created it; the other stays null.
	/// </summary>
	public _IWizCtlEvents2_PadEventEventHandler m_PadEventDelegate;

	public _IWizCtlEvents2_PadErrorEventHandler m_PadErrorDelegate;

	/// <summary>
	/// Cookie returned by Advise. The remove methods and Cleanup hand it back to Unadvise to detach
	/// exactly this helper.
	/// </summary>
	public int m_dwCookie;

	public void PadEvent(object WizCtl, string Id, object EventType)
	{
		// Null when this helper was created by add_PadError, in which case the call does nothing.
		if (m_PadEventDelegate != null)
		{
			m_PadEventDelegate(WizCtl, Id, EventType);
		}
	}

	public void PadError(object WizCtl, string Error)
	{
		if (m_PadErrorDelegate != null)
		{
			m_PadErrorDelegate(WizCtl, Error);
		}
	}

	/// <summary>
	/// Internal, so helpers are made only within this assembly. Fields start empty until the
	/// provider stores the Advise cookie and a delegate.
	/// </summary>
	internal _IWizCtlEvents2_SinkHelper()
	{
		m_dwCookie = 0;
		m_PadEventDelegate = null;
		m_PadErrorDelegate = null;
	}
}
sealed partial class _IWizCtlEvents2_EventProvider : _IWizCtlEvents2_Event, IDisposable
{
	/// <summary>
	/// Weak, so the provider does not keep the control alive; Target is read only when Init needs a
	/// connection point.
	/// </summary>
	private WeakReference m_wkConnectionPointContainer;

	/// <summary>
	/// One helper per added handler, in the order they were added. Null until Init runs, and null
	/// again after the last remove or after Cleanup.
	/// </summary>
	private System.Collections.ArrayList m_aEventSinkHelpers;

	/// <summary>
	/// Null means no sink is advised; the add methods test it to decide whether Init must run
	/// first.
	/// </summary>
	private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

	private void Init()
	{
		// The IID passed to FindConnectionPoint is built from this fixed 16-byte table.
		Guid riid = new Guid(new byte[] { 213, 239, 176, 230, 119, 121, 66, 78, 181, 40, 113, 249, 135, 17, 206, 146 });
		((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out m_ConnectionPoint);
		// Each Init makes a new, empty list, so helpers from before a release are never carried
		// over.
		m_aEventSinkHelpers = new System.Collections.ArrayList();
	}

	public void add_PadEvent(_IWizCtlEvents2_PadEventEventHandler value)
	{
		// The lock makes lookup, Advise and list insertion a single step relative to other add,
		// remove and Cleanup calls on this provider.
		lock (this)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			// Each added handler gets its own helper and its own Advise, so adding the same
			// delegate twice makes two advised helpers.
			_IWizCtlEvents2_SinkHelper helper = new _IWizCtlEvents2_SinkHelper();
			int cookie = 0;
			// Advise runs before the delegate is stored; if it throws, the helper is never added
			// to the list.
			m_ConnectionPoint.Advise(helper, out cookie);
			helper.m_dwCookie = cookie;
			helper.m_PadEventDelegate = value;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	public void remove_PadEvent(_IWizCtlEvents2_PadEventEventHandler value)
	{
		lock (this)
		{
			if (m_aEventSinkHelpers == null)
			{
				return;
			}
			// count is taken before RemoveAt, so the count <= 1 test below means the list held
			// only the helper just removed.
			int count = m_aEventSinkHelpers.Count;
			int i = 0;
			if (0 >= count)
			{
				return;
			}
			while (true)
			{
				_IWizCtlEvents2_SinkHelper helper = (_IWizCtlEvents2_SinkHelper)m_aEventSinkHelpers[i];
				// Delegate.Equals matches by target and method, so a newly made delegate for the
				// same method and instance still matches. Only the first match is removed, so a
				// handler added twice needs two removes.
				if (helper.m_PadEventDelegate != null && helper.m_PadEventDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					// With the last helper gone, the connection point is released and both fields
					// go null, so the next add runs Init again.
					if (count <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
				i++;
				// Reaching the end means no helper holds this delegate, and the call returns
				// without any effect.
				if (i >= count)
				{
					break;
				}
			}
		}
	}

	/// <summary>
	/// Same steps as add_PadEvent, but the delegate is stored in m_PadErrorDelegate.
	/// </summary>
	public void add_PadError(_IWizCtlEvents2_PadErrorEventHandler value)
	{
		lock (this)
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			_IWizCtlEvents2_SinkHelper helper = new _IWizCtlEvents2_SinkHelper();
			int cookie = 0;
			m_ConnectionPoint.Advise(helper, out cookie);
			helper.m_dwCookie = cookie;
			helper.m_PadErrorDelegate = value;
			m_aEventSinkHelpers.Add(helper);
		}
	}

	/// <summary>
	/// Same search as remove_PadEvent, but it matches m_PadErrorDelegate, so a helper created for
	/// PadEvent is never removed here even if its delegate is equal.
	/// </summary>
	public void remove_PadError(_IWizCtlEvents2_PadErrorEventHandler value)
	{
		lock (this)
		{
			if (m_aEventSinkHelpers == null)
			{
				return;
			}
			int count = m_aEventSinkHelpers.Count;
			int i = 0;
			if (0 >= count)
			{
				return;
			}
			while (true)
			{
				_IWizCtlEvents2_SinkHelper helper = (_IWizCtlEvents2_SinkHelper)m_aEventSinkHelpers[i];
				if (helper.m_PadErrorDelegate != null && helper.m_PadErrorDelegate.Equals(value))
				{
					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					if (count <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
					break;
				}
				i++;
				if (i >= count)
				{
					break;
				}
			}
		}
	}

	/// <summary>
	/// The cast throws InvalidCastException here if container does not implement
	/// IConnectionPointContainer. No connection is made until the first add.
	/// </summary>
	public _IWizCtlEvents2_EventProvider(object container)
	{
		m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
	}

	/// <summary>
	/// Runs only if Dispose was not called, since Dispose suppresses finalization.
	/// </summary>
	~_IWizCtlEvents2_EventProvider()
	{
		Cleanup();
	}

	public void Dispose()
	{
		Cleanup();
		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Unadvises every sink still advised and releases the connection point, leaving both fields
	/// null as after the last remove. It also runs on the finalizer thread, so a failure is
	/// swallowed rather than thrown.
	/// </summary>
	private void Cleanup()
	{
		lock (this)
		{
			try
			{
				if (m_ConnectionPoint == null)
				{
					return;
				}
				// Both fields are cleared before any Unadvise, so if a call below throws, the
				// provider is still left in the released state and a later add starts over with
				// Init.
				System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = m_ConnectionPoint;
				System.Collections.ArrayList sinkHelpers = m_aEventSinkHelpers;
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
				foreach (_IWizCtlEvents2_SinkHelper helper in sinkHelpers)
				{
					connectionPoint.Unadvise(helper.m_dwCookie);
				}
				Marshal.ReleaseComObject(connectionPoint);
			}
			catch (Exception)
			{
			}
		}
	}
}

/// <summary>
/// C# does not take the public add_ and remove_ methods as event accessors, so each event of
/// _IWizCtlEvents2_Event forwards to them here.
/// </summary>
sealed partial class _IWizCtlEvents2_EventProvider
{
	event _IWizCtlEvents2_PadEventEventHandler _IWizCtlEvents2_Event.PadEvent { add { add_PadEvent(value); } remove { remove_PadEvent(value); } }

	event _IWizCtlEvents2_PadErrorEventHandler _IWizCtlEvents2_Event.PadError { add { add_PadError(value); } remove { remove_PadError(value); } }
}
/// <summary>
/// Apart from the two members at 0, the values are single bits and can be ORed: BtnAlignRight |
/// BtnAlignBottom is 2 | 8 = 10. BtnAlignCentre and BtnAlignMiddle are the same value, so comparing
/// against one also matches the other.
/// </summary>
public enum ButtonOptions
{
	BtnAlignCentre = 0,
	BtnAlignMiddle = 0,
	BtnAlignLeft = 1,
	BtnAlignRight = 2,
	BtnAlignTop = 4,
	BtnAlignBottom = 8
}
/// <summary>
/// CheckboxUnchecked is 0 and the other members are single bits, so CheckboxChecked |
/// CheckboxDisplayCross gives 1 | 4 = 5.
/// </summary>
public enum CheckboxOptions
{
	CheckboxUnchecked = 0,
	CheckboxChecked = 1,
	CheckboxDisplayTick = 2,
	CheckboxDisplayCross = 4
}
public enum EncryptAlg
{
	EncryptNone = 0,
	EncryptTripleDES = 1
}
/// <summary>
/// Values run consecutively from 0 to 6; casting an int outside that range still yields an
/// EventType, just one with no named member.
/// </summary>
public enum EventType
{
	EvTextClicked = 0,
	EvButtonClicked = 1,
	EvCheckboxChecked = 2,
	EvCheckboxUnchecked = 3,
	EvInputMinReached = 4,
	EvInputMaxReached = 5,
	EvInputExceeded = 6
}
[Guid("FF3F2210-41D3-450D-90E2-1DAE8D9A80AA")]
[DefaultMember("Text")]
[ComImport]
[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IInputObj
{
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(10)]
	void Clear();

	/// <summary>
	/// Key is marshaled as a VARIANT, so any object the marshaler can wrap is accepted, while Type
	/// is a plain int.
	/// </summary>
	[DispId(11)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void SetEncryption([In] int Type, [In] [MarshalAs(UnmanagedType.Struct)] object Key);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(20)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name);

	/// <summary>
	/// The property name goes as a BSTR and the value as a VARIANT; the result comes back as a bool
	/// rather than by an exception.
	/// </summary>
	[DispId(21)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	bool SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
}
[Guid("71DF95F5-7BBE-4331-A027-D9D404A43992")]
[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IObjectOptions
{
	[DispId(1)]
	[return: MarshalAs(UnmanagedType.Struct)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	object GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name);

	[DispId(2)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	bool SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
}
/// <summary>
/// Negative DispIds are the OLE standard stock-property ids, so a host that knows those ids can
/// reach the border, colour and font members by dispatch alone.
/// </summary>
[Guid("9B96307C-A4E1-4E3B-BADB-169C5CDBB3BB")]
[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface IWizCtl
{
	[DispId(-504)]
	int BorderStyle
	{
		[DispId(-504)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
		[param: In]
		[DispId(-504)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		set;
	}

	[DispId(-505)]
	int BorderWidth
	{
		[DispId(-505)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
		[param: In]
		[DispId(-505)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		set;
	}

	/// <summary>
	/// OLE_COLOR is a 32-bit unsigned value, which is why it maps to uint and not to a managed
	/// colour type.
	/// </summary>
	[DispId(-501)]
	[ComAliasName("stdole.OLE_COLOR")]
	uint BackColor
	{
		[return: ComAliasName("stdole.OLE_COLOR")]
		[DispId(-501)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
		[param: In]
		[param: ComAliasName("stdole.OLE_COLOR")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(-501)]
		set;
	}

	[DispId(-503)]
	[ComAliasName("stdole.OLE_COLOR")]
	uint BorderColor
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		[DispId(-503)]
		get;
		[param: In]
		[DispId(-503)]
		[param: ComAliasName("stdole.OLE_COLOR")]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		set;
	}

	[DispId(-519)]
	bool BorderVisible
	{
		[DispId(-519)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
		[param: In]
		[DispId(-519)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		set;
	}

	stdole.IFontDisp Font
	{
		[DispId(-512)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[return: ComAliasName("stdole.IFontDisp")]
		get;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[param: MarshalAs(UnmanagedType.Interface)]
		[param: ComAliasName("stdole.IFontDisp")]
		[param: In]
		[DispId(-512)]
		set;
	}

	/// <summary>
	/// Shares DispId -512 with Font, so both reach the same dispatch member. SpecialName marks it
	/// as an accessor-style method rather than an ordinary one.
	/// </summary>
	[SpecialName]
	[DispId(-512)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

	/// <summary>
	/// Read-only, since only a getter is declared.
	/// </summary>
	[DispId(1)]
	bool InkingPad
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1)]
		get;
	}

	[DispId(2)]
	bool EnableWizardDisplay
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		[param: In]
		set;
	}

	[DispId(3)]
	short PadWidth
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		get;
		[DispId(3)]
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		set;
	}

	[DispId(4)]
	short PadHeight
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		get;
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		set;
	}

	[DispId(5)]
	float Zoom
	{
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		[param: In]
		set;
	}

	/// <summary>
	/// Reports its outcome as a bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(10)]
	bool PadConnect();

	[DispId(11)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void PadDisconnect();

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(12)]
	void Reset();

	/// <summary>
	/// ObjData and Options are Optional, so callers may omit them. X and Y are VARIANTs and are not
	/// limited to a numeric type by this declaration.
	/// </summary>
	[DispId(13)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void AddObject([In] ObjectType ObjType, [In] [MarshalAs(UnmanagedType.BStr)] string Id, [In] [MarshalAs(UnmanagedType.Struct)] object X, [In] [MarshalAs(UnmanagedType.Struct)] object Y, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object ObjData, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object Options);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(14)]
	void AddPrimitive([In] PrimitiveType PrimType, [MarshalAs(UnmanagedType.Struct)] [In] object X1, [MarshalAs(UnmanagedType.Struct)] [In] object Y1, [In] [MarshalAs(UnmanagedType.Struct)] object X2, [MarshalAs(UnmanagedType.Struct)] [In] object Y2, [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object PrimData, [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object Options);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(15)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object GetObjectState([In] [MarshalAs(UnmanagedType.BStr)] string Id);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(16)]
	void SetEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object Handler);

	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[DispId(17)]
	void Display();

	[DispId(18)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	void FireClick([In] [MarshalAs(UnmanagedType.BStr)] string Id);

	/// <summary>
	/// FHidden hides it from type library browsers, but it can still be called like any other
	/// member.
	/// </summary>
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	[DispId(19)]
	[return: MarshalAs(UnmanagedType.Struct)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	object GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name);

	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	[DispId(20)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	bool SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
}
