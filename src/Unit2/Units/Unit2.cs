/*
 * Holds Unit2's unit-level state, which is a static Form2 slot and a class constructor. That
 * constructor forces twelve runtime unit class constructors in a fixed order, from the system unit
 * through the buttons unit, and then calls Initialize. TForm2's static constructor triggers this
 * class, so the setup finishes before the first TForm2 is created.
 */
using Elrevia.Vcl;
using Elrevia.Delphi;

namespace Unit2.Units
{
    public sealed class Unit2
    {
        /// <summary>
        /// No code in this class assigns Form2, so it holds null unless code outside the class sets
        /// it.
        /// </summary>
        static public TForm2 Form2;

        /// <summary>
        /// Runs once, before Form2 or Initialize is first used. It forces each runtime unit's static
        /// constructor so their state is ready before this unit's, and RunClassConstructor skips
        /// any that have already run.
        /// </summary>
        static Unit2()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Delphi.System.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Units.Windows).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Messages.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.SysUtils.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Variants.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Classes.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Graphics.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Controls.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Units.Forms).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Dialogs.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.StdCtrls.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Buttons.Unit).TypeHandle);
            // Initialize runs only after all twelve unit constructors have completed.
            Initialize();
        }

        /// <summary>
        /// The body is empty, so calling this again after the static constructor changes nothing.
        /// </summary>
        public static void Initialize()
        {
        }
    }
}
