/*
 * Managed wrapper for a creatable COM collection whose elements are passed as IUnknown. Any COM
 * object can be stored, and so can a managed object exposed through a COM wrapper. Members run in
 * the native object, and because the class is IEnumerable, foreach walks the elements.
 */
namespace WelveVio
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("E69D927A-9686-4CE1-800C-FF739EEC7EB3"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class VLCollectionClass : IVLCollection, VLCollection, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum member, and the custom marshaler adapts the native
        /// IEnumVARIANT into a managed IEnumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(0x2714), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IUnknown)] object pVal);
        /// <summary>
        /// Looks up by the object itself, passed as IUnknown, while FindIndexOfById below looks up
        /// by a BSTR ID. Both return an I4 index.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2715)]
        public virtual extern int FindIndexOf([In, MarshalAs(UnmanagedType.IUnknown)] object pVal);
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2716)]
        public virtual extern int FindIndexOfById([In, MarshalAs(UnmanagedType.BStr)] string bsID);
        [DispId(0x2717), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.I4)] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2718)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// The index comes first, then the element, and they are marshaled as in Remove and Add.
        /// </summary>
        [DispId(0x2719), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Insert([In, MarshalAs(UnmanagedType.I4)] int nIndex, [In, MarshalAs(UnmanagedType.IUnknown)] object pVal);
    }
}
