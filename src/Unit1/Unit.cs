/*
 * Unit initializer for the form module. Its static constructor forces the class constructors of
 * the runtime, the framework units and the web-service unit, in listed order, and then calls the
 * empty Unit1 body. Form1 holds the application's main form.
 */
namespace Unit1
{
    using Elrevia.Delphi.System;
    using Elrevia.Vcl;
    using Elrevia.Vcl.Classes;
    using System.Runtime.CompilerServices;

    public class Unit
    {
        /// <summary>
        /// Stays null until Project1 stores the result of Application.CreateForm here, and stays
        /// null if that result is not a TForm1.
        /// </summary>
        public static TForm1 Form1;

        static Unit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Windows.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Messages.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Variants.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Graphics.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Controls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Forms.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Dialogs.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.StdCtrls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(localhost.webservice1.Unit).TypeHandle);
            // Called last, so it runs only after every listed unit has been initialized. Its body
            // is empty.
            Unit1();
        }

        public static void Unit1()
        {
        }
    }
}
