namespace Elrevia.Vcl
{
/// <summary>
/// A list of strings; named by the database login event of VCL.BDE.cs, it has no members here.
/// </summary>
public class TStrings
{
}
}
