#pragma warning disable 108
#pragma warning disable 114
namespace Obrinix {
    /// <summary>
    /// ComImport means the runtime never implements this interface in managed code. The GUID is the
    /// interface identifier used when an object is cast to this type, so it must equal the IID the
    /// native object answers to, or the cast throws InvalidCastException. FDual with FDispatchable
    /// marks the interface as usable both through vtable calls and through IDispatch. Declaration
    /// order fixes the vtable slots while the DispId attributes fix the late-bound identities, so
    /// both must match the native type library independently.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("38505341-4179-4897-93A6-6555B9340279")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface ISigCtlXHTML3 : ISigCtlXHTML2 {
        
        #region Property 'BackColor'
        
        /// <summary>
        /// Stock back-color property with the standard DISPID -501. OLE_COLOR travels as a 32-bit
        /// unsigned value. A plain color is laid out as 0x00BBGGRR, so pure red is 0x000000FF and
        /// pure blue is 0x00FF0000. A value with the top bit set names a system color index instead
        /// of an RGB triple.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        [System.Runtime.InteropServices.DispIdAttribute(-501)]
        uint BackColor {
            // The getter and setter each repeat the DISPID because COM treats get and put as
            // separate functions. Each one takes its own vtable slot, so removing or swapping an
            // accessor shifts every slot after it.
            [System.Runtime.InteropServices.DispIdAttribute(-501)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // InAttribute makes the value flow from caller to control only; nothing is marshalled
            // back after the call.
            [System.Runtime.InteropServices.DispIdAttribute(-501)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'BackStyle'
        
        /// <summary>
        /// Stock back-style property, DISPID -502, passed as a plain 32-bit int. Nothing here
        /// limits its range, so any int reaches the control unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-502)]
        int BackStyle {
            [System.Runtime.InteropServices.DispIdAttribute(-502)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-502)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'BorderColor'
        
        /// <summary>
        /// Stock border color, DISPID -503, in the same OLE_COLOR encoding as BackColor. Attribute
        /// order on a member has no effect, so listing DispId before ComAliasName here changes
        /// nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-503)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint BorderColor {
            [System.Runtime.InteropServices.DispIdAttribute(-503)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-503)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'BorderStyle'
        
        /// <summary>
        /// Stock border-style property, DISPID -504, passed unchecked as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-504)]
        int BorderStyle {
            [System.Runtime.InteropServices.DispIdAttribute(-504)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-504)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'BorderWidth'
        
        /// <summary>
        /// Stock border-width property, DISPID -505, a 32-bit int. No range or unit is enforced on
        /// the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-505)]
        int BorderWidth {
            [System.Runtime.InteropServices.DispIdAttribute(-505)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-505)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'Font'
        
        /// <summary>
        /// Font is typed as the standard IFontDisp interface and marshalled as an interface
        /// pointer, not a VARIANT. The getter yields a runtime wrapper around whatever font object
        /// the control returns.
        /// </summary>
        stdole.IFontDisp Font {
            // Both accessors use the stock font DISPID -512, which the let_Font method below also
            // shares.
            [System.Runtime.InteropServices.DispIdAttribute(-512)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-512)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A third entry under DISPID -512, declared as an ordinary method and flagged SpecialName.
        /// Together with the setter, it gives two put-style entries for one property, the pattern a
        /// type library uses for a property with both a by-value (Let) and a by-reference (Set)
        /// put. It occupies its own vtable slot between the Font setter and ForeColor, so it must
        /// stay in this position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void let_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.IFontDisp ppFont);
        
        #endregion
        
        #region Property 'ForeColor'
        
        /// <summary>
        /// Stock foreground color, DISPID -513, in OLE_COLOR form; for example, 0x0000FF00 is pure
        /// green.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-513)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint ForeColor {
            [System.Runtime.InteropServices.DispIdAttribute(-513)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-513)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'Enabled'
        
        /// <summary>
        /// Stock enabled flag, DISPID -514. In a COM interface a C# bool marshals as VARIANT_BOOL,
        /// where true is -1 and false is 0, and the wrapper converts in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-514)]
        bool Enabled {
            [System.Runtime.InteropServices.DispIdAttribute(-514)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-514)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'TabStop'
        
        /// <summary>
        /// Stock tab-stop flag, DISPID -516, marshalled as VARIANT_BOOL like Enabled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-516)]
        bool TabStop {
            [System.Runtime.InteropServices.DispIdAttribute(-516)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-516)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'Caption'
        
        /// <summary>
        /// Stock caption text, DISPID -518, carried as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-518)]
        string Caption {
            // On get, the wrapper copies the returned BSTR into a managed string and then frees
            // the native one. On set, it allocates a BSTR for the call and releases it afterwards.
            [System.Runtime.InteropServices.DispIdAttribute(-518)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-518)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'BorderVisible'
        
        /// <summary>
        /// Stock border-visible flag, DISPID -519, a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-519)]
        bool BorderVisible {
            [System.Runtime.InteropServices.DispIdAttribute(-519)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(-519)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'Signature'
        
        /// <summary>
        /// DISPID 1 starts the control's own positive DISPIDs, after the negative stock ones. The
        /// value is marshalled as an IDispatch pointer. A getter result is a late-bound wrapper
        /// that can be used through dynamic or cast to a matching ComImport interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        object Signature {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter's argument is marshalled as IDispatch as well, so it has to be an object
            // that can be exposed through that interface.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'CtlPadding'
        
        /// <summary>
        /// A 16-bit signed value, so only -32768 through 32767 fit. A C# int must be cast, as in
        /// (short)8, and a cast of 40000 wraps to -25536 before it is sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        short CtlPadding {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'DisplayMode'
        
        /// <summary>
        /// DisplayMode is an enum and marshals as its underlying integer. Casting an undefined
        /// number to the enum passes the cast without any check and sends it to the control as is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        DisplayMode DisplayMode {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'Zoom'
        
        /// <summary>
        /// Zoom is another 16-bit signed property, DISPID 4, with the same -32768 to 32767 limit as
        /// CtlPadding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        short Zoom {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'Rotation'
        
        /// <summary>
        /// Rotation is also a 16-bit signed value, DISPID 5. Nothing in this declaration restricts
        /// it to particular angles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        short Rotation {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'InkColor'
        
        /// <summary>
        /// Ink color, DISPID 6, in the same OLE_COLOR form as the stock color properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint InkColor {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'InkWidth'
        
        /// <summary>
        /// A 32-bit IEEE single. A written value is rounded to the nearest single, so 0.7 is stored
        /// as about 0.699999988, and an exact equality check against the read-back value can fail.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        float InkWidth {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'ShowWho'
        
        /// <summary>
        /// ShowWho, ShowWhen and ShowWhy share the ShowText enum type, which marshals as its
        /// underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        ShowText ShowWho {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'ShowWhen'
        
        /// <summary>
        /// DISPID 9 follows ShowWho's 8.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        ShowText ShowWhen {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'ShowWhy'
        
        /// <summary>
        /// DISPID 12 is declared before WhenFormat (10) and AppData (11). DISPIDs need not follow
        /// declaration order; only the vtable depends on the order written here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        ShowText ShowWhy {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'WhenFormat'
        
        /// <summary>
        /// Text property, DISPID 10, marshalled as a BSTR in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string WhenFormat {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'AppData'
        
        /// <summary>
        /// C# sees this as an indexer, while IndexerName gives it the name AppData for reflection
        /// and for callers in other languages. Both the key and the stored value are marshalled as
        /// VARIANTs, so any value that converts to a VARIANT may be used. The key is marked
        /// optional.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("AppData")]
        object this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OptionalAttribute()] object Key] {
            // The getter returns a VARIANT. An empty VARIANT arrives in managed code as null, and
            // other types arrive as their usual boxed equivalents.
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the new value in only, as a VARIANT, together with the same key.
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'InputWho'
        
        /// <summary>
        /// InputWho, InputWhy, InputData and InputSignature are BSTR text properties with DISPIDs
        /// 13 through 16, declared in ascending order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        string InputWho {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'InputWhy'
        
        /// <summary>
        /// DISPID 14, a BSTR in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        string InputWhy {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'InputData'
        
        /// <summary>
        /// DISPID 15, a BSTR in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        string InputData {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Property 'InputSignature'
        
        /// <summary>
        /// DISPID 16, a BSTR in both directions, and the last of the text properties before the
        /// methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        string InputSignature {
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        #endregion
        
        #region Method 'Capture'
        
        /// <summary>
        /// Who and Why are required BSTRs. What and Key are optional VARIANTs: a C# caller may
        /// leave them out, and the compiler then passes Type.Missing, which reaches the control as
        /// a VARIANT marked as a missing parameter. The CaptureResult enum comes back as its
        /// underlying integer, and a failing HRESULT raises an exception instead of returning a
        /// result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CaptureResult Capture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Who, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Why, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object What, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Key);
        #endregion
        
        #region Method 'AboutBox'
        
        /// <summary>
        /// Stock about-box method with the standard DISPID -552. It takes no arguments and returns
        /// nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
        #endregion
        
        #region Method 'SetProperty'
        
        /// <summary>
        /// Hidden from type-library browsers by FHidden, but still callable. It passes a property
        /// name as a BSTR and a value as a VARIANT, and returns a VARIANT_BOOL converted to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        bool SetProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        #endregion
        
        #region Method 'GetProperty'
        
        /// <summary>
        /// Also hidden. It looks up a value by name, and the VARIANT result is converted to a
        /// managed object, so an empty VARIANT comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        #endregion
        
        #region Property 'Printer'
        
        /// <summary>
        /// Read-only: only a getter is declared, so this property takes a single vtable slot. The
        /// result is an IDispatch-marshalled object, usable late bound.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        object Printer {
            [System.Runtime.InteropServices.DispIdAttribute(100)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        #endregion
        
        #region Method 'CheckHostDocument'
        
        /// <summary>
        /// Takes no arguments and returns a SignedData value, DISPID 150. An error from the control
        /// surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        SignedData CheckHostDocument();
        #endregion
        
        #region Method 'CheckHostDocument2'
        
        /// <summary>
        /// A separate method with its own DISPID, 151, and its own vtable slot after
        /// CheckHostDocument. Its signature is the same as the earlier method's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        SignedData CheckHostDocument2();
        #endregion
        
        #region Method 'InsertMarkup'
        
        /// <summary>
        /// Passes two BSTRs, Id and Text, into the control and returns nothing. A failure is
        /// reported only by an exception raised from the failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(160)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InsertMarkup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Id, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        #endregion
    }
}
