/*
 * Managed wrapper for a creatable COM link-editor class. Using new activates the native object by
 * its class GUID, and each extern member forwards to that object. Events come through the event
 * interface named in the attributes.
 */
namespace WelveVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("948D9136-1C5A-4C1A-B59D-EBAA269B45E0"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("WelveVio._ILinkEditorEvents\0\0")]
    public class LinkEditorClass : ILinkEditor, LinkEditor, _ILinkEditorEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-512)]
        public virtual extern void let_Font([In, ComAliasName("stdole.IFontDisp"), MarshalAs(UnmanagedType.Interface)] IFontDisp ppFont);
        /// <summary>
        /// The table is passed as a VARIANT, so a boxed value or a COM object both fit, and the
        /// flag is handed through unchanged.
        /// </summary>
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveTable([In, MarshalAs(UnmanagedType.Struct)] object table, [In] bool silent);
        /// <summary>
        /// Has the same shape as RemoveTable, with the link marshaled as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12e)]
        public virtual extern void RemoveLink([In, MarshalAs(UnmanagedType.Struct)] object link, [In] bool silent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(400)]
        public virtual extern void AutoArrange();
        /// <summary>
        /// The driving table is optional and marshaled as a VARIANT, so callers may leave it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x191)]
        public virtual extern void SmartLinking([In, Optional, MarshalAs(UnmanagedType.Struct)] object drivingTable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(410)]
        public virtual extern void PromptLocateTable();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xfb4)]
        public virtual extern void RefreshNames();
    }
}
