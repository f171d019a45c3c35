/*
 * Metaclass for TForm1. A single shared Instance, created in the static constructor, records
 * TForm1's type handle and the TForm metaclass as its parent. Its Create and CreateNew overrides
 * let code that holds only this metaclass, as Project1 does when calling CreateForm, build TForm1
 * instances without naming the type.
 */
namespace Unit1
{
    using Elrevia.Vcl;
    using Elrevia.Vcl.Classes;
    using Elrevia.Vcl.ComCtrls;
    using Elrevia.Vcl.Controls;
    using Elrevia.Vcl.Dialogs;
    using Elrevia.Vcl.Forms;
    using Elrevia.Vcl.Graphics;
    using Elrevia.Vcl.Menus;
    using Elrevia.Vcl.StdCtrls;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public partial class TForm1 : Elrevia.Vcl.TForm
    {
        [CLSCompliant(false), ComVisible(false)]
        public class TForm1_ClassProps : Elrevia.Vcl.TForm.MetaTForm
        {
            public static TForm1_ClassProps Instance;

            public TForm1_ClassProps()
            {
                this.FInstanceTypeHandle = typeof(TForm1).TypeHandle;
                this.FClassParent = Elrevia.Vcl.TForm.MetaTForm.Instance;
            }

            static TForm1_ClassProps()
            {
                // Instance is assigned before TForm1's class constructor is forced, so anything
                // that constructor runs already finds Instance set.
                TForm1.TForm1_ClassProps.Instance = new TForm1.TForm1_ClassProps();
                RuntimeHelpers.RunClassConstructor(typeof(TForm1).TypeHandle);
            }

            public override object Create(Component AOwner)
            {
                return new TForm1(AOwner);
            }

            public override object CreateNew(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In, DefaultParameterValue(default(Elrevia.Vcl.FormCreateOptions))] Elrevia.Vcl.FormCreateOptions Options)
            {
                // Passes Dummy and Options straight to the matching TForm1 constructor. When they
                // are omitted, they default to 0 and the default FormCreateOptions value.
                return new TForm1(AOwner, Dummy, Options);
            }
        }
    }
}
