using System;
using Elrevia.Vcl.Units;

namespace Hello.Launcher
{
/// <summary>
/// Hello's start: makes Form1 from its view and runs until the window is closed.
/// </summary>
public static class Program
{
    [STAThread]
    public static void Main()
    {
        Forms.Application.Initialize();
        object LForm = global::Hello.Units.Hello.Form1;
        Forms.Application.CreateForm(TForm1.MetaTForm1.Instance, ref LForm);
        global::Hello.Units.Hello.Form1 = (TForm1)LForm;
        Forms.Application.Run();
    }
}
}
