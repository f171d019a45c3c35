/*
 * Its static constructor forces the runtime support initializer and then DataSet1Unit's to run
 * before the empty WinForm1 body.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Elrevia.Delphi;
using Elrevia.Delphi.System;

namespace WinForm1
{
    public class Unit
    {
static Unit() { RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Delphi.System.Unit).TypeHandle); RuntimeHelpers.RunClassConstructor(typeof(DataSet1Unit.Unit).TypeHandle); WinForm1(); }

public static void WinForm1() { }
} // End of Unit
} // End of namespace WinForm1
