using System;
using System.Globalization;
using Elrevia.Vcl.SysUtils;
using SysUtils = Elrevia.Vcl.SysUtils.Unit;

namespace RuntimeExample
{
/// <summary>
/// Names a locale of this machine and formats values the Delphi way:
/// RuntimeExample LOCALE-ID FORMAT [VALUE...], for example RuntimeExample '$0804' '%-8s%8.2f' Pay 1110.2.
/// A value that reads as an integer or a number is passed as one, else as text.
/// </summary>
public class Program
{
    public static int Main(string[] AArgs)
    {
        if (AArgs.Length < 2)
        {
            Console.Error.WriteLine("usage: RuntimeExample LOCALE-ID FORMAT [VALUE...]  (LOCALE-ID decimal or $hex)");
            return 2;
        }
        TLanguages LLanguages = new TLanguages();
        int LIndex = LLanguages.IndexOf((uint)SysUtils.StrToIntDef(AArgs[0], 0));
        Console.WriteLine("Locales on this machine: " + SysUtils.IntToStr(LLanguages.Count));
        Console.WriteLine("Locale " + AArgs[0] + ": " + LLanguages.get_NameFromLCID(AArgs[0])
            + (LIndex < 0 ? "" : " (" + LLanguages.get_Ext(LIndex) + ", ID " + LLanguages.get_ID(LIndex) + ")"));
        object[] LValues = new object[AArgs.Length - 2];
        for (int LValue = 0; LValue < LValues.Length; LValue++)
        {
            string LText = AArgs[LValue + 2];
            int LInteger;
            double LNumber;
            if (int.TryParse(LText, NumberStyles.Integer, CultureInfo.InvariantCulture, out LInteger))
                LValues[LValue] = LInteger;
            else if (double.TryParse(LText, NumberStyles.Float, CultureInfo.InvariantCulture, out LNumber))
                LValues[LValue] = LNumber;
            else
                LValues[LValue] = LText;
        }
        try
        {
            Console.WriteLine("Formatted: [" + SysUtils.Format(AArgs[1], LValues) + "]");
        }
        catch (FormatException E)
        {
            Console.WriteLine("Format error: " + E.Message);
            return 1;
        }
        return 0;
    }
}
}
