using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
/// WinForm2: the score query form. Its unit (with the runtime unit) is set up first.
/// </summary>
public static class WinForm2
{
    [STAThread]
    public static void Main()
    {
        RuntimeHelpers.RunClassConstructor(typeof(WinForm1.Units.WinForm1).TypeHandle);
        Application.Run(new WinForm1.TWinForm2());
    }
}
