using System.Globalization;
using System.Runtime.CompilerServices;

namespace Elrevia.Vcl.Windows
{
/// <summary>
/// Receives one locale ID as hex digits; returns 0 to stop the enumeration.
/// </summary>
public delegate int TFNLocaleEnumProc(string ALocaleID);

/// <summary>
/// What a file search finds; TSearchRec carries it.
/// </summary>
public struct _WIN32_FIND_DATA
{
}

/// <summary>
/// The Windows unit, done over .NET's own classes.
/// </summary>
public class Unit
{
    static Unit()
    {
        // One unit under two names: the declared Elrevia.Vcl.Units.Windows holds its set-up.
        RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Vcl.Units.Windows).TypeHandle);
    }

    /// <summary>
    /// Calls AProc with the LCID of each specific culture that .NET knows, as eight hex digits,
    /// until AProc returns 0. Installed and supported (AFlags) are the same set here.
    /// </summary>
    public static void EnumSystemLocales(TFNLocaleEnumProc AProc, uint AFlags)
    {
        foreach (CultureInfo LCulture in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            if (AProc(LCulture.LCID.ToString("X8")) == 0)
                break;
    }
}
}
