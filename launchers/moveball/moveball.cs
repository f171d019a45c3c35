using System;

namespace moveball.Launcher
{
/// <summary>
/// moveball's start: the program's own Main, on the thread that windows need.
/// </summary>
public static class Program
{
    [STAThread]
    public static void Main()
    {
        global::ball.Units.ball.Main();
    }
}
}
