/*
 * Bit flags for drawing a value; Selected and Focused combine to 0x3.
 */
using System;
using System.Runtime.InteropServices;

namespace WelveVio
{
    [Guid("9EC89831-4625-11D4-9E0F-00902741EE80")]
    public enum CGDrawValueOptions
    {
        cgdvo_Normal = 0,
        cgdvo_Selected = 0x1,
        cgdvo_Focused = 0x2
    }
}
