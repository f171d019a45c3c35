/*
 * Holds the shared Form1 reference and the growth flag that TForm1's timer handler uses.
 */
using Elrevia.Vcl.Units;

namespace Hello.Units
{
    public sealed class Hello
    {
        public static TForm1 Form1;
        public static bool b_large;
        static Hello()
        {
            Initialize();
        }

        public static void Initialize()
        {
        }
    }
}
