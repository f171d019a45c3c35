using Elrevia.Delphi;

namespace childform.Units
{
    /// <summary>
    /// The childform unit. It has nothing to set up.
    /// </summary>
    [TUnitName("childform")]
    public sealed class childform
    {
    }
}
