using System;
using System.Runtime.InteropServices;
using Elrevia.Vcl;
using Elrevia.Delphi;

namespace Unit2
{
    [@Elrevia.Delphi.TUnitNameAttribute("Unit2")]
    public class TForm2 : TForm
    {
        public TLabel Label1;
        public TBitBtn BitBtn1;
        public TBitBtn BitBtn2;

        /// <summary>
        /// Forces Unit2.Units.Unit2's static constructor, so the runtime units are initialized
        /// before the first TForm2 is built.
        /// </summary>
        static TForm2()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit2.Units.Unit2).TypeHandle);
        }

        public TForm2(System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
        }

        /// <summary>
        /// Named CreateNew for Delphi callers; Dummy and m default to zero and reach the base
        /// unchanged.
        /// </summary>
        [Elrevia.Delphi.TIdentifierAttribute("CreateNew")]
        public TForm2(System.ComponentModel.Component AOwner, [DefaultParameterValue(0)] int Dummy, [In][DefaultParameterValue((Elrevia.Vcl.__n42ae3995bb5a27f8201ec102)0)] Elrevia.Vcl.__n42ae3995bb5a27f8201ec102 m)
            : base(AOwner, Dummy, m)
        {
        } // constructor Unit2.TForm2.CreateNew

        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public partial class MetaTForm2
            : TForm.__n5b1e0a34e8ae09a62a0eb5a3
        {
            public static TForm2.MetaTForm2 h;

            /// <summary>
            /// Links this metaclass to TForm2, with TForm's metaclass as parent.
            /// </summary>
            public MetaTForm2()
            {
                FInstanceTypeHandle = typeof(TForm2).TypeHandle;
                FClassParent = TForm.__n5b1e0a34e8ae09a62a0eb5a3.__nb235c1e93c71e7796b98d39c;
            }

            /// <summary>
            /// Creates the metaclass instance, then forces TForm2's static constructor, which in
            /// turn initializes the runtime units.
            /// </summary>
            static MetaTForm2()
            {
                h = new TForm2.MetaTForm2();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TForm2).TypeHandle);
            }

            override public object __n44d8890f883820620ec58307(System.ComponentModel.Component AOwner)
            {
                TForm2 Result;

                Result = new TForm2(AOwner);
                return Result;
            }

            override public object __n031d950c2947446590b0e203(System.ComponentModel.Component AOwner, [DefaultParameterValue(0)] int Dummy, [In][DefaultParameterValue((Elrevia.Vcl.__n42ae3995bb5a27f8201ec102)0)] Elrevia.Vcl.__n42ae3995bb5a27f8201ec102 m)
            {
                TForm2 Result;

                Result = new TForm2(AOwner, Dummy, m);
                return Result;
            }
        } // TForm2.MetaTForm2
    } // TForm2
}
