namespace Elrevia.Vcl
{
/// <summary>
/// A tool bar; named by the tool bar events of VCL.BDE.cs, it has no members here.
/// </summary>
public class TToolBar
{
}

/// <summary>
/// A button of a tool bar; named by the tool bar events of VCL.BDE.cs, it has no members here.
/// </summary>
public class TToolButton
{
}
}
