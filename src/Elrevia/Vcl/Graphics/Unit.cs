namespace Elrevia.Vcl.Graphics
{
/// <summary>
/// The Graphics unit. It has nothing to set up.
/// </summary>
public class Unit
{
}
}
