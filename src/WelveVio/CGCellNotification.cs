/*
 * Codes for mouse actions on a grid cell, with 0 meaning none. Values 5 to 8 carry the Btn prefix,
 * apart from the plain presses 1 to 4.
 */
using System;
using System.Runtime.InteropServices;

namespace WelveVio
{
    [Guid("9EC8982D-4625-11D4-9E0F-00902741EE80")]
    public enum CGCellNotification
    {
        cgcn_None = 0,
        cgcn_LButtonDown = 1,
        cgcn_RButtonDown = 2,
        cgcn_LButtonDblClk = 3,
        cgcn_RButtonDblClk = 4,
        cgcn_BtnLButtonDown = 5,
        cgcn_BtnRButtonDown = 6,
        cgcn_BtnLClick = 7,
        cgcn_BtnRClick = 8
    }
}
