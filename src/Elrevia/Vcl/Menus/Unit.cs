namespace Elrevia.Vcl.Menus
{
/// <summary>
/// The Menus unit. It has nothing to set up.
/// </summary>
public class Unit
{
}
}
