namespace Elrevia.Vcl.Graphics
{
/// <summary>
/// The Graphics unit: the colours it names.
/// </summary>
public class Unit
{
    public const TColor clBlack = TColor.clBlack;
    public const TColor clWhite = TColor.clWhite;
}
}
