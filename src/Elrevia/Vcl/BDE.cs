namespace Elrevia.Vcl
{
/// <summary>
/// The engine's answer to a callback; named by the callbacks of VCL.BDE.cs, it has no values here.
/// </summary>
public enum CBRType
{
}

/// <summary>
/// The kind of an engine callback; named by VCL.BDE.cs, it has no values here.
/// </summary>
public enum CBType
{
}

/// <summary>
/// What a data sources callback asks for; named by VCL.BDE.cs, it has no values here.
/// </summary>
public enum DsInfoReq
{
}

/// <summary>
/// The answer of a data sources callback; named by VCL.BDE.cs, it has no fields here.
/// </summary>
public struct DataSources
{
}
}
