/*
 * Declares the managed side of a COM boundary: one creatable grid class, several fixed-layout
 * structs, dispatch event interfaces and delegate types whose parameter lists repeat those of the
 * event methods. The class has no managed bodies, so each call on it goes to the COM object named
 * by its Guid, and listeners attach to that object through Advise and detach through Unadvise. The
 * event interfaces are dispatch-only, so a native source reaches them through IDispatch by DispId
 * rather than by vtable slot. The structs fix field order and 4-byte packing so their memory
 * matches what native code reads, and their pointer fields stay as IntPtr for manual marshaling.
 */
namespace WelveVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// ComImport with a Guid means that constructing this class with new asks COM to create the
    /// object for that Guid, and ClassInterface((short)0) is ClassInterfaceType.None, so no extra
    /// class interface is generated. All four members are extern and runtime-implemented, so their
    /// behavior lives entirely in the COM object behind the interfaces listed here.
    /// </summary>
    [ComImport, TypeLibType(((short)0x0212)), ClassInterface(((short)0)), Guid("84663529-9F6C-4C15-9F36-5E3F5FFFD1DA")]
    public class ValueGridOnIRowsetClass : ISAValueGridOnIRowset, ValueGridOnIRowset, ISAValueGrid
    {
        /// <summary>
        /// SpecialName marks this as an accessor rather than a plain method, and MarshalAs Struct
        /// returns a VARIANT that the runtime converts to object, so the result may be a boxed
        /// number, a string or null depending on what the cell holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_value([In] int iRow, [In] int iCol);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        /// <summary>
        /// The listener goes across as a COM interface pointer, so a managed listener must
        /// implement ISAValueGridListener to be accepted; calls back from the grid then arrive on
        /// that object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Advise([MarshalAs(UnmanagedType.Interface), In] ISAValueGridListener Listener);
        /// <summary>
        /// Takes the same listener type as Advise, so the instance passed to Advise is the one to
        /// pass here to detach it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Unadvise([MarshalAs(UnmanagedType.Interface), In] ISAValueGridListener Listener);
    }

    /// <summary>
    /// With Pack = 4, clSize sits at offset 0 and abData at offset 4, even in a 64-bit process
    /// where an IntPtr would otherwise align to 8; the struct is then 12 bytes there and 8 bytes in
    /// a 32-bit process.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4), ComConversionLoss]
    public struct _BYTE_BLOB
    {
        public uint clSize;
        /// <summary>
        /// Only the pointer value is marshaled; any bytes it addresses must be read, written or
        /// freed by the caller through Marshal methods, since the runtime neither copies nor owns
        /// them.
        /// </summary>
        [ComConversionLoss]
        public IntPtr abData;
    }

    /// <summary>
    /// Each text field is a raw pointer paired with a uint length rather than a string, so the
    /// runtime does not convert or free these buffers; whoever fills the struct allocates the
    /// unmanaged memory and must release it after the native call returns.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4), ComConversionLoss]
    public struct _COAUTHIDENTITY
    {
        [ComConversionLoss]
        public IntPtr User;
        public uint UserLength;
        [ComConversionLoss]
        public IntPtr Domain;
        public uint DomainLength;
        [ComConversionLoss]
        public IntPtr Password;
        public uint PasswordLength;
        public uint Flags;
    }

    /// <summary>
    /// Mixes a marshaled string with a raw pointer: the runtime builds a null-terminated UTF-16
    /// copy of pwszServerPrincName for the call, while pAuthIdentityData is passed through
    /// untouched.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4), ComConversionLoss]
    public struct _COAUTHINFO
    {
        public uint dwAuthnSvc;
        public uint dwAuthzSvc;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwszServerPrincName;
        public uint dwAuthnLevel;
        public uint dwImpersonationLevel;
        /// <summary>
        /// In the COM COAUTHINFO layout this points to a COAUTHIDENTITY, so a _COAUTHIDENTITY would
        /// have to be written to unmanaged memory, for example with Marshal.StructureToPtr, and its
        /// address stored here.
        /// </summary>
        [ComConversionLoss]
        public IntPtr pAuthIdentityData;
        public uint dwCapabilities;
    }

    /// <summary>
    /// Like _COAUTHINFO, pwszName is converted to a wide string automatically, but pAuthInfo is
    /// only an address, so any authentication data it refers to must already be in unmanaged
    /// memory.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4), ComConversionLoss]
    public struct _COSERVERINFO
    {
        public uint dwReserved1;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwszName;
        [ComConversionLoss]
        public IntPtr pAuthInfo;
        public uint dwReserved2;
    }

    /// <summary>
    /// InterfaceType((short)2) is the same value as ComInterfaceType.InterfaceIsIDispatch used on
    /// _ILinkEditorEvents, so these methods are invoked by DispId; renaming a method here is
    /// harmless, but changing a DispId breaks the match with the event source.
    /// </summary>
    [ComImport, TypeLibType((short)0x1000), InterfaceType((short)2), Guid("857F86E2-6D4C-11D2-A0E2-00A0C9E71419")]
    public interface _CrystalGridEvents
    {
        /// <summary>
        /// The ref object is an in/out VARIANT, so a handler that assigns value sends the new value
        /// back to the grid when the call returns.
        /// </summary>
        [DispId(0x7d0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestDeferredValue([In] int row, [In] int col, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object value);
        /// <summary>
        /// The cell rectangle arrives as four separate ints and hDC as an int; drawn is in/out, so
        /// the handler's assignment is what the grid sees afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7d2)]
        void DrawCell([In] int row, [In] int col, [In] int hDC, [In] int left, [In] int top, [In] int right, [In] int bottom, [In] int drawValueOptions, [In, Out] ref bool drawn);
        /// <summary>
        /// processed is in/out like drawn in DrawCell, letting the handler report back through the
        /// same argument it was given.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7d3)]
        void CellNotify([In] int row, [In] int col, [In] int notification, [In, Out] ref bool processed);
        [DispId(0x7d1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PaintingNotify([In] bool finishedPainting);
        [DispId(0x7d4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectNotify([In] int row, [In] int col, [In] int nRows, [In] int nCols, [In] bool interactive);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7d5)]
        void FocusNotify([In] int row, [In] int col, [In] bool interactive);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7d6)]
        void ScrollNotify([In] int eScrollBar, [In] int lScrollRange, [In] int lScrollPos);
        [DispId(0x7d7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CellDimensionChanged([In] int lRow, [In] int lCol, [In] int lNewLenght);
        /// <summary>
        /// Negative DispIds on the mouse and key methods are the stock OLE control event IDs, so
        /// hosts that expect standard control events match these by number; x and y are aliased as
        /// pixel coordinates.
        /// </summary>
        [DispId(-605), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-607), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// KeyAscii is passed by reference, so a handler that changes it hands the changed key
        /// value back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-603)]
        void KeyPress(ref short KeyAscii);
        [DispId(-604), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyUp(ref short KeyCode, short Shift);
        /// <summary>
        /// Unlike the stock key events this one uses its own DispId and an out bool, so any C#
        /// implementation must assign pvbOverridden on every path before returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7d8)]
        void KeyDown([In] short KeyCode, [In] short Shift, out bool pvbOverridden);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what COM sees; they exist for managed
    /// code only and copy the parameter order and in/out modifiers of the matching
    /// _CrystalGridEvents method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _CrystalGridEvents_CellDimensionChangedEventHandler([In] int lRow, [In] int lCol, [In] int lNewLenght);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_CellNotifyEventHandler([In] int row, [In] int col, [In] int notification, [In, Out] ref bool processed);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_DrawCellEventHandler([In] int row, [In] int col, [In] int hDC, [In] int left, [In] int top, [In] int right, [In] int bottom, [In] int drawValueOptions, [In, Out] ref bool drawn);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_FocusNotifyEventHandler([In] int row, [In] int col, [In] bool interactive);

    /// <summary>
    /// Keeps the out bool of the interface method, so a handler written against this delegate must
    /// also assign pvbOverridden before it returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void _CrystalGridEvents_KeyDownEventHandler([In] short KeyCode, [In] short Shift, out bool pvbOverridden);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_PaintingNotifyEventHandler([In] bool finishedPainting);

    /// <summary>
    /// Keeps the in/out VARIANT of RequestDeferredValue, so assigning value inside the handler
    /// changes what the caller receives.
    /// </summary>
    [ComVisible(false)]
    public delegate void _CrystalGridEvents_RequestDeferredValueEventHandler([In] int row, [In] int col, [MarshalAs(UnmanagedType.Struct), In, Out] ref object value);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_ScrollNotifyEventHandler([In] int eScrollBar, [In] int lScrollRange, [In] int lScrollPos);

    [ComVisible(false)]
    public delegate void _CrystalGridEvents_SelectNotifyEventHandler([In] int row, [In] int col, [In] int nRows, [In] int nCols, [In] bool interactive);

    /// <summary>
    /// Holds one 64-bit value as two 32-bit halves; it is rebuilt as ((ulong)dwHighDateTime
    /// &lt;&lt; 32) | dwLowDateTime, so high 1 and low 0 give 4294967296, a value
    /// DateTime.FromFileTimeUtc accepts as 100-nanosecond ticks.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _FILETIME
    {
        public uint dwLowDateTime;
        public uint dwHighDateTime;
    }

    /// <summary>
    /// Same layout as _BYTE_BLOB with a flags word in front, so under Pack = 4 clSize is at offset
    /// 4 and abData at offset 8; abData is again an unmarshaled pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4), ComConversionLoss]
    public struct _FLAGGED_BYTE_BLOB
    {
        public uint fFlags;
        public uint clSize;
        [ComConversionLoss]
        public IntPtr abData;
    }

    /// <summary>
    /// ObjectType occupies the first 4 bytes and the union-like field u follows at offset 4; the
    /// layout of u comes entirely from __MIDL_IAdviseSink_0002.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _GDI_OBJECT
    {
        public uint ObjectType;
        public __MIDL_IAdviseSink_0002 u;
    }

    /// <summary>
    /// None of these methods is PreserveSig, so a failing HRESULT on a call through this interface
    /// surfaces in managed code as an exception instead of being returned.
    /// </summary>
    [ComImport, Guid("5B4933CF-BBBF-458F-983A-91540C9450CC"), InterfaceType((short)2), TypeLibType((short)0x1000)]
    public interface _IItemEditModelEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnItemsChanged([In] int nIndex, [In] int nCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        void OnItemsAdded([In] int nIndex, [In] int nCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        void OnItemsRemoved([In] int nIndex, [In] int nCount);
        /// <summary>
        /// Receives the source position, the count and the destination as three separate ints,
        /// ordered nFrom, nCount, nTo, unlike the two-argument add, change and remove
        /// notifications.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        void OnItemsMoved([In] int nFrom, [In] int nCount, [In] int nTo);
    }

    /// <summary>
    /// Uses the named ComInterfaceType.InterfaceIsIDispatch where the other interfaces pass the raw
    /// value 2; both mean the same dispatch-only interface.
    /// </summary>
    [ComImport, Guid("F82E5841-87F1-11D3-9DB1-00902741EE80"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000)]
    public interface _ILinkEditorEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnContextMenu([In] int x, [In] int y, [In] LinkEditorContext eContext);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnSelectionChange();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDoubleClick([In] LinkEditorContext eContext);
    }

    /// <summary>
    /// Carries the same x, y and LinkEditorContext arguments as OnContextMenu, so handlers can be
    /// connected to that event without any conversion.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ILinkEditorEvents_OnContextMenuEventHandler([In] int x, [In] int y, [In] LinkEditorContext eContext);

    [ComVisible(false)]
    public delegate void _ILinkEditorEvents_OnDoubleClickEventHandler([In] LinkEditorContext eContext);

    [ComVisible(false)]
    public delegate void _ILinkEditorEvents_OnSelectionChangeEventHandler();

    /// <summary>
    /// Table and link notifications pass the affected object itself as a COM interface pointer, so
    /// a handler can query it during the call.
    /// </summary>
    [ComImport, TypeLibType((short)0x1000), InterfaceType((short)2), Guid("A097F07E-7B80-11D3-9176-00902741EE7C")]
    public interface _ILinkEditorModelEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnDataChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnAddTable([MarshalAs(UnmanagedType.Interface), In] IVLTable pTable);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRemoveTable([MarshalAs(UnmanagedType.Interface), In] IVLTable pTable);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnAddLink([MarshalAs(UnmanagedType.Interface), In] IVLLink pLink);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void OnRemoveLink([MarshalAs(UnmanagedType.Interface), In] IVLLink pLink);
        /// <summary>
        /// The two identifiers arrive as BSTRs that the runtime converts to managed strings for the
        /// call, and the collection arrives as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void OnModifyLinksBetweenTables([MarshalAs(UnmanagedType.BStr), In] string bsSourceTableId, [MarshalAs(UnmanagedType.BStr), In] string bsTargetTableId, [In, MarshalAs(UnmanagedType.Interface)] VLCollection pLinkCollection);
    }

    /// <summary>
    /// Has a single argument-less notification, so a handler learns only that the list changed and
    /// must read it again to find out how.
    /// </summary>
    [TypeLibType(((short)0x1000)), ComImport, InterfaceType((short)2), Guid("DC651B43-0E9A-11D4-8CF0-00A0C9E71919")]
    public interface _IRecentFilesEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnListChanged();
    }

    [ComVisible(false)]
    public delegate void _IRecentFilesEvents_OnListChangedEventHandler();

    /// <summary>
    /// Combines custom events without PreserveSig, where a failed call raises an exception, with
    /// stock mouse and key events marked PreserveSig, where the HRESULT is left as it is.
    /// </summary>
    [TypeLibType(((short)0x1000)), ComImport, InterfaceType((short)2), Guid("70CDC001-43A8-11D4-9E0D-00902741EE80")]
    public interface _ISAValueGridControlEvents
    {
        /// <summary>
        /// The out bool must be assigned by any C# implementation; OnToolbarButtonClicked follows
        /// the same pattern with its own pvbOverridden.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnContextMenu([In] int x, [In] int y, [In] CaValueGridControlContext eContext, out bool pvbOverridden);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSelectionChanged();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDoubleClicked([In] CaValueGridControlContext eContext);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void OnToolbarButtonClicked([In] CaValueGridToolbarButtonIDEnum eButtonID, out bool pvbOverridden);
        /// <summary>
        /// Reuses the stock mouse DispIds and signatures of _CrystalGridEvents, so the same handler
        /// shape fits both controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-607), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// Here KeyDown has the stock DispId -602 and a ref KeyCode, unlike
        /// _CrystalGridEvents.KeyDown with its own DispId and out bool, so the two key-down
        /// handlers are not interchangeable.
        /// </summary>
        [DispId(-602), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyDown(ref short KeyCode, short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-603)]
        void KeyPress(ref short KeyAscii);
        [DispId(-604), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyUp(ref short KeyCode, short Shift);
    }

    /// <summary>
    /// Mirrors the ref KeyCode of this interface's KeyDown, so a handler can modify the key code
    /// and the change reaches the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISAValueGridControlEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _ISAValueGridControlEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _ISAValueGridControlEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _ISAValueGridControlEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _ISAValueGridControlEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
}
