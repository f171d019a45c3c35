/*
 * Managed wrapper for a creatable COM collection of tree nodes, with each extern member forwarded
 * to the native object. Because it implements IEnumerable it works with foreach. The index-based
 * members Remove and Insert use the same int positions that FindIndexOf returns.
 */
namespace WelveVio
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("CFA1F8B3-46F9-444B-AA19-7A284D008A74")]
    public class MultiSelectTreeNodesClass : ISATreeControlNodes, MultiSelectTreeNodes, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum member, and the custom marshaler turns the native
        /// IEnumVARIANT into a managed IEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddUnique([In, MarshalAs(UnmanagedType.Interface)] ISATreeControlNode newVal);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// The position comes first and the node second, and both are passed straight to the native
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void Insert([In] int lindex, [In, MarshalAs(UnmanagedType.Interface)] ISATreeControlNode pNode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern int FindIndexOf([In, MarshalAs(UnmanagedType.Interface)] ISATreeControlNode pNode);
    }
}
