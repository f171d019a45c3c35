using System.Drawing;

namespace Elrevia.Vcl
{
/// <summary>
/// A colour as $00BBGGRR.
/// </summary>
public enum TColor
{
    clGreen = 0x008000,
    clRed = 0x0000FF,
    clYellow = 0x00FFFF,
    clWhite = 0xFFFFFF
}

/// <summary>
/// How a shape is filled; OnChange tells its user to draw again.
/// </summary>
public class TBrush
{
    internal TColor FColor = TColor.clWhite;
    internal TNotifyEvent FOnChange;

    public TColor Color
    {
        get { return FColor; }
        set
        {
            FColor = value;
            if (FOnChange != null)
                FOnChange(this);
        }
    }

    internal static Color ToColor(TColor AColor)
    {
        return ColorTranslator.FromWin32((int)AColor);
    }
}
}
