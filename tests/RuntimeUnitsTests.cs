/*
 * Checks the runtime units one behaviour at a time. It covers TLanguages over the machine's
 * installed locales, the loan web service's payment text, SysUtils.Format and the integer
 * conversions. It also covers exceptions built through their metaclasses with help contexts, and
 * TMultiReadExclusiveWriteSynchronizer's shared reads and exclusive writes on real threads.
 */
using System;
using System.Threading;
using Elrevia.Delphi.System;
using Elrevia.Vcl.Classes;
using Elrevia.Vcl.SysUtils;
using Elrevia.Vcl.TypInfo;
using Xunit;
using SysUtils = Elrevia.Vcl.SysUtils.Unit;

public class RuntimeUnitsTests
{
    [Fact]
    public void LanguagesListThisMachinesLocalesAndFindThemByID()
    {
        // Built from the locales on the running machine, so only a lower bound on the count and
        // the US English entry are asserted.
        TLanguages LLanguages = new TLanguages();
        int LIndex = LLanguages.IndexOf(0x409);
        Assert.True(LLanguages.Count > 1);
        Assert.Equal("English (United States)", LLanguages[LIndex]);
        Assert.Equal("ENU", LLanguages.get_Ext(LIndex));
        Assert.Equal(0x409u, LLanguages.get_LocaleID(LIndex));
        // The ID is '$' plus eight hex digits, so 0x409 gives $00000409, and get_NameFromLCID
        // parses that text back to the same name.
        Assert.Equal("$00000409", LLanguages.get_ID(LIndex));
        Assert.Equal(LLanguages[LIndex], LLanguages.get_NameFromLCID(LLanguages.get_ID(LIndex)));
        Assert.Equal(LLanguages[LIndex], LLanguages.get_NameFromLocaleID(0x409));
    }

    [Fact]
    public void UnknownLocaleIDsGiveTheSysConstUnknownName()
    {
        TLanguages LLanguages = new TLanguages();
        Assert.Equal(-1, LLanguages.IndexOf(0xFFFF));
        Assert.Equal("Unknown", LLanguages.get_NameFromLocaleID(0xFFFF));
        // Text that is not a number gives the same Unknown name instead of an exception.
        Assert.Equal("Unknown", LLanguages.get_NameFromLCID("not a number"));
    }

    [Fact]
    public void LoanServiceFormatsTheMonthlyPayment()
    {
        // The expected text agrees with 100000 × 0.005 / (1 − 1.005^−120) ≈ 1110.21, that is 6% a
        // year paid monthly over 10 years, and it begins with a space.
        Assert.Equal(" 1110.21", new WebService1.TWebService1().MonthlyPay(100000, 10, 6f));
    }

    [Fact]
    public void FormatFollowsDelphiSpecifiers()
    {
        // Traced: %-5s pads "ab" on the right to "ab   "; %5.2d writes -7 with two digits, "-07",
        // padded left to width 5; %x gives FF; %.8x gives 00000010; %0:s reuses argument 0; %3:d
        // takes 16, and the plain %d after it continues with argument 4, 50; %% is a literal
        // percent sign.
        Assert.Equal("ab   |  -07|FF|00000010|ab|16 50%", SysUtils.Format("%-5s|%5.2d|%x|%.8x|%0:s|%3:d %d%%", new object[] {"ab", -7, 255, 16, 50}));
        // -1 is read as its 32-bit unsigned pattern by both %x and %u.
        Assert.Equal("FFFFFFFF 4294967295", SysUtils.Format("%x %u", new object[] {-1, -1}));
        // Seven arguments feed five specifiers: %e gives 15 significant digits and a three-digit
        // exponent; %*.*f takes width 7 and precision 2 from the arguments before π, giving "
        // 3.14"; %n adds thousands separators; %.3s cuts "abcdef" to three characters.
        Assert.Equal("1.23450000000000E+003|1234.5|   3.14|1,234.50|abc", SysUtils.Format("%e|%g|%*.*f|%n|%.3s", new object[] {1234.5, 1234.5, 7, 2, Math.PI, 1234.5, "abcdef"}));
    }

    [Fact]
    public void FormatRejectsBadSpecifiersAndArguments()
    {
        // Each call fails with FormatException: an unknown letter, too few arguments, a double for
        // %d, a string for %f, and a trailing lone percent sign even with null arguments.
        Assert.Throws<FormatException>(() => SysUtils.Format("%q", new object[] {1}));
        Assert.Throws<FormatException>(() => SysUtils.Format("%d %d", new object[] {1}));
        Assert.Throws<FormatException>(() => SysUtils.Format("%d", new object[] {1.5}));
        Assert.Throws<FormatException>(() => SysUtils.Format("%f", new object[] {"1.5"}));
        Assert.Throws<FormatException>(() => SysUtils.Format("100%", null));
    }

    [Fact]
    public void IntegersConvertToAndFromText()
    {
        Assert.Equal("-5", SysUtils.IntToStr(-5));
        Assert.Equal("00FF", SysUtils.IntToHex(255, 4));
        // Both the '$' and '0x' prefixes read hex, so 1F = 31; trailing junk, a bare prefix and
        // null all give the default.
        Assert.Equal(31, SysUtils.StrToIntDef("$1F", 0));
        Assert.Equal(31, SysUtils.StrToIntDef("0x1f", 0));
        Assert.Equal(-12, SysUtils.StrToIntDef("-12", 0));
        Assert.Equal(7, SysUtils.StrToIntDef("12a", 7));
        Assert.Equal(7, SysUtils.StrToIntDef("$", 7));
        Assert.Equal(7, SysUtils.StrToIntDef(null, 7));
    }

    [Fact]
    public void ExceptionsAreBuiltFromTheirClassReference()
    {
        TMetaClass[] LClasses = {EOSError.MetaEOSError.Instance, EAbort.MetaEAbort.Instance, EExternal.MetaEExternal.Instance,
            EReadError.EReadErrorMeta.Instance, EWriteError.EWriteErrorMeta.Instance, EMethodPropertyAccessError.MetaEMethodPropertyAccessError.Instance};
        foreach (TMetaClass LClass in LClasses)
        {
            // CreateFmt builds the exception from the metaclass, so its runtime type is the
            // metaclass's instance type, and it formats the message like Format.
            Exception LError = ExceptionHelper.CreateFmt(LClass, "Error %d in %s", 5, "unit");
            Assert.Same(LClass.InstanceType(), LError.GetType());
            Assert.Equal("Error 5 in unit", LError.Message);
        }
        Assert.Same(EFilerError.MetaEFilerError.Instance, EReadError.EReadErrorMeta.Instance.ClassParent());
        Assert.Same(EMethodPropertyError.MetaEMethodPropertyError.Instance, EMethodPropertyAccessError.MetaEMethodPropertyAccessError.Instance.ClassParent());
        // A variable typed as EFilerError's metaclass but holding EWriteError's still creates an
        // EWriteError, so Create acts as a virtual constructor.
        EFilerError.MetaEFilerError LFiler = EWriteError.EWriteErrorMeta.Instance;
        Assert.IsType<EWriteError>(LFiler.Create("x"));
    }

    [Fact]
    public void ExceptionsCarryHelpContextAndHResult()
    {
        // 255 with %x gives FF, and 42 is kept as the help context.
        Exception LError = EOSError.CreateFmtHelp(EOSError.MetaEOSError.Instance, "Code %x", new object[] {255}, 42);
        Assert.Equal("Code FF", LError.Message);
        Assert.Equal(42, ExceptionHelper.get_HelpContext(LError));
        // HResult() gives the same value as a plain Exception's default.
        Assert.Equal(new Exception().HResult, ((EOSError)LError).HResult());
        LError = EAbort.CreateHelp(EAbort.MetaEAbort.Instance, "Stop", 7);
        // The help context is kept as text in HelpLink; once HelpLink holds something else,
        // get_HelpContext reads 0.
        Assert.Equal("7", LError.HelpLink);
        LError.HelpLink = "help.htm";
        Assert.Equal(0, ExceptionHelper.get_HelpContext(LError));
    }

    [Fact]
    public void ReadersShareTheLockAndAWriterWaitsForThem()
    {
        IReadWriteSync LSync = new TMultiReadExclusiveWriteSynchronizer();
        int LRevision = ((TMultiReadExclusiveWriteSynchronizer)LSync).RevisionLevel;
        LSync.BeginRead();
        bool LOtherRead = false;
        // The main thread already holds a read lock, yet a second reader must get in and finish
        // within five seconds.
        Thread LReader = new Thread(() => { LSync.BeginRead(); LOtherRead = true; LSync.EndRead(); });
        LReader.Start();
        Assert.True(LReader.Join(5000) && LOtherRead);
        bool LWritten = false;
        Thread LWriter = new Thread(() => { LWritten = LSync.BeginWrite(); LSync.EndWrite(); });
        LWriter.Start();
        // The writer must still be blocked after 300 ms because the main thread's read lock is
        // held.
        Assert.False(LWriter.Join(300));
        LSync.EndRead();
        Assert.True(LWriter.Join(5000) && LWritten);
        // A completed write raises RevisionLevel above its starting value.
        Assert.True(((TMultiReadExclusiveWriteSynchronizer)LSync).RevisionLevel > LRevision);
    }

    [Fact]
    public void ReleasingALockNotHeldFails()
    {
        TMultiReadExclusiveWriteSynchronizer LSync = new TMultiReadExclusiveWriteSynchronizer();
        // Releasing with nothing held throws ApplicationException for both reads and writes.
        Assert.Throws<ApplicationException>(() => LSync.EndRead());
        Assert.Throws<ApplicationException>(() => LSync.EndWrite());
    }
}
