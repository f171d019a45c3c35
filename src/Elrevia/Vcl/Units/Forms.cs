namespace Elrevia.Vcl.Units
{
/// <summary>
/// The Forms unit under its other spelling; Application is the same object.
/// </summary>
public sealed class Forms
{
    public static TApplication Application
    {
        get { return Elrevia.Vcl.Forms.Unit.Application; }
    }
}
}
