/*
 * Starts the application: it initializes, creates the main form through its factory into the
 * shared MainForm field, then calls Run.
 */
using Main;

namespace paint.Units
{
	public sealed class paint
	{
		public static void RunApplication()
		{
			Elrevia.Vcl.Units.Forms.Application.Initialize();
			// CreateForm takes an object by ref, so the field is copied to a local and the result
			// is written back with a type check.
			object form = global::Main.Units.Main.MainForm;
			Elrevia.Vcl.Units.Forms.Application.CreateForm(TMainForm.MainFormFactory.Instance, ref form);
			global::Main.Units.Main.MainForm = form as TMainForm;
			Elrevia.Vcl.Units.Forms.Application.Run();
		}
	}
}
