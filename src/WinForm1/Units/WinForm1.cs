/*
 * The static constructor forces the Elrevia.Delphi.System Unit type to initialize, then calls
 * Initialize, whose body is empty.
 */
using System.Runtime.CompilerServices;
using Elrevia.Delphi.System;
using System.Windows.Forms;
using Elrevia.Data.Provider;
using Elrevia.Data.Common;

namespace WinForm1.Units
{
    public sealed class WinForm1
    {
        static WinForm1()
        {
            // RunClassConstructor runs Unit's static constructor at most once, so Unit's setup
            // completes before Initialize is called.
            RuntimeHelpers.RunClassConstructor(typeof(global::Elrevia.Delphi.System.Unit).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }
        
        private static class UnitVariables
        {
            private static TWinForm2 TWinForm2;
        }
    }
}
