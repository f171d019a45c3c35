/*
 * Wraps a creatable COM object that holds file paths, and its members run in the native object.
 * Events come through the event interface named in the attributes. Entries are addressed by a
 * VARIANT index, and FlushToRegistry is a separate call from the add and remove members.
 */
namespace WelveVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3E5BBAF2-F63A-4EB7-A356-9C4BBD494CA9"), ComSourceInterfaces("WelveVio._IRecentFilesEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class RecentFilesClass : IRecentFiles, RecentFiles, _IRecentFilesEvents_Event
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FlushToRegistry();
        /// <summary>
        /// The getter and setter share DispId 6, so together they form one indexed property. The
        /// index is a ref VARIANT, so callers pass a variable that holds the boxed index rather
        /// than a literal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern string get_FilePath([In, MarshalAs(UnmanagedType.Struct)] ref object vIndex);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_FilePath([In, MarshalAs(UnmanagedType.Struct)] ref object vIndex, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFilename);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void RemoveFile([In, MarshalAs(UnmanagedType.Struct)] ref object vIndex);
        /// <summary>
        /// Hands back two separate BSTR enumerators through out parameters rather than one combined
        /// sequence.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void NewEnum([MarshalAs(UnmanagedType.Interface)] out IEnumBSTR ppEnumFileName, [MarshalAs(UnmanagedType.Interface)] out IEnumBSTR ppEnumOption);
    }
}
