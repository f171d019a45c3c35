/*
 * Declares managed views of COM interfaces so .NET code can call a native grid control, OLE data
 * transfer, lists of edit items, a multi-item editor model and several OLE enumerators. None of
 * these interfaces holds state; all state lives in the COM object behind each reference, and the
 * runtime finds each interface by its Guid. Interfaces marked InterfaceType(1) are called through
 * the vtable, so their members must stay in declared order. Enumerators are handed out by
 * IDataObject methods and are then driven through Next or RemoteNext, Skip, Reset and Clone.
 */
namespace WelveVio
{
  using System;
  using System.Reflection;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Without an InterfaceType attribute the runtime treats this as a dual interface, so both the
  /// member order and the DispId values must match the native control; changing either sends calls
  /// to the wrong method.
  /// </summary>
  [ComImport, Guid("8A198B05-6D4B-11D2-A0E2-00A0C9E71419"), TypeLibType(4160)]
  public interface ICrystalGridControl
  {
    [DispId(508)]
    void ResizeGrid([In] int nRows, [In] int nCols, [In] int nFixedRows, [In] int nFixedCols, [In] bool setFaceStyle, [In] CGResizeSideEffect sizeEffect);
    /// <summary>
    /// Optional object arguments travel as VARIANTs; when a C# caller omits one, a missing-value
    /// marker is sent rather than null.
    /// </summary>
    [DispId(504)]
    void InsertRows([In] int row, [In] int nRows, [In, Optional, MarshalAs(UnmanagedType.Struct)] object setDeferred);
    [DispId(505)]
    void InsertCols([In] int col, [In] int nCols, [In, Optional, MarshalAs(UnmanagedType.Struct)] object setDeferred);
    [DispId(506)]
    void DeleteRows([In] int row, [In] int nRows);
    [DispId(507)]
    void DeleteCols([In] int col, [In] int nCols);
    [DispId(500)]
    void SetCellValue([In] int row, [In] int col, [In, MarshalAs(UnmanagedType.Struct)] object value);
    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(501)]
    object GetCellValue([In] int row, [In] int col);
    /// <summary>
    /// bitmapKey is the same kind of key string that RegisterBitmap, DeregisterBitmap and
    /// RemapBitmapColor take, so the cell picture is named by key rather than by handle.
    /// </summary>
    [DispId(511)]
    void SetCellPicture([In] int row, [In] int col, [In, MarshalAs(UnmanagedType.BStr)] string bitmapKey, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pictureFlags);
    [DispId(512)]
    void SetCellButton([In] int row, [In] int col, [In, MarshalAs(UnmanagedType.BStr)] string bitmapKey, [In, MarshalAs(UnmanagedType.BStr)] string downBitmapKey, [In, Optional, MarshalAs(UnmanagedType.Struct)] object buttonFlags);
    [DispId(513)]
    void RecalcHeights([In] int row, [In] int nRows, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ensureValues);
    [DispId(514)]
    void RecalcWidths([In] int col, [In] int nCols, [In, Optional, MarshalAs(UnmanagedType.Struct)] object minWidthTwips, [In, Optional, MarshalAs(UnmanagedType.Struct)] object maxWidthTwips);
    [DispId(502)]
    void Invalidate([In] CGInvalidateAction invalidateAction);
    [DispId(503)]
    void InvalidateBlock([In] int row, [In] int col, [In] int nRows, [In] int nCols, [In] CGInvalidateAction invalidateAction);
    [DispId(515)]
    void SetSelected([In] int row, [In] int col);
    [DispId(519)]
    void SetSelectedEx([In] int row, [In] int col, [In] int nRows, [In] int nCols);
    /// <summary>
    /// Returns row and column together through out parameters, the read counterpart of
    /// SetFocusedCell.
    /// </summary>
    [DispId(517)]
    void GetFocusedCell(out int pRow, out int pCol);
    [DispId(518)]
    void SetFocusedCell([In] int row, [In] int col);
    [DispId(516)]
    void EnsureVisibility([In] int row, [In] int col);
    [DispId(520)]
    void SetScrolledRows([In] int scrolledRows);
    [DispId(521)]
    void SetScrolledCols([In] int scrolledCols);
    [DispId(601)]
    int FindRow([In] int y);
    [DispId(600)]
    int FindCol([In] int x);
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(509)]
    FormatDesc GetCellFormat([In] int row, [In] int col, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Duplicate);
    [DispId(510)]
    void SetCellBlockFormat([In] int row, [In] int col, [In] int nRows, [In] int nCols, [In, MarshalAs(UnmanagedType.Interface)] FormatDesc pCellFormat);
    [DispId(700)]
    void RegisterBitmap([In] int bitmapHandle, [In, MarshalAs(UnmanagedType.BStr)] string bitmapKey);
    [DispId(701)]
    void DeregisterBitmap([In, MarshalAs(UnmanagedType.BStr)] string bitmapKey);
    [DispId(702)]
    void RemapBitmapColor([In, MarshalAs(UnmanagedType.BStr)] string bitmapKey, [In] int xRef, [In] int yRef, [In, ComAliasName("stdole.OLE_COLOR")] uint color);
    /// <summary>
    /// Takes one value of each of eight grid enum types and returns nothing.
    /// </summary>
    [DispId(9999)]
    void ZZZDummy([In] CGGridWindowFlags windowFlags, [In] CGCellNotification cellNotification, [In] CGFormatCode FormatCode, [In] CGPictureFlags pictureFlags, [In] CGButtonFlags buttonFlags, [In] CGDrawValueOptions drawValueOptions, [In] CGWindowsEventMask WindowsEventMask, [In] CGOptions Options);
  }

  /// <summary>
  /// Declared with the IUnknown layout, so these nine members are vtable slots in exactly this
  /// order. Storage-medium arguments are raw IntPtr values, so callers build and free that memory
  /// themselves.
  /// </summary>
  [ComImport, Guid("0000010E-0000-0000-C000-000000000046"), InterfaceType(1), ComConversionLoss]
  public interface IDataObject
  {
    void RemoteGetData([In] ref tagFORMATETC pformatetcIn, [Out, ComAliasName("WelveVio.wireSTGMEDIUM")] IntPtr pRemoteMedium);
    void RemoteGetDataHere([In] ref tagFORMATETC pformatetc, [In, Out, ComAliasName("WelveVio.wireSTGMEDIUM")] IntPtr pRemoteMedium);
    void QueryGetData([In] ref tagFORMATETC pformatetc);
    void GetCanonicalFormatEtc([In] ref tagFORMATETC pformatectIn, out tagFORMATETC pformatetcOut);
    /// <summary>
    /// fRelease is an int rather than bool, matching a 32-bit BOOL on the native side.
    /// </summary>
    void RemoteSetData([In] ref tagFORMATETC pformatetc, [In, ComAliasName("WelveVio.wireFLAG_STGMEDIUM")] IntPtr pmedium, [In] int fRelease);
    void EnumFormatEtc([In] uint dwDirection, [MarshalAs(UnmanagedType.Interface)] out IEnumFORMATETC ppenumFormatEtc);
    /// <summary>
    /// The connection value written to pdwConnection is the one DUnadvise takes to end this advise.
    /// </summary>
    void DAdvise([In] ref tagFORMATETC pformatetc, [In] uint advf, [In, MarshalAs(UnmanagedType.Interface)] IAdviseSink pAdvSink, out uint pdwConnection);
    void DUnadvise([In] uint dwConnection);
    void EnumDAdvise([MarshalAs(UnmanagedType.Interface)] out IEnumSTATDATA ppenumAdvise);
  }

  [ComImport, InterfaceType(1), Guid("B3051DE0-4FB1-4A42-849F-1BFA4E729983")]
  public interface IEditItem
  {
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetName();
    void SetName([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
    EI_STATUS GetStatus();
    void SetStatus([In] EI_STATUS nStatus);
  }

  [ComImport, InterfaceType(1), Guid("5E7CDB5A-60DE-4448-8E0E-7D153D633639")]
  public interface IEditItems
  {
    int GetCount();
    [return: MarshalAs(UnmanagedType.Interface)]
    IEditItem GetItem([In] int nIndex);
    void Add([In, MarshalAs(UnmanagedType.Interface)] IEditItem pItem);
  }

  /// <summary>
  /// DefaultMember makes GetNumItems the member that late-bound callers reach when no member name
  /// is given.
  /// </summary>
  [ComImport, Guid("F6736F02-A2E2-11D3-909D-00A0C9E71419"), DefaultMember("GetNumItems"), TypeLibType(4352)]
  public interface IEditableMultiFREditorModel : IMultiFREditorModel
  {
    int GetNumItems();
    [return: MarshalAs(UnmanagedType.Interface)]
    IMultiFRItem GetItem([In] int itemIdx);
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetItemName([In] int itemIdx);
    bool IsItemEmpty(int itemIdx);
    void NewItem();
    void RemoveItem([In] int itemIdx);
  }

  [ComImport, InterfaceType(1), Guid("CF4FE98C-26AC-11D4-9E03-00902741EE80")]
  public interface IEnumBSTR
  {
    /// <summary>
    /// rgelt is a single ref string, so each call can fill at most one element. pceltFetched shows
    /// whether that element was filled, and a value of zero is how a caller detects the end.
    /// </summary>
    void Next([In] uint celt, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string rgelt, out uint pceltFetched);
    void Reset();
    void Skip([In] uint celt);
  }

  [ComImport, InterfaceType(1), Guid("00000103-0000-0000-C000-000000000046")]
  public interface IEnumFORMATETC
  {
    /// <summary>
    /// As with the other RemoteNext methods here, the out parameter holds a single element, so
    /// callers request one at a time and check pceltFetched.
    /// </summary>
    void RemoteNext([In] uint celt, out tagFORMATETC rgelt, out uint pceltFetched);
    void Skip([In] uint celt);
    void Reset();
    void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumFORMATETC ppenum);
  }

  [ComImport, Guid("00000102-0000-0000-C000-000000000046"), InterfaceType(1)]
  public interface IEnumMoniker
  {
    void RemoteNext([In] uint celt, [MarshalAs(UnmanagedType.Interface)] out IMoniker rgelt, out uint pceltFetched);
    void Skip([In] uint celt);
    void Reset();
    void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumMoniker ppenum);
  }

  [ComImport, Guid("00000105-0000-0000-C000-000000000046"), InterfaceType(1)]
  public interface IEnumSTATDATA
  {
    void RemoteNext([In] uint celt, out tagSTATDATA rgelt, out uint pceltFetched);
    void Skip([In] uint celt);
    void Reset();
    void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumSTATDATA ppenum);
  }

  [ComImport, InterfaceType(1), Guid("00000101-0000-0000-C000-000000000046")]
  public interface IEnumString
  {
    /// <summary>
    /// Each fetched string arrives as a wide-character pointer, which the marshaler turns into a
    /// managed string.
    /// </summary>
    void RemoteNext([In] uint celt, [MarshalAs(UnmanagedType.LPWStr)] out string rgelt, out uint pceltFetched);
    void Skip([In] uint celt);
    void Reset();
    void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumString ppenum);
  }
}
