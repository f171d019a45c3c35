/*
 * Holds the application's main form in a static field, and its static constructor calls an empty
 * initialization hook.
 */
using Main;

namespace Main.Units
{
	public sealed class Main
	{
		public static TMainForm MainForm = null;

		static Main()
		{
			InitializeMainUnit();
		}

		public static void InitializeMainUnit()
		{
		}
	}
}
