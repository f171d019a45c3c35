/*
 * Packs cell format choices into one int: 0x0F holds horizontal alignment, 0xF0 vertical and 0x300
 * the 3D frame, each read by and-ing with its mask. For example, HRightAlign | VBottomAlign is
 * 0x23.
 */
using System;
using System.Runtime.InteropServices;

namespace WelveVio
{
    [Guid("9EC8982E-4625-11D4-9E0F-00902741EE80")]
    public enum CGFormatCode
    {
        cgfc_DefaultAlign = 0,
        cgfc_HLeftAlign = 0x1,
        cgfc_HCenterAlign = 0x2,
        cgfc_HRightAlign = 0x3,
        cgfc_VTopAlign = 0,
        cgfc_VCenterAlign = 0x10,
        cgfc_VBottomAlign = 0x20,
        cgfc_3DSunkenFrame = 0x200,
        /// <summary>
        /// Raised (0x300) contains sunken's 0x200 bit, so compare the masked frame bits for
        /// equality.
        /// </summary>
        cgfc_3DRaisedFrame = 0x300,
        cgfc_mask_Align = 0xff,
        cgfc_mask_HAlign = 0xf,
        cgfc_mask_VAlign = 0xf0,
        cgfc_mask_3DFrame = 0x300
    }
}
