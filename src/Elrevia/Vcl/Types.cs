namespace Elrevia.Vcl
{
/// <summary>
/// A rectangle by its edges; Right and Bottom lie just outside it.
/// </summary>
public struct TRect
{
    public int Left;
    public int Top;
    public int Right;
    public int Bottom;
}

public struct TPoint
{
    public int X;
    public int Y;
}
}
