/*
 * Forces the system unit's and Types' class constructors to run, then calls an empty Initialize.
 */
using Elrevia.Delphi;
using Elrevia.Vcl.Units;
using System.Runtime.CompilerServices;

namespace Elrevia.Vcl.Units
{
	[TUnitName("Windows")]
	internal sealed class Windows
	{
		static Windows()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
			Initialize();
		}

		/// <summary>
		/// Has no body, but calling it from outside triggers the class constructor first.
		/// </summary>
		internal static void Initialize()
		{
		}
	}
}
