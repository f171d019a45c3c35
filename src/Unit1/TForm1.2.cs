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
        /// <summary>
        /// Class-reference helper for TForm1, used by CreateForm to build the form.
        /// </summary>
        [CLSCompliant(false), ComVisible(false)]
        public class TForm1_ClassProps : Elrevia.Vcl.TForm.__n5b1e0a34e8ae09a62a0eb5a3
        {
            public static TForm1_ClassProps Instance;

            public TForm1_ClassProps()
            {
                this.FInstanceTypeHandle = typeof(TForm1).TypeHandle;
                // Links to the TForm class reference as parent, so lookups through this reference
                // reach TForm's class data.
                this.FClassParent = Elrevia.Vcl.TForm.__n5b1e0a34e8ae09a62a0eb5a3.__nb235c1e93c71e7796b98d39c;
            }

            static TForm1_ClassProps()
            {
                // Instance is assigned before TForm1's static constructor runs, so Project1 can
                // read it as soon as type setup finishes.
                TForm1.TForm1_ClassProps.Instance = new TForm1.TForm1_ClassProps();
                RuntimeHelpers.RunClassConstructor(typeof(TForm1).TypeHandle);
            }

            /// <summary>
            /// Virtual constructor path: builds a TForm1 owned by AOwner, which then frees it.
            /// </summary>
            public override object __n44d8890f883820620ec58307(Component AOwner)
            {
                return new TForm1(AOwner);
            }

            /// <summary>
            /// Overload that forwards the extra Dummy value and the form-creation argument to the
            /// matching TForm1 constructor.
            /// </summary>
            public override object __n031d950c2947446590b0e203(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In, DefaultParameterValue(default(Elrevia.Vcl.__n42ae3995bb5a27f8201ec102))] Elrevia.Vcl.__n42ae3995bb5a27f8201ec102 f)
            {
                return new TForm1(AOwner, Dummy, f);
            }
        }
    }
}
