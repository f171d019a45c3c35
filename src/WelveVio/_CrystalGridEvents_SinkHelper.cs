namespace WelveVio
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _CrystalGridEvents_SinkHelper
    {
        /// <summary>
        /// The provider sets this from Advise after construction, and it stays 0 until then.
        /// Unadvise needs this value to disconnect the helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each event method forwards only when its own delegate is set. Otherwise the call is
        /// ignored and any ref argument goes back to the component unchanged.
        /// </summary>
        public void KeyDown(short KeyCode, short Shift, ref bool AllowFocus)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(KeyCode, Shift, ref AllowFocus);
            }
        }

        /// <summary>
        /// KeyCode is passed by reference, so a handler can change the key code the component
        /// receives back.
        /// </summary>
        public void KeyUp(ref short KeyCode, short Shift)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(ref KeyCode, Shift);
            }
        }

        public void KeyPress(ref short KeyCode)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref KeyCode);
            }
        }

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

        public void CellDimensionChanged(int Col, int Row, int Dimension)
        {
            if (this.m_CellDimensionChangedDelegate != null)
            {
                this.m_CellDimensionChangedDelegate(Col, Row, Dimension);
            }
        }

        public void ScrollNotify(int ScrollBar, int ScrollCode, int Pos)
        {
            if (this.m_ScrollNotifyDelegate != null)
            {
                this.m_ScrollNotifyDelegate(ScrollBar, ScrollCode, Pos);
            }
        }

        public void FocusNotify(int ColOld, int RowOld, bool fFocusRect)
        {
            if (this.m_FocusNotifyDelegate != null)
            {
                this.m_FocusNotifyDelegate(ColOld, RowOld, fFocusRect);
            }
        }

        public void SelectNotify(int Sheet, int ColFirst, int RowFirst, int ColLast, bool fSelect)
        {
            if (this.m_SelectNotifyDelegate != null)
            {
                this.m_SelectNotifyDelegate(Sheet, ColFirst, RowFirst, ColLast, fSelect);
            }
        }

        public void PaintingNotify(bool fBeginPaint)
        {
            if (this.m_PaintingNotifyDelegate != null)
            {
                this.m_PaintingNotifyDelegate(fBeginPaint);
            }
        }

        /// <summary>
        /// A handler can set retval to return a result to the component. Without a handler, retval
        /// keeps the value the component passed in.
        /// </summary>
        public void CellNotify(int Col, int Row, int Notify, ref bool retval)
        {
            if (this.m_CellNotifyDelegate != null)
            {
                this.m_CellNotifyDelegate(Col, Row, Notify, ref retval);
            }
        }

        /// <summary>
        /// iPass and retval come straight from the component. The handler's retval setting is what
        /// the component sees after the call.
        /// </summary>
        public void DrawCell(int hDC, int Col, int Row, int Left, int Top, int Right, int Bottom, int iPass, ref bool retval)
        {
            if (this.m_DrawCellDelegate != null)
            {
                this.m_DrawCellDelegate(hDC, Col, Row, Left, Top, Right, Bottom, iPass, ref retval);
            }
        }

        /// <summary>
        /// The handler supplies the value through pValue. With no handler, pValue returns as
        /// passed.
        /// </summary>
        public void RequestDeferredValue(int Col, int Row, ref object pValue)
        {
            if (this.m_RequestDeferredValueDelegate != null)
            {
                this.m_RequestDeferredValueDelegate(Col, Row, ref pValue);
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates helpers. Every
        /// delegate starts null, so unassigned events are ignored.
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
