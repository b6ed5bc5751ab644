/*
 * ISigCtlXHTML4 declares a COM interface with its own GUID that extends ISigCtlXHTML3. It repeats,
 * in base order, the members from Font through InsertMarkup, so early-bound calls through this
 * type use slots laid out after the inherited ones. Printer is not repeated here, so it is reached
 * only through its ISigCtlXHTML3 declaration. Warnings 108 and 114 are disabled because every
 * repeated member hides an inherited one without the new keyword.
 */
#pragma warning disable 108
#pragma warning disable 114
namespace Obrinix {
    /// <summary>
    /// A cast of a COM object to ISigCtlXHTML4 makes a QueryInterface call for this GUID rather
    /// than the base one. It throws InvalidCastException on a control that does not implement this
    /// interface. The order of these attributes has no effect.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    [System.Runtime.InteropServices.GuidAttribute("6D4C830D-FFE3-4815-B074-E8602DAF4BF5")]
    public interface ISigCtlXHTML4 : ISigCtlXHTML3 {
        
        #region Property 'Font'
        
        /// <summary>
        /// The Font property and let_Font are repeated from the base Font region, in the same
        /// order, so the slots of let_Font and the members after it match the control's.
        /// </summary>
        stdole.IFontDisp Font {
            // The getter keeps the stock DispId -512, so late-bound reads reach the same font
            // property whichever interface the caller holds.
            [System.Runtime.InteropServices.DispIdAttribute(-512)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // An ordinary C# assignment to Font compiles to this setter, which is the by-reference
            // put. Its interface marshalling passes the caller's IFontDisp pointer as it is.
            [System.Runtime.InteropServices.DispIdAttribute(-512)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// C# has no assignment syntax for the by-value put, so callers reach it only by calling
        /// let_Font as a method. It must stay directly after the Font property to keep its slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void let_Font([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.IFontDisp ppFont);
        
        #endregion
        
        #region Method 'Capture'
        
        /// <summary>
        /// This Capture hides the base one. Which slot is called depends on the static type of the
        /// reference, and both carry DispId 20, so late-bound calls behave the same either way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CaptureResult Capture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Who, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Why, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object What, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Key);
        #endregion
        
        #region Method 'AboutBox'
        
        /// <summary>
        /// AboutBox takes nothing and returns nothing. Its place after Capture matches the base
        /// order, which keeps the slots that follow in line.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
        #endregion
        
        #region Method 'SetProperty'
        
        /// <summary>
        /// Value marshals as a VARIANT typed by its runtime type. For example, passing the int 5
        /// sends a VT_I4 and passing a string sends a VT_BSTR, so the control sees the managed type
        /// the caller used.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        bool SetProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        #endregion
        
        #region Method 'GetProperty'
        
        /// <summary>
        /// The VARIANT result comes back converted to a managed object, so callers must cast it. A
        /// VT_I4 arrives as a boxed int and a VT_BSTR as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        #endregion
        
        #region Method 'CheckHostDocument'
        
        /// <summary>
        /// Removing any of these redeclarations would shift the slots that follow and break
        /// early-bound calls made through ISigCtlXHTML4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        SignedData CheckHostDocument();
        #endregion
        
        #region Method 'CheckHostDocument2'
        
        /// <summary>
        /// CheckHostDocument2 keeps DispId 151 and its place directly after CheckHostDocument, as
        /// in the base interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(151)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        SignedData CheckHostDocument2();
        #endregion
        
        #region Method 'InsertMarkup'
        
        /// <summary>
        /// As the last declaration, InsertMarkup takes the final slot of this interface. Any member
        /// inserted before it would move its slot and misroute early-bound calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(160)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InsertMarkup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Id, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        #endregion
    }
}
