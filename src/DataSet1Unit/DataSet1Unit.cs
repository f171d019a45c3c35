using System;
using System.Runtime.CompilerServices;

using Elrevia.Delphi;
using Elrevia.Delphi.System;

namespace DataSet1Unit 
{
public class Unit {

/// <summary>
/// Runs the runtime unit's initialization before this unit's own body.
/// </summary>
static Unit() { RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Delphi.System.Unit).TypeHandle); DataSet1Unit(); }

public static void DataSet1Unit() { }
} // End of unit DataSet1Unit

} // End of namespace DataSet1Unit
