/*
 * Three focus modes numbered 0 to 2: none, single click and double click.
 */
using System;
using System.Runtime.InteropServices;

namespace WelveVio
{
    [Guid("9EC8982B-4625-11D4-9E0F-00902741EE80")]
    public enum CGFocusMode
    {
        cgfm_None = 0,
        cgfm_SingleClick = 1,
        cgfm_DoubleClick = 2
    }
}
