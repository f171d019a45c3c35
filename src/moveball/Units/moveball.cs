/*
 * Unit-wide state: the main form reference set in ball.Main and the two direction flags that
 * TForm1's timer reads and flips.
 */
using System;
using Elrevia.Delphi;
using Elrevia.Vcl;

namespace moveball.Units
{
	using Elrevia.Vcl.Units;
	[TUnitName("moveball")]
	public sealed class moveball
	{
		public static TForm1 Form1;
		public static System.Boolean bUp;
		public static System.Boolean bRight;
		private static class TypeRegister
		{
			private static TForm1 TForm1;
		}}
}
