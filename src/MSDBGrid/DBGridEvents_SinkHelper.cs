/*
 * Each public method forwards one grid event to its matching delegate field, passing the arguments
 * in the same order and with the same by-value or by-ref modes. When that field is null, the call
 * does nothing and every ref argument keeps the value the caller passed. The handlers share no
 * state beyond these fields, and no call order is required. The internal constructor clears every
 * delegate and the cookie, so a new sink ignores all events until a field is assigned.
 * ClassInterfaceType.None stops the runtime from generating a class interface for COM clients.
 */
namespace MSDBGrid
{
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class DBGridEvents_SinkHelper
    {
        /// <summary>
        /// The constructor sets it to zero, and none of the event methods read or change it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// This is a zero-argument event, so the only effect is the handler's own side effects, and
        /// with no handler attached nothing happens.
        /// </summary>
        public void OnAddNew()
        {
            if (this.m_OnAddNewDelegate != null)
            {
                this.m_OnAddNewDelegate();
            }
        }
        
        /// <summary>
        /// ColIndex is passed by value, so a handler that changes it does not affect the caller.
        /// </summary>
        public void ButtonClick(short ColIndex)
        {
            if (this.m_ButtonClickDelegate != null)
            {
                this.m_ButtonClickDelegate(ColIndex);
            }
        }
        
        public void ColEdit(short ColIndex)
        {
            if (this.m_ColEditDelegate != null)
            {
                this.m_ColEditDelegate(ColIndex);
            }
        }
        
        /// <summary>
        /// Only Cancel is by ref: if the grid passes Cancel as 0 and the handler sets it to 1, the
        /// caller reads 1 after return, while ColIndex and KeyAscii changes stay local to the
        /// handler.
        /// </summary>
        public void BeforeColEdit(short ColIndex, short KeyAscii, ref short Cancel)
        {
            if (this.m_BeforeColEditDelegate != null)
            {
                this.m_BeforeColEditDelegate(ColIndex, KeyAscii, ref Cancel);
            }
        }
        
        public void AfterColEdit(short ColIndex)
        {
            if (this.m_AfterColEditDelegate != null)
            {
                this.m_AfterColEditDelegate(ColIndex);
            }
        }
        
        /// <summary>
        /// Response is by ref so the handler's chosen value reaches the caller, and DataError is a
        /// by-value input only.
        /// </summary>
        public void Error(short DataError, ref short Response)
        {
            if (this.m_ErrorDelegate != null)
            {
                this.m_ErrorDelegate(DataError, ref Response);
            }
        }
        
        /// <summary>
        /// Bookmark is an object passed by ref, so a handler may replace it with a different object
        /// and the caller sees the replacement.
        /// </summary>
        public void UnboundDeleteRow(ref object Bookmark)
        {
            if (this.m_UnboundDeleteRowDelegate != null)
            {
                this.m_UnboundDeleteRowDelegate(ref Bookmark);
            }
        }
        
        /// <summary>
        /// NewRowBookmark comes back to the caller as whatever the handler assigned, or unchanged
        /// if no handler is set. RowBuf is forwarded as given.
        /// </summary>
        public void UnboundAddData(MSDBGrid.RowBuffer RowBuf, ref object NewRowBookmark)
        {
            if (this.m_UnboundAddDataDelegate != null)
            {
                this.m_UnboundAddDataDelegate(RowBuf, ref NewRowBookmark);
            }
        }
        
        /// <summary>
        /// WriteLocation follows the same by-ref rule as NewRowBookmark in UnboundAddData.
        /// </summary>
        public void UnboundWriteData(MSDBGrid.RowBuffer RowBuf, ref object WriteLocation)
        {
            if (this.m_UnboundWriteDataDelegate != null)
            {
                this.m_UnboundWriteDataDelegate(RowBuf, ref WriteLocation);
            }
        }
        
        /// <summary>
        /// StartLocation is passed by ref and ReadPriorRows by value. If no handler is attached,
        /// both the row buffer and StartLocation are left as the grid passed them.
        /// </summary>
        public void UnboundReadData(MSDBGrid.RowBuffer RowBuf, ref object StartLocation, bool ReadPriorRows)
        {
            if (this.m_UnboundReadDataDelegate != null)
            {
                this.m_UnboundReadDataDelegate(RowBuf, ref StartLocation, ReadPriorRows);
            }
        }
        
        /// <summary>
        /// Offset is the only by-value input; StartLocation, NewLocation and ApproximatePosition
        /// all return the handler's writes. For example, if the handler leaves NewLocation alone
        /// but sets ApproximatePosition from 0 to 42, the caller sees 42 and its original
        /// NewLocation.
        /// </summary>
        public void UnboundGetRelativeBookmark(ref object StartLocation, int Offset, ref object NewLocation, ref int ApproximatePosition)
        {
            if (this.m_UnboundGetRelativeBookmarkDelegate != null)
            {
                this.m_UnboundGetRelativeBookmarkDelegate(ref StartLocation, Offset, ref NewLocation, ref ApproximatePosition);
            }
        }
        
        /// <summary>
        /// No arguments are passed, and the delegate field is checked for null before the call,
        /// just as in every other method here.
        /// </summary>
        public void Change()
        {
            if (this.m_ChangeDelegate != null)
            {
                this.m_ChangeDelegate();
            }
        }
        
        /// <summary>
        /// KeyAscii is by ref, so a handler can replace the key value the caller sees after return.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref KeyAscii);
            }
        }
        
        /// <summary>
        /// KeyCode is by ref and Shift by value. A handler may rewrite KeyCode but not Shift.
        /// </summary>
        public void KeyDown(ref short KeyCode, short Shift)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref KeyCode, Shift);
            }
        }
        
        /// <summary>
        /// This follows the same argument modes as KeyDown.
        /// </summary>
        public void KeyUp(ref short KeyCode, short Shift)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(ref KeyCode, Shift);
            }
        }
        
        /// <summary>
        /// All four arguments are by value, so the mouse handlers can only observe Button, Shift, X
        /// and Y.
        /// </summary>
        public void MouseUp(short Button, short Shift, int X, int Y)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(Button, Shift, X, Y);
            }
        }
        
        public void MouseDown(short Button, short Shift, int X, int Y)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(Button, Shift, X, Y);
            }
        }
        
        public void MouseMove(short Button, short Shift, int X, int Y)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(Button, Shift, X, Y);
            }
        }
        
        /// <summary>
        /// This is a zero-argument event, forwarded only when a handler is set.
        /// </summary>
        public void SplitChange()
        {
            if (this.m_SplitChangeDelegate != null)
            {
                this.m_SplitChangeDelegate();
            }
        }
        
        /// <summary>
        /// SelChange, Scroll and RowResize each pass only Cancel, by ref, so the handler's value is
        /// what the caller reads back.
        /// </summary>
        public void SelChange(ref short Cancel)
        {
            if (this.m_SelChangeDelegate != null)
            {
                this.m_SelChangeDelegate(ref Cancel);
            }
        }
        
        public void Scroll(ref short Cancel)
        {
            if (this.m_ScrollDelegate != null)
            {
                this.m_ScrollDelegate(ref Cancel);
            }
        }
        
        public void RowResize(ref short Cancel)
        {
            if (this.m_RowResizeDelegate != null)
            {
                this.m_RowResizeDelegate(ref Cancel);
            }
        }
        
        /// <summary>
        /// LastRow is an object passed by ref and may be replaced by the handler, while LastCol is
        /// by value.
        /// </summary>
        public void RowColChange(ref object LastRow, short LastCol)
        {
            if (this.m_RowColChangeDelegate != null)
            {
                this.m_RowColChangeDelegate(ref LastRow, LastCol);
            }
        }
        
        public void HeadClick(short ColIndex)
        {
            if (this.m_HeadClickDelegate != null)
            {
                this.m_HeadClickDelegate(ColIndex);
            }
        }
        
        /// <summary>
        /// Only Cancel returns to the caller, and ColIndex is by-value input.
        /// </summary>
        public void ColResize(short ColIndex, ref short Cancel)
        {
            if (this.m_ColResizeDelegate != null)
            {
                this.m_ColResizeDelegate(ColIndex, ref Cancel);
            }
        }
        
        /// <summary>
        /// BeforeUpdate, BeforeInsert and BeforeDelete each pass only Cancel, by ref. With no
        /// handler, Cancel returns exactly as passed.
        /// </summary>
        public void BeforeUpdate(ref short Cancel)
        {
            if (this.m_BeforeUpdateDelegate != null)
            {
                this.m_BeforeUpdateDelegate(ref Cancel);
            }
        }
        
        public void BeforeInsert(ref short Cancel)
        {
            if (this.m_BeforeInsertDelegate != null)
            {
                this.m_BeforeInsertDelegate(ref Cancel);
            }
        }
        
        public void BeforeDelete(ref short Cancel)
        {
            if (this.m_BeforeDeleteDelegate != null)
            {
                this.m_BeforeDeleteDelegate(ref Cancel);
            }
        }
        
        /// <summary>
        /// Both OldValue and Cancel are by ref, so a handler can change either, and ColIndex is
        /// input only.
        /// </summary>
        public void BeforeColUpdate(short ColIndex, ref object OldValue, ref short Cancel)
        {
            if (this.m_BeforeColUpdateDelegate != null)
            {
                this.m_BeforeColUpdateDelegate(ColIndex, ref OldValue, ref Cancel);
            }
        }
        
        /// <summary>
        /// The After events carry no arguments except AfterColUpdate's by-value ColIndex, so
        /// nothing flows back to the caller from them.
        /// </summary>
        public void AfterUpdate()
        {
            if (this.m_AfterUpdateDelegate != null)
            {
                this.m_AfterUpdateDelegate();
            }
        }
        
        public void AfterInsert()
        {
            if (this.m_AfterInsertDelegate != null)
            {
                this.m_AfterInsertDelegate();
            }
        }
        
        public void AfterDelete()
        {
            if (this.m_AfterDeleteDelegate != null)
            {
                this.m_AfterDeleteDelegate();
            }
        }
        
        public void AfterColUpdate(short ColIndex)
        {
            if (this.m_AfterColUpdateDelegate != null)
            {
                this.m_AfterColUpdateDelegate(ColIndex);
            }
        }
        
        /// <summary>
        /// DblClick and Click are zero-argument events, forwarded only when their fields are
        /// non-null.
        /// </summary>
        public void DblClick()
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate();
            }
        }
        
        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }
        
        /// <summary>
        /// Being internal, this constructor can only be called from within the same assembly.
        /// </summary>
        internal DBGridEvents_SinkHelper()
        {
            // The explicit assignments equal the field defaults, so each event method starts out
            // as a no-op until its delegate is assigned.
            this.m_dwCookie = 0;
            this.m_OnAddNewDelegate = null;
            this.m_ButtonClickDelegate = null;
            this.m_ColEditDelegate = null;
            this.m_BeforeColEditDelegate = null;
            this.m_AfterColEditDelegate = null;
            this.m_ErrorDelegate = null;
            this.m_UnboundDeleteRowDelegate = null;
            this.m_UnboundAddDataDelegate = null;
            this.m_UnboundWriteDataDelegate = null;
            this.m_UnboundReadDataDelegate = null;
            this.m_UnboundGetRelativeBookmarkDelegate = null;
            this.m_ChangeDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_SplitChangeDelegate = null;
            this.m_SelChangeDelegate = null;
            this.m_ScrollDelegate = null;
            this.m_RowResizeDelegate = null;
            this.m_RowColChangeDelegate = null;
            this.m_HeadClickDelegate = null;
            this.m_ColResizeDelegate = null;
            this.m_BeforeUpdateDelegate = null;
            this.m_BeforeInsertDelegate = null;
            this.m_BeforeDeleteDelegate = null;
            this.m_BeforeColUpdateDelegate = null;
            this.m_AfterUpdateDelegate = null;
            this.m_AfterInsertDelegate = null;
            this.m_AfterDeleteDelegate = null;
            this.m_AfterColUpdateDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_ClickDelegate = null;
        }
    }
}
