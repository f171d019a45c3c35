/*
 * Declares COM interfaces so managed code can call native objects through runtime callable
 * wrappers; no member has a body, and each call is forwarded by the runtime to the COM object
 * behind the wrapper. Most interfaces are declared independently, but the field-range model
 * returns IFREStringCollection, and two editors take the stdole IFontDisp font. Interfaces without
 * an InterfaceType attribute default to dual, and the others are IUnknown-only. For both kinds,
 * the declaration order fixes the vtable slots, so reordering or inserting members changes which
 * native function each call reaches. Summary-info reads are tied together by the uint that the
 * start call returns.
 */
namespace WelveVio
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using stdole;

    /// <summary>
    /// Dual by default, so early-bound calls use vtable slots in declaration order. StartExcel is
    /// slot 7, after three IUnknown and four IDispatch entries, and StartExcelEx is slot 22.
    /// DispIds jump from 4 to 11 and from 16 to 20, so any new id must still be unique.
    /// </summary>
    [ComImport, Guid("5B516C02-5D96-11D4-9E16-00902741EE80"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IExcelOpenerObj
    {
        /// <summary>
        /// In COM interop a bool result defaults to VARIANT_BOOL marshalling, not a 4-byte BOOL.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool StartExcel();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartSystemClipboard();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndSystemClipboard();
        /// <summary>
        /// The runtime builds a BSTR from the managed string for the call and frees it afterwards,
        /// so the caller holds no unmanaged memory.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddSystemClipboardData([In] int format, [MarshalAs(UnmanagedType.BStr), In] string data);
        /// <summary>
        /// The uint returned here is what ReadOLEDocumentSummaryString,
        /// ReadOLEDocumentSummaryThumbNail and EndReadingOLEDocumentSummaryInfo take back as id, so
        /// a caller gets it here first and passes that same value to the other three. The interface
        /// itself keeps no state linking them.
        /// </summary>
        [DispId(0xb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint StartReadingOLEDocumentSummaryInfo([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadOLEDocumentSummaryString([In] uint id, [In] int propId);
        /// <summary>
        /// All three parameters are ref with both In and Out, so the caller's values are sent in
        /// and whatever the object writes is copied back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        bool ReadOLEDocumentSummaryThumbNail([In] uint id, [Out, In] ref int pWidth, [In, Out] ref int pHeight, [Out, In] ref uint pBuffer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void EndReadingOLEDocumentSummaryInfo([In] uint id);
        /// <summary>
        /// 0x41 combines TypeLibFuncFlags.FRestricted (0x1) and FHidden (0x40). These flags are
        /// type library metadata and do not change how C# calls the method.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc((short) 0x41)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getLocaleSetting([In] int lLocaleSetting);
        [TypeLibFunc((short) 0x41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void setCursor([In] int lCursorStyle, [In, MarshalAs(UnmanagedType.BStr)] string bstrWindowTitlePrefix);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOpenReportName([In] int lFlags, [MarshalAs(UnmanagedType.BStr), In] string bstrInitialPath, [MarshalAs(UnmanagedType.BStr), In] string bstrFilters, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle);
        /// <summary>
        /// Arguments are positional: the bool comes first, four BSTRs follow in verb, file,
        /// parameters, directory order, and the int comes last. Swapping two of the strings still
        /// compiles but delivers them to the wrong parameters.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ExecuteCommand([In] bool bSetOwnerWindow, [In, MarshalAs(UnmanagedType.BStr)] string bstrVerb, [In, MarshalAs(UnmanagedType.BStr)] string bstrFile, [In, MarshalAs(UnmanagedType.BStr)] string bstrParameters, [MarshalAs(UnmanagedType.BStr), In] string bstrDirectory, [In] int lShowCmd);
        /// <summary>
        /// Takes the same four arguments as GetOpenReportName, with hwndParent added before them
        /// and reserved after them.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOpenReportNameEx([In] uint hwndParent, [In] int lFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrInitialPath, [MarshalAs(UnmanagedType.BStr), In] string bstrFilters, [In, MarshalAs(UnmanagedType.BStr)] string bstrTitle, [In] uint reserved);
        /// <summary>
        /// The runtime passes an IDispatch pointer for pdispWorkbook, so the object handed in must
        /// be reachable through IDispatch.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool StartExcelEx([In, MarshalAs(UnmanagedType.IDispatch)] object pdispWorkbook, [In, MarshalAs(UnmanagedType.BStr)] string bstrXLSWorksheet, [In, MarshalAs(UnmanagedType.BStr)] string bstrXLSRange);
    }

    /// <summary>
    /// Declared IUnknown-only, so the Count getter is vtable slot 3, Item is slot 4 and
    /// GetEnumerator is slot 5. DefaultMember marks Item as the default member for late-bound
    /// callers, but C# still calls Item(i) as a method rather than an indexer.
    /// </summary>
    [ComImport, Guid("B838F5D2-7712-11D3-9075-00A0C9E71419"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IFREStringCollection
    {
        /// <summary>
        /// 0x2711 is 10001.
        /// </summary>
        [DispId(0x2711)]
        int Count { [DispId(0x2711), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// DispId 0 is DISPID_VALUE, which matches the DefaultMember attribute on the interface.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Item([In] int index);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. EnumeratorToEnumVariantMarshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, which lets C# foreach over the collection through this
        /// GetEnumerator method.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Dual by default, with Accept at vtable slot 7 and RefreshFieldName at slot 8. The DispIds
    /// are 10 and 100.
    /// </summary>
    [ComImport, Guid("59724DF5-76D2-11D3-9074-00A0C9E71419"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IFieldRangeEditor
    {
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Accept(bool notifyError);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)]
        void RefreshFieldName();
    }

    /// <summary>
    /// IUnknown-only with no DispIds, so the nineteen methods are reachable only by vtable and
    /// occupy slots 3 through 21 in the order shown.
    /// </summary>
    [ComImport, Guid("59724DF7-76D2-11D3-9074-00A0C9E71419"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFieldRangeEditorModel
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFieldName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetNumRelations();
        /// <summary>
        /// Relation indices and the count from GetNumRelations are both 16-bit short, so no index
        /// above 32767 can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        FRRelationCategory GetRelationCategory([In] short relationIdx);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRelationName([In] short relationIdx);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetRelation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetRelation([In] short relationIdx);
        /// <summary>
        /// The returned collection can be walked with Count and Item, or with foreach through its
        /// GetEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFREStringCollection GetBrowseValueTexts();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetNumSelections();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSelectionName([In] short selectionIdx);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetSelection();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSelection([In] short selectionIdx);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValueText();
        /// <summary>
        /// SetValueText, SetValue2Text and AddMultipleValueText return a BSTR, unlike SetRelation
        /// and SetSelection, which return nothing. The runtime converts the returned BSTR to a
        /// string and frees it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SetValueText([MarshalAs(UnmanagedType.BStr), In] string valueText);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValue2Text();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SetValue2Text([In, MarshalAs(UnmanagedType.BStr)] string valueText);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFREStringCollection GetMultipleValueTexts();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AddMultipleValueText([MarshalAs(UnmanagedType.BStr), In] string valueText);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveMultipleValueText([In, MarshalAs(UnmanagedType.BStr)] string valueText);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetValues();
    }

    /// <summary>
    /// Dual by default, with Duplicate at slot 7 and ZZZ at slot 8.
    /// </summary>
    [ComImport, Guid("8E1AB056-752C-11D2-89D2-98FA4F000000"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IFontDesc
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(200)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FontDesc Duplicate();
        /// <summary>
        /// pop is written by the callee and pid goes in by value. DispId 0x270f (9999) is the same
        /// id as ZZZ in IFormatDesc.
        /// </summary>
        [DispId(0x270f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZZZ(out int pop, int pid);
    }

    [ComImport, Guid("E9FF3959-72C6-11D2-A0E5-00A0C9E71419"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IFormatDesc
    {
        /// <summary>
        /// Duplicate is sent as a VARIANT and is marked Optional. A C# caller may omit it on a
        /// ComImport interface, and the compiler then passes Type.Missing. The DispIds here run 200
        /// for Duplicate, 201 for GetFont and 202 for SetFont.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FontDesc GetFont([MarshalAs(UnmanagedType.Struct), In, Optional] object Duplicate);
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFont([MarshalAs(UnmanagedType.Interface), In] FontDesc pFont);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(200)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FormatDesc Duplicate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x270f)]
        void ZZZ(out int pop, int pid);
    }

    /// <summary>
    /// IUnknown-only interface with one method, at vtable slot 3.
    /// </summary>
    [ComImport, Guid("EFD9574D-11B9-444C-A100-BBBA3C05EF5E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGridValueModel
    {
        /// <summary>
        /// The VARIANT result is unmarshalled to object, so its managed type follows the variant
        /// type. VT_EMPTY arrives as null and VT_NULL as DBNull, so callers should check the result
        /// before casting it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetGridValue([In] int lRow, [In] int lCol);
    }

    /// <summary>
    /// Dual by default, so members map to vtable slots from 7 onward in declaration order.
    /// </summary>
    [ComImport, Guid("D81116B6-6388-4305-AA43-9B362CBBC12B"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IItemEdit
    {
        /// <summary>
        /// DispId -512 is DISPID_FONT. let_Font is the property-put accessor declared as a plain
        /// method, so callers write let_Font(font). ComAliasName records the type library name of
        /// the parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(-512)]
        void let_Font([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp"), In] IFontDisp ppFont);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        int GetNaturalHeight([In] int nWidth);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void ShowScrollBar([In] bool bShow);
        /// <summary>
        /// Both values are out parameters and are always assigned on return.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSelPos(out int pnStartPos, out int pnEndPos);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void RemoveSelectedItems();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void DoCopy();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoPaste();
        /// <summary>
        /// Takes a first item and a count, not the start and end pair that GetSelPos reports. For
        /// example, items 2 through 4 are selected with SetSel(2, 3).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void SetSel([In] int nFirstItem, [In] int nCount);
        /// <summary>
        /// The out order is left, right, top, bottom, which differs from the Win32 RECT order of
        /// left, top, right, bottom. Arguments must follow this declared order.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetItemRect([In] int index, out int pnLeft, out int pnRight, out int pnTop, out int pnBottom);
    }

    /// <summary>
    /// IUnknown-only interface, and every method takes idCtl as its first argument, so one model
    /// object can serve several controls.
    /// </summary>
    [ComImport, Guid("22851841-0D78-4764-8326-370E8D8D8C5F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IItemEditModel
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSeparator([In] int idCtl);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetItemCount([In] int idCtl);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEditItem GetItem([In] int idCtl, [In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveItems([In] int idCtl, [In] int nIndex, [In] int nItemCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MoveItems([In] int idCtl, [In] int nFrom, [In] int nItemCount, [In] int nTo);
        /// <summary>
        /// Takes exactly the same arguments as MoveItems, so a caller can check a move with the
        /// values it would then pass on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CanMove([In] int idCtl, [In] int nFrom, [In] int nItemCount, [In] int nTo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataObject Copy([In] int idCtl, [In] int nIndex, [In] int nItemCount);
        /// <summary>
        /// Takes the same first two arguments as Paste but without the target index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CanPaste([In] int idCtl, [In, MarshalAs(UnmanagedType.Interface)] IDataObject pDataObject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Paste([In] int idCtl, [In, MarshalAs(UnmanagedType.Interface)] IDataObject pDataObject, [In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnContextMenu([In] int idCtl, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDoubleClick([In] int idCtl, [In] int x, [In] int y, [In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSelChange([In] int idCtl, [In] int nStartPos, [In] int nEndPos);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnRequestResize([In] int idCtl, [In] int cx, [In] int cy);
    }

    /// <summary>
    /// Dual by default, with let_Font at slot 7 and RefreshNames at slot 13.
    /// </summary>
    [ComImport, Guid("ADA4C1AF-5ABE-11D3-9057-00A0C9E71419"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface ILinkEditor
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(-512)]
        void let_Font([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp"), In] IFontDisp ppFont);
        /// <summary>
        /// table, like link in RemoveLink, is sent as a VARIANT, so the object is converted by its
        /// runtime type. silent travels as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12d)]
        void RemoveTable([MarshalAs(UnmanagedType.Struct), In] object table, [In] bool silent);
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveLink([In, MarshalAs(UnmanagedType.Struct)] object link, [In] bool silent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(400)]
        void AutoArrange();
        /// <summary>
        /// drivingTable is Optional. If it is omitted from C#, Type.Missing is sent in its place.
        /// </summary>
        [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SmartLinking([MarshalAs(UnmanagedType.Struct), Optional, In] object drivingTable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19a)]
        void PromptLocateTable();
        /// <summary>
        /// 0xfac is 4012.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xfac)]
        void RefreshNames();
    }
}
