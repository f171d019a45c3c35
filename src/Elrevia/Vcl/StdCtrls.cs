namespace Elrevia.Vcl
{
/// <summary>
/// How a list item is to be drawn; named by the draw event of VCL.BDE.cs, it has no values here.
/// </summary>
public enum TOwnerDrawState
{
}
}
