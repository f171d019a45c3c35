/*
 * Wraps a creatable COM settings key whose storage and typed access run in the native object.
 * Values are addressed by name. There is one generic VARIANT accessor, plus typed pairs for
 * string, bool, 32-bit integer and double. Each getter shares its DispId with its setter, so
 * late-bound callers see one named property for each pair. A key can be persisted through the
 * registry methods, serialized to and from XML, copied, cloned, and walked through its name
 * enumerators.
 */
namespace WelveVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("A798775F-0C79-4AFD-A972-B5E8AD6C1ADE")]
    public class SRegistryKeyClass : ISRegistryKey, SRegistryKey
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteRegistry();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadFromRegistry();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void SaveToRegistry();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void SaveToRegistryAsDefault();
        /// <summary>
        /// nOptions is a C# optional parameter, so callers that leave it out pass -1. The
        /// destination is passed as an SRegistryKey interface.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyTo([In, MarshalAs(UnmanagedType.Interface)] SRegistryKey pSettingsDest, [In] int nOptions=-1);
        /// <summary>
        /// Returns its result as an SRegistryKey interface, whereas CopyTo writes into a key the
        /// caller already holds.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern SRegistryKey Clone();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        public virtual extern SRegistryKey AddSubKey([In, MarshalAs(UnmanagedType.BStr)] string bsSubkeyName);
        /// <summary>
        /// The value comes back as a VARIANT mapped to object, so the caller must test or cast its
        /// runtime type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_value([In, MarshalAs(UnmanagedType.BStr)] string bsName);
        /// <summary>
        /// pVal is a ref VARIANT, so the caller passes a variable holding the boxed value rather
        /// than a literal.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_value([In, MarshalAs(UnmanagedType.BStr)] string bsName, [In, MarshalAs(UnmanagedType.Struct)] ref object pVal);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        public virtual extern string get_StringValue([In, MarshalAs(UnmanagedType.BStr)] string bsName);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_StringValue([In, MarshalAs(UnmanagedType.BStr)] string bsName, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// No MarshalAs is given, so this bool uses the COM interop default of VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        public virtual extern bool get_BoolValue([In, MarshalAs(UnmanagedType.BStr)] string bsName);
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_BoolValue([In, MarshalAs(UnmanagedType.BStr)] string bsName, [In] bool pVal);
        /// <summary>
        /// Explicit I4 marshaling keeps the value a 32-bit signed integer on both sides.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_LongValue([In, MarshalAs(UnmanagedType.BStr)] string bsName);
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_LongValue([In, MarshalAs(UnmanagedType.BStr)] string bsName, [In, MarshalAs(UnmanagedType.I4)] int pVal);
        /// <summary>
        /// Explicit R8 marshaling carries the value as a 64-bit double.
        /// </summary>
        [return: MarshalAs(UnmanagedType.R8)]
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double get_DoubleValue([In, MarshalAs(UnmanagedType.BStr)] string bsName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        public virtual extern void set_DoubleValue([In, MarshalAs(UnmanagedType.BStr)] string bsName, [In, MarshalAs(UnmanagedType.R8)] double pVal);
        /// <summary>
        /// Returns an IEnumBSTR of names, and EnumSubKeyName below returns the same interface type
        /// for subkeys.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40)]
        public virtual extern IEnumBSTR EnumValueName();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumBSTR EnumSubKeyName();
        /// <summary>
        /// Takes the whole document as one BSTR, which is the same kind of string that SaveToXML
        /// returns.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadFromXML([In, MarshalAs(UnmanagedType.BStr)] string bsXML);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x34)]
        public virtual extern string SaveToXML();
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAll();
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadSubKeys();
    }
}
