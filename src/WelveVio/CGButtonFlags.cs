/*
 * Two button alignment values: cgbf_AlignLeft is 0 and cgbf_AlignRight is 1.
 */
using System;
using System.Runtime.InteropServices;

namespace WelveVio
{
    [Guid("9EC89830-4625-11D4-9E0F-00902741EE80")]
    public enum CGButtonFlags
    {
        cgbf_AlignLeft,
        cgbf_AlignRight
    }
}
