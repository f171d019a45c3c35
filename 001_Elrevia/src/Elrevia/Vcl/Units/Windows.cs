using Elrevia.Delphi;
using Elrevia.Delphi.Units;
using Elrevia.Vcl.Units;
using System.Runtime.CompilerServices;

namespace Elrevia.Vcl.Units
{
	internal sealed class Windows
	{
		static Windows()
		{
			// System and Types must be set up before this unit's Initialize runs.
			RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Delphi.Units.System).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
			Initialize();
		}

		internal static void Initialize()
		{
		}
	}
}
