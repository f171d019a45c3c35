namespace Elrevia.Vcl.ExtCtrls
{
/// <summary>
/// The ExtCtrls unit. It has nothing to set up.
/// </summary>
public class Unit
{
}
}
