namespace Elrevia.Vcl.SysConst
{
/// <summary>
/// The SysConst unit. Its resource strings are the resource set Elrevia.Vcl.SysConst (SysConst.resx),
/// read through Elrevia.Delphi.System.Unit.LoadResString.
/// </summary>
public class Unit
{
}
}
