/*
 * Declares enumerations and delegate types and contains no executable logic. Most option sets come
 * in pairs: a plain enum that numbers each option from zero, and a [Flags] enum whose members are
 * 1 shifted left by that ordinal. A single option therefore becomes its bit with 1 << (int)option,
 * and a set is tested with bitwise AND. Some enums share numeric ranges with others, so casting
 * between them keeps the meaning, and many delegates take ref parameters through which a handler
 * hands a decision back to the caller. The base type (byte, ushort or uint) fixes each enum's size
 * and limits how many bits a flags set can hold.
 */
using System;

namespace Elrevia.Vcl
{
    /// <summary>
    /// The uint base makes every value 32 bits wide. Members carry explicit values 0 through 4, so
    /// reordering the declarations does not change their numbers.
    /// </summary>
    public enum LKUPType : uint
    {
        lkupNONE = 0,
        lkupPRIVATE = 1,
        lkupALLCORRESP = 2,
        lkupHELP = 3,
        lkupALLCORRESPHELP = 4
    }

    /// <summary>
    /// Explicit values 0 to 11 keep each node class's number fixed regardless of declaration order.
    /// The byte base limits values to 0 to 255.
    /// </summary>
    public enum NODEClass : byte
    {
        nodeNULL = 0,
        nodeUNARY = 1,
        nodeBINARY = 2,
        nodeCOMPARE = 3,
        nodeFIELD = 4,
        nodeCONST = 5,
        nodeTUPLE = 6,
        nodeCONTINUE = 7,
        nodeUDF = 8,
        nodeLIST = 9,
        nodeFUNC = 10,
        nodeLISTELEM = 11
    }

    public enum TAutoRefreshFlag : byte
    {
        arNone,
        arAutoInc,
        arDefault
    }

    /// <summary>
    /// The callback gets only a raw pointer, and it is up to the handler to interpret what the
    /// pointer addresses. The returned CBRType is the handler's reply.
    /// </summary>
    public delegate CBRType TBDECallbackEvent(IntPtr CBInfo);

    public delegate void TBDEInitProc(TSession Session);


    public enum TBevelShape : byte
    {
        bsBox,
        bsFrame,
        bsTopLine,
        bsBottomLine,
        bsLeftLine,
        bsRightLine,
        bsSpacer
    }


    public enum TBevelStyle : byte
    {
        bsLowered,
        bsRaised
    }

    public enum TBlobStreamMode : byte
    {
        bmRead,
        bmWrite,
        bmReadWrite
    }

    /// <summary>
    /// Numbering starts at 15 so that each member has the same value as the TFieldType member of
    /// the same name. For example, ftBlob is 15 in both, ftMemo is 16 in both, and ftOraClob is 31
    /// in both. A cast between the two enums therefore keeps the name, but only for the range 15 to
    /// 31.
    /// </summary>
    public enum TBlobType : byte
    {
        ftBlob = 15,
        ftMemo,
        ftGraphic,
        ftFmtMemo,
        ftParadoxOle,
        ftDBaseOle,
        ftTypedBinary,
        ftCursor,
        ftFixedChar,
        ftWideString,
        ftLargeint,
        ftADT,
        ftArray,
        ftReference,
        ftDataSet,
        ftOraBlob,
        ftOraClob
    }

    public enum TBookmarkFlag : byte
    {
        bfCurrent,
        bfBOF,
        bfEOF,
        bfInserted
    }

    /// <summary>
    /// Members are numbered implicitly from 0 (coNOTDEFINED) to 37 (coASSIGN). Inserting a member
    /// anywhere but the end renumbers every operator after it.
    /// </summary>
    public enum TCANOperator : byte
    {
        coNOTDEFINED,
        coISBLANK,
        coNOTBLANK,
        coEQ,
        coNE,
        coGT,
        coLT,
        coGE,
        coLE,
        coNOT,
        coAND,
        coOR,
        coTUPLE2,
        coFIELD2,
        coCONST2,
        coMINUS,
        coADD,
        coSUB,
        coMUL,
        coDIV,
        coMOD,
        coREM,
        coSUM,
        coCOUNT,
        coMIN,
        coMAX,
        coAVG,
        coCONT,
        coUDF2,
        coCONTINUE2,
        coLIKE,
        coIN,
        coLIST2,
        coUPPER,
        coLOWER,
        coFUNC2,
        coLISTELEM2,
        coASSIGN
    }

    public enum TColumnButtonStyle : byte
    {
        cbsAuto,
        cbsEllipsis,
        cbsNone
    }

    public enum TColumnValue : byte
    {
        cvColor,
        cvWidth,
        cvFont,
        cvAlignment,
        cvReadOnly,
        cvTitleColor,
        cvTitleCaption,
        cvTitleAlignment,
        cvTitleFont,
        cvImeMode,
        cvImeName
    }

    /// <summary>
    /// Each bit is 1 shifted left by the matching TColumnValue ordinal, so cvColor | cvWidth is 1 |
    /// 2 = 3. The highest member, cvImeName, is 1 &lt;&lt; 10 = 1024, which is why a ushort base is
    /// needed instead of a byte.
    /// </summary>
    [Flags]
    public enum TColumnValues : ushort
    {
        cvColor = 1 << (int)TColumnValue.cvColor,
        cvWidth = 1 << (int)TColumnValue.cvWidth,
        cvFont = 1 << (int)TColumnValue.cvFont,
        cvAlignment = 1 << (int)TColumnValue.cvAlignment,
        cvReadOnly = 1 << (int)TColumnValue.cvReadOnly,
        cvTitleColor = 1 << (int)TColumnValue.cvTitleColor,
        cvTitleCaption = 1 << (int)TColumnValue.cvTitleCaption,
        cvTitleAlignment = 1 << (int)TColumnValue.cvTitleAlignment,
        cvTitleFont = 1 << (int)TColumnValue.cvTitleFont,
        cvImeMode = 1 << (int)TColumnValue.cvImeMode,
        cvImeName = 1 << (int)TColumnValue.cvImeName,
    }

    /// <summary>
    /// Here the singular name is the [Flags] set and the plural TConfigModes holds the ordinals,
    /// which is the reverse of the other pairs in this file. The bits are 1, 2 and 4, so all three
    /// together make 7.
    /// </summary>
    [Flags]
    public enum TConfigMode : byte
    {
        cfmVirtual = 1 << (int)TConfigModes.cfmVirtual,
        cfmPersistent = 1 << (int)TConfigModes.cfmPersistent,
        cfmSession = 1 << (int)TConfigModes.cfmSession
    }

    public enum TConfigModes : byte
    {
        cfmVirtual,
        cfmPersistent,
        cfmSession
    }

    public delegate void TConnectChangeEvent(object Sender, bool Connecting);

    public enum TCustomDrawStage : byte
    {
        cdPrePaint,
        cdPostPaint,
        cdPreErase,
        cdPostErase
    }

    /// <summary>
    /// Values are spelled out as powers of two rather than derived from an ordinal enum.
    /// cdsIndeterminate at 256 does not fit in a byte, so the base is ushort.
    /// </summary>
    [Flags]
    public enum TCustomDrawState : ushort
    {
        cdsSelected = 1,
        cdsGrayed = 2,
        cdsDisabled = 4,
        cdsChecked = 8,
        cdsFocused = 16,
        cdsDefault = 32,
        cdsHot = 64,
        cdsMarked = 128,
        cdsIndeterminate = 256
    }

    public enum TCustomDrawTarget : byte
    {
        dtControl,
        dtItem,
        dtSubItem
    }

    public delegate void TDBGridClickEvent(TColumn Column);

    public enum TDBGridColumnsState : byte
    {
        csDefault,
        csCustomized
    }

    public enum TDBGridOption : byte
    {
        dgEditing,
        dgAlwaysShowEditor,
        dgTitles,
        dgIndicator,
        dgColumnResize,
        dgColLines,
        dgRowLines,
        dgTabs,
        dgRowSelect,
        dgAlwaysShowSelection,
        dgConfirmDelete,
        dgCancelOnExit,
        dgMultiSelect
    }

    /// <summary>
    /// The 13 options occupy bits 0 to 12, with dgMultiSelect equal to 1 &lt;&lt; 12 = 4096. A mask
    /// of dgTitles | dgIndicator equals 4 | 8 = 12, and (mask &amp; dgIndicator) != 0 tests a
    /// single option.
    /// </summary>
    [Flags]
    public enum TDBGridOptions : ushort
    {
        dgEditing = 1 << (int)TDBGridOption.dgEditing,
        dgAlwaysShowEditor = 1 << (int)TDBGridOption.dgAlwaysShowEditor,
        dgTitles = 1 << (int)TDBGridOption.dgTitles,
        dgIndicator = 1 << (int)TDBGridOption.dgIndicator,
        dgColumnResize = 1 << (int)TDBGridOption.dgColumnResize,
        dgColLines = 1 << (int)TDBGridOption.dgColLines,
        dgRowLines = 1 << (int)TDBGridOption.dgRowLines,
        dgTabs = 1 << (int)TDBGridOption.dgTabs,
        dgRowSelect = 1 << (int)TDBGridOption.dgRowSelect,
        dgAlwaysShowSelection = 1 << (int)TDBGridOption.dgAlwaysShowSelection,
        dgConfirmDelete = 1 << (int)TDBGridOption.dgConfirmDelete,
        dgCancelOnExit = 1 << (int)TDBGridOption.dgCancelOnExit,
        dgMultiSelect = 1 << (int)TDBGridOption.dgMultiSelect
    }

    public enum TDBScreenCursor : byte
    {
        dcrDefault,
        dcrHourGlass,
        dcrSQLWait,
        dcrOther
    }

    /// <summary>
    /// The numbers do not line up with TUpdateAction past the second member. daRetry is 2 here,
    /// while uaRetry is 3 and 2 there means uaSkip, so casting between the two changes the meaning.
    /// </summary>
    public enum TDataAction : byte
    {
        daFail,
        daAbort,
        daRetry
    }

    public delegate void TDataChangeEvent(object Sender, TField Field);

    public enum TDataEvent : byte
    {
        deFieldChange,
        deRecordChange,
        deDataSetChange,
        deDataSetScroll,
        deLayoutChange,
        deUpdateRecord,
        deUpdateState,
        deCheckBrowseMode,
        dePropertyChange,
        deFieldListChange,
        deFocusControl,
        deParentScroll,
        deConnectChange,
        deReconcileError,
        deDisabledStateChange
    }

    public delegate void TDataOperation();

    /// <summary>
    /// The handler reports its choice by assigning to the ref Action parameter. Whatever value the
    /// variable holds when the handler returns is what the caller sees.
    /// </summary>
    public delegate void TDataSetErrorEvent(TDataSet DataSet, EDatabaseError E, ref TDataAction Action);

    public delegate void TDataSetNotifyEvent(TDataSet DataSet);

    /// <summary>
    /// Values are implicit, from dsInactive = 0 to dsOpening = 12. A field of this type that was
    /// never assigned reads as dsInactive, because an enum's default value is 0.
    /// </summary>
    public enum TDataSetState : byte
    {
        dsInactive,
        dsBrowse,
        dsEdit,
        dsInsert,
        dsSetKey,
        dsCalcFields,
        dsFilter,
        dsNewValue,
        dsOldValue,
        dsCurValue,
        dsBlockRead,
        dsInternalCalc,
        dsOpening
    }

    public enum TDatabaseEvent : byte
    {
        dbOpen,
        dbClose,
        dbAdd,
        dbRemove,
        dbAddAlias,
        dbDeleteAlias,
        dbAddDriver,
        dbDeleteDriver
    }


    public delegate void TDatabaseLoginEvent(TDatabase Database, TStrings LoginParams);

    public delegate void TDatabaseNotifyEvent(TDatabaseEvent DBEvent, object Param);

    public delegate void TDefUpdateMethod();

    /// <summary>
    /// State is a TGridDrawState bit set, so one cell can be selected and focused at once. In that
    /// case gdSelected | gdFocused = 3.
    /// </summary>
    public delegate void TDrawColumnCellEvent(object Sender, TRect Rect, int DataCol, TColumn Column, TGridDrawState State);

    public delegate void TDrawDataCellEvent(object Sender, TRect Rect, TField Field, TGridDrawState State);

    public delegate void TDrawItemEvent(TWinControl Control, int Index, TRect Rect, TOwnerDrawState State);

    public enum TEdgeBorder : byte
    {
        ebLeft,
        ebTop,
        ebRight,
        ebBottom
    }

    /// <summary>
    /// Bits come from the TEdgeBorder ordinals 0 to 3, so all four edges together make 15.
    /// </summary>
    [Flags]
    public enum TEdgeBorders : byte
    {
        ebLeft = 1 << (int)TEdgeBorder.ebLeft,
        ebTop = 1 << (int)TEdgeBorder.ebTop,
        ebRight = 1 << (int)TEdgeBorder.ebRight,
        ebBottom = 1 << (int)TEdgeBorder.ebBottom
    }

    public enum TEdgeStyle : byte
    {
        esNone,
        esRaised,
        esLowered
    }

    public enum TEditStyle : byte
    {
        esSimple,
        esEllipsis,
        esPickList
    }

    public enum TExprNodeKind : byte
    {
        enField,
        enConst,
        enOperator,
        enFunc
    }

    public enum TExprScopeKind : byte
    {
        skField,
        skAgg,
        skConst
    }

    public enum TExprToken : byte
    {
        etEnd,
        etSymbol,
        etName,
        etLiteral,
        etLParen,
        etRParen,
        etEQ,
        etNE,
        etGE,
        etLE,
        etGT,
        etLT,
        etADD,
        etSUB,
        etMUL,
        etDIV,
        etComma,
        etLIKE,
        etISNULL,
        etISNOTNULL,
        etIN
    }

    public delegate int TFNMsgHookProc(int code, int wparam, IntPtr lparam);

    public enum TFieldAttribute : byte
    {
        faHiddenCol,
        faReadonly,
        faRequired,
        faLink,
        faUnNamed,
        faFixed
    }

    /// <summary>
    /// Six attributes use bits 0 to 5, the highest being faFixed = 32. The byte base holds two
    /// more. A ninth ordinal would shift to 256, which does not fit in a byte, and the declaration
    /// would then fail to compile.
    /// </summary>
    [Flags]
    public enum TFieldAttributes : byte
    {
        faHiddenCol = 1 << (int)TFieldAttribute.faHiddenCol,
        faReadonly = 1 << (int)TFieldAttribute.faReadonly,
        faRequired = 1 << (int)TFieldAttribute.faRequired,
        faLink = 1 << (int)TFieldAttribute.faLink,
        faUnNamed = 1 << (int)TFieldAttribute.faUnNamed,
        faFixed = 1 << (int)TFieldAttribute.faFixed
    }

    /// <summary>
    /// Text is passed by ref so the handler can replace the string returned to the caller.
    /// DisplayText tells the handler which form of the text is being requested.
    /// </summary>
    public delegate void TFieldGetTextEvent(TField Sender, ref string Text, bool DisplayText);

    public enum TFieldKind : byte
    {
        fkData,
        fkCalculated,
        fkLookup,
        fkInternalCalc,
        fkAggregate
    }

    [Flags]
    public enum TFieldKinds : byte
    {
        /// <summary>
        /// fkData is 1 &lt;&lt; 0 = 1, so a mask holding only data fields is 1 and a mask holding
        /// data and calculated fields is 3.
        /// </summary>
        fkData = 1 << (int)TFieldKind.fkData,
        fkCalculated = 1 << (int)TFieldKind.fkCalculated,
        fkLookup = 1 << (int)TFieldKind.fkLookup,
        fkInternalCalc = 1 << (int)TFieldKind.fkInternalCalc,
        fkAggregate = 1 << (int)TFieldKind.fkAggregate
    }

    public delegate void TFieldNotifyEvent(TField Sender);

    public delegate void TFieldSetTextEvent(TField Sender, string Text);

    /// <summary>
    /// Members run implicitly from ftUnknown = 0 to ftFMTBcd = 37. ftUnknown is also the default
    /// value of an unassigned variable. TBlobType copies the values 15 to 31, so members in that
    /// range must keep their positions.
    /// </summary>
    public enum TFieldType : byte
    {
        ftUnknown,
        ftString,
        ftSmallint,
        ftInteger,
        ftWord,
        ftBoolean,
        ftFloat,
        ftCurrency,
        ftBCD,
        ftDate,
        ftTime,
        ftDateTime,
        ftBytes,
        ftVarBytes,
        ftAutoInc,
        ftBlob,
        ftMemo,
        ftGraphic,
        ftFmtMemo,
        ftParadoxOle,
        ftDBaseOle,
        ftTypedBinary,
        ftCursor,
        ftFixedChar,
        ftWideString,
        ftLargeint,
        ftADT,
        ftArray,
        ftReference,
        ftDataSet,
        ftOraBlob,
        ftOraClob,
        ftVariant,
        ftInterface,
        ftIDispatch,
        ftGuid,
        ftTimeStamp,
        ftFMTBcd
    }

    public enum TFilterOption : byte
    {
        foCaseInsensitive,
        foNoPartialCompare
    }

    [Flags]
    public enum TFilterOptions : byte
    {
        /// <summary>
        /// Both filter options together make 1 | 2 = 3, and 0 means neither option applies.
        /// </summary>
        foCaseInsensitive = 1 << (int)TFilterOption.foCaseInsensitive,
        foNoPartialCompare = 1 << (int)TFilterOption.foNoPartialCompare
    }

    /// <summary>
    /// The handler sets Accept through the ref parameter, and the value left there after the call
    /// is the verdict on the current record.
    /// </summary>
    public delegate void TFilterRecordEvent(TDataSet DataSet, ref bool Accept);

    public enum TFinalizeNotifyKind : byte
    {
        fnBeforeFinalizeList,
        fnAfterFinalizeList
    }

    public delegate void TFinalizeNotifyProc();

    public enum TFormatSection : byte
    {
        sectionPositive,
        sectionNegative,
        sectionZero
    }

    public delegate int TGetExtentsFunc(int Index);

    public enum TGetMode : byte
    {
        gmCurrent,
        gmNext,
        gmPrior
    }

    public enum TGetResult : byte
    {
        grOK,
        grBOF,
        grEOF,
        grError
    }

    /// <summary>
    /// Unlike the shift-derived sets, these bits are written as literals: 1, 2 and 4.
    /// </summary>
    [Flags]
    public enum TGridDrawState : byte
    {
        gdSelected = 1,
        gdFocused = 2,
        gdFixed = 4
    }

    public enum TGridOption : byte
    {
        goFixedVertLine,
        goFixedHorzLine,
        goVertLine,
        goHorzLine,
        goRangeSelect,
        goDrawFocusSelected,
        goRowSizing,
        goColSizing,
        goRowMoving,
        goColMoving,
        goEditing,
        goTabs,
        goRowSelect,
        goAlwaysShowEditor,
        goThumbTracking
    }

    /// <summary>
    /// The 15 grid options fill bits 0 to 14, with goThumbTracking at 16384. The ushort base leaves
    /// room for exactly one more option, at 1 &lt;&lt; 15 = 32768.
    /// </summary>
    [Flags]
    public enum TGridOptions : ushort
    {
        goFixedVertLine = 1 << (int)TGridOption.goFixedVertLine,
        goFixedHorzLine = 1 << (int)TGridOption.goFixedHorzLine,
        goVertLine = 1 << (int)TGridOption.goVertLine,
        goHorzLine = 1 << (int)TGridOption.goHorzLine,
        goRangeSelect = 1 << (int)TGridOption.goRangeSelect,
        goDrawFocusSelected = 1 << (int)TGridOption.goDrawFocusSelected,
        goRowSizing = 1 << (int)TGridOption.goRowSizing,
        goColSizing = 1 << (int)TGridOption.goColSizing,
        goRowMoving = 1 << (int)TGridOption.goRowMoving,
        goColMoving = 1 << (int)TGridOption.goColMoving,
        goEditing = 1 << (int)TGridOption.goEditing,
        goTabs = 1 << (int)TGridOption.goTabs,
        goRowSelect = 1 << (int)TGridOption.goRowSelect,
        goAlwaysShowEditor = 1 << (int)TGridOption.goAlwaysShowEditor,
        goThumbTracking = 1 << (int)TGridOption.goThumbTracking
    }

    /// <summary>
    /// Directions combine freely, so sdLeft | sdUp is 1 | 4 = 5. An empty value of 0 means no
    /// scroll direction.
    /// </summary>
    [Flags]
    public enum TGridScrollDirection : byte
    {
        sdLeft = 1,
        sdRight = 2,
        sdUp = 4,
        sdDown = 8
    }

    public enum TGridState : byte
    {
        gsNormal,
        gsSelecting,
        gsRowSizing,
        gsColSizing,
        gsRowMoving,
        gsColMoving
    }

    public enum TGroupPosInd : byte
    {
        gbFirst,
        gbMiddle,
        gbLast
    }

    public enum TIndexOption : byte
    {
        ixPrimary,
        ixUnique,
        ixDescending,
        ixCaseInsensitive,
        ixExpression,
        ixNonMaintained
    }

    [Flags]
    public enum TIndexOptions : byte
    {
        /// <summary>
        /// ixPrimary | ixUnique equals 1 | 2 = 3. The byte base allows at most eight options.
        /// </summary>
        ixPrimary = 1 << (int)TIndexOption.ixPrimary,
        ixUnique = 1 << (int)TIndexOption.ixUnique,
        ixDescending = 1 << (int)TIndexOption.ixDescending,
        ixCaseInsensitive = 1 << (int)TIndexOption.ixCaseInsensitive,
        ixExpression = 1 << (int)TIndexOption.ixExpression,
        ixNonMaintained = 1 << (int)TIndexOption.ixNonMaintained
    }

    /// <summary>
    /// The values run from 0 to 5 with no gaps, so (int)key can serve directly as an index into a
    /// six-element array.
    /// </summary>
    public enum TKeyIndex : byte
    {
        kiLookup,
        kiRangeStart,
        kiRangeEnd,
        kiCurRangeStart,
        kiCurRangeEnd,
        kiSave
    }

    public delegate int TLBFindDataEvent(TWinControl Control, string FindString);

    /// <summary>
    /// Data is passed by ref so the handler can supply the string for the item at Index.
    /// </summary>
    public delegate void TLBGetDataEvent(TWinControl Control, int Index, ref string Data);

    public delegate void TLBGetDataObjectEvent(TWinControl Control, int Index, ref object DataObject);

    public enum TListBoxStyle : byte
    {
        lbStandard,
        lbOwnerDrawFixed,
        lbOwnerDrawVariable,
        lbVirtual,
        lbVirtualOwnerDraw
    }

    public enum TLocateOption : byte
    {
        loCaseInsensitive,
        loPartialKey
    }

    [Flags]
    public enum TLocateOptions : byte
    {
        /// <summary>
        /// Case-insensitive and partial-key matching together give 1 | 2 = 3.
        /// </summary>
        loCaseInsensitive = 1 << (int)TLocateOption.loCaseInsensitive,
        loPartialKey = 1 << (int)TLocateOption.loPartialKey
    }

    public delegate void TLoginEvent(object Sender, string Username, string Password);

    public enum TMaskCharType : byte
    {
        mcNone,
        mcLiteral,
        mcIntlLiteral,
        mcDirective,
        mcMask,
        mcMaskOpt,
        mcFieldSeparator,
        mcField
    }

    /// <summary>
    /// These are literal powers of two; mdUpperCase | mdLowerCase would be 6.
    /// </summary>
    [Flags]
    public enum TMaskDirectives : byte
    {
        mdReverseDir = 1,
        mdUpperCase = 2,
        mdLowerCase = 4,
        mdLiteralChar = 8
    }

    [Flags]
    public enum TMaskedState : byte
    {
        msMasked = 1,
        msReEnter = 2,
        msDBSetText = 4
    }

    /// <summary>
    /// Height is passed by ref, and the value the handler leaves in it becomes the measured height
    /// of the item at Index.
    /// </summary>
    public delegate void TMeasureItemEvent(TWinControl Control, int Index, ref int Height);

    public delegate void TMovedEvent(object Sender, int FromIndex, int ToIndex);

    public delegate void TOnGetPickListItems(int ACol, int ARow, TStrings Items);

    public enum TParamType : byte
    {
        ptUnknown,
        ptInput,
        ptOutput,
        ptInputOutput,
        ptResult
    }

    public enum TParserOption : byte
    {
        poExtSyntax,
        poAggregate,
        poDefaultExpr,
        poUseOrigNames,
        poFieldNameGiven,
        poFieldDepend
    }

    [Flags]
    public enum TParserOptions : byte
    {
        /// <summary>
        /// Shifted from the TParserOption ordinals 0 to 5, so poFieldDepend is 32 and all six
        /// options together make 63.
        /// </summary>
        poExtSyntax = 1 << (int)TParserOption.poExtSyntax,
        poAggregate = 1 << (int)TParserOption.poAggregate,
        poDefaultExpr = 1 << (int)TParserOption.poDefaultExpr,
        poUseOrigNames = 1 << (int)TParserOption.poUseOrigNames,
        poFieldNameGiven = 1 << (int)TParserOption.poFieldNameGiven,
        poFieldDepend = 1 << (int)TParserOption.poFieldDepend
    }

    /// <summary>
    /// The handler writes its decision into Continue through the ref parameter.
    /// </summary>
    public delegate void TPasswordEvent(object Sender, ref bool Continue);

    public enum TProviderFlag : byte
    {
        pfInUpdate,
        pfInWhere,
        pfInKey,
        pfHidden
    }

    [Flags]
    public enum TProviderFlags : byte
    {
        /// <summary>
        /// The four provider flags are 1, 2, 4 and 8, so a field marked pfInUpdate | pfInWhere |
        /// pfInKey has the value 7.
        /// </summary>
        pfInUpdate = 1 << (int)TProviderFlag.pfInUpdate,
        pfInWhere = 1 << (int)TProviderFlag.pfInWhere,
        pfInKey = 1 << (int)TProviderFlag.pfInKey,
        pfHidden = 1 << (int)TProviderFlag.pfHidden
    }

    public enum TRecNoStatus : byte
    {
        rnDbase,
        rnParadox,
        rnNotSupported
    }

    public enum TRegDataType : byte
    {
        rdUnknown,
        rdString,
        rdExpandString,
        rdInteger,
        rdBinary
    }

    [Flags]
    public enum TResyncMode : byte
    {
        /// <summary>
        /// rmExact | rmCenter is 3, and 0 requests neither behaviour.
        /// </summary>
        rmExact = 1,
        rmCenter = 2
    }

    /// <summary>
    /// Members are numbered implicitly from stUnknown = 0 to stDistinct = 25, and the numbers
    /// depend on declaration order.
    /// </summary>
    public enum TSQLToken : byte
    {
        stUnknown,
        stTableName,
        stFieldName,
        stAscending,
        stDescending,
        stSelect,
        stFrom,
        stWhere,
        stGroupBy,
        stHaving,
        stUnion,
        stPlan,
        stOrderBy,
        stForUpdate,
        stEnd,
        stPredicate,
        stValue,
        stIsNull,
        stIsNotNull,
        stLike,
        stAnd,
        stOr,
        stNumber,
        stAllFields,
        stComment,
        stDistinct
    }

    public enum TScrollStyle : byte
    {
        ssNone,
        ssHorizontal,
        ssVertical,
        ssBoth
    }

    public enum TSizingOrientation : byte
    {
        soNone,
        soHorizontal,
        soVertical
    }

    /// <summary>
    /// Flags and DefaultDraw are both ref parameters, so one handler call can change the drawing
    /// flags and also decide whether default drawing happens.
    /// </summary>
    public delegate void TTBAdvancedCustomDrawBtnEvent(TToolBar Sender, TToolButton Button, TCustomDrawState State,
          TCustomDrawStage Stage, ref TTBCustomDrawFlags Flags, ref bool DefaultDraw);

    public delegate void TTBAdvancedCustomDrawEvent(TToolBar Sender, TRect ARect, TCustomDrawStage Stage, ref bool DefaultDraw);

    public delegate void TTBButtonEvent(TToolBar Sender, TToolButton Button);

    public delegate void TTBCustomDrawBtnEvent(TToolBar Sender, TToolButton Button, TCustomDrawState State, ref bool DefaultDraw);

    public delegate void TTBCustomDrawEvent(TToolBar Sender, TRect ARect, ref bool DefaultDraw);

    [Flags]
    public enum TTBCustomDrawFlags : byte
    {
        /// <summary>
        /// The five bits add up to 31 when every flag is set.
        /// </summary>
        tbNoEdges = 1,
        tbHiliteHotTrack = 2,
        tbNoOffset = 4,
        tbNoMark = 8,
        tbNoEtchedEffect = 16
    }

    public delegate void TTBCustomizeQueryEvent(TToolBar Sender, int Index, ref bool Allow);

    /// <summary>
    /// Button is passed by ref so the handler can supply the button object for the slot at Index.
    /// </summary>
    public delegate void TTBNewButtonEvent(TToolBar Sender, int Index, ref TToolButton Button);

    public enum TToolButtonStyle : byte
    {
        tbsButton,
        tbsCheck,
        tbsDropDown,
        tbsSeparator,
        tbsDivider
    }

    public enum TTraceFlag : byte
    {
        tfQPrepare,
        tfQExecute,
        tfError,
        tfStmt,
        tfConnect,
        tfTransact,
        tfBlob,
        tfMisc,
        tfVendor,
        tfDataIn,
        tfDataOut
    }

    [Flags]
    public enum TTraceFlags : ushort
    {
        /// <summary>
        /// The 11 trace flags use bits 0 to 10, with tfDataOut = 1024, so every flag together is
        /// 2047. That exceeds a byte, hence the ushort base.
        /// </summary>
        tfQPrepare = 1 << (int)TTraceFlag.tfQPrepare,
        tfQExecute = 1 << (int)TTraceFlag.tfQExecute,
        tfError = 1 << (int)TTraceFlag.tfError,
        tfStmt = 1 << (int)TTraceFlag.tfStmt,
        tfConnect = 1 << (int)TTraceFlag.tfConnect,
        tfTransact = 1 << (int)TTraceFlag.tfTransact,
        tfBlob = 1 << (int)TTraceFlag.tfBlob,
        tfMisc = 1 << (int)TTraceFlag.tfMisc,
        tfVendor = 1 << (int)TTraceFlag.tfVendor,
        tfDataIn = 1 << (int)TTraceFlag.tfDataIn,
        tfDataOut = 1 << (int)TTraceFlag.tfDataOut
    }

    /// <summary>
    /// The ordinals 0, 1 and 2 match those of eXILType, so tiReadCommitted cast to eXILType gives
    /// xilREADCOMMITTED.
    /// </summary>
    public enum TTransIsolation : byte
    {
        tiDirtyRead,
        tiReadCommitted,
        tiRepeatableRead
    }

    public enum TUpdateAction : byte
    {
        uaFail,
        uaAbort,
        uaSkip,
        uaRetry,
        uaApplied
    }

    /// <summary>
    /// The handler picks the outcome by assigning to UpdateAction. UpdateKind tells it whether the
    /// failed change was a modify, insert or delete.
    /// </summary>
    public delegate void TUpdateErrorEvent(TDataSet DataSet, EDatabaseError E, TUpdateKind UpdateKind, ref TUpdateAction UpdateAction);

    public enum TUpdateKind : byte
    {
        ukModify,
        ukInsert,
        ukDelete
    }

    public enum TUpdateMode : byte
    {
        upWhereAll,
        upWhereChanged,
        upWhereKeyOnly
    }

    public delegate void TUpdateRecordEvent(TDataSet DataSet, TUpdateKind UpdateKind, ref TUpdateAction UpdateAction);

    [Flags]
    public enum TUpdateRecordTypes : byte
    {
        /// <summary>
        /// These bits cannot be derived from TUpdateStatus by shifting. For example, usUnmodified
        /// is 0 but rtUnmodified is 8, and usDeleted is 3 but rtDeleted is 4. All four set together
        /// make 15.
        /// </summary>
        rtModified = 1,
        rtInserted = 2,
        rtDeleted = 4,
        rtUnmodified = 8
    }

    public enum TUpdateStatus : byte
    {
        usUnmodified,
        usModified,
        usInserted,
        usDeleted
    }

    public enum TVerticalAlignment : byte
    {
        taAlignTop,
        taAlignBottom,
        taVerticalCenter
    }

    /// <summary>
    /// The uint base and explicit values 0 to 2 keep each member at a fixed 32-bit number.
    /// </summary>
    public enum XLTMode : uint
    {
        xltNONE = 0,
        xltRECORD = 1,
        xltFIELD = 2
    }

    /// <summary>
    /// Values 0 to 2 mirror TTransIsolation one to one.
    /// </summary>
    public enum eXILType : uint
    {
        xilDIRTYREAD = 0,
        xilREADCOMMITTED = 1,
        xilREPEATABLEREAD = 2
    }

    /// <summary>
    /// Explicit 32-bit values; xendABORT is 2.
    /// </summary>
    public enum eXEnd : uint
    {
        xendCOMMIT = 0,
        xendCOMMITKEEP = 1,
        xendABORT = 2
    }

    public enum eXState : uint
    {
        xsINACTIVE = 0,
        xsACTIVE = 1
    }

    /// <summary>
    /// The int client value and the IntPtr are passed to the callback unchanged in type. The
    /// callback's CBRType return value is its reply to the event described by ecbType.
    /// </summary>
    public delegate CBRType pfDBICallBack(CBType ecbType, int iClientData, IntPtr CbInfo);

    /// <summary>
    /// pDsSources is passed by ref so the callback can fill it in, and the callback also returns a
    /// ushort result.
    /// </summary>
    public delegate ushort pfDataSourcesCallback(int lUserVal, DsInfoReq Req, ref DataSources pDsSources);

    /// <summary>
    /// The filter receives a pointer to a record buffer and a record number, and it answers with a
    /// 16-bit integer.
    /// </summary>
    public delegate Int16 pfGENFilter(int ulClientData, IntPtr pRecBuf, int iPhyRecNum);

}
