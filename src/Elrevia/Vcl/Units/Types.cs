namespace Elrevia.Vcl.Units
{
/// <summary>
/// The Types unit, set up before Windows. It has nothing to set up.
/// </summary>
internal sealed class Types
{
}
}
