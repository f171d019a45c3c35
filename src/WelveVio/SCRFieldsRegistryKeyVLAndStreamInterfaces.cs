/*
 * Declares COM interop interfaces through which managed code calls native components: a field
 * collection and the rowset metadata that holds one, a settings key with named typed values,
 * subkeys and registry or XML persistence, a group of collection, field, link, table and id
 * interfaces, and the standard COM sequential stream and stream interfaces. No member has a
 * managed body; every accessor and method is marked InternalCall, so the runtime forwards the call
 * to the underlying COM object. The types connect through their signatures:
 * ISCRRowsetMetaData.DataFields yields ISCRFields, IVLLink exposes two IVLField ends, IVLTable
 * returns its fields as a VLCollection, and ISRegistryKey returns SRegistryKey for clones and
 * subkeys. Member order inside each interface fixes the vtable slots, so members must not be
 * reordered, inserted or removed.
 */
namespace WelveVio
{
  using System;
  using System.Collections;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.CustomMarshalers;

  /// <summary>
  /// Binds to the native field collection by its interface GUID; enumerating it with foreach goes
  /// through the GetEnumerator member below.
  /// </summary>
  [ComImport, Guid("FD51A72E-3F89-11D3-A682-000000000000"), TypeLibType((short) 4160)]
  public interface ISCRFields : IEnumerable
  {
    /// <summary>
    /// DeepClone defaults to true, so a call such as Clone() with no argument asks for a deep
    /// clone; callers must pass false explicitly for a shallow one.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ISCRFields Clone([In] bool DeepClone = true);
    [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)]
    void CopyTo([In, MarshalAs(UnmanagedType.Interface)] ISCRFields Fields, [In] bool DeepCopy = true);
    /// <summary>
    /// This overload takes an ISCRFields and is a COM call; a call whose argument is typed only as
    /// object binds to object.Equals instead and never reaches the native comparison.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3eb)]
    bool Equals([In, MarshalAs(UnmanagedType.Interface)] ISCRFields Fields);
    [DispId(0x3ec)]
    string ClassName { [DispId(0x3ec), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    /// <summary>
    /// DispId -4 is the standard id for a new enumerator; the custom marshaler wraps the returned
    /// COM enumerator as a .NET IEnumerator, which is what lets foreach work over the collection.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc((short) 0x41)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
    IEnumerator GetEnumerator();
    /// <summary>
    /// DispId 0 makes the indexer the default member, so late-bound clients can index the
    /// collection directly; both get and set pass ISCRField as an interface pointer.
    /// </summary>
    [DispId(0)]
    ISCRField this[[In] int index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    [DispId(0x3f2)]
    int Count { [DispId(0x3f2), MethodImpl(MethodImplOptions.InternalCall)] get; }
    [DispId(0x3f3), MethodImpl(MethodImplOptions.InternalCall)]
    void Add([In, MarshalAs(UnmanagedType.Interface)] ISCRField Field);
    [DispId(0x3f4), MethodImpl(MethodImplOptions.InternalCall)]
    void Remove(int index);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f5)]
    void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] ISCRField Field);
    [DispId(0x3f6), MethodImpl(MethodImplOptions.InternalCall)]
    void RemoveAll();
    [DispId(0x3f7), MethodImpl(MethodImplOptions.InternalCall)]
    void EnsureCapacity([In] int MaxCapacity);
    [DispId(0x3f8), MethodImpl(MethodImplOptions.InternalCall)]
    int FindIndexOf([In, MarshalAs(UnmanagedType.Interface)] ISCRField Field);
    /// <summary>
    /// The locale parameter defaults to the user-default value of CeLocale, so a call such as
    /// Find(name, type) searches using that locale; the returned int comes straight from the native
    /// side.
    /// </summary>
    [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
    int Find([In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] CrFieldDisplayNameTypeEnum DisplayNameType, [In] CeLocale locale = CeLocale.ceLocaleUserDefault);
  }

  /// <summary>
  /// Unlike ISCRFields, the Clone and CopyTo here have no default for the deep flag, so every
  /// caller must choose deep or shallow explicitly.
  /// </summary>
  [ComImport, Guid("FD51A74E-3F89-11D3-A682-000000000000"), TypeLibType((short) 4176)]
  public interface ISCRRowsetMetaData
  {
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ISCRRowsetMetaData Clone([In] bool DeepClone);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ea)]
    void CopyTo([In, MarshalAs(UnmanagedType.Interface)] ISCRRowsetMetaData RowsetMetaData, [In] bool DeepCopy);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3eb)]
    bool Equals([In, MarshalAs(UnmanagedType.Interface)] ISCRRowsetMetaData RowsetMetaData);
    [DispId(0x3ec)]
    string ClassName { [DispId(0x3ec), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    /// <summary>
    /// DataFields is the link from rowset metadata to its ISCRFields collection; assigning it
    /// passes the interface pointer to the native object.
    /// </summary>
    [DispId(1)]
    ISCRFields DataFields { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
  }

  /// <summary>
  /// Named values are read and written through paired get_ and set_ methods sharing one DispId
  /// each, because C# can only express a parameterized COM property this way; persistence goes
  /// through the registry or XML members below.
  /// </summary>
  [ComImport, TypeLibType((short) 4160), Guid("17E92A90-3BF3-11D4-9E0B-00902741EE80")]
  public interface ISRegistryKey
  {
    [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
    void DeleteRegistry();
    [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
    void LoadFromRegistry();
    [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
    void SaveToRegistry();
    [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
    void SaveToRegistryAsDefault();
    /// <summary>
    /// nOptions defaults to -1, which is what the call sends when the caller omits it; the
    /// destination is the SRegistryKey coclass type rather than this interface.
    /// </summary>
    [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
    void CopyTo([In, MarshalAs(UnmanagedType.Interface)] SRegistryKey pSettingsDest, [In] int nOptions = -1);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
    [return: MarshalAs(UnmanagedType.Interface)]
    SRegistryKey Clone();
    [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    SRegistryKey AddSubKey([In, MarshalAs(UnmanagedType.BStr)] string bsSubkeyName);
    /// <summary>
    /// SpecialName marks these as accessors of a parameterized property; get_value returns a
    /// VARIANT unboxed as object, so callers must cast to the stored type.
    /// </summary>
    [DispId(30), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    [return: MarshalAs(UnmanagedType.Struct)]
    object get_value([In, MarshalAs(UnmanagedType.BStr)] string bsName);
    /// <summary>
    /// The value is passed by ref as a VARIANT, so callers need a local object variable to pass
    /// rather than a literal.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(30)]
    void set_value([In, MarshalAs(UnmanagedType.BStr)] string bsName, [In, MarshalAs(UnmanagedType.Struct)] ref object pVal);
    [SpecialName, DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_StringValue([In, MarshalAs(UnmanagedType.BStr)] string bsName);
    [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    void set_StringValue([In, MarshalAs(UnmanagedType.BStr)] string bsName, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
    bool get_BoolValue([In, MarshalAs(UnmanagedType.BStr)] string bsName);
    [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x20)]
    void set_BoolValue([In, MarshalAs(UnmanagedType.BStr)] string bsName, [In] bool pVal);
    [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
    int get_LongValue([In, MarshalAs(UnmanagedType.BStr)] string bsName);
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
    void set_LongValue([In, MarshalAs(UnmanagedType.BStr)] string bsName, [In] int pVal);
    [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
    double get_DoubleValue([In, MarshalAs(UnmanagedType.BStr)] string bsName);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22), SpecialName]
    void set_DoubleValue([In, MarshalAs(UnmanagedType.BStr)] string bsName, [In] double pVal);
    /// <summary>
    /// Value names and subkey names come back as IEnumBSTR enumerators, separate from the typed
    /// getters, so callers list names first and then read each one by name.
    /// </summary>
    [DispId(40), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumBSTR EnumValueName();
    [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEnumBSTR EnumSubKeyName();
    /// <summary>
    /// LoadFromXML and SaveToXML exchange the key contents as a BSTR string, an alternative to the
    /// registry load and save members above.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)]
    void LoadFromXML([In, MarshalAs(UnmanagedType.BStr)] string bsXML);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string SaveToXML();
    [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall)]
    void RemoveAll();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36)]
    void LoadSubKeys();
  }

  /// <summary>
  /// The same DispId -4 and marshaler pattern as ISCRFields makes this collection usable with
  /// foreach; items are passed as raw IUnknown pointers, so any COM object can be added.
  /// </summary>
  [ComImport, Guid("53B9D5C2-7703-11D3-9075-00A0C9E71419"), TypeLibType((short) 4160)]
  public interface IVLCollection : IEnumerable
  {
    [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
    [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
    IEnumerator GetEnumerator();
    /// <summary>
    /// Add, FindIndexOf and Insert marshal their argument as IUnknown, so lookups by object compare
    /// COM identities, while FindIndexOfById searches by a string id instead.
    /// </summary>
    [DispId(10004), MethodImpl(MethodImplOptions.InternalCall)]
    void Add([In, MarshalAs(UnmanagedType.IUnknown)] object pVal);
    [DispId(0x2715), MethodImpl(MethodImplOptions.InternalCall)]
    int FindIndexOf([In, MarshalAs(UnmanagedType.IUnknown)] object pVal);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2716)]
    int FindIndexOfById([In, MarshalAs(UnmanagedType.BStr)] string bsID);
    [DispId(0x2717), MethodImpl(MethodImplOptions.InternalCall)]
    void Remove([In] int nIndex);
    [DispId(0x2718), MethodImpl(MethodImplOptions.InternalCall)]
    void RemoveAll();
    [DispId(0x2719), MethodImpl(MethodImplOptions.InternalCall)]
    void Insert([In] int nIndex, [In, MarshalAs(UnmanagedType.IUnknown)] object pVal);
  }

  /// <summary>
  /// Both properties are read-only, so a field's id and name can only be read through this
  /// interface, never changed.
  /// </summary>
  [ComImport, TypeLibType((short) 4160), Guid("59724DF9-76D2-11D3-9074-00A0C9E71419")]
  public interface IVLField
  {
    [DispId(0x3e9)]
    string FieldId { [DispId(0x3e9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    [DispId(0x3ea)]
    string FieldName { [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
  }

  /// <summary>
  /// A link joins two IVLField ends and exposes its arrow direction as VLLinkArrowDirection; all
  /// three members are read-only.
  /// </summary>
  [ComImport, TypeLibType((short) 4160), Guid("59724DFB-76D2-11D3-9074-00A0C9E71419")]
  public interface IVLLink
  {
    [DispId(0xbb9)]
    IVLField FromField { [DispId(0xbb9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    [DispId(0xbba)]
    IVLField ToField { [DispId(0xbba), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    [DispId(0xbbb)]
    VLLinkArrowDirection ArrowDirection { [DispId(0xbbb), MethodImpl(MethodImplOptions.InternalCall)] get; }
  }

  /// <summary>
  /// InterfaceType 1 declares an IUnknown-based interface, so the id getter is reached only through
  /// its vtable slot and not through IDispatch.
  /// </summary>
  [ComImport, Guid("70CDC002-43A8-11D4-9E0D-00902741EE80"), InterfaceType((short) 1)]
  public interface IVLObjectWithID
  {
    [DispId(0x60010000)]
    string id { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
  }

  [TypeLibType((short) 4160), Guid("59724DFF-76D2-11D3-9074-00A0C9E71419"), ComImport]
  public interface IVLTable
  {
    [DispId(0x7d1)]
    string TableId { [DispId(0x7d1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(0x7d2)]
    string TableName { [DispId(0x7d2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    /// <summary>
    /// TableFields returns the VLCollection coclass, so table fields are enumerated and searched
    /// with the IVLCollection members.
    /// </summary>
    [DispId(0x7d3)]
    VLCollection TableFields { [DispId(0x7d3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

    /// <summary>
    /// TableDim is the only writable member in this group of interfaces; its setter passes the new
    /// value as a BSTR.
    /// </summary>
    [DispId(0x7d4)]
    string TableDim { [DispId(0x7d4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x7d4), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
  }

  /// <summary>
  /// IUnknown-based declaration of the standard COM sequential stream; read and write pass a byte
  /// count cb and return the count actually transferred through the out parameter.
  /// </summary>
  [ComImport, Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D"), InterfaceType((short) 1)]
  public interface ISequentialStream
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
  }

  /// <summary>
  /// IUnknown-based declaration of the standard COM stream interface, which extends
  /// ISequentialStream.
  /// </summary>
  [ComImport, Guid("0000000C-0000-0000-C000-000000000046"), InterfaceType((short) 1)]
  public interface IStream : ISequentialStream
  {
    /// <summary>
    /// The inherited read and write are declared again because COM interop lays out a derived
    /// interface's vtable only from its own member list; without them every later slot would shift
    /// and calls would reach the wrong native method.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
    /// <summary>
    /// Seek, size and copy use the _LARGE_INTEGER and _ULARGE_INTEGER structs for 64-bit offsets
    /// and counts; dwOrigin selects where the move is measured from.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetSize([In] _ULARGE_INTEGER libNewSize);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoteCopyTo([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Commit([In] uint grfCommitFlags);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Revert();
    [MethodImpl(MethodImplOptions.InternalCall)]
    void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);
    /// <summary>
    /// The clone is returned through an out parameter as a separate IStream interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
  }
}
