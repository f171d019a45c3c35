/*
 * Wraps COM controls from the WelveVio library so that Windows Forms can host them, and turns
 * their COM callbacks into ordinary .NET events. Each AxHost subclass gets its COM interface in
 * AttachInterfaces and stores it in a field named ocx. Until that field is set, every forwarding
 * property and method except Font throws InvalidActiveXStateException; once it is set, each call
 * is passed through unchanged. For events, a multicaster object implements the COM event interface
 * and packs each callback's arguments into a small class with public fields. It hands that object
 * to its owner's Raise method, then copies any by-ref or out fields back, so handlers can answer
 * the control. AxLinkEditor connects its multicaster in CreateSink and disconnects it in
 * DetachSink; AxFieldRangeEditor offers properties and methods but sets up no event sink of its
 * own.
 */
namespace AxWelveVio
{
    using stdole;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Permissions;
    using System.Windows.Forms;

    /// <summary>
    /// Holds the arguments of a KeyDown callback. The constructor does not set pvbOverridden, so it
    /// starts false and stays false unless a handler sets it. The multicaster returns it to the
    /// control as its out value.
    /// </summary>
    public class _CrystalGridEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;
        public bool pvbOverridden;

        public _CrystalGridEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Holds the arguments of a KeyUp callback. After the handlers run, only keyCode is copied back
    /// to the control's by-ref argument; a handler that changes shift has no effect outside this
    /// object.
    /// </summary>
    public class _CrystalGridEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public _CrystalGridEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Holds a KeyPress callback's argument. keyAscii is written back to the control after the
    /// handlers return: if a handler sets it to 0, the control receives 0 in place of the key it
    /// reported.
    /// </summary>
    public class _CrystalGridEvents_KeyPressEvent
    {
        public short keyAscii;

        public _CrystalGridEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    /// <summary>
    /// Holds the arguments of a MouseUp callback. The fields are public, but the multicaster reads
    /// nothing back, so changing them in a handler never reaches the control.
    /// </summary>
    public class _CrystalGridEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _CrystalGridEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Has the same shape as the MouseUp data and is also one-way: the control's button, shift and
    /// coordinates go to handlers and nothing returns.
    /// </summary>
    public class _CrystalGridEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _CrystalGridEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Carries the MouseDown arguments one-way, like the other mouse data classes; x and y are the
    /// int values the control supplied, with no conversion here.
    /// </summary>
    public class _CrystalGridEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _CrystalGridEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Carries the row, column and new length reported by CellDimensionChanged to handlers, using
    /// the field names as given; nothing is copied back.
    /// </summary>
    public class _CrystalGridEvents_CellDimensionChangedEvent
    {
        public int lRow;
        public int lCol;
        public int lNewLenght;

        public _CrystalGridEvents_CellDimensionChangedEvent(int lRow, int lCol, int lNewLenght)
        {
            this.lRow = lRow;
            this.lCol = lCol;
            this.lNewLenght = lNewLenght;
        }
    }

    /// <summary>
    /// Carries ScrollNotify's three ints unchanged: which scroll bar, its range and its position.
    /// This class does not relate the position to the range.
    /// </summary>
    public class _CrystalGridEvents_ScrollNotifyEvent
    {
        public int eScrollBar;
        public int lScrollRange;
        public int lScrollPos;

        public _CrystalGridEvents_ScrollNotifyEvent(int eScrollBar, int lScrollRange, int lScrollPos)
        {
            this.eScrollBar = eScrollBar;
            this.lScrollRange = lScrollRange;
            this.lScrollPos = lScrollPos;
        }
    }

    /// <summary>
    /// Carries the cell that FocusNotify reports, plus the interactive flag exactly as the control
    /// passed it.
    /// </summary>
    public class _CrystalGridEvents_FocusNotifyEvent
    {
        public int row;
        public int col;
        public bool interactive;
        
        public _CrystalGridEvents_FocusNotifyEvent(int row, int col, bool interactive)
        {
            this.row = row;
            this.col = col;
            this.interactive = interactive;
        }
    }

    /// <summary>
    /// Carries a selection as a start cell plus counts. For example, row 2, col 3, nRows 4 and
    /// nCols 1 reach handlers as those four numbers; no end cell is computed here.
    /// </summary>
    public class _CrystalGridEvents_SelectNotifyEvent
    {
        public int row;
        public int col;
        public int nRows;
        public int nCols;
        public bool interactive;

        public _CrystalGridEvents_SelectNotifyEvent(int row, int col, int nRows, int nCols, bool interactive)
        {
            this.row = row;
            this.col = col;
            this.nRows = nRows;
            this.nCols = nCols;
            this.interactive = interactive;
        }
    }

    /// <summary>
    /// Carries the single flag that PaintingNotify passes, one-way to handlers.
    /// </summary>
    public class _CrystalGridEvents_PaintingNotifyEvent
    {
        public bool finishedPainting;

        public _CrystalGridEvents_PaintingNotifyEvent(bool finishedPainting)
        {
            this.finishedPainting = finishedPainting;
        }
    }

    /// <summary>
    /// Carries CellNotify's arguments. processed starts as the value the control passed in and is
    /// copied back afterwards, so a handler can keep it or overwrite it.
    /// </summary>
    public class _CrystalGridEvents_CellNotifyEvent
    {
        public int row;
        public int col;
        public int notification;
        public bool processed;

        public _CrystalGridEvents_CellNotifyEvent(int row, int col, int notification, bool processed)
        {
            this.row = row;
            this.col = col;
            this.notification = notification;
            this.processed = processed;
        }
    }

    /// <summary>
    /// Carries a DrawCell request: the cell, the int handle, the rectangle edges and the option
    /// flags. drawn starts from the control's value and is the only field copied back after the
    /// handlers run.
    /// </summary>
    public class _CrystalGridEvents_DrawCellEvent
    {
        public int row;
        public int col;
        public int hDC;
        public int left;
        public int top;
        public int right;
        public int bottom;
        public int drawValueOptions;
        public bool drawn;
        public _CrystalGridEvents_DrawCellEvent(int row, int col, int hDC, int left, int top, int right, int bottom, int drawValueOptions, bool drawn)
        {
            this.row = row;
            this.col = col;
            this.hDC = hDC;
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
            this.drawValueOptions = drawValueOptions;
            this.drawn = drawn;
        }
    }

    /// <summary>
    /// value is both input and output: it starts as the control's by-ref value, and whatever a
    /// handler stores in it is returned to the control.
    /// </summary>
    public class _CrystalGridEvents_RequestDeferredValueEvent
    {
        public int row;
        public int col;
        public object value;

        public _CrystalGridEvents_RequestDeferredValueEvent(int row, int col, object value)
        {
            this.row = row;
            this.col = col;
            this.value = value;
        }
    }

    /// <summary>
    /// Acts as the COM event sink for the grid control. Each callback builds the matching
    /// event-data object and calls the parent's Raise method. For by-ref or out parameters, it
    /// copies the handler's result back before returning to COM.
    /// </summary>
    public class AxCrystalGridControlEventMulticaster : WelveVio._CrystalGridEvents
    {
        /// <summary>
        /// Owning wrapper; every callback is raised with it as both target and sender.
        /// </summary>
        private AxCrystalGridControl parent;
    
        public AxCrystalGridControlEventMulticaster(AxCrystalGridControl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// out parameters must be assigned before returning, so pvbOverridden is always set from
        /// the event object, which means false when no handler changes it.
        /// </summary>
        public virtual void KeyDown(short keyCode, short shift, out bool pvbOverridden)
        {
			_CrystalGridEvents_KeyDownEvent e = new _CrystalGridEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            pvbOverridden = e.pvbOverridden;
        }
        
        /// <summary>
        /// Copying keyCode back after the Raise call lets a handler replace the key code; the order
        /// matters, because reading it before the handlers run would return the original value.
        /// </summary>
        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _CrystalGridEvents_KeyUpEvent e = new _CrystalGridEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }
        
        /// <summary>
        /// Round-trips keyAscii through the event object so that a handler's change becomes the
        /// by-ref result seen by the control.
        /// </summary>
        public virtual void KeyPress(ref short keyAscii)
        {
            _CrystalGridEvents_KeyPressEvent e = new _CrystalGridEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }
        
        /// <summary>
        /// The mouse callbacks only raise events; their parameters are passed by value, so there is
        /// nothing to return.
        /// </summary>
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _CrystalGridEvents_MouseUpEvent e = new _CrystalGridEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
        
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _CrystalGridEvents_MouseMoveEvent e = new _CrystalGridEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _CrystalGridEvents_MouseDownEvent e = new _CrystalGridEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        /// <summary>
        /// One-way forwarding: the row, column and length go to handlers and nothing is returned.
        /// </summary>
        public virtual void CellDimensionChanged(int lRow, int lCol, int lNewLenght)
        {
            _CrystalGridEvents_CellDimensionChangedEvent e = new _CrystalGridEvents_CellDimensionChangedEvent(lRow, lCol, lNewLenght);
            parent.RaiseOnCellDimensionChanged(parent, e);
        }
        
        public virtual void ScrollNotify(int eScrollBar, int lScrollRange, int lScrollPos)
        {
            _CrystalGridEvents_ScrollNotifyEvent e = new _CrystalGridEvents_ScrollNotifyEvent(eScrollBar, lScrollRange, lScrollPos);
            parent.RaiseOnScrollNotify(parent, e);
        }
        
        public virtual void FocusNotify(int row, int col, bool interactive)
        {
            _CrystalGridEvents_FocusNotifyEvent e = new _CrystalGridEvents_FocusNotifyEvent(row, col, interactive);
            parent.RaiseOnFocusNotify(parent, e);
        }
        
        public virtual void SelectNotify(int row, int col, int nRows, int nCols, bool interactive)
        {
            _CrystalGridEvents_SelectNotifyEvent e = new _CrystalGridEvents_SelectNotifyEvent(row, col, nRows, nCols, interactive);
            parent.RaiseOnSelectNotify(parent, e);
        }
        
        public virtual void PaintingNotify(bool finishedPainting)
        {
            _CrystalGridEvents_PaintingNotifyEvent e = new _CrystalGridEvents_PaintingNotifyEvent(finishedPainting);
            parent.RaiseOnPaintingNotify(parent, e);
        }
        
        /// <summary>
        /// processed is passed into the event and read back afterwards. If no handler writes it,
        /// the control gets back exactly what it sent.
        /// </summary>
        public virtual void CellNotify(int row, int col, int notification, ref bool processed)
        {
            _CrystalGridEvents_CellNotifyEvent e = new _CrystalGridEvents_CellNotifyEvent(row, col, notification, processed);
            parent.RaiseOnCellNotify(parent, e);
            processed = e.processed;
        }
        
        /// <summary>
        /// All nine arguments go into the event, but only drawn is returned. That lets a handler
        /// say it has drawn the cell; it cannot change the rectangle the control uses.
        /// </summary>
        public virtual void DrawCell(int row, int col, int hDC, int left, int top, int right, int bottom, int drawValueOptions, ref bool drawn)
        {
            _CrystalGridEvents_DrawCellEvent e = new _CrystalGridEvents_DrawCellEvent(row, col, hDC, left, top, right, bottom, drawValueOptions, drawn);
            parent.RaiseOnDrawCell(parent, e);
            drawn = e.drawn;
        }
        
        /// <summary>
        /// Lets handlers supply a cell value on request: value goes in by ref, and whatever object
        /// a handler leaves in e.value, including null, is returned.
        /// </summary>
        public virtual void RequestDeferredValue(int row, int col, ref object value)
        {
            _CrystalGridEvents_RequestDeferredValueEvent e = new _CrystalGridEvents_RequestDeferredValueEvent(row, col, value);
            parent.RaiseOnRequestDeferredValue(parent, e);
            value = e.value;
        }
    }

    /// <summary>
    /// Hosts the link editor COM control. ClsidAttribute names the COM class that AxHost creates,
    /// and DefaultEvent makes OnContextMenu the event designers pick by default.
    /// </summary>
    [DefaultEvent("OnContextMenu"), AxHost.ClsidAttribute("{948d9136-1c5a-4c1a-b59d-ebaa269b45e0}"), DesignTimeVisible(true)]
    public class AxLinkEditor : AxHost
    {
        /// <summary>
        /// The three delegate fields back the custom event accessors below; a null field means no
        /// handler is attached.
        /// </summary>
        private AxWelveVio._ILinkEditorEvents_OnDoubleClickEventHandler OnDoubleClickEvent;
        private System.EventHandler OnSelectionChangeEvent;
        private AxWelveVio._ILinkEditorEvents_OnContextMenuEventHandler OnContextMenuEvent;
        /// <summary>
        /// COM interface of the hosted control; it stays null until AttachInterfaces succeeds, and
        /// members that need it throw while it is null.
        /// </summary>
        private WelveVio.ILinkEditor ocx;
        private AxLinkEditorEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection to the control's event source, kept so that DetachSink can disconnect the
        /// same connection later.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the class id string to AxHost, which uses it to create the COM object.
        /// </summary>
        public AxLinkEditor() : base("948d9136-1c5a-4c1a-b59d-ebaa269b45e0")
        {
        }

        /// <summary>
        /// Converts between the control's IFontDisp and System.Drawing.Font, so the designer and
        /// code see an ordinary Font.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.IFontDisp"), DispId(-512)]
        public override Font Font
        {
            get
            {
                // Reads the COM font only when the interface exists and AxHost reports its
                // properties as valid; otherwise it falls back to the font stored on the base
                // control.
                if ((this.ocx != null) && base.PropsValid())
                {
                    return GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // The base font is set first, so the value is kept even when ocx is still null;
                // the COM control gets the converted font only if it already exists.
                base.Font = value;
                if (this.ocx != null)
                {
                    this.ocx.Font = (stdole.IFontDisp)GetIFontFromFont(value);
                }
            }
        }

        /// <summary>
        /// This and the following wrapped properties share one pattern: check ocx, throw
        /// InvalidActiveXStateException naming the property and whether it was a get or a set, and
        /// otherwise forward the value untouched.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(200)]
        public virtual object Model
        {
        	get
                {
                    if (this.ocx == null) {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Model", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                   return this.ocx.Model;
        	}
            set
            {
                if (this.ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Model", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Model = value;
            }
        }

        [DispId(202), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object UndoManager
        {
        	get
                {
                    if (this.ocx == null) {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UndoManager", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                   return this.ocx.UndoManager;
        	}
            set
            {
                if (this.ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UndoManager", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UndoManager = value;
            }
        }

        [DispId(0x7d0), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string NoModelMsg
        {
        	get
                {
                    if (this.ocx == null) {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NoModelMsg", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                   return this.ocx.NoModelMsg;
        	}
            set
            {
                if (this.ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NoModelMsg", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.NoModelMsg = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x7d1)]
        public virtual string NoTableMsg
        {
        	get
                {
                    if (this.ocx == null) {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NoTableMsg", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                   return this.ocx.NoTableMsg;
        	}
            set
            {
                if (this.ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NoTableMsg", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.NoTableMsg = value;
            }
        }

        /// <summary>
        /// Read-only; with no setter, it can only report the control's current selection.
        /// </summary>
        [DispId(0xfaf), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual WelveVio.IVLTable SelectedTable
        {
        	get
                {
                    if (this.ocx == null) {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectedTable", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                   return this.ocx.SelectedTable;
        	}
        }

        [DispId(0xfb0), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual WelveVio.VLCollection SelectedFields
        {
        	get
                {
                    if (this.ocx == null) {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectedFields", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                   return this.ocx.SelectedFields;
        	}
        }

        [DispId(0xfb2), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual WelveVio.IVLLink SelectedLink
        {
        	get
                {
                    if (this.ocx == null) {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectedLink", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                   return this.ocx.SelectedLink;
        	}
        }

        /// <summary>
        /// Forwards a bool setting to the control; this wrapper keeps no copy, so each read queries
        /// the COM object.
        /// </summary>
        [DispId(0xfb5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SortFields
        {
        	get
                {
                    if (this.ocx == null) {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SortFields", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                   return this.ocx.SortFields;
        	}
            set
            {
                if (this.ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SortFields", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SortFields = value;
            }
        }

        /// <summary>
        /// The add and remove accessors are synchronized, so concurrent subscriptions on one
        /// instance do not lose each other's Combine or Remove updates.
        /// </summary>
        public event AxWelveVio._ILinkEditorEvents_OnDoubleClickEventHandler OnDoubleClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                    // Delegate.Combine with a null field just returns value, so the first
                    // subscriber starts the list.
                    this.OnDoubleClickEvent = (AxWelveVio._ILinkEditorEvents_OnDoubleClickEventHandler) Delegate.Combine(this.OnDoubleClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                    // Delegate.Remove returns null once the last handler is gone, which is what
                    // the null check in the Raise method relies on.
                    this.OnDoubleClickEvent = (AxWelveVio._ILinkEditorEvents_OnDoubleClickEventHandler) Delegate.Remove(this.OnDoubleClickEvent, value);
            }
        }

        public event EventHandler OnSelectionChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnSelectionChangeEvent = (System.EventHandler) Delegate.Combine(this.OnSelectionChangeEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnSelectionChangeEvent = (System.EventHandler) Delegate.Remove(this.OnSelectionChangeEvent, value);
            }
        }

        public event AxWelveVio._ILinkEditorEvents_OnContextMenuEventHandler OnContextMenu
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OnContextMenuEvent = (AxWelveVio._ILinkEditorEvents_OnContextMenuEventHandler) Delegate.Combine(this.OnContextMenuEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OnContextMenuEvent = (AxWelveVio._ILinkEditorEvents_OnContextMenuEventHandler) Delegate.Remove(this.OnContextMenuEvent, value);
            }
        }

        /// <summary>
        /// The methods below follow the same guard as the properties but report MethodInvoke as the
        /// kind of call that failed; arguments and results pass straight through.
        /// </summary>
        public virtual void RefreshNames()
        {
            if (this.ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RefreshNames", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RefreshNames();
        }

        public virtual void PromptLocateTable()
        {
            if (this.ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PromptLocateTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PromptLocateTable();
        }

        /// <summary>
        /// Marking drivingTable as Optional lets callers omit it; whatever the caller supplies is
        /// passed through as is.
        /// </summary>
        public virtual void SmartLinking([Optional] object drivingTable)
        {
            if (this.ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SmartLinking", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SmartLinking(drivingTable);
        }

        public virtual void AutoArrange()
        {
            if (this.ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoArrange", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AutoArrange();
        }

        /// <summary>
        /// Both the object to remove and the silent flag go to the control unchanged; this wrapper
        /// does not check them.
        /// </summary>
        public virtual void RemoveLink(object link, bool silent)
        {
            if (this.ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveLink", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveLink(link, silent);
        }

        public virtual void RemoveTable(object table, bool silent)
        {
            if (this.ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveTable(table, silent);
        }

        /// <summary>
        /// Called by AxHost to connect events. It needs ocx to have been set by AttachInterfaces,
        /// because the cookie is created against that object.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxLinkEditorEventMulticaster(this);
                // Registers the multicaster with the control's connection point for the link
                // editor event interface, so COM callbacks reach the multicaster's methods.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(WelveVio._ILinkEditorEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disconnects the sink connected in CreateSink; any exception from Disconnect, including
        /// the case where no cookie was created, is caught and discarded.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called by AxHost to get the COM object. If the cast fails, the exception is discarded
        /// and ocx stays null, so later calls through the wrapper throw
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (WelveVio.ILinkEditor) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The Raise methods are internal entry points for the multicaster. Each one checks the
        /// delegate field for null and then invokes all attached handlers in order.
        /// </summary>
        internal void RaiseOnOnDoubleClick(object sender, _ILinkEditorEvents_OnDoubleClickEvent e)
        {
            if (this.OnDoubleClickEvent != null)
            {
                this.OnDoubleClickEvent(sender, e);
            }
        }

        internal void RaiseOnOnSelectionChange(object sender, System.EventArgs e)
        {
            if (this.OnSelectionChangeEvent != null)
            {
                this.OnSelectionChangeEvent(sender, e);
            }
        }

        internal void RaiseOnOnContextMenu(object sender, _ILinkEditorEvents_OnContextMenuEvent e)
        {
            if (this.OnContextMenuEvent != null)
            {
                this.OnContextMenuEvent(sender, e);
            }
        }
    }

    /// <summary>
    /// Carries the context value the control passes with a double click, for handlers to read.
    /// </summary>
    public class _ILinkEditorEvents_OnDoubleClickEvent
    {
        public WelveVio.LinkEditorContext eContext;

        public _ILinkEditorEvents_OnDoubleClickEvent(WelveVio.LinkEditorContext eContext)
        {
            this.eContext = eContext;
        }
    }

    /// <summary>
    /// Carries the position and context of a context-menu request; nothing is copied back to the
    /// control.
    /// </summary>
    public class _ILinkEditorEvents_OnContextMenuEvent
    {
        public int x;
        public int y;
        public WelveVio.LinkEditorContext eContext;

        public _ILinkEditorEvents_OnContextMenuEvent(int x, int y, WelveVio.LinkEditorContext eContext)
        {
            this.x = x;
            this.y = y;
            this.eContext = eContext;
        }
    }

    /// <summary>
    /// Acts as the COM sink for link editor events. Each callback wraps its arguments and raises
    /// the matching event on the parent, with the parent as sender.
    /// </summary>
    public class AxLinkEditorEventMulticaster : WelveVio._ILinkEditorEvents
    {
        private AxLinkEditor parent;

        public AxLinkEditorEventMulticaster(AxLinkEditor parent)
        {
            this.parent = parent;
        }
    
        public virtual void OnDoubleClick(WelveVio.LinkEditorContext eContext)
        {
            _ILinkEditorEvents_OnDoubleClickEvent e = new _ILinkEditorEvents_OnDoubleClickEvent(eContext);
            this.parent.RaiseOnOnDoubleClick(this.parent, e);
        }
        
        public virtual void OnSelectionChange()
        {
            // The control passes no arguments for a selection change, so a fresh, empty EventArgs
            // is made for each notification.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnSelectionChange(this.parent, e);
        }
        
        public virtual void OnContextMenu(int x, int y, WelveVio.LinkEditorContext eContext)
        {
            _ILinkEditorEvents_OnContextMenuEvent e = new _ILinkEditorEvents_OnContextMenuEvent(x, y, eContext);
            this.parent.RaiseOnOnContextMenu(this.parent, e);
        }
    }

    /// <summary>
    /// Hosts the field range editor COM control, with forwarding properties and methods only; it
    /// overrides no sink methods, so it connects no event handlers of its own.
    /// </summary>
    [AxHost.ClsidAttribute("{2cc7c7b2-9b2d-11d3-9099-00a0c9e71419}"), DesignTimeVisible(true)]
    public class AxFieldRangeEditor : AxHost
    {
        private WelveVio.IFieldRangeEditor ocx;

        public AxFieldRangeEditor() : base("2cc7c7b2-9b2d-11d3-9099-00a0c9e71419")
        {
        }

        /// <summary>
        /// Exposes the control's Window value as an int; the property is read-only and hidden from
        /// the property browser.
        /// </summary>
        [BrowsableAttribute(false), DispId(-515), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), ComAliasName("System.Int32")]
        public virtual int Window
        {
        	get
                {
                    if (this.ocx == null) {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Window", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                   return this.ocx.Window;
        	}
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
        public virtual object Model
        {
        	get
                {
                    if (this.ocx == null) {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Model", AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                   return this.ocx.Model;
        	}
            set
            {
                if (this.ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Model", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Model = value;
            }
        }

        /// <summary>
        /// Forwards a bool setting to the control in both directions, guarded like the other
        /// properties.
        /// </summary>
        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoAcceptWhenFocusChange
        {
        	get
                {
                    if (this.ocx == null) {
                        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoAcceptWhenFocusChange", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                    }
                   return this.ocx.AutoAcceptWhenFocusChange;
        	}
            set
            {
                if (this.ocx == null) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoAcceptWhenFocusChange", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoAcceptWhenFocusChange = value;
            }
        }

        public virtual void RefreshFieldName()
        {
            if (this.ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RefreshFieldName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RefreshFieldName();
        }

        /// <summary>
        /// Passes the notifyError flag straight to the control's Accept; this wrapper adds no
        /// checks of its own.
        /// </summary>
        public virtual void Accept(bool notifyError)
        {
            if (this.ocx == null) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Accept", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Accept(notifyError);
        }

        /// <summary>
        /// Fills ocx from GetOcx. A failed cast is caught and discarded, which leaves every guarded
        /// member throwing InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (WelveVio.IFieldRangeEditor) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
