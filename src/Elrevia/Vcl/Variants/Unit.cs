namespace Elrevia.Vcl.Variants
{
/// <summary>
/// The Variants unit. It has nothing to set up.
/// </summary>
public class Unit
{
}
}
