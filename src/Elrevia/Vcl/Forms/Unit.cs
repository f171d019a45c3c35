namespace Elrevia.Vcl.Forms
{
/// <summary>
/// The Forms unit: it holds the one Application.
/// </summary>
public class Unit
{
    public static TApplication Application;

    static Unit()
    {
        Application = new TApplication(null);
    }
}
}
