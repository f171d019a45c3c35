/*
 * Declares a creatable COM class whose four members have no managed body, so the runtime forwards
 * each call to the COM object created from the class Guid. AddComponent takes a component Guid, an
 * entry count and a HelpEntry by reference. ShowHelp takes a parent window handle passed as an
 * int, a component Guid and a numeric id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WelveVio
{
    [Guid("E13366E7-B14F-4839-BF82-7C0CAD3FC98F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CAHelpManagerClass : ISAHelpManager, CAHelpManager
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddComponent([In] ref Guid guidComponent, [In] int nEntryCount, [In] ref HelpEntry pEntries);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowHelp([In] int hwndParent, [In] ref Guid guidComponent, [In] uint nIDD);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] SRegistryKey pSettings);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Free();
    }
}
