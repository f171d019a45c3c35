namespace Elrevia.Vcl.DBGrids
{
/// <summary>
/// The DBGrids unit. It has nothing to set up.
/// </summary>
public class Unit
{
}
}
