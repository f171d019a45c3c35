namespace Elrevia.Vcl.Dialogs
{
/// <summary>
/// The Dialogs unit. It has nothing to set up.
/// </summary>
public class Unit
{
}
}
