/*
 * Wraps a creatable COM control class so managed code can create it with new and call its members.
 * The runtime forwards every call to the native object, and no member runs here. Events come
 * through the event interface named in the source-interfaces attribute, and each DispId identifies
 * a member for late-bound callers.
 */
namespace WelveVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    [ComImport, ComSourceInterfaces("WelveVio._IItemEditEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("771C41D0-CCB4-456B-AE1E-7CBAE6298B40")]
    public class ItemEditClass : IItemEdit, ItemEdit, _IItemEditEvents_Event
    {
        /// <summary>
        /// Uses the stock font DISPID and passes the font by value as an IFontDisp interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-512)]
        public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] IFontDisp ppFont);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetNaturalHeight([In] int nWidth);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowScrollBar([In] bool bShow);
        /// <summary>
        /// Both positions come back through out parameters, so callers need not initialise the
        /// variables.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSelPos(out int pnStartPos, out int pnEndPos);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveSelectedItems();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void DoCopy();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DoPaste();
        /// <summary>
        /// Takes a first item and a count, which is not the start and end pair that GetSelPos
        /// returns.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSel([In] int nFirstItem, [In] int nCount);
        /// <summary>
        /// The outputs arrive in left, right, top, bottom order, unlike the left, top, right,
        /// bottom layout of a Win32 RECT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void GetItemRect([In] int index, out int pnLeft, out int pnRight, out int pnTop, out int pnBottom);
    }
}
