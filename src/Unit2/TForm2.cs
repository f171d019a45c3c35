/*
 * Declares TForm2, a form with one label and two bit buttons, together with its nested metaclass
 * MetaTForm2. Static setup runs in a chain. First the MetaTForm2 constructor sets Instance and
 * forces TForm2's class constructor. That constructor then forces the Unit2.Units.Unit2
 * constructor, which starts the runtime units and calls Initialize. So one access to
 * MetaTForm2.Instance readies every unit before any TForm2 can be built through Create or
 * CreateNew.
 */
using System;
using System.Runtime.InteropServices;
using Elrevia.Vcl;
using Elrevia.Delphi;

namespace Unit2
{
    [@Elrevia.Delphi.TUnitNameAttribute("Unit2")]
    public class TForm2 : TForm
    {
        /// <summary>
        /// These three controls are public fields that neither constructor shown here assigns.
        /// </summary>
        public TLabel Label1;
        public TBitBtn BitBtn1;
        public TBitBtn BitBtn2;

        static TForm2()
        {
            // Forcing the unit class first means its listed runtime units are initialized before
            // any TForm2 instance exists.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit2.Units.Unit2).TypeHandle);
        }

        /// <summary>
        /// Only the owner is given, and it passes straight to the TForm base constructor.
        /// </summary>
        public TForm2(System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
        }

        /// <summary>
        /// Named CreateNew for Delphi callers; Dummy and Options default to zero and reach the base
        /// unchanged.
        /// </summary>
        [Elrevia.Delphi.TIdentifierAttribute("CreateNew")]
        public TForm2(System.ComponentModel.Component AOwner, [DefaultParameterValue(0)] int Dummy, [In][DefaultParameterValue(Elrevia.Vcl.FormCreateOptions.cfNone)] Elrevia.Vcl.FormCreateOptions Options)
            : base(AOwner, Dummy, Options)
        {
        } // constructor Unit2.TForm2.CreateNew

        [System.Runtime.InteropServices.ComVisible(false)]
        [System.CLSCompliant(false)]
        public partial class MetaTForm2
            : TForm.MetaTForm
        {
            public static TForm2.MetaTForm2 Instance;

            public MetaTForm2()
            {
                FInstanceTypeHandle = typeof(TForm2).TypeHandle;
                // Parents this metaclass on TForm's shared metaclass instance.
                FClassParent = TForm.MetaTForm.Instance;
            }

            static MetaTForm2()
            {
                Instance = new TForm2.MetaTForm2();
                // Instance is set before TForm2's static constructor runs, so the whole unit chain
                // starts only after this metaclass is available.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TForm2).TypeHandle);
            }

            override public object Create(System.ComponentModel.Component AOwner)
            {
                TForm2 Result;

                Result = new TForm2(AOwner);
                return Result;
            }

            override public object CreateNew(System.ComponentModel.Component AOwner, [DefaultParameterValue(0)] int Dummy, [In][DefaultParameterValue(Elrevia.Vcl.FormCreateOptions.cfNone)] Elrevia.Vcl.FormCreateOptions Options)
            {
                TForm2 Result;

                Result = new TForm2(AOwner, Dummy, Options);
                return Result;
            }
        } // TForm2.MetaTForm2
    } // TForm2
}
