/*
 * Makes a label pulse by growing and shrinking its font on each timer tick and keeps it centred in
 * the form held in Hello.Form1. The grow-or-shrink direction lives in the static flag
 * Hello.b_large, which FormCreate sets to true so the label starts by growing. The nested
 * metaclass lets the framework build instances through a shared singleton.
 */
using System.ComponentModel;

using Elrevia.Delphi;
using Elrevia.Vcl;

namespace Hello
{
    using Hello.Units;

    [Elrevia.Delphi.TUnitNameAttribute("Hello")]
    public class TForm1 : TForm
    {
        public TTimer Timer1;
        public TLabel MyLabel;
        
        public void Timer1Timer(object Sender)
        {
            // The flag flips only past the bounds, so the size overshoots before turning: growing
            // from 36 reaches 38, then 38 > 36 flips to shrinking; shrinking from 8 reaches 6,
            // then 6 < 8 flips back.
            if (MyLabel.Font.Size > 36)
            {
                global::Hello.Units.Hello.b_large = false;
            }
            else if (MyLabel.Font.Size < 8)
            {
                global::Hello.Units.Hello.b_large = true;
            }
            if (global::Hello.Units.Hello.b_large == false)
            {
                MyLabel.Font.Size = MyLabel.Font.Size - 2;
            }
            else
            {
                MyLabel.Font.Size = MyLabel.Font.Size + 2;
            }

            // Centring runs after the resize so that it uses the label's new width and height, and
            // it uses the Hello.Form1 dimensions, not this instance's.
            MyLabel.Left = (global::Hello.Units.Hello.Form1.Width - MyLabel.Width)/2;
            MyLabel.Top = (global::Hello.Units.Hello.Form1.Height - MyLabel.Height)/2;
        }

        public void FormCreate(object Sender)
        {
            // Sets the direction to growing before any timer tick reads it.
            global::Hello.Units.Hello.b_large = true;
        }

        public TForm1(Component AOwner) : base(AOwner)
        {
        }

        [Elrevia.Delphi.TIdentifierAttribute("CreateNew")]
        public TForm1(Component AOwner, [System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(Elrevia.Vcl.FormCreateOptions.cfNone)] Elrevia.Vcl.FormCreateOptions Options) : base(AOwner, Dummy, Options)
        {
        }

        [System.CLSCompliant(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        public class MetaTForm1 : TForm.MetaTForm
        {
            public static TForm1.MetaTForm1 Instance;

            public MetaTForm1()
            {
                // Ties this metaclass to TForm1 and chains its parent to TForm's singleton
                // metaclass.
                FInstanceTypeHandle = typeof(TForm1).TypeHandle;
                FClassParent = TForm.MetaTForm.Instance;
            }
            
            static MetaTForm1()
            {
                Instance = new TForm1.MetaTForm1();
            }
            
            public override object Create(System.ComponentModel.Component AOwner)
            {
                return new TForm1(AOwner);
            }

            public override object CreateNew(Component AOwner, [System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(Elrevia.Vcl.FormCreateOptions.cfNone)] Elrevia.Vcl.FormCreateOptions Options)
            {
                return new TForm1(AOwner, Dummy, Options);
            }
        }
    }
}
