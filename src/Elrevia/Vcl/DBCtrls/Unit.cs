namespace Elrevia.Vcl.DBCtrls
{
/// <summary>
/// The DBCtrls unit. It has nothing to set up.
/// </summary>
public class Unit
{
}
}
