/*
 * Program entry point. The static constructor initializes the runtime, framework and project units
 * in a fixed order. Project1 then builds the main form from its metaclass, stores it in the shared
 * Form1 field and starts the application loop.
 */
namespace Project1
{
    using Elrevia.Delphi.System;
    using Elrevia.Vcl;
    using Elrevia.Vcl.Forms;
    using System;
    using System.Runtime.CompilerServices;

    public class Unit
    {
        static Unit()
        {
            // Running these class constructors explicitly makes each unit initialize here, in
            // listed order, instead of lazily on first use.
            RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Forms.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Unit1.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(localhost.webservice1.Unit).TypeHandle);
        }

        [STAThread]
        public static void Project1()
        {
            Elrevia.Vcl.Forms.Unit.Application.Initialize();
            TApplication application = Elrevia.Vcl.Forms.Unit.Application;
            Unit1.TForm1.TForm1_ClassProps formClass = Unit1.TForm1.TForm1_ClassProps.Instance;
            object form = Unit1.Unit.Form1;
            // The new form comes back through the ref slot and is copied into Form1 on the next
            // line. Form1 becomes null if the result is not a TForm1.
            application.CreateForm(formClass, ref form);
            Unit1.Unit.Form1 = form as Unit1.TForm1;
            Elrevia.Vcl.Forms.Unit.Application.Run();
        }
    }
}
