using System.Runtime.CompilerServices;

namespace DataSet1Unit.Units
{
    public sealed class DataSet1Unit
    {
        static DataSet1Unit()
        {
            // Runs the Elrevia.Delphi System unit's static constructor first, so runtime setup
            // precedes this unit's Initialize.
            RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Delphi.System.Unit).TypeHandle);
            Initialize();
        }

        /// <summary>
        /// Public so callers can run start-up directly; the static constructor calls it too.
        /// </summary>
        public static void Initialize()
        {
        }

        private static class Globals
        {
            private static DataSet1 DataSet1;
        }
    }
}
