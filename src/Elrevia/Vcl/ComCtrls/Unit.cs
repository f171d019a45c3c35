namespace Elrevia.Vcl.ComCtrls
{
/// <summary>
/// The ComCtrls unit. It has nothing to set up.
/// </summary>
public class Unit
{
}
}
