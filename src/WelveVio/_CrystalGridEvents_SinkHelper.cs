/*
 * Receives event calls from a grid component and passes each one to a matching delegate field,
 * doing nothing when that field is null. Every event method has the same check-then-invoke shape.
 * Adding an event therefore means a new delegate field, a null reset in the constructor and one
 * forwarding method. Parameters marked ref let a handler write a value that the component reads
 * after the call returns. The constructor clears every delegate and m_dwCookie, so nothing is
 * forwarded until a caller assigns handlers.
 */
namespace WelveVio
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _CrystalGridEvents_SinkHelper
    {
        /// <summary>
        /// Public so that the code which subscribes this helper can store a number here and read it
        /// back later. The helper itself never reads it; the constructor sets it to 0.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// KeyCode and Shift are passed by value, but pvbOverridden is ref. A handler can set it
        /// and the component sees the new value; with no handler it comes back unchanged.
        /// </summary>
        public void KeyDown(short KeyCode, short Shift, ref bool pvbOverridden)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(KeyCode, Shift, ref pvbOverridden);
            }
        }

        /// <summary>
        /// Unlike KeyDown, KeyCode is ref here, so a handler may replace the key code the component
        /// gets back. Shift stays by value.
        /// </summary>
        public void KeyUp(ref short KeyCode, short Shift)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(ref KeyCode, Shift);
            }
        }

        /// <summary>
        /// KeyAscii is ref, so a handler can change the character and the component reads the
        /// changed value after the call.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref KeyAscii);
            }
        }

        /// <summary>
        /// The three mouse methods share one shape: button and shift state plus x and y, all by
        /// value, so nothing flows back to the component.
        /// </summary>
        public void MouseUp(short Button, short Shift, int x, int y)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(Button, Shift, x, y);
            }
        }

        public void MouseMove(short Button, short Shift, int x, int y)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(Button, Shift, x, y);
            }
        }

        public void MouseDown(short Button, short Shift, int x, int y)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(Button, Shift, x, y);
            }
        }

        /// <summary>
        /// lNewLenght is forwarded under that name, unchanged. No range check is made on row,
        /// column or length.
        /// </summary>
        public void CellDimensionChanged(int lRow, int lCol, int lNewLenght)
        {
            if (this.m_CellDimensionChangedDelegate != null)
            {
                this.m_CellDimensionChangedDelegate(lRow, lCol, lNewLenght);
            }
        }

        public void ScrollNotify(int eScrollBar, int lScrollRange, int lScrollPos)
        {
            if (this.m_ScrollNotifyDelegate != null)
            {
                this.m_ScrollNotifyDelegate(eScrollBar, lScrollRange, lScrollPos);
            }
        }

        public void FocusNotify(int row, int col, bool interactive)
        {
            if (this.m_FocusNotifyDelegate != null)
            {
                this.m_FocusNotifyDelegate(row, col, interactive);
            }
        }

        public void SelectNotify(int row, int col, int nRows, int nCols, bool interactive)
        {
            if (this.m_SelectNotifyDelegate != null)
            {
                this.m_SelectNotifyDelegate(row, col, nRows, nCols, interactive);
            }
        }

        public void PaintingNotify(bool finishedPainting)
        {
            if (this.m_PaintingNotifyDelegate != null)
            {
                this.m_PaintingNotifyDelegate(finishedPainting);
            }
        }

        /// <summary>
        /// A handler can set processed to return a result to the component. Without a handler,
        /// processed keeps the value the component passed in.
        /// </summary>
        public void CellNotify(int row, int col, int notification, ref bool processed)
        {
            if (this.m_CellNotifyDelegate != null)
            {
                this.m_CellNotifyDelegate(row, col, notification, ref processed);
            }
        }

        /// <summary>
        /// drawValueOptions and drawn come straight from the component. The handler's drawn setting
        /// is what the component sees after the call.
        /// </summary>
        public void DrawCell(int row, int col, int hDC, int left, int top, int right, int bottom, int drawValueOptions, ref bool drawn)
        {
            if (this.m_DrawCellDelegate != null)
            {
                this.m_DrawCellDelegate(row, col, hDC, left, top, right, bottom, drawValueOptions, ref drawn);
            }
        }

        /// <summary>
        /// A handler supplies the cell's value by setting value. With no handler, value returns as
        /// passed.
        /// </summary>
        public void RequestDeferredValue(int row, int col, ref object value)
        {
            if (this.m_RequestDeferredValueDelegate != null)
            {
                this.m_RequestDeferredValueDelegate(row, col, ref value);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create a helper. Setting each field
        /// explicitly restates its default, so a new helper forwards nothing until a delegate is
        /// assigned.
        /// </summary>
        internal _CrystalGridEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_KeyDownDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_CellDimensionChangedDelegate = null;
            this.m_ScrollNotifyDelegate = null;
            this.m_FocusNotifyDelegate = null;
            this.m_SelectNotifyDelegate = null;
            this.m_PaintingNotifyDelegate = null;
            this.m_CellNotifyDelegate = null;
            this.m_DrawCellDelegate = null;
            this.m_RequestDeferredValueDelegate = null;
        }
    }
}
