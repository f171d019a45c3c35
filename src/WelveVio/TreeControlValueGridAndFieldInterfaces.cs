/*
 * Declares managed views of COM interfaces for a tree control (a node, a node collection and a
 * model), a value grid (its data source, its on-screen control and a listener) and a report field,
 * so .NET code can call objects implemented outside the runtime. Every member is marked
 * InternalCall with runtime code type, so none has a managed body and the runtime forwards each
 * call to the underlying COM object. The tree model and node collection take node interfaces as
 * arguments, and the value grid registers listener objects through Advise and Unadvise. All these
 * interfaces are dual, either explicitly or by default, so the runtime assigns vtable slots in
 * declaration order and reordering members breaks early-bound calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

namespace WelveVio
{
    /// <summary>
    /// A single tree node; TypeLibType 4160 combines the dual and dispatchable flags, and
    /// late-bound callers reach each property through the DispId given on it.
    /// </summary>
    [ComImport]
    [Guid("E66BB370-81AA-11D3-B289-00A0C9C8464C")]
    [TypeLibType(4160)]
    public interface ISATreeControlNode
    {
        /// <summary>
        /// Both accessors marshal the value as an IDispatch pointer rather than a VARIANT, so
        /// whatever is stored here crosses the boundary as a late-bound COM object.
        /// </summary>
        [DispId(1)]
        object data
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param:In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// A second IDispatch-typed slot marshalled exactly like data but reached through DispId 8.
        /// </summary>
        [DispId(8)]
        object AuxData
        {
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param:In, MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// Marshalled as a BSTR in both directions, so the COM side allocates the string returned
        /// by the getter and the runtime frees it after copying.
        /// </summary>
        [DispId(2)]
        string Name
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param:In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Only a getter is declared, so managed code can read this flag but any assignment fails
        /// to compile.
        /// </summary>
        [DispId(3)]
        bool HasChildren
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// A plain 32-bit integer passed by value; this declaration gives no meaning to its values.
        /// </summary>
        [DispId(4)]
        int type
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param:In]
            set;
        }

        [DispId(5)]
        int ControlNodeData
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param:In]
            set;
        }

        [DispId(7)]
        int DisplayType
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param:In]
            set;
        }

    }

    /// <summary>
    /// Extends IEnumerable, so a collection of nodes can be walked with foreach through the
    /// GetEnumerator declared below.
    /// </summary>
    [ComImport]
    [Guid("D4A158D0-82B0-11D3-B28B-00A0C9C8464C")]
    [TypeLibType(4160)]
    public interface ISATreeControlNodes : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enumerator id, and the custom marshaler wraps the
        /// IEnumVARIANT the object returns as a managed IEnumerator; the new keyword hides the
        /// inherited IEnumerable member.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Takes the node as a plain interface pointer, unlike the IDispatch marshalling that the
        /// node uses for its own data properties.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddUnique([In, MarshalAs(UnmanagedType.Interface)] ISATreeControlNode newVal);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In] int index);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAll();

        /// <summary>
        /// The position comes first and the node second, the reverse of the order AddUnique and
        /// FindIndexOf use for their single node argument.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Insert([In] int lindex, [In, MarshalAs(UnmanagedType.Interface)] ISATreeControlNode pNode);

        /// <summary>
        /// Returns the position as an int, in the same index space that Remove and Insert accept.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int FindIndexOf([In, MarshalAs(UnmanagedType.Interface)] ISATreeControlNode pNode);
    }

    /// <summary>
    /// Declared explicitly dual; only ControlData carries a DispId here, so early-bound calls to
    /// the methods depend entirely on their declaration order.
    /// </summary>
    [ComImport]
    [Guid("064E2B31-811E-11D3-B288-00A0C9C8464C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISATreeControlModel
    {
        /// <summary>
        /// Returns nothing, so any children it produces must be reached through the node or other
        /// objects rather than through a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetChildren([In, MarshalAs(UnmanagedType.Interface)] ISATreeControlNode pParentItem);
        /// <summary>
        /// Builds a data object from the nodes being dragged, and the result feeds CanAcceptDrop
        /// and AcceptDrop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataObject CreateDataObject([In, MarshalAs(UnmanagedType.Interface)] MultiSelectTreeNodes pNodesToDrag);
        /// <summary>
        /// pdwEffect is passed by reference in both directions, so the caller's value goes in and
        /// the callee's answer comes back in the same variable; grfKeyState and the hit node are
        /// input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CanAcceptDrop([In, MarshalAs(UnmanagedType.Interface)] IDataObject pDataObject, [In] uint grfKeyState, [In, MarshalAs(UnmanagedType.Interface)] ISATreeControlNode pHitNode, [Out, In] ref uint pdwEffect);
        /// <summary>
        /// Same signature as CanAcceptDrop, so a caller can hand the same data object, key state
        /// and hit node to both calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AcceptDrop([In, MarshalAs(UnmanagedType.Interface)] IDataObject pDataObject, [In] uint grfKeyState, [In, MarshalAs(UnmanagedType.Interface)] ISATreeControlNode pHitNode, [Out, In] ref uint pdwEffect);

        /// <summary>
        /// DispId 7 applies to the property as a whole, while the accessors rely on their place in
        /// the dual vtable.
        /// </summary>
        [DispId(7)]
        int ControlData
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param:In]
            set;
        }

    }

    /// <summary>
    /// The data side of the grid, as opposed to ISAValueGridControl, which drives the visible
    /// control.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("9ECFDA12-2CED-11D4-9E06-00902741EE80")]
    public interface ISAValueGrid
    {
        /// <summary>
        /// SpecialName marks this as the accessor of a parameterized property exposed as a method;
        /// UnmanagedType.Struct marshals the return as a VARIANT, so the managed type of the result
        /// depends on the variant type the grid stores at that row and column.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_value([In] int iRow, [In] int iCol);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();

        /// <summary>
        /// Registers a managed or COM listener, passed as an interface pointer; Unadvise below
        /// takes a listener of the same type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Advise([In, MarshalAs(UnmanagedType.Interface)] ISAValueGridListener Listener);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Unadvise([In, MarshalAs(UnmanagedType.Interface)] ISAValueGridListener Listener);
    }

    /// <summary>
    /// Without an InterfaceType attribute this interface defaults to dual, so both the DispIds and
    /// the member order matter.
    /// </summary>
    [ComImport]
    [Guid("70CDBFFE-43A8-11D4-9E0D-00902741EE80")]
    [TypeLibType(4160)]
    public interface ISAValueGridControl
    {
        /// <summary>
        /// DispId -512 is the standard font property id; the let_ name with SpecialName exposes a
        /// property-put accessor as an ordinary method, and no getter is declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName, DispId(-512)]
        void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        void Refresh();

        /// <summary>
        /// With vbSelectionOnly false the call asks for the whole grid rather than only the current
        /// selection.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyToClipboard([In] bool vbSelectionOnly);

        /// <summary>
        /// The workbook travels as IDispatch and the worksheet and range names as BSTRs, so the
        /// grid addresses the target by name.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyToExcel([In] bool vbSelectionOnly, [In, MarshalAs(UnmanagedType.IDispatch)] object pdispWorkbook, [In, MarshalAs(UnmanagedType.BStr)] string bstrXLSWorksheet, [In, MarshalAs(UnmanagedType.BStr)] string bstrXLSRange);

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectAll();

        /// <summary>
        /// The button is chosen through CaValueGridToolbarButtonIDEnum, and vbShow sets whether it
        /// is shown.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowToolbarButton([In] CaValueGridToolbarButtonIDEnum buttonID, [In] bool vbShow);

        /// <summary>
        /// Returns the selection as origin and extent: start row, start column, then the number of
        /// rows and the number of columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(21)]
        void GetCurrentSelection(out int plRow, out int plCol, out int plRowCount, out int plColCount);

        /// <summary>
        /// Uses the same row, column, row-count, column-count order as GetCurrentSelection, so the
        /// four values read there can be passed here in the same order.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutCurrentSelection([In] int lRow, [In] int lCol, [In] int lRowCount, [In] int lColCount);
    }

    /// <summary>
    /// A report field; its DispIds 1001 to 1004 cover Clone, CopyTo, Equals and ClassName, and the
    /// properties use small ids.
    /// </summary>
    [ComImport, TypeLibType(4160)]
    [Guid("86ACA0B9-3E06-11D3-9169-00902741EE7C")]
    public interface ISCRField
    {
        /// <summary>
        /// With no argument the clone is deep, because DeepClone defaults to true.
        /// </summary>
        [DispId(1001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ISCRField Clone([In] bool DeepClone = true);

        /// <summary>
        /// Writes into an existing field rather than creating one; DeepCopy also defaults to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1002)]
        void CopyTo([In, MarshalAs(UnmanagedType.Interface)] ISCRField Field, [In] bool DeepCopy = true);

        /// <summary>
        /// An overload that takes ISCRField, separate from object.Equals(object); a call binds here
        /// only when the argument's static type is ISCRField.
        /// </summary>
        [DispId(1003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Equals([In, MarshalAs(UnmanagedType.Interface)] ISCRField Field);

        /// <summary>
        /// 0x3ec is 1004, the next id after Equals.
        /// </summary>
        [DispId(0x3ec)]
        string ClassName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x3ec)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [DispId(3)]
        string Name
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param:In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// TypeLibFunc 0x41 marks the function restricted and hidden; these four members hold
        /// vtable slots between Name and type, so removing or reordering them shifts every later
        /// member onto the wrong slot.
        /// </summary>
        [DispId(0x60020006)]
        [TypeLibFunc(0x41)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void reserved12();

        [TypeLibFunc(0x41)]
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void reserved11();

        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(0x41)]
        void reserved10();

        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(0x41)]
        void reserved9();

        /// <summary>
        /// Typed as CrFieldValueTypeEnum, so both the getter and the setter exchange that enum
        /// rather than a raw int.
        /// </summary>
        [DispId(6)]
        CrFieldValueTypeEnum type
        {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param:In]
            set;
        }

        /// <summary>
        /// Read-write int; this declaration sets no range or unit.
        /// </summary>
        [DispId(7)]
        int Length
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(7)]
            get;
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param:In]
            set;
        }

        [DispId(9)]
        string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param:In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only; no setter is declared.
        /// </summary>
        [DispId(10)]
        bool IsRecurring
        {
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// A read-only BSTR; unlike Name and Description it cannot be assigned.
        /// </summary>
        [DispId(11)]
        string FormulaForm
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// IndexerName makes this indexer appear in metadata as a parameterized ShortName property
        /// under DispId 12; the locale argument defaults to ceLocaleUserDefault and only a getter
        /// exists.
        /// </summary>
        [DispId(12)]
        [IndexerName("ShortName")]
        string this[[In] CeLocale locale = CeLocale.ceLocaleUserDefault]
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Exposed as a SpecialName method instead of a property because it takes an argument;
        /// locale defaults to ceLocaleUserDefault, as with ShortName.
        /// </summary>
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        string get_LongName([In] CeLocale locale = CeLocale.ceLocaleUserDefault);

        /// <summary>
        /// The display-name kind is required and the locale optional, so callers can pass just the
        /// kind and get the user-default locale.
        /// </summary>
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_DisplayName([In] CrFieldDisplayNameTypeEnum DisplayNameType, [In] CeLocale locale = CeLocale.ceLocaleUserDefault);

        /// <summary>
        /// Read-only; the value arrives as a CrFieldKindEnum.
        /// </summary>
        [DispId(0x10)]
        CrFieldKindEnum Kind
        {
            [DispId(0x10)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Read-write BSTR under DispId 0x11 (17), which continues after Kind's 0x10.
        /// </summary>
        [DispId(0x11)]
        string HeadingText
        {
            [DispId(0x11)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param:In, MarshalAs(UnmanagedType.BStr)]
            [DispId(0x11)]
            set;
        }

        /// <summary>
        /// The second run of restricted, hidden slots, ids 0x60020018 to 0x6002001f; they keep the
        /// end of the vtable the same length and order as the type library describes.
        /// </summary>
        [TypeLibFunc(0x41)]
        [DispId(0x60020018)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void reserved8();

        [DispId(0x60020019)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(0x41)]
        void reserved7();

        [TypeLibFunc(0x41)]
        [DispId(0x6002001a)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void reserved6();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(0x41)]
        [DispId(0x6002001b)]
        void reserved5();

        [DispId(0x6002001c)]
        [TypeLibFunc(0x41)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void reserved4();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(0x41)]
        [DispId(0x6002001d)]
        void reserved3();

        [TypeLibFunc(0x41)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x6002001e)]
        void reserved2();

        [DispId(0x6002001f)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(0x41)]
        void reserved1();
    }

    /// <summary>
    /// Implemented by the caller and handed to ISAValueGrid.Advise; being dual, the order of its
    /// four methods fixes their vtable slots.
    /// </summary>
    [ComImport]
    [GuidAttribute("9EC89823-4625-11D4-9E0F-00902741EE80")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISAValueGridListener
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so an implementation gets no row, column or
        /// value from these calls and must query the grid itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueReading();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueRead();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueRefreshing();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnValueRefreshed();
    }
}
