using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Elrevia.Vcl.SysUtils
{
/// <summary>
/// The SysUtils unit: number and text conversions.
/// </summary>
public class Unit
{
    /// <summary>
    /// The prefix that hex numbers are shown with, and read back with by StrToIntDef.
    /// </summary>
    public static string HexDisplayPrefix = "$";

    /// <summary>
    /// One specifier: "%" [index ":"] ["-"] [width] ["." precision] type; width and precision may be
    /// "*", taken from the next argument.
    /// </summary>
    private static readonly Regex FFormatSpec =
        new Regex(@"%(?:(\d+):)?(-)?(\d+|\*)?(?:\.(\d+|\*))?(.?)", RegexOptions.Singleline);

    public static string IntToStr(int AValue)
    {
        return AValue.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Upper-case hex, padded with zeros to at least ADigits digits.
    /// </summary>
    public static string IntToHex(long AValue, int ADigits)
    {
        return AValue.ToString("X" + ADigits, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Reads a decimal number, or a hex one after HexDisplayPrefix, "$" or "0x"; text that is no
    /// number gives ADefault.
    /// </summary>
    public static int StrToIntDef(string AText, int ADefault)
    {
        int LResult;
        string LText = AText == null ? "" : AText;
        NumberStyles LStyle = NumberStyles.AllowLeadingSign;
        foreach (string LPrefix in new string[] {HexDisplayPrefix, "$", "0x"})
            if (LStyle != NumberStyles.AllowHexSpecifier && LPrefix.Length > 0 && LText.StartsWith(LPrefix, StringComparison.OrdinalIgnoreCase))
            {
                LText = LText.Substring(LPrefix.Length);
                LStyle = NumberStyles.AllowHexSpecifier;
            }
        if (int.TryParse(LText, LStyle, CultureInfo.InvariantCulture, out LResult))
            return LResult;
        return ADefault;
    }

    /// <summary>
    /// Formats AArgs by Delphi specifiers: d (precision = least digits), u and x (unsigned, hex),
    /// f, n and m (precision = decimals, 2 by default for f and n), e and g (precision = digits,
    /// 15 by default), s (precision = most characters), and %% for a percent sign. Numbers use the
    /// current culture's separators. A bad specifier, a missing argument or one of the wrong kind
    /// raises FormatException.
    /// </summary>
    public static string Format(string AFormat, object[] AArgs)
    {
        int LNext = 0;
        Func<Match, object> LArg = delegate (Match AMatch)
        {
            if (AArgs == null || LNext >= AArgs.Length)
                throw new FormatException("No argument for " + AMatch.Value + " in \"" + AFormat + "\"");
            return AArgs[LNext++];
        };
        return FFormatSpec.Replace(AFormat, delegate (Match AMatch)
        {
            string LType = AMatch.Groups[5].Value.ToLowerInvariant();
            if (AMatch.Value == "%%")
                return "%";
            if (AMatch.Groups[1].Success)
                LNext = int.Parse(AMatch.Groups[1].Value);
            int LWidth = !AMatch.Groups[3].Success ? 0 : AMatch.Groups[3].Value == "*" ? Convert.ToInt32(LArg(AMatch)) : int.Parse(AMatch.Groups[3].Value);
            int LPrec = !AMatch.Groups[4].Success ? -1 : AMatch.Groups[4].Value == "*" ? Convert.ToInt32(LArg(AMatch)) : int.Parse(AMatch.Groups[4].Value);
            object LValue = LType.Length == 0 || "duxefgnms".IndexOf(LType) < 0 ? null : LArg(AMatch);
            TypeCode LCode = Convert.GetTypeCode(LValue);
            bool LInteger = LCode >= TypeCode.SByte && LCode <= TypeCode.UInt64;
            bool LFloat = LCode >= TypeCode.Single && LCode <= TypeCode.Decimal;
            string LText = null;
            if (LInteger && LType == "d")
                LText = Convert.ToDecimal(LValue).ToString(new string('0', Math.Max(LPrec, 1)), CultureInfo.InvariantCulture);
            else if (LInteger && (LType == "u" || LType == "x"))
            {
                ulong LBits = LCode == TypeCode.UInt64 || LCode == TypeCode.UInt32 ? Convert.ToUInt64(LValue)
                    : unchecked(LCode == TypeCode.Int64 ? (ulong)(long)LValue : (uint)Convert.ToInt32(LValue));
                LText = LBits.ToString((LType == "u" ? "D" : "X") + Math.Max(LPrec, 0), CultureInfo.InvariantCulture);
            }
            else if (LFloat && "fnm".IndexOf(LType) >= 0)
                LText = Convert.ToDouble(LValue).ToString((LType == "f" ? "F" : LType == "n" ? "N" : "C") + (LPrec >= 0 ? LPrec.ToString() : LType == "m" ? "" : "2"), CultureInfo.CurrentCulture);
            else if (LFloat && LType == "e")
                LText = Convert.ToDouble(LValue).ToString("E" + (Math.Max(LPrec < 0 ? 15 : LPrec, 1) - 1), CultureInfo.CurrentCulture);
            else if (LFloat && LType == "g")
                LText = Convert.ToDouble(LValue).ToString("G" + (LPrec < 0 ? 15 : LPrec), CultureInfo.CurrentCulture);
            else if (LType == "s" && (LValue == null || LCode == TypeCode.String || LCode == TypeCode.Char))
            {
                LText = Convert.ToString(LValue);
                if (LPrec >= 0 && LText.Length > LPrec)
                    LText = LText.Substring(0, LPrec);
            }
            if (LText == null)
                throw new FormatException("Bad specifier " + AMatch.Value + " or argument in \"" + AFormat + "\"");
            return AMatch.Groups[2].Success ? LText.PadRight(LWidth) : LText.PadLeft(LWidth);
        });
    }
}

/// <summary>
/// One locale of TLanguages: its name, ID and three-letter abbreviation.
/// </summary>
public struct TLangRec
{
    public string FName;
    public uint FLCID;
    public string FExt;
}

/// <summary>
/// A lock that lets many readers in at once, or one writer alone.
/// </summary>
public interface IReadWriteSync
{
    void BeginRead();
    void EndRead();
    bool BeginWrite();
    void EndWrite();
}

public partial class TLanguages
{
    /// <summary>
    /// Called by EnumSystemLocales once per locale, with its ID as hex digits: adds the locale
    /// and returns nonzero to go on.
    /// </summary>
    internal int LocalesCallback(string ALocaleID)
    {
        uint LLCID = uint.Parse(ALocaleID, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
        CultureInfo LCulture = new CultureInfo((int)LLCID);
        int LCount = GetCount();
        Array.Resize(ref FSysLangs, LCount + 1);
        FSysLangs[LCount].FName = LCulture.DisplayName;
        FSysLangs[LCount].FLCID = LLCID;
        FSysLangs[LCount].FExt = LCulture.ThreeLetterWindowsLanguageName;
        return 1;
    }
}
}
