using System;

namespace Project1.Launcher
{
/// <summary>
/// Project1's start: the program's own entry, on the thread that windows need.
/// </summary>
public static class Program
{
    [STAThread]
    public static void Main()
    {
        global::Project1.Unit.Project1();
    }
}
}
