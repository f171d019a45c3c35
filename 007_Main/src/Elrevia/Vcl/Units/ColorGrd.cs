namespace Elrevia.Vcl.Units
{
	public sealed class ColorGrd
	{
		/// <summary>
		/// The static constructor runs Initialize once, on first use of the class.
		/// </summary>
		static ColorGrd()
		{
			Initialize();
		}

		public static void Initialize()
		{
		}
	}

	internal sealed class Windows
	{
		/// <summary>
		/// The static constructor runs InitializeUnit once, on first use of the class.
		/// </summary>
		static Windows()
		{
			InitializeUnit();
		}

		internal static void InitializeUnit()
		{
		}
	}
}
