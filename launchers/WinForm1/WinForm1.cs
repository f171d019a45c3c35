// WinForm1's start: runs the Employees form.
using System;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main()
    {
        Application.Run(new WinForm1.TWinForm1());
    }
}
