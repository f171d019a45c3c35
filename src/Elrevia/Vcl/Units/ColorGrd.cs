/*
 * The static constructor runs the empty Initialize hook once, when the class is first used.
 */
namespace Elrevia.Vcl.Units
{
	public sealed class ColorGrd
	{
		static ColorGrd()
		{
			Initialize();
		}

		public static void Initialize()
		{
		}
	}
}
