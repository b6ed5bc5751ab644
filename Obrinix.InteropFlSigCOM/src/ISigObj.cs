/*
 * Declares two dual COM interfaces, ISigObj and its extension ISigObj2, through which .NET code
 * works with an unmanaged object. Through them it reads and writes the object's data, text and
 * ink, reads its capture state, size and time, checks it with CheckIntegrity and CheckSignedData,
 * and draws it onto device contexts. ComImport plus InternalCall means no member has a managed
 * body: every call goes through the runtime-callable wrapper to the COM object's vtable, and a
 * failing HRESULT is raised as a .NET exception. ISigObj2 repeats every ISigObj member with new,
 * in the same order, before adding its own, because the declaration order of a ComImport interface
 * fixes its vtable slots.
 */
namespace Obrinix {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FDual | FDispatchable makes the interface callable both through its vtable and late-bound
    /// through IDispatch by DispId. The Guid is the IID used in QueryInterface, so casting a COM
    /// object to ISigObj throws InvalidCastException unless the object answers to this exact IID.
    /// Members must stay in this order: inserting, removing or moving one shifts every later vtable
    /// slot, and calls then land on the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("DCB4391F-BA9B-4753-B673-E281F91B9397")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISigObj {
        
        /// <summary>
        /// SigData crosses as a VARIANT (UnmanagedType.Struct on object), so the getter returns
        /// whatever variant the object holds, boxed, and the setter accepts any value the marshaler
        /// can wrap in a VARIANT. The property and both accessors carry DispId 1, so late-bound get
        /// and put address the same member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        object SigData {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // InAttribute marks the value as flowing only into the object; nothing is copied back
            // to the caller after the set.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// DispId 0 is the IDispatch default member, so a late-bound caller that reads or assigns
        /// the object itself without naming a member reaches SigText. Values cross as BSTR, and a
        /// null BSTR arrives in managed code as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string SigText {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Only a getter is declared, so the vtable has just the read slot. The bool is marshaled
        /// as a COM VARIANT_BOOL, not as a one-byte value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool IsCaptured {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Width and Height are read-only 32-bit integers supplied by the object; nothing here
        /// states their unit.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int Width {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int Height {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Who and Why are read-only BSTR strings with DispIds 6 and 7; a null BSTR from the object
        /// arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        string Who {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string Why {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IndexerName("When") makes this indexer compile to get_When(TZ), matching the object's
        /// read-only parameterized property When. The DateTime result is converted from a COM DATE,
        /// and TZ defaults to TimeZone.TimeLocal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.IndexerName("When")]
        System.DateTime this[
        [System.Runtime.InteropServices.InAttribute()] Obrinix.TimeZone TZ = Obrinix.TimeZone.TimeLocal] {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// SpecialName with the get_ prefix exposes AdditionalData as a plain method because C#
        /// allows only one indexer per type, and When already uses it. Callers write
        /// get_AdditionalData(dataType) and receive the VARIANT result boxed as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.SpecialName()]
        object get_AdditionalData([System.Runtime.InteropServices.InAttribute()] Obrinix.CaptData DataType);
        
        /// <summary>
        /// Ink is a read-write BSTR property under DispId 10, separate from SigData and SigText.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string Ink {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Clear takes and returns nothing; any failure the object reports comes back only as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// Key is an optional VARIANT. A C# caller that omits it passes Type.Missing, which the
        /// marshaler sends as the standard "parameter not found" VARIANT rather than an empty one.
        /// The IntegrityStatus result crosses as a 32-bit enum value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Obrinix.IntegrityStatus CheckIntegrity([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct), System.Runtime.InteropServices.OptionalAttribute()] object Key);
        
        /// <summary>
        /// Hash is passed as a COM interface pointer, so the argument must be an object the
        /// marshaler can expose as IHash. The result comes back as a SignedData enum value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Obrinix.SignedData CheckSignedData([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] Obrinix.IHash Hash);
        
        /// <summary>
        /// Draws at point x, y using device-context handles passed as 32-bit ints. When trailing
        /// arguments are omitted, C# fills them in: Render(hdcT, hdcR, 10, 20) sends InkWidth 0.7,
        /// InkColor 0, Line false, Zoom 100 and Rotation 0. InkColor 0 comes from default(uint),
        /// since it has Optional but no stated default. Zoom and Rotation are shorts, so values
        /// above 32767 cannot be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Render([System.Runtime.InteropServices.InAttribute()] int hDCTarg, [System.Runtime.InteropServices.InAttribute()] int hDCRef, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(0.7f)] float InkWidth, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR"), System.Runtime.InteropServices.OptionalAttribute()] uint InkColor, [System.Runtime.InteropServices.InAttribute()] bool Line = false, [System.Runtime.InteropServices.InAttribute()] short Zoom = 100, [System.Runtime.InteropServices.InAttribute()] short Rotation = 0);
        
        /// <summary>
        /// Like Render, but the target is the box given by Left, Top, Right and Bottom instead of a
        /// point. Option defaults to DisplayMode.DspForceFit, and InkWidth, InkColor, Zoom and
        /// Rotation follow the same defaults as Render.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RenderRect([System.Runtime.InteropServices.InAttribute()] int hDCTarg, [System.Runtime.InteropServices.InAttribute()] int hDCRef, [System.Runtime.InteropServices.InAttribute()] int Left, [System.Runtime.InteropServices.InAttribute()] int Top, [System.Runtime.InteropServices.InAttribute()] int Right, [System.Runtime.InteropServices.InAttribute()] int Bottom, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(0.7f)] float InkWidth, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR"), System.Runtime.InteropServices.OptionalAttribute()] uint InkColor, [System.Runtime.InteropServices.InAttribute()] Obrinix.DisplayMode Option = Obrinix.DisplayMode.DspForceFit, [System.Runtime.InteropServices.InAttribute()] short Zoom = 100, [System.Runtime.InteropServices.InAttribute()] short Rotation = 0);
    }
    
    /// <summary>
    /// ISigObj2 has its own IID, so casting to it queries the object for that IID. An object that
    /// answers only to ISigObj fails this cast with InvalidCastException but can still be used
    /// through ISigObj. Deriving from ISigObj lets an ISigObj2 reference be passed where ISigObj is
    /// expected, but COM slot order comes only from the members declared here.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("26E59DD5-389B-4D42-ABEC-0FE6B957296D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface ISigObj2 : Obrinix.ISigObj {
        
        /// <summary>
        /// The new redeclarations of the ISigObj members repeat their signatures, DispIds and
        /// marshaling exactly, so this interface's vtable starts with the same slots. Late-bound
        /// callers see the same DispIds on either interface, and calls made through an ISigObj2
        /// reference use these slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        new object SigData {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        new string SigText {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        new bool IsCaptured {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        new int Width {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        new int Height {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        new string Who {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        new string Why {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.IndexerName("When")]
        new System.DateTime this[
        [System.Runtime.InteropServices.InAttribute()] Obrinix.TimeZone TZ = Obrinix.TimeZone.TimeLocal] {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.SpecialName()]
        new object get_AdditionalData([System.Runtime.InteropServices.InAttribute()] Obrinix.CaptData DataType);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        new string Ink {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Clear();
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new Obrinix.IntegrityStatus CheckIntegrity([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct), System.Runtime.InteropServices.OptionalAttribute()] object Key);
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new Obrinix.SignedData CheckSignedData([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] Obrinix.IHash Hash);
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Render([System.Runtime.InteropServices.InAttribute()] int hDCTarg, [System.Runtime.InteropServices.InAttribute()] int hDCRef, [System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(0.7f)] float InkWidth, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR"), System.Runtime.InteropServices.OptionalAttribute()] uint InkColor, [System.Runtime.InteropServices.InAttribute()] bool Line = false, [System.Runtime.InteropServices.InAttribute()] short Zoom = 100, [System.Runtime.InteropServices.InAttribute()] short Rotation = 0);
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RenderRect([System.Runtime.InteropServices.InAttribute()] int hDCTarg, [System.Runtime.InteropServices.InAttribute()] int hDCRef, [System.Runtime.InteropServices.InAttribute()] int Left, [System.Runtime.InteropServices.InAttribute()] int Top, [System.Runtime.InteropServices.InAttribute()] int Right, [System.Runtime.InteropServices.InAttribute()] int Bottom, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(0.7f)] float InkWidth, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR"), System.Runtime.InteropServices.OptionalAttribute()] uint InkColor, [System.Runtime.InteropServices.InAttribute()] Obrinix.DisplayMode Option = Obrinix.DisplayMode.DspForceFit, [System.Runtime.InteropServices.InAttribute()] short Zoom = 100, [System.Runtime.InteropServices.InAttribute()] short Rotation = 0);
        
        /// <summary>
        /// CrossedOut is the first member ISigObj2 adds after the inherited slots; it is read-only
        /// and returns a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        bool CrossedOut {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// get_ExtraData and set_ExtraData share DispId 12 as the read and write halves of one
        /// string property indexed by a string Key. They are declared after CrossedOut (DispId 13)
        /// because vtable order follows declaration order, not DispId, so the two must not be
        /// reordered to sort by number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName()]
        string get_ExtraData([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Key);
        
        /// <summary>
        /// The value pVal comes last, after Key, matching the COM property-put convention where the
        /// assigned value is the final parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_ExtraData([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Key, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// FHidden hides SetProperty from type-library browsers and IntelliSense without changing
        /// how it is called. It addresses a setting by its Name string, passes Value as a VARIANT,
        /// and returns a bool result from the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        bool SetProperty([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// GetProperty is the hidden read counterpart of SetProperty: it takes the same Name string
        /// and returns the VARIANT boxed as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object GetProperty([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
