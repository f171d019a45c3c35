/*
 * Managed wrapper for a creatable COM grid control whose members run in the native object. Events
 * are raised through the event interface named in the attributes. A selection is read and written
 * as a row, a column, a row count and a column count. Copying can target the clipboard or a
 * workbook object passed in by the caller.
 */
namespace WelveVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("WelveVio._ISAValueGridControlEvents\0\0"), Guid("9DFDA656-6083-4330-A8FA-D538ACBBB172"), ClassInterface(ClassInterfaceType.None)]
    public class ValueGridControlClass : ISAValueGridControl, ValueGridControl, _ISAValueGridControlEvents_Event
    {
        /// <summary>
        /// Sets the stock font property by value as an IFontDisp interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-512)]
        public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] IFontDisp ppFont);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyToClipboard([In] bool vbSelectionOnly);
        /// <summary>
        /// The workbook goes as IDispatch, and the worksheet and range names go as BSTRs. The
        /// leading flag has the same name and type as in CopyToClipboard.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyToExcel([In] bool vbSelectionOnly, [In, MarshalAs(UnmanagedType.IDispatch)] object pdispWorkbook, [In, MarshalAs(UnmanagedType.BStr)] string bstrXLSWorksheet, [In, MarshalAs(UnmanagedType.BStr)] string bstrXLSRange);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void SelectAll();
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowToolbarButton([In] CaValueGridToolbarButtonIDEnum buttonID, [In] bool vbShow);
        /// <summary>
        /// Returns the four selection values through out parameters in the same order
        /// PutCurrentSelection takes them, so the results of one call can be passed straight to the
        /// other.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetCurrentSelection(out int plRow, out int plCol, out int plRowCount, out int plColCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        public virtual extern void PutCurrentSelection([In] int lRow, [In] int lCol, [In] int lRowCount, [In] int lColCount);
    }
}
