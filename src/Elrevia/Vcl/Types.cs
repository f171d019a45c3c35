namespace Elrevia.Vcl
{
/// <summary>
/// A rectangle by its edges.
/// </summary>
public struct TRect
{
    public int Left;
    public int Top;
    public int Right;
    public int Bottom;
}
}
