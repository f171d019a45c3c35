/*
 * Lets managed code create the native range-editor COM object and call Accept on it. The runtime
 * forwards the call, and the class declares no events.
 */
namespace WelveVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("38F91081-BA6D-4659-BF13-1712E85C953E"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class MultiFieldRangeEditorClass : IMultiFieldRangeEditor, MultiFieldRangeEditor
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void Accept();
    }
}
