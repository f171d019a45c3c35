/*
 * Declares the managed side of a set of COM types so C# code can reach unmanaged objects: enums of
 * dispatch IDs, plain value enums, creatable coclasses, one struct and two IUnknown-based
 * interfaces. Each coclass is ComImport with extern InternalCall members, so new asks the runtime
 * to create the COM object named by the class Guid, and each call runs through the COM interfaces
 * the class lists, not through a managed body. In DISPID_FREC, ITEM is 0 and _NEWENUM is -4, the
 * numbers COM Automation reserves for the default member and for enumeration.
 */
namespace WelveVio {
    using System;
    
    
    /// <summary>
    /// FRE
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("F82E583C-87F1-11D3-9DB1-00902741EE80")]
    public enum DISPID_FRE {
        
        /// <summary>
        /// 1000
        /// </summary>
        DISPID_FRE_BASE = 1000,
        
        /// <summary>
        /// 1001
        /// </summary>
        DISPID_FRE_GETFIELDNAME = 1001,
        
        /// <summary>
        /// 1002
        /// </summary>
        DISPID_FRE_GETNUMRELATIONS = 1002,
        
        /// <summary>
        /// 1003
        /// </summary>
        DISPID_FRE_GETRELATIONCATEGORY = 1003,
        
        /// <summary>
        /// 1004
        /// </summary>
        DISPID_FRE_GETRELATIONNAME = 1004,
        
        /// <summary>
        /// 1005
        /// </summary>
        DISPID_FRE_GETRELATION = 1005,
        
        /// <summary>
        /// 1006
        /// </summary>
        DISPID_FRE_SETRELATION = 1006,
        
        /// <summary>
        /// 1007
        /// </summary>
        DISPID_FRE_GETBROWSEVALUETEXTS = 1007,
        
        /// <summary>
        /// 1008
        /// </summary>
        DISPID_FRE_GETNUMSELECTIONS = 1008,
        
        /// <summary>
        /// 1009
        /// </summary>
        DISPID_FRE_GETSELECTIONNAME = 1009,
        
        /// <summary>
        /// 1010
        /// </summary>
        DISPID_FRE_GETSELECTION = 1010,
        
        /// <summary>
        /// 1011
        /// </summary>
        DISPID_FRE_SETSELECTION = 1011,
        
        /// <summary>
        /// 1012
        /// </summary>
        DISPID_FRE_GETVALUETEXT = 1012,
        
        /// <summary>
        /// 1013
        /// </summary>
        DISPID_FRE_SETVALUETEXT = 1013,
        
        /// <summary>
        /// 1014
        /// </summary>
        DISPID_FRE_GETVALUE2TEXT = 1014,
        
        /// <summary>
        /// 1015
        /// </summary>
        DISPID_FRE_SETVALUE2TEXT = 1015,
        
        /// <summary>
        /// 1016
        /// </summary>
        DISPID_FRE_GETMULTIPLEVALUETEXTS = 1016,
        
        /// <summary>
        /// 1017
        /// </summary>
        DISPID_FRE_ADDMULTIPLEVALUETEXT = 1017,
        
        /// <summary>
        /// 1018
        /// </summary>
        DISPID_FRE_REMOVEMULTIPLEVALUETEXT = 1018,
        
        /// <summary>
        /// 1019
        /// </summary>
        DISPID_FRE_RESETVALUES = 1019,
    }
    
    /// <summary>
    /// FREC
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("F82E583B-87F1-11D3-9DB1-00902741EE80")]
    public enum DISPID_FREC {
        
        /// <summary>
        /// 10000
        /// </summary>
        DISPID_FREC_BASE = 10000,
        
        /// <summary>
        /// 10001
        /// </summary>
        DISPID_FREC_COUNT = 10001,
        
        /// <summary>
        /// 0
        /// </summary>
        DISPID_FREC_ITEM = 0,
        
        /// <summary>
        /// -4
        /// </summary>
        DISPID_FREC__NEWENUM = -4,
    }
    
    /// <summary>
    /// IItemEditModelEvents
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("92C87B28-B8EC-11D3-9DD1-00902741EE80")]
    public enum DISPID_IItemEditModelEventsEnum {
        
        /// <summary>
        /// 1
        /// </summary>
        DISPID_OnItemsChanged = 1,
        
        /// <summary>
        /// 2
        /// </summary>
        DISPID_OnItemsAdded = 2,
        
        /// <summary>
        /// 3
        /// </summary>
        DISPID_OnItemsRemoved = 3,
        
        /// <summary>
        /// 4
        /// </summary>
        DISPID_OnItemsMoved = 4,
    }
    
    /// <summary>
    /// ILinkEditorEvents
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("F82E5842-87F1-11D3-9DB1-00902741EE80")]
    public enum DISPID_ILinkEditorEvents {
        
        /// <summary>
        /// 1
        /// </summary>
        DISPID_ILinkEditorEventsOnContextMenu = 1,
        
        /// <summary>
        /// 2
        /// </summary>
        DISPID_ILinkEditorEventsOnSelectionChange = 2,
        
        /// <summary>
        /// 3
        /// </summary>
        DISPID_ILinkEditorEventsOnDoubleClick = 3,
    }
    
    /// <summary>
    /// ILinkEditorModelEvents
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("60374873-7B8C-11D3-9176-00902741EE7C")]
    public enum DISPID_ILinkEditorModelEvents {
        
        /// <summary>
        /// 1
        /// </summary>
        DISPID_ILinkEditorModelEventsOnDataChanged = 1,
        
        /// <summary>
        /// 2
        /// </summary>
        DISPID_ILinkEditorModelEventsOnAddTable = 2,
        
        /// <summary>
        /// 3
        /// </summary>
        DISPID_ILinkEditorModelEventsOnRemoveTable = 3,
        
        /// <summary>
        /// 4
        /// </summary>
        DISPID_ILinkEditorModelEventsOnAddLink = 4,
        
        /// <summary>
        /// 5
        /// </summary>
        DISPID_ILinkEditorModelEventsOnRemoveLink = 5,
        
        /// <summary>
        /// 6
        /// </summary>
        DISPID_ILinkEditorModelEventsOnModifyLinksBetweenTables = 6,
    }
    
    /// <summary>
    /// ISAValueGridControlEvents
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("9EC89834-4625-11D4-9E0F-00902741EE80")]
    public enum DISPID_ISAValueGridControlEventsEnum {
        
        /// <summary>
        /// 1
        /// </summary>
        DISPID_ISAValueGridControlEvents_OnContextMenu = 1,
        
        /// <summary>
        /// 2
        /// </summary>
        DISPID_ISAValueGridControlEvents_OnSelectionChanged = 2,
        
        /// <summary>
        /// 3
        /// </summary>
        DISPID_ISAValueGridControlEvents_OnDoubleClicked = 3,
        
        /// <summary>
        /// 4
        /// </summary>
        DISPID_ISAValueGridControlEvents_OnToolbarButtonClicked = 4,
    }
    
    /// <summary>
    /// VL
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("F82E5835-87F1-11D3-9DB1-00902741EE80")]
    public enum DISPID_VL {
        
        /// <summary>
        /// 200
        /// </summary>
        DISPID_VL_MODEL = 200,
        
        /// <summary>
        /// 202
        /// </summary>
        DISPID_VL_UNDO_MANAGER = 202,
        
        /// <summary>
        /// 300
        /// </summary>
        DISPID_VL_ADD_TABLE = 300,
        
        /// <summary>
        /// 301
        /// </summary>
        DISPID_VL_REMOVE_TABLE = 301,
        
        /// <summary>
        /// 302
        /// </summary>
        DISPID_VL_REMOVE_LINK = 302,
        
        /// <summary>
        /// 400
        /// </summary>
        DISPID_VL_AUTO_ARRANGE = 400,
        
        /// <summary>
        /// 401
        /// </summary>
        DISPID_VL_SMART_LINKING = 401,
        
        /// <summary>
        /// 410
        /// </summary>
        DISPID_VL_PROMPT_LOCATE_TABLE = 410,
        
        /// <summary>
        /// 2000
        /// </summary>
        DISPID_VL_NO_MODEL_MSG = 2000,
        
        /// <summary>
        /// 2001
        /// </summary>
        DISPID_VL_NO_TABLE_MSG = 2001,
        
        /// <summary>
        /// 4000
        /// </summary>
        DISPID_VL_BASE = 4000,
        
        /// <summary>
        /// 4001
        /// </summary>
        DISPID_VL_TABLES = 4001,
        
        /// <summary>
        /// 4002
        /// </summary>
        DISPID_VL_LINKS = 4002,
        
        /// <summary>
        /// 4003
        /// </summary>
        DISPID_VL_QUERYADDTABLE = 4003,
        
        /// <summary>
        /// 4004
        /// </summary>
        DISPID_VL_ADDTABLE = 4004,
        
        /// <summary>
        /// 4005
        /// </summary>
        DISPID_VL_QUERYREMOVETABLE = 4005,
        
        /// <summary>
        /// 4006
        /// </summary>
        DISPID_VL_REMOVETABLE = 4006,
        
        /// <summary>
        /// 4007
        /// </summary>
        DISPID_VL_QUERYADDLINK = 4007,
        
        /// <summary>
        /// 4008
        /// </summary>
        DISPID_VL_ADDLINK = 4008,
        
        /// <summary>
        /// 4009
        /// </summary>
        DISPID_VL_QUERYREMOVELINK = 4009,
        
        /// <summary>
        /// 4010
        /// </summary>
        DISPID_VL_REMOVELINK = 4010,
        
        /// <summary>
        /// 4011
        /// </summary>
        DISPID_VL_CREATETABLEDATAOBJECT = 4011,
        
        /// <summary>
        /// 4012
        /// </summary>
        DISPID_VL_CREATEFIELDDATAOBJECT = 4012,
        
        /// <summary>
        /// 4013
        /// </summary>
        DISPID_VL_GETTABLEIDOFDATAOBJECT = 4013,
        
        /// <summary>
        /// 4014
        /// </summary>
        DISPID_VL_GETFIELDIDOFDATAOBJECT = 4014,
        
        /// <summary>
        /// 4015
        /// </summary>
        DISPID_VL_SELECTEDTABLE = 4015,
        
        /// <summary>
        /// 4016
        /// </summary>
        DISPID_VL_SELECTEDFIELDS = 4016,
        
        /// <summary>
        /// 4017
        /// </summary>
        DISPID_VL_ADDTABLEOBJECT = 4017,
        
        /// <summary>
        /// 4018
        /// </summary>
        DISPID_VL_SELECTEDLINK = 4018,
        
        /// <summary>
        /// 4019
        /// </summary>
        DISPID_VL_CLEANUP = 4019,
        
        /// <summary>
        /// 4020
        /// </summary>
        DISPID_VL_REFRESH_NAMES = 4020,
        
        /// <summary>
        /// 4021
        /// </summary>
        DISPID_VL_SORT_FIELDS = 4021,
        
        /// <summary>
        /// 4022
        /// </summary>
        DISPID_VL_OPTIONS = 4022,
    }
    
    /// <summary>
    /// VLC
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("F82E5836-87F1-11D3-9DB1-00902741EE80")]
    public enum DISPID_VLC {
        
        /// <summary>
        /// 10000
        /// </summary>
        DISPID_VLC_BASE = 10000,
        
        /// <summary>
        /// 10001
        /// </summary>
        DISPID_VLC_COUNT = 10001,
        
        /// <summary>
        /// 10002
        /// </summary>
        DISPID_VLC_ITEM = 10002,
        
        /// <summary>
        /// 10003
        /// </summary>
        DISPID_VLC__NEWENUM = 10003,
        
        /// <summary>
        /// 10004
        /// </summary>
        DISPID_VLC_ADD = 10004,
        
        /// <summary>
        /// 10005
        /// </summary>
        DISPID_VLC_FINDINDEXOF = 10005,
        
        /// <summary>
        /// 10006
        /// </summary>
        DISPID_VLC_FINDINDEXOFBYID = 10006,
        
        /// <summary>
        /// 10007
        /// </summary>
        DISPID_VLC_REMOVE = 10007,
        
        /// <summary>
        /// 10008
        /// </summary>
        DISPID_VLC_REMOVEALL = 10008,
        
        /// <summary>
        /// 10009
        /// </summary>
        DISPID_VLC_INSERT = 10009,
    }
    
    /// <summary>
    /// VLF
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("F82E5837-87F1-11D3-9DB1-00902741EE80")]
    public enum DISPID_VLF {
        
        /// <summary>
        /// 1000
        /// </summary>
        DISPID_VLF_BASE = 1000,
        
        /// <summary>
        /// 1001
        /// </summary>
        DISPID_VLF_FIELDID = 1001,
        
        /// <summary>
        /// 1002
        /// </summary>
        DISPID_VLF_FIELDNAME = 1002,
    }
    
    /// <summary>
    /// VLL
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("F82E5839-87F1-11D3-9DB1-00902741EE80")]
    public enum DISPID_VLL {
        
        /// <summary>
        /// 3000
        /// </summary>
        DISPID_VLL_BASE = 3000,
        
        /// <summary>
        /// 3001
        /// </summary>
        DISPID_VLL_FROMFIELD = 3001,
        
        /// <summary>
        /// 3002
        /// </summary>
        DISPID_VLL_TOFIELD = 3002,
        
        /// <summary>
        /// 3003
        /// </summary>
        DISPID_VLL_ARROWDIRECTION = 3003,
    }
    
    /// <summary>
    /// VLT
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("F82E5838-87F1-11D3-9DB1-00902741EE80")]
    public enum DISPID_VLT {
        
        /// <summary>
        /// 2000
        /// </summary>
        DISPID_VLT_BASE = 2000,
        
        /// <summary>
        /// 2001
        /// </summary>
        DISPID_VLT_TABLEID = 2001,
        
        /// <summary>
        /// 2002
        /// </summary>
        DISPID_VLT_TABLENAME = 2002,
        
        /// <summary>
        /// 2003
        /// </summary>
        DISPID_VLT_TABLEFIELDS = 2003,
        
        /// <summary>
        /// 2004
        /// </summary>
        DISPID_VLT_TABLEDIM = 2004,
    }
    
    /// <summary>
    /// DummyValueGrid Class
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("E86BB58D-0A87-4DE2-92F7-E74DA7FEBB3F")]
    public class DummyValueGridClass : WelveVio.ISAValueGrid, WelveVio.DummyValueGrid {
        
        /// <summary>
        /// Reads one cell by row and column index. UnmanagedType.Struct on an object return means
        /// the value comes back as a VARIANT, and the runtime converts it to a boxed managed value
        /// such as an int or string. Which indexes are valid is decided by the COM object; a
        /// failing HRESULT reaches the caller as an exception, not as a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual  extern  object get_value([System.Runtime.InteropServices.In()] int iRow, [System.Runtime.InteropServices.In()] int iCol);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so any failure inside the grid object can only
        /// surface as an exception raised from the COM error result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual  extern  void Refresh();
        
        /// <summary>
        /// Registers a listener with the grid. The listener crosses as a COM interface pointer, so
        /// a managed implementation is exposed to the grid through a COM callable wrapper, and the
        /// grid can call back into managed code for as long as it holds that pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual  extern  void Advise([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WelveVio.ISAValueGridListener Listener);
        
        /// <summary>
        /// Counterpart of Advise, taking the same listener interface type. It should be called
        /// before the managed listener is dropped, since the wrapper stays reachable from unmanaged
        /// code while the grid still holds it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual  extern  void Unadvise([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WelveVio.ISAValueGridListener Listener);
    }
    
    /// <summary>
    /// Enumerator for EI_STATUS type
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("97B01A27-B91D-44C0-BD47-B9BCF041F74D")]
    public enum EI_STATUS {
        
        /// <summary>
        /// 0
        /// </summary>
        IES_UNKNOWN = 0,
        
        /// <summary>
        /// 1
        /// </summary>
        IES_RESOLVED = 1,
        
        /// <summary>
        /// 2
        /// </summary>
        IES_MULTICHIOCES = 2,
        
        /// <summary>
        /// 3
        /// </summary>
        IES_LASTCHIOCE = 3,
    }
    
    /// <summary>
    /// EditItems Class
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("015C652B-6D65-49E9-9A0F-F9A2E1C4678E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class EditItemsClass : WelveVio.IEditItems, WelveVio.EditItems {
        
        /// <summary>
        /// Returns the item count as a 32-bit int, which is the upper bound a caller loops against
        /// when reading items through GetItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual  extern  int GetCount();
        
        /// <summary>
        /// Fetches one item by index. The result is marshaled as a COM interface pointer and
        /// wrapped in a runtime callable wrapper, so the managed reference shares the underlying
        /// COM object rather than holding a copy of it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual  extern  WelveVio.IEditItem GetItem([System.Runtime.InteropServices.In()] int nIndex);
        
        /// <summary>
        /// Appends an item. The object is passed as an interface pointer, so the collection and the
        /// caller both refer to the same COM object after the call; later changes made through
        /// either reference are visible to the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual  extern  void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WelveVio.IEditItem pItem);
    }
    
    /// <summary>
    /// Enumerator for EnumCBFormat type
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("3A9D1F00-F81E-11D2-B1F1-00A0C9C8464C")]
    public enum EnumCBFormat {
        
        /// <summary>
        /// 0
        /// </summary>
        eCBF_TEXT = 0,
        
        /// <summary>
        /// 1
        /// </summary>
        eCBF_HTML = 1,
    }
    
    /// <summary>
    /// Enumerator for EnumFileDialogFlag type
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1CA9F730-FDAD-11D2-BAC4-00A0C9B82A37")]
    public enum EnumFileDialogFlag {
        
        /// <summary>
        /// 0
        /// </summary>
        FILEDIALOG_DEFAULT = 0,
        
        /// <summary>
        /// 1
        /// </summary>
        FILEDIALOG_SHOWPROPERTY = 1,
        
        /// <summary>
        /// 2
        /// </summary>
        FILEDIALOG_SHOWPREVIEW = 2,
        
        /// <summary>
        /// 4096
        /// </summary>
        FILEDIALOG_CHECKPREVIEW = 4096,
        
        /// <summary>
        /// 8192
        /// </summary>
        FILEDIALOG_CHECKPROPERTY = 8192,
        
        /// <summary>
        /// 16
        /// </summary>
        FILEDIALOG_SAVEDIALOG = 16,
        
        /// <summary>
        /// 32
        /// </summary>
        FILEDIALOG_OVERWRITEPROMPT = 32,
    }
    
    /// <summary>
    /// Enumerator for EnumShowWindowCommand type
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("186FD110-0290-11D3-BADD-00A0C9B82A37")]
    public enum EnumShowWindowCommand {
        
        /// <summary>
        /// 0
        /// </summary>
        SWC_HIDE = 0,
        
        /// <summary>
        /// 1
        /// </summary>
        SWC_SHOWNORMAL = 1,
        
        /// <summary>
        /// 1
        /// </summary>
        SWC_NORMAL = 1,
        
        /// <summary>
        /// 2
        /// </summary>
        SWC_SHOWMINIMIZED = 2,
        
        /// <summary>
        /// 3
        /// </summary>
        SWC_SHOWMAXIMIZED = 3,
        
        /// <summary>
        /// 3
        /// </summary>
        SWC_MAXIMIZE = 3,
        
        /// <summary>
        /// 4
        /// </summary>
        SWC_SHOWNOACTIVATE = 4,
        
        /// <summary>
        /// 5
        /// </summary>
        SWC_SHOW = 5,
        
        /// <summary>
        /// 6
        /// </summary>
        SWC_MINIMIZE = 6,
        
        /// <summary>
        /// 7
        /// </summary>
        SWC_SHOWMINNOACTIVE = 7,
        
        /// <summary>
        /// 8
        /// </summary>
        SWC_SHOWNA = 8,
        
        /// <summary>
        /// 9
        /// </summary>
        SWC_RESTORE = 9,
        
        /// <summary>
        /// 10
        /// </summary>
        SWC_SHOWDEFAULT = 10,
        
        /// <summary>
        /// 11
        /// </summary>
        SWC_FORCEMINIMIZE = 11,
        
        /// <summary>
        /// 11
        /// </summary>
        SWC_MAX = 11,
    }
    
    /// <summary>
    /// ExcelOpenerObj Class
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9CD5A7CF-1E0F-48CB-A70A-7B188951D04B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ExcelOpenerObjClass : WelveVio.IExcelOpenerObj, WelveVio.ExcelOpenerObj {
        
        /// <summary>
        /// DispId 1 is the number a late-bound IDispatch caller uses to reach this member. In COM
        /// interop a bool return crosses as a VARIANT_BOOL by default, so any nonzero native value
        /// arrives as true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual  extern  bool StartExcel();
        
        /// <summary>
        /// Paired with EndSystemClipboard and AddSystemClipboardData. The signatures suggest the
        /// order Start, then any number of Add calls, then End, though the COM object enforces
        /// whatever rule actually holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual  extern  void StartSystemClipboard();
        
        /// <summary>
        /// Closes the sequence opened by StartSystemClipboard; it takes no arguments, so it relies
        /// on state the COM object kept from the earlier calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual  extern  void EndSystemClipboard();
        
        /// <summary>
        /// The format is a plain int, so an enum value such as one from EnumCBFormat has to be cast
        /// to int before it is passed. The data string is marshaled as a BSTR, which the runtime
        /// allocates before the call and frees after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual  extern  void AddSystemClipboardData([System.Runtime.InteropServices.In()] int format, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string data);
        
        /// <summary>
        /// Takes the file name as a BSTR and returns a uint. The Read and End methods below take a
        /// uint id of the same type, which lets one opened document be addressed across several
        /// calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual  extern  uint StartReadingOLEDocumentSummaryInfo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
        
        /// <summary>
        /// Returns one string property as a BSTR, which the runtime converts to a managed string
        /// and frees. Which propId values exist is defined by the COM object, not by this
        /// declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual  extern  string ReadOLEDocumentSummaryString([System.Runtime.InteropServices.In()] uint id, [System.Runtime.InteropServices.In()] int propId);
        
        /// <summary>
        /// The three ref parameters are In and Out, so the runtime copies each value to native
        /// memory before the call and copies it back afterwards. The caller's variables are
        /// therefore overwritten on return even if it only meant to supply them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual  extern  bool ReadOLEDocumentSummaryThumbNail([System.Runtime.InteropServices.In()] uint id, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int pWidth, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int pHeight, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref uint pBuffer);
        
        /// <summary>
        /// Takes the same kind of uint id as the Read methods. Calling it is the last step of the
        /// Start, Read, End sequence for that id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual  extern  void EndReadingOLEDocumentSummaryInfo([System.Runtime.InteropServices.In()] uint id);
        
        /// <summary>
        /// FRestricted and FHidden keep this member out of the type library's visible surface for
        /// scripting and browsing tools. A direct C# call through the class or its interface still
        /// works.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual  extern  string getLocaleSetting([System.Runtime.InteropServices.In()] int lLocaleSetting);
        
        /// <summary>
        /// Also hidden and restricted. The cursor style is a raw int, and the window title prefix
        /// is marshaled as a BSTR; which styles are valid is up to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual  extern  void setCursor([System.Runtime.InteropServices.In()] int lCursorStyle, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrWindowTitlePrefix);
        
        /// <summary>
        /// lFlags is a plain int. EnumFileDialogFlag's nonzero members are separate bits, so they
        /// can be combined before a cast: FILEDIALOG_SHOWPREVIEW | FILEDIALOG_OVERWRITEPROMPT gives
        /// 2 | 32 = 34. Each string argument is marshaled as a BSTR, and so is the returned name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual  extern  string GetOpenReportName([System.Runtime.InteropServices.In()] int lFlags, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrInitialPath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilters, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrTitle);
        
        /// <summary>
        /// lShowCmd is a plain int. EnumShowWindowCommand has aliases that share a value, for
        /// example SWC_SHOWNORMAL and SWC_NORMAL are both 1, so either name passes the same number.
        /// bSetOwnerWindow crosses as a VARIANT_BOOL by default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual  extern  string ExecuteCommand([System.Runtime.InteropServices.In()] bool bSetOwnerWindow, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrVerb, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFile, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParameters, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDirectory, [System.Runtime.InteropServices.In()] int lShowCmd);
        
        /// <summary>
        /// Same shape as GetOpenReportName, with a parent window handle first and a trailing
        /// reserved value, both passed as 32-bit uint. Its DispId 22 separates it from the shorter
        /// form at 20 for late-bound callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual  extern  string GetOpenReportNameEx([System.Runtime.InteropServices.In()] uint hwndParent, [System.Runtime.InteropServices.In()] int lFlags, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrInitialPath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFilters, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrTitle, [System.Runtime.InteropServices.In()] uint reserved);
        
        /// <summary>
        /// The workbook is passed as an IDispatch pointer, so any object that supports IDispatch
        /// can be supplied. The worksheet and range names are marshaled as BSTRs, and the bool
        /// result crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual  extern  bool StartExcelEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pdispWorkbook, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXLSWorksheet, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXLSRange);
    }
    
    /// <summary>
    /// Enumerator for FRRelationCategory type
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9EC89824-4625-11D4-9E0F-00902741EE80")]
    public enum FRRelationCategory {
        
        /// <summary>
        /// 0
        /// </summary>
        FRCAT_NO = 0,
        
        /// <summary>
        /// 1
        /// </summary>
        FRCAT_SINGLE = 1,
        
        /// <summary>
        /// 2
        /// </summary>
        FRCAT_MULTIPLE = 2,
        
        /// <summary>
        /// 3
        /// </summary>
        FRCAT_RANGE = 3,
        
        /// <summary>
        /// 4
        /// </summary>
        FRCAT_SELECTION = 4,
    }
    
    /// <summary>
    /// FieldRangeEditor Class
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2CC7C7B2-9B2D-11D3-9099-00A0C9E71419")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class FieldRangeEditorClass : WelveVio.IFieldRangeEditor, WelveVio.FieldRangeEditor {
        
        /// <summary>
        /// notifyError has no In attribute but is passed by value, so it still travels only into
        /// the call. A bool parameter crosses as a VARIANT_BOOL in COM interop by default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual  extern  void Accept(bool notifyError);
        
        /// <summary>
        /// DispId 100 sits well apart from Accept at 10, so adding late-bound members to this class
        /// must not reuse either number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        public virtual  extern  void RefreshFieldName();
    }
    
    /// <summary>
    /// FontDesc Class
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("3D4F2CB5-268C-4C2D-A055-6D66D527E44D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class FontDescClass : WelveVio.FontDesc, WelveVio.IFontDesc {
        
        /// <summary>
        /// Returns a new reference typed as the FontDesc interface. The COM object decides whether
        /// this is a separate copy. DispId 200 matches FormatDescClass.Duplicate, which is fine
        /// because dispatch IDs only need to be unique within one interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual  extern  WelveVio.FontDesc Duplicate();
        
        /// <summary>
        /// pop is a pure Out parameter, so the runtime does not copy its initial value in and the
        /// method must assign it. The same DispId 9999 and signature appear on FormatDescClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9999)]
        public virtual  extern  void ZZZ([System.Runtime.InteropServices.Out()] out int pop, int pid);
    }
    
    /// <summary>
    /// FormatDesc Class
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("07B2FFC7-FFF6-471C-AEC2-A93478209B06")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    public class FormatDescClass : WelveVio.FormatDesc, WelveVio.IFormatDesc {
        
        /// <summary>
        /// The optional argument is marshaled as a VARIANT. When C# omits an Optional object
        /// argument it passes Type.Missing, which the object receives as a missing parameter rather
        /// than as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual  extern  WelveVio.FontDesc GetFont([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Duplicate);
        
        /// <summary>
        /// Sets the font from an interface pointer. The object receives a reference to the caller's
        /// FontDesc, not a copy, so a later change made through that reference may be visible to
        /// this format object as well.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        public virtual  extern  void SetFont([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WelveVio.FontDesc pFont);
        
        /// <summary>
        /// Shares DispId 200 with the FontDesc Duplicate but returns the FormatDesc interface. The
        /// return value is wrapped in a new runtime callable wrapper for whatever object the call
        /// hands back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual  extern  WelveVio.FormatDesc Duplicate();
        
        /// <summary>
        /// pop is a pure Out parameter and pid is passed by value, so only pop changes in the
        /// caller after this call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9999)]
        public virtual  extern  void ZZZ([System.Runtime.InteropServices.Out()] out int pop, int pid);
    }
    
    /// <summary>
    /// Sequential layout with Pack=4 keeps the fields in declared order on 4-byte boundaries.
    /// m_nIDD sits at offset 0 and m_nHID at offset 4, so the struct occupies 8 bytes and is
    /// blittable; reordering the fields changes what native code reads.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.GuidAttribute("1E8C4BF7-63E2-11D4-9E1A-00902741EE80")]
    public struct HelpEntry {
        
        /// <summary>
        /// 32-bit unsigned value at offset 0 of the native layout.
        /// </summary>
        public uint m_nIDD;
        
        /// <summary>
        /// 32-bit unsigned value at offset 4, directly after m_nIDD with no padding.
        /// </summary>
        public uint m_nHID;
    }
    
    /// <summary>
    /// IAdviseSink Interface
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("0000010F-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public interface IAdviseSink {
        
        /// <summary>
        /// Because the interface is InterfaceIsIUnknown, the declaration order of its members fixes
        /// their vtable slots: the five methods fill slots 3 to 7, after QueryInterface, AddRef and
        /// Release. Reordering or inserting members makes calls land on the wrong slot. pformatetc
        /// is ref but In only, so nothing is copied back to the caller. pStgmed is a raw IntPtr, so
        /// the runtime does no marshaling and the caller owns the memory layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteOnDataChange([System.Runtime.InteropServices.In()] ref tagFORMATETC pformatetc, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("WelveVio.wireASYNC_STGMEDIUM")] System.IntPtr pStgmed);
        
        /// <summary>
        /// Slot 4. Both arguments are passed by value as a uint aspect and an int index, with no
        /// conversion by the runtime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteOnViewChange([System.Runtime.InteropServices.In()] uint dwAspect, [System.Runtime.InteropServices.In()] int lindex);
        
        /// <summary>
        /// Slot 5. The moniker crosses as an interface pointer, so a sink implemented in managed
        /// code receives a wrapper for the caller's moniker rather than a copy of it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteOnRename([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] WelveVio.IMoniker pmk);
        
        /// <summary>
        /// Slot 6, taking no arguments. A failing HRESULT from the sink is raised as an exception
        /// on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteOnSave();
        
        /// <summary>
        /// Slot 7, the last member. A new member can only be added after it without shifting the
        /// slots of the existing members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteOnClose();
    }
    
    /// <summary>
    /// IBindCtx Interface
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("0000000E-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IBindCtx {
        
        /// <summary>
        /// The ten members fill vtable slots 3 to 12 in declared order after IUnknown's three, so
        /// their order must not change. Under the COM bind-context contract, the registered object
        /// stays referenced until RevokeObjectBound or ReleaseBoundObjects drops it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterObjectBound([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punk);
        
        /// <summary>
        /// Slot 4. It undoes one RegisterObjectBound for the same object, which is passed as an
        /// IUnknown pointer so identity is compared at the COM level.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RevokeObjectBound([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punk);
        
        /// <summary>
        /// Slot 5. It drops every object registered through RegisterObjectBound in one call, which
        /// is why a bind context is usually released only after the objects bound during it are no
        /// longer needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReleaseBoundObjects();
        
        /// <summary>
        /// Slot 6. The options structure is ref but In only, so the runtime copies it to native
        /// memory and does not copy changes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteSetBindOptions([System.Runtime.InteropServices.In()] ref tagBIND_OPTS2 pbindopts);
        
        /// <summary>
        /// Slot 7. Marked In and Out, so the caller's structure is sent to the call and then
        /// overwritten with what the bind context returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteGetBindOptions([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref tagBIND_OPTS2 pbindopts);
        
        /// <summary>
        /// Slot 8. The out interface pointer is wrapped in a runtime callable wrapper, and that
        /// wrapper keeps the running object table referenced until it is released.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRunningObjectTable([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out WelveVio.IRunningObjectTable pprot);
        
        /// <summary>
        /// Slot 9. The key is marshaled as a null-terminated UTF-16 string that the runtime frees
        /// after the call, and the object is stored under that key so GetObjectParam can find it
        /// later.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterObjectParam([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszKey, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punk);
        
        /// <summary>
        /// Slot 10. It looks up the object stored under pszKey by RegisterObjectParam. When no
        /// object exists for the key, the COM error result surfaces as an exception rather than as
        /// a null out value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetObjectParam([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppunk);
        
        /// <summary>
        /// Slot 11. It returns an enumerator over the keys registered through RegisterObjectParam,
        /// wrapped as a runtime callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnumObjectParam([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out WelveVio.IEnumString ppenum);
        
        /// <summary>
        /// Slot 12, the last in the vtable. It removes the entry stored under pszKey, so a later
        /// GetObjectParam with that key no longer finds it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RevokeObjectParam([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszKey);
    }
}
