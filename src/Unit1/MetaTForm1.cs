/*
 * Provides TForm1's metaclass object, which creates TForm1 forms on request. A single shared
 * Instance is built by the static constructor. That instance records TForm1's type handle, takes
 * TForm's metaclass instance as its parent, and constructs forms through Create and CreateNew.
 */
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
            : TForm.MetaTForm
        {
            public static TForm1.MetaTForm1 Instance;

            public MetaTForm1()
            {
                FInstanceTypeHandle = typeof(TForm1).TypeHandle;
                // The TForm metaclass's shared instance becomes the parent of this one.
                FClassParent = TForm.MetaTForm.Instance;
            }

            static MetaTForm1()
            {
                // Instance is assigned before TForm1's class constructor is forced. Any code in
                // that constructor that reads MetaTForm1.Instance therefore finds it already set.
                Instance = new TForm1.MetaTForm1();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TForm1).TypeHandle);
            }

            /// <summary>
            /// Callers receive the new form typed as object.
            /// </summary>
            override public object Create(System.ComponentModel.Component AOwner)
            {
                return new TForm1(AOwner);
            }

            /// <summary>
            /// Dummy and Options default to zero and pass to the constructor unchanged.
            /// </summary>
            override public object CreateNew(System.ComponentModel.Component AOwner, [DefaultParameterValue(0)] int Dummy, [In][DefaultParameterValue(Elrevia.Vcl.FormCreateOptions.cfNone)] Elrevia.Vcl.FormCreateOptions Options)
            {
                return new TForm1(AOwner, Dummy, Options);
            }
        } // TForm1.MetaTForm1
    } // TForm1
}
