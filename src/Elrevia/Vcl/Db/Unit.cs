namespace Elrevia.Vcl.Db
{
/// <summary>
/// The Db unit. It has nothing to set up.
/// </summary>
public class Unit
{
}
}
