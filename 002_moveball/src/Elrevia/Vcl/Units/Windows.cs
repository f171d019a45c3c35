using Elrevia.Delphi;
using Elrevia.Vcl;

namespace Elrevia.Vcl.Units
{
    /// <summary>
    /// Empty unit marker carrying only the Windows unit name.
    /// </summary>
    [TUnitName("Windows")]
	internal sealed class Windows
	{
	}
}
