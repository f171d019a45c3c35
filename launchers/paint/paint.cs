using System;

namespace paint.Launcher
{
/// <summary>
/// paint's start: the program's own RunApplication, on the thread that windows need.
/// </summary>
public static class Program
{
    [STAThread]
    public static void Main()
    {
        global::paint.Units.paint.RunApplication();
    }
}
}
