/*
 * Starts the application: initializes it, has it create the main TForm1 and store it in
 * moveball.Form1, then runs it.
 */
using Elrevia.Delphi;
using Elrevia.Vcl;

namespace ball.Units
{
	using moveball;
	using moveball.Units;
	using Elrevia.Vcl.Units;
	[TUnitName("ball")]
	public sealed class ball
	{
		public static void Main()
		{
			Forms.Application.Initialize();
			object form = moveball.Form1;
			Forms.Application.CreateForm(TForm1.AppRegClass.Instance, ref form);
			moveball.Form1 = form as TForm1;
			Forms.Application.Run();
		}
	}}
