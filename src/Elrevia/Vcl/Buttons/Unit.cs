namespace Elrevia.Vcl.Buttons
{
/// <summary>
/// The Buttons unit. It has nothing to set up.
/// </summary>
public class Unit
{
}
}
