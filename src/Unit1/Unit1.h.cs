using System;
using System.Runtime.InteropServices;
using Elrevia.Vcl;
using Elrevia.Delphi;

namespace Unit1
{
    public partial class TForm1 : TForm
    {
        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public partial class MetaTForm1
            : TForm.__n5b1e0a34e8ae09a62a0eb5a3
        {
            public static TForm1.MetaTForm1 g;

            /// <summary>
            /// Links this metaclass to TForm1 and names TForm's metaclass as its parent.
            /// </summary>
            public MetaTForm1()
            {
                FInstanceTypeHandle = typeof(TForm1).TypeHandle;
                FClassParent = TForm.__n5b1e0a34e8ae09a62a0eb5a3.__nb235c1e93c71e7796b98d39c;
            }

            /// <summary>
            /// Creates the metaclass instance first, then forces TForm1's static constructor, so
            /// reaching the metaclass also initializes the form type.
            /// </summary>
            static MetaTForm1()
            {
                g = new TForm1.MetaTForm1();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TForm1).TypeHandle);
            }

            override public object __n44d8890f883820620ec58307(System.ComponentModel.Component AOwner)
            {
                TForm1 Result;

                Result = new TForm1(AOwner);
                return Result;
            }

            /// <summary>
            /// Dummy and m default to zero and pass to the constructor unchanged.
            /// </summary>
            override public object __n031d950c2947446590b0e203(System.ComponentModel.Component AOwner, [DefaultParameterValue(0)] int Dummy, [In][DefaultParameterValue((Elrevia.Vcl.__n42ae3995bb5a27f8201ec102)0)] Elrevia.Vcl.__n42ae3995bb5a27f8201ec102 m)
            {
                TForm1 Result;

                Result = new TForm1(AOwner, Dummy, m);
                return Result;
            }
        } // TForm1.MetaTForm1
    } // TForm1
}
