namespace Elrevia.Vcl.Messages
{
/// <summary>
/// The Messages unit. It has nothing to set up.
/// </summary>
public class Unit
{
}
}
