namespace Elrevia.Vcl.StdCtrls
{
/// <summary>
/// The StdCtrls unit. It has nothing to set up.
/// </summary>
public class Unit
{
}
}
