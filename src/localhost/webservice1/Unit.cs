/*
 * Unit initializer: forces the runtime unit's class constructor, then calls the empty webservice1
 * body.
 */
namespace localhost.webservice1
{
    using System.Runtime.CompilerServices;

    public class Unit
    {
        static Unit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Delphi.System.Unit).TypeHandle);
            webservice1();
        }

        public static void webservice1()
        {
        }
    }
}
