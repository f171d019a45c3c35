/*
 * Values count from zero, so the default is vlArrowOneWay, not vlArrowNone.
 */
namespace WelveVio
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("81947256-F093-11D4-9E46-00902741EE80")]
    public enum VLLinkArrowDirection
    {
        vlArrowOneWay,
        vlArrowTwoWay,
        vlArrowNone
    }
}
