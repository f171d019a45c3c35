namespace Elrevia.Vcl.DBTables
{
/// <summary>
/// The DBTables unit: it holds the default Session, which the tables open their databases through.
/// </summary>
public class Unit
{
    public static TSession Session;

    static Unit()
    {
        Session = new TSession(null);
    }
}
}
