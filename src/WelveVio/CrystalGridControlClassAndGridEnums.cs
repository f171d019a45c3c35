/*
 * Declares the managed side of a COM grid control. CrystalGridControlClass is an imported COM
 * class: its methods are extern and carry dispatch IDs, so no method body runs in managed code,
 * and a failing HRESULT from the COM object reaches the caller as an exception. CGGridDISPIDEnum
 * and DISPIDCGGrid list the same member names with equal values, in hex in one and in decimal in
 * the other. Every DispId on the class except ZZZDummy's 9999 matches one of those members. The
 * other enums supply the modes, flags and IDs those calls and their callers use, and some of them
 * are bit fields combined with OR.
 */
namespace WelveVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Values repeat across the prefix groups: 100 is DISPID_CG_GRID_WINDOW_FLAGS,
    /// DISPID_CGFMD_BACKGROUND_COLOR and DISPID_CGFTD_NAME at once. Converting 100 back with
    /// ToString or Enum.GetName therefore yields any one of those names. A switch over this enum
    /// also cannot use two members with equal values as case labels, because they are duplicate
    /// constants.
    /// </summary>
    [Guid("9EC89832-4625-11D4-9E0F-00902741EE80"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum CGGridDISPIDEnum
    {
        /// <summary>
        /// Members are listed alphabetically, not by value; DISPIDCGGrid holds the same pairs in
        /// numeric order, which makes gaps and clashes easier to see.
        /// </summary>
        DISPID_CG_CELL_NOTIFY_ENABLE = 0xc9,
        DISPID_CG_COLS = 0x66,
        DISPID_CG_COLUMN_WIDTH = 0x72,
        DISPID_CG_CUSTOM_DRAW_ENABLE = 200,
        DISPID_CG_DELETE_COLS = 0x1fb,
        DISPID_CG_DELETE_ROWS = 0x1fa,
        DISPID_CG_ENSURE_VISIBILITY = 0x204,
        DISPID_CG_FIND_COL = 0x258,
        DISPID_CG_FIND_ROW = 0x259,
        DISPID_CG_FIXED_COLS = 0x68,
        DISPID_CG_FIXED_ROWS = 0x67,
        DISPID_CG_FOCUS_MODE = 0x6a,
        DISPID_CG_GET_CELL_FORMAT = 0x1fd,
        DISPID_CG_GET_CELL_VALUE = 0x1f5,
        DISPID_CG_GET_FOCUSED_CELL = 0x205,
        DISPID_CG_GRID_VALUE_MODEL = 0x71,
        DISPID_CG_GRID_WINDOW_FLAGS = 100,
        DISPID_CG_INSERT_COLS = 0x1f9,
        DISPID_CG_INSERT_ROWS = 0x1f8,
        DISPID_CG_INVALIDATE = 0x1f6,
        DISPID_CG_INVALIDATE_BLOCK = 0x1f7,
        DISPID_CG_NUM_SELECTED_COLS = 110,
        DISPID_CG_NUM_SELECTED_ROWS = 0x6d,
        DISPID_CG_OPTIONS = 0x70,
        DISPID_CG_RECALC_HEIGHTS = 0x201,
        DISPID_CG_RECALC_WIDTHS = 514,
        DISPID_CG_REGISTER_BITMAP = 700,
        DISPID_CG_DEREGISTER_BITMAP = 0x2bd,
        DISPID_CG_REMAP_BITMAP_COLOR = 0x2be,
        DISPID_CG_RESIZE_GRID = 0x1fc,
        DISPID_CG_ROWS = 0x65,
        DISPID_CG_SELECT_MODE = 0x69,
        DISPID_CG_SELECTED_COL = 0x6c,
        DISPID_CG_SELECTED_ROW = 0x6b,
        DISPID_CG_SET_CELL_BLOCK_FORMAT = 510,
        DISPID_CG_SET_CELL_BUTTON = 0x200,
        DISPID_CG_SET_CELL_PICTURE = 0x1ff,
        DISPID_CG_SET_CELL_VALUE = 0x1f4,
        DISPID_CG_SET_FOCUSED_CELL = 0x206,
        DISPID_CG_SET_SCROLLED_COLS = 0x209,
        DISPID_CG_SET_SCROLLED_ROWS = 520,
        DISPID_CG_SET_SELECTED = 0x203,
        DISPID_CG_SET_SELECTEDEX = 0x207,
        DISPID_CG_VISIBLE_ROW_COUNT = 0x73,
        DISPID_CG_WINDOWS_EVENT_MASK = 0x6f,
        DISPID_CGFMD_BACKGROUND_COLOR = 100,
        DISPID_CGFMD_DUPLICATE = 200,
        DISPID_CGFMD_FOREGROUND_COLOR = 0x65,
        DISPID_CGFMD_FORMAT_CODE = 0x68,
        DISPID_CGFMD_FORMAT_STRING = 0x69,
        DISPID_CGFMD_GET_FONT = 0xc9,
        DISPID_CGFMD_SELECTED_BACK_COLOR = 0x66,
        DISPID_CGFMD_SELECTED_FORE_COLOR = 0x67,
        DISPID_CGFMD_SET_FONT = 0xca,
        DISPID_CGFTD_DUPLICATE = 200,
        DISPID_CGFTD_ITALIC = 0x66,
        DISPID_CGFTD_NAME = 100,
        DISPID_CGFTD_SIZE = 0x65,
        DIPSID_CGFTD_BOLD = 0x67,
        /// <summary>
        /// The event IDs run from 0x7d0 to 0x7d8, that is 2000 to 2008. This range lies apart from
        /// the property and method IDs, which stay between 100 and 702.
        /// </summary>
        EVENTID_CG_CELL_DIMENSION_CHANGE = 0x7d7,
        EVENTID_CG_CELL_NOTIFY = 0x7d3,
        EVENTID_CG_DRAWCELL = 0x7d2,
        EVENTID_CG_FOCUS_NOTIFY = 0x7d5,
        EVENTID_CG_KEYDOWN = 0x7d8,
        EVENTID_CG_PAINTING_NOTIFY = 0x7d1,
        EVENTID_CG_REQUESTDEFERREDVALUE = 0x7d0,
        EVENTID_CG_SCROLL_NOTIFY = 0x7d6,
        EVENTID_CG_SELECT_NOTIFY = 0x7d4
    }

    /// <summary>
    /// Each member except cgwf_Default is a single bit, so window flags can be combined with
    /// bitwise OR.
    /// </summary>
    [Guid("9EC89826-4625-11D4-9E0F-00902741EE80")]
    public enum CGGridWindowFlags
    {
        cgwf_3DFrame = 1,
        cgwf_DragChangeColWidth = 0x20,
        cgwf_DragChangeRowHeight = 0x10,
        /// <summary>
        /// cgwf_Default is 0x20 | 0x10 | 0x1 = 0x31: drag-resizable columns and rows plus
        /// cgwf_3DFrame, with no scroll-bar or split-handle suppression bits set.
        /// </summary>
        cgwf_Default = 0x31,
        cgwf_HandleArrowKeys = 0x1000,
        cgwf_NoHoriScrollBars = 0x100,
        cgwf_NoHoriSplitHandle = 0x400,
        cgwf_NoVertScrollBars = 0x200,
        cgwf_NoVertSplitHandle = 0x800,
        cgwf_RaisedFrame = 2,
        cgwf_TrackScroll = 4
    }

    /// <summary>
    /// Accepted by Invalidate for the whole grid and by InvalidateBlock for a row/column block; 0
    /// (cgia_RedrawOnly) is also what a default-initialized value holds.
    /// </summary>
    [Guid("9EC8982C-4625-11D4-9E0F-00902741EE80")]
    public enum CGInvalidateAction
    {
        cgia_RedrawOnly = 0,
        cgia_SetDeferred = 2,
        cgia_SetDeferredNoRedraw = 3,
        cgia_SetNull = 1
    }

    [Guid("9EC89828-4625-11D4-9E0F-00902741EE80")]
    public enum CGOptions
    {
        /// <summary>
        /// Only one option bit exists, so the option value is either 0 or 1 unless other bits are
        /// passed as raw integers.
        /// </summary>
        cgo_DefaultDeferred = 1
    }

    /// <summary>
    /// Horizontal alignment sits in the low bits (0, 1, 2), vertical alignment in 0x10 and 0x20,
    /// and size adjustment in 0x100 and 0x200. For example, cgpf_AlignRight | cgpf_AlignVCenter |
    /// cgpf_AdjustWidth = 0x2 | 0x10 | 0x100 = 0x112.
    /// </summary>
    [Guid("9EC8982F-4625-11D4-9E0F-00902741EE80")]
    public enum CGPictureFlags
    {
        cgpf_AdjustHeight = 0x200,
        cgpf_AdjustWidth = 0x100,
        cgpf_AlignBottom = 0x20,
        cgpf_AlignHCenter = 1,
        /// <summary>
        /// cgpf_AlignLeft and cgpf_AlignTop are 0, so a value with no alignment bits means left and
        /// top. These two cannot be detected with a bitwise AND, since flags &amp; 0 is always 0.
        /// </summary>
        cgpf_AlignLeft = 0,
        cgpf_AlignRight = 2,
        cgpf_AlignTop = 0,
        cgpf_AlignVCenter = 0x10
    }

    /// <summary>
    /// ResizeGrid takes this as its last argument; 0 (cgse_SetNone) is the value a zero-initialized
    /// field or parameter carries.
    /// </summary>
    [Guid("9EC89829-4625-11D4-9E0F-00902741EE80")]
    public enum CGResizeSideEffect
    {
        cgse_SetAllDeferred = 4,
        cgse_SetAllNull = 3,
        cgse_SetNewDeferred = 2,
        cgse_SetNewNull = 1,
        cgse_SetNone = 0
    }

    /// <summary>
    /// A mode packs three nibbles. Masking with cgsm_SingleClkMask (0x0F) gives the unit: 1 cell, 2
    /// row, 3 column. cgsm_DblClkMask (0xF0) and cgsm_MultiMask (0xF00) mark double-click and
    /// multi-select variants. For example, cgsm_DblClkRow is 0x12, 0x12 &amp; 0x0F = 2 is cgsm_Row,
    /// and 0x12 &amp; 0xF0 = 0x10 is nonzero. Likewise cgsm_MultiColumn is 0x103, whose low nibble
    /// 3 is cgsm_Column.
    /// </summary>
    [Guid("9EC8982A-4625-11D4-9E0F-00902741EE80")]
    public enum CGSelectMode
    {
        cgsm_Cell = 1,
        cgsm_Column = 3,
        cgsm_DblClkCell = 0x11,
        cgsm_DblClkColumn = 0x13,
        cgsm_DblClkMask = 240,
        cgsm_DblClkRow = 0x12,
        cgsm_MultiCell = 0x101,
        cgsm_MultiColumn = 0x103,
        cgsm_MultiMask = 0xf00,
        cgsm_MultiRow = 0x102,
        cgsm_None = 0,
        cgsm_Row = 2,
        cgsm_SingleClkMask = 15
    }

    /// <summary>
    /// Bits combine, so 3 (mouse | key) enables both kinds of events and 0 enables none.
    /// </summary>
    [Guid("9EC89827-4625-11D4-9E0F-00902741EE80")]
    public enum CGWindowsEventMask
    {
        cgwem_KeyEvents = 2,
        cgwem_MouseEvents = 1,
        cgwem_None = 0
    }

    /// <summary>
    /// All four values are negative and distinct, running from -1 for ESATREECTL_FIRST down to -4
    /// for ESATREECTL_SORT.
    /// </summary>
    [Guid("9EC89825-4625-11D4-9E0F-00902741EE80")]
    public enum CaTreeControlNodeSortOrderEnum
    {
        ESATREECTL_FIRST = -1,
        ESATREECTL_LAST = -2,
        ESATREECTL_ROOT = -3,
        ESATREECTL_SORT = -4
    }

    /// <summary>
    /// Numeric order differs from declaration order: headers are 1, cells 2, others 3, and 0 means
    /// no context.
    /// </summary>
    [Guid("9EC89835-4625-11D4-9E0F-00902741EE80")]
    public enum CaValueGridControlContext
    {
        caValueGridControlContextNone = 0,
        caValueGridControlContextOnCells = 2,
        caValueGridControlContextOnHeaders = 1,
        caValueGridControlContextOnOthers = 3
    }

    /// <summary>
    /// IDs run contiguously from 1 to 9. The navigation buttons take 5 to 8 in the order first,
    /// previous, next, last, so code that steps through them by number follows that order rather
    /// than the alphabetical listing here.
    /// </summary>
    [Guid("9EC89822-4625-11D4-9E0F-00902741EE80")]
    public enum CaValueGridToolbarButtonIDEnum
    {
        caValueGridToolbar_Copy = 1,
        caValueGridToolbar_CopyToExcel = 2,
        caValueGridToolbar_GotoFirstRecord = 5,
        caValueGridToolbar_GotoLastRecord = 8,
        caValueGridToolbar_GotoNextRecord = 7,
        caValueGridToolbar_GotoPreviousRecord = 6,
        caValueGridToolbar_Refresh = 4,
        caValueGridToolbar_SelectAll = 3,
        caValueGridToolbar_Sync = 9
    }

    /// <summary>
    /// Unlike its neighbours, this enum has no Guid attribute. Its values follow the Windows LCID
    /// layout, with the language in the low 10 bits and the sublanguage above them. For example,
    /// 0x0C09 has 0x09 in its low bits, the same as 0x409, and 0x0C09 &gt;&gt; 10 = 3.
    /// </summary>
    public enum CeLocale
    {
        ceLocaleEnglish = 0x409,
        ceLocaleEnglishAustralia = 0xc09,
        ceLocaleEnglishBelize = 0x2809,
        ceLocaleEnglishCanada = 0x1009,
        ceLocaleEnglishCaribbean = 0x2409,
        ceLocaleEnglishIreland = 0x1809,
        ceLocaleEnglishJamaica = 0x2009,
        ceLocaleEnglishNewZealand = 0x1409,
        ceLocaleEnglishPhilippines = 0x3409,
        ceLocaleEnglishSouthAfrica = 0x1c09,
        ceLocaleEnglishTrinidad = 0x2c09,
        ceLocaleEnglishUK = 0x809,
        /// <summary>
        /// ceLocaleEnglishUS has the same value as ceLocaleEnglish, 0x409, so ToString on 0x409 may
        /// return either name.
        /// </summary>
        ceLocaleEnglishUS = 0x409,
        ceLocaleEnglishZimbabwe = 0x3009,
        ceLocaleFrench = 0x40c,
        ceLocaleFrenchBelgium = 0x80c,
        ceLocaleFrenchCanada = 0xc0c,
        ceLocaleFrenchMonaco = 0x180c,
        ceLocaleFrenchSwitzerland = 0x100c,
        ceLocaleGerman = 0x407,
        ceLocaleGermanAustria = 0xc07,
        ceLocaleGermanLiechtenstein = 0x1407,
        ceLocaleGermanLuxembourg = 0x1007,
        ceLocaleGermanSwitzerland = 0x807,
        ceLocaleItalian = 0x410,
        ceLocaleItalianSwitzerland = 0x810,
        ceLocaleJapanese = 0x411,
        ceLocaleNeutral = 0,
        /// <summary>
        /// Here the plain name ceLocalePortuguese maps to 0x816, while the 0x4xx value 0x416
        /// belongs to ceLocalePortugueseBrazilian, unlike the French, German, Italian and Spanish
        /// plain names.
        /// </summary>
        ceLocalePortuguese = 0x816,
        ceLocalePortugueseBrazilian = 0x416,
        ceLocaleSpanish = 0x40a,
        ceLocaleSpanishArgentina = 0x2c0a,
        ceLocaleSpanishBolivia = 0x400a,
        ceLocaleSpanishChile = 0x340a,
        ceLocaleSpanishColombia = 0x240a,
        ceLocaleSpanishCostaRica = 0x140a,
        ceLocaleSpanishDominicanRepublic = 0x1c0a,
        ceLocaleSpanishEcuador = 0x300a,
        ceLocaleSpanishElSalvador = 0x440a,
        ceLocaleSpanishGuatemala = 0x100a,
        ceLocaleSpanishHonduras = 0x480a,
        ceLocaleSpanishMexico = 0x80a,
        ceLocaleSpanishModern = 0xc0a,
        ceLocaleSpanishNicaragua = 0x4c0a,
        ceLocaleSpanishPanama = 0x180a,
        ceLocaleSpanishParaguay = 0x3c0a,
        ceLocaleSpanishPeru = 0x280a,
        ceLocaleSpanishPuertoRico = 0x500a,
        ceLocaleSpanishUruguay = 0x380a,
        ceLocaleSpanishVenezuela = 0x200a,
        /// <summary>
        /// 0x800 and 0x400 are the standard Windows locale IDs for the system default and the user
        /// default, and 0 is the neutral locale.
        /// </summary>
        ceLocaleSystemDefault = 0x800,
        ceLocaleUserDefault = 0x400
    }

    /// <summary>
    /// Values 0 to 5 are contiguous, so a default-initialized field of this type holds
    /// crFieldDisplayNameName.
    /// </summary>
    [Guid("9CDC8842-E43E-11D3-90CC-00A0C9E71419")]
    public enum CrFieldDisplayNameTypeEnum
    {
        crFieldDisplayNameDescription = 3,
        crFieldDisplayNameFormula = 4,
        crFieldDisplayNameHeadingText = 5,
        crFieldDisplayNameLong = 2,
        crFieldDisplayNameName = 0,
        crFieldDisplayNameShort = 1
    }

    [Guid("78F74B34-14AE-11D4-9DFC-00902741EE80")]
    public enum CrFieldKindEnum
    {
        crFieldKindDBField = 1,
        crFieldKindFormulaField = 2,
        /// <summary>
        /// FHidden only hides this member from type-library browsers; code can still assign and
        /// compare the value 6.
        /// </summary>
        [TypeLibVar(TypeLibVarFlags.FHidden)]
        crFieldKindGroupNameField = 6,
        crFieldKindParameterField = 3,
        crFieldKindSpecialField = 4,
        crFieldKindSummaryField = 5
    }

    /// <summary>
    /// The runtime creates the COM object from the class GUID, and FCanCreate marks it creatable.
    /// ClassInterfaceType.None exposes no generated class interface, so callers reach the object
    /// through the listed interfaces. The ComSourceInterfaces string is a null-separated list
    /// ending in a double null, and it names _CrystalGridEvents as the event source that
    /// _CrystalGridEvents_Event exposes as .NET events.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("05F12417-022F-4164-8D3E-5F04C787DE31"), ComSourceInterfaces("WelveVio._CrystalGridEvents\0\0")]
    public class CrystalGridControlClass : ICrystalGridControl, CrystalGridControl, _CrystalGridEvents_Event
    {
        /// <summary>
        /// Unlike the other methods, the counts come first here: the total rows and columns, then
        /// how many of them are fixed, then the face-style switch and the CGResizeSideEffect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(508)]
        public virtual extern void ResizeGrid([In] int nRows, [In] int nCols, [In] int nFixedRows, [In] int nFixedCols, [In] bool setFaceStyle, [In] CGResizeSideEffect sizeEffect);

        /// <summary>
        /// setDeferred is an optional VARIANT. When it is omitted, C# passes Type.Missing, which
        /// COM receives as a missing argument rather than false or 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(504)]
        public virtual extern void InsertRows([In] int row, [In] int nRows, [In, Optional, MarshalAs(UnmanagedType.Struct)] object setDeferred);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(505)]
        public virtual extern void InsertCols([In] int col, [In] int nCols, [In, Optional, MarshalAs(UnmanagedType.Struct)] object setDeferred);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(506)]
        public virtual extern void DeleteRows([In] int row, [In] int nRows);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(507)]
        public virtual extern void DeleteCols([In] int col, [In] int nCols);

        /// <summary>
        /// value crosses as a VARIANT, so any type that marshals to a VARIANT can be stored, and
        /// GetCellValue returns it boxed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(500)]
        public virtual extern void SetCellValue([In] int row, [In] int col, [In, MarshalAs(UnmanagedType.Struct)] object value);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(501)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetCellValue([In] int row, [In] int col);

        /// <summary>
        /// Both the picture and the button methods refer to bitmaps by string key, the same key
        /// that RegisterBitmap assigns and DeregisterBitmap and RemapBitmapColor accept. The flags
        /// go in an optional VARIANT rather than a typed enum parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(511)]
        public virtual extern void SetCellPicture([In] int row, [In] int col, [In, MarshalAs(UnmanagedType.BStr)] string bitmapKey, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pictureFlags);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(512)]
        public virtual extern void SetCellButton([In] int row, [In] int col, [In, MarshalAs(UnmanagedType.BStr)] string bitmapKey, [In, MarshalAs(UnmanagedType.BStr)] string downBitmapKey, [In, Optional, MarshalAs(UnmanagedType.Struct)] object buttonFlags);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(513)]
        public virtual extern void RecalcHeights([In] int row, [In] int nRows, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ensureValues);

        /// <summary>
        /// Both width limits are optional VARIANTs in twips and are omitted independently of each
        /// other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(514)]
        public virtual extern void RecalcWidths([In] int col, [In] int nCols, [In, Optional, MarshalAs(UnmanagedType.Struct)] object minWidthTwips, [In, Optional, MarshalAs(UnmanagedType.Struct)] object maxWidthTwips);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(502)]
        public virtual extern void Invalidate([In] CGInvalidateAction invalidateAction);

        /// <summary>
        /// The block is given by its top-left row and column plus row and column counts;
        /// SetSelectedEx and SetCellBlockFormat use the same argument order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(503)]
        public virtual extern void InvalidateBlock([In] int row, [In] int col, [In] int nRows, [In] int nCols, [In] CGInvalidateAction invalidateAction);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(515)]
        public virtual extern void SetSelected([In] int row, [In] int col);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(519)]
        public virtual extern void SetSelectedEx([In] int row, [In] int col, [In] int nRows, [In] int nCols);

        /// <summary>
        /// Both values come back through out parameters, so the caller declares two ints and reads
        /// the row and column after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(517)]
        public virtual extern void GetFocusedCell(out int pRow, out int pCol);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(518)]
        public virtual extern void SetFocusedCell([In] int row, [In] int col);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(516)]
        public virtual extern void EnsureVisibility([In] int row, [In] int col);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(520)]
        public virtual extern void SetScrolledRows([In] int scrolledRows);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(521)]
        public virtual extern void SetScrolledCols([In] int scrolledCols);

        /// <summary>
        /// FindRow maps a y coordinate to a row and FindCol maps an x coordinate to a column. Their
        /// DispIds, 601 and 600, run in the opposite order to their declarations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(601)]
        public virtual extern int FindRow([In] int y);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(600)]
        public virtual extern int FindCol([In] int x);

        /// <summary>
        /// Returns a FormatDesc interface, which can be changed and applied to a range with
        /// SetCellBlockFormat; Duplicate is an optional VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(509)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FormatDesc GetCellFormat([In] int row, [In] int col, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Duplicate);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(510)]
        public virtual extern void SetCellBlockFormat([In] int row, [In] int col, [In] int nRows, [In] int nCols, [In, MarshalAs(UnmanagedType.Interface)] FormatDesc pCellFormat);

        /// <summary>
        /// The bitmap handle is passed as a 32-bit int along with the string key under which it is
        /// registered.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(700)]
        public virtual extern void RegisterBitmap([In] int bitmapHandle, [In, MarshalAs(UnmanagedType.BStr)] string bitmapKey);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(701)]
        public virtual extern void DeregisterBitmap([In, MarshalAs(UnmanagedType.BStr)] string bitmapKey);

        /// <summary>
        /// color crosses as a 32-bit OLE_COLOR carried in a uint, and xRef and yRef are integers
        /// that go with the bitmap key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(702)]
        public virtual extern void RemapBitmapColor([In, MarshalAs(UnmanagedType.BStr)] string bitmapKey, [In] int xRef, [In] int yRef, [In, ComAliasName("stdole.OLE_COLOR")] uint color);

        /// <summary>
        /// DispId 9999 lies outside every value in both DISPID enums. The parameters are eight of
        /// the grid's enum types, one of each.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9999)]
        public virtual extern void ZZZDummy([In] CGGridWindowFlags windowFlags, [In] CGCellNotification cellNotification, [In] CGFormatCode FormatCode, [In] CGPictureFlags pictureFlags, [In] CGButtonFlags buttonFlags, [In] CGDrawValueOptions drawValueOptions, [In] CGWindowsEventMask WindowsEventMask, [In] CGOptions Options);
    }

    /// <summary>
    /// Holds the same names and values as CGGridDISPIDEnum, in decimal and ordered by value, but
    /// carries no Guid attribute.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum DISPIDCGGrid
    {
        DISPID_CG_GRID_WINDOW_FLAGS = 100,
        DISPID_CG_ROWS = 101,
        DISPID_CG_COLS = 102,
        DISPID_CG_FIXED_ROWS = 103,
        DISPID_CG_FIXED_COLS = 104,
        DISPID_CG_SELECT_MODE = 105,
        DISPID_CG_FOCUS_MODE = 106,
        DISPID_CG_SELECTED_ROW = 107,
        DISPID_CG_SELECTED_COL = 108,
        DISPID_CG_NUM_SELECTED_ROWS = 109,
        DISPID_CG_NUM_SELECTED_COLS = 110,
        DISPID_CG_WINDOWS_EVENT_MASK = 111,
        DISPID_CG_OPTIONS = 112,
        DISPID_CG_GRID_VALUE_MODEL = 113,
        DISPID_CG_COLUMN_WIDTH = 114,
        DISPID_CG_VISIBLE_ROW_COUNT = 115,
        DISPID_CG_CUSTOM_DRAW_ENABLE = 200,
        DISPID_CG_CELL_NOTIFY_ENABLE = 201,
        DISPID_CG_SET_CELL_VALUE = 500,
        DISPID_CG_GET_CELL_VALUE = 501,
        DISPID_CG_INVALIDATE = 502,
        DISPID_CG_INVALIDATE_BLOCK = 503,
        DISPID_CG_INSERT_ROWS = 504,
        DISPID_CG_INSERT_COLS = 505,
        DISPID_CG_DELETE_ROWS = 506,
        DISPID_CG_DELETE_COLS = 507,
        DISPID_CG_RESIZE_GRID = 508,
        DISPID_CG_GET_CELL_FORMAT = 509,
        DISPID_CG_SET_CELL_BLOCK_FORMAT = 510,
        DISPID_CG_SET_CELL_PICTURE = 511,
        DISPID_CG_SET_CELL_BUTTON = 512,
        DISPID_CG_RECALC_HEIGHTS = 513,
        DISPID_CG_RECALC_WIDTHS = 514,
        DISPID_CG_SET_SELECTED = 515,
        DISPID_CG_ENSURE_VISIBILITY = 516,
        DISPID_CG_GET_FOCUSED_CELL = 517,
        DISPID_CG_SET_FOCUSED_CELL = 518,
        DISPID_CG_SET_SELECTEDEX = 519,
        DISPID_CG_SET_SCROLLED_ROWS = 520,
        DISPID_CG_SET_SCROLLED_COLS = 521,
        DISPID_CG_FIND_COL = 600,
        DISPID_CG_FIND_ROW = 601,
        DISPID_CG_REGISTER_BITMAP = 700,
        DISPID_CG_DEREGISTER_BITMAP = 701,
        DISPID_CG_REMAP_BITMAP_COLOR = 702,
        /// <summary>
        /// The format-description IDs restart at 100 and the font IDs restart at 100 again, so
        /// equal numbers recur across the three groups.
        /// </summary>
        DISPID_CGFMD_BACKGROUND_COLOR = 100,
        DISPID_CGFMD_FOREGROUND_COLOR = 101,
        DISPID_CGFMD_SELECTED_BACK_COLOR = 102,
        DISPID_CGFMD_SELECTED_FORE_COLOR = 103,
        DISPID_CGFMD_FORMAT_CODE = 104,
        DISPID_CGFMD_FORMAT_STRING = 105,
        DISPID_CGFMD_DUPLICATE = 200,
        DISPID_CGFMD_GET_FONT = 201,
        DISPID_CGFMD_SET_FONT = 202,
        DISPID_CGFTD_NAME = 100,
        DISPID_CGFTD_SIZE = 101,
        DISPID_CGFTD_ITALIC = 102,
        DIPSID_CGFTD_BOLD = 103,
        DISPID_CGFTD_DUPLICATE = 200,
        /// <summary>
        /// Event IDs run from 2000 to 2008 without gaps, in the same order as the EVENTID members
        /// above.
        /// </summary>
        EVENTID_CG_REQUESTDEFERREDVALUE = 2000,
        EVENTID_CG_PAINTING_NOTIFY = 2001,
        EVENTID_CG_DRAWCELL = 2002,
        EVENTID_CG_CELL_NOTIFY = 2003,
        EVENTID_CG_SELECT_NOTIFY = 2004,
        EVENTID_CG_FOCUS_NOTIFY = 2005,
        EVENTID_CG_SCROLL_NOTIFY = 2006,
        EVENTID_CG_CELL_DIMENSION_CHANGE = 2007,
        EVENTID_CG_KEYDOWN = 2008
    }
}
