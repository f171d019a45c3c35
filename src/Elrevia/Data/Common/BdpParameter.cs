using System.Data;

namespace Elrevia.Data.Common
{
/// <summary>
/// The provider's own data types; Unknown stands for "none" (the sub type of a plain column).
/// </summary>
public enum BdpType
{
    Unknown,
    String,
    Int32
}

/// <summary>
/// One value bound to a "?" mark of a command, in the order the parameters were added.
/// </summary>
public class BdpParameter
{
    public string ParameterName;
    public BdpType BdpType;
    public object Value;

    public BdpParameter(string AParameterName, BdpType ABdpType, BdpType ABdpSubType, int ASize,
        ParameterDirection ADirection, bool AIsNullable, int APrecision, int AScale, int AMaxPrecision,
        string ASourceColumn, DataRowVersion ASourceVersion, object AValue)
    {
        ParameterName = AParameterName;
        BdpType = ABdpType;
        Value = AValue;
    }
}
}
