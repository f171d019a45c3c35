namespace Elrevia.Vcl.Controls
{
/// <summary>
/// The Controls unit. It has nothing to set up.
/// </summary>
public class Unit
{
}
}
