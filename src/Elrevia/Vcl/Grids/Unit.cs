namespace Elrevia.Vcl.Grids
{
/// <summary>
/// The Grids unit. It has nothing to set up.
/// </summary>
public class Unit
{
}
}
