using Elrevia.Delphi.System;
using Xunit;

public class SystemUnitTests
{
    [Fact]
    public void CompareStringsOrdersByCharacterCodeWithNullAsEmpty()
    {
        Assert.Equal(-1, Unit.CompareStrings("ab", "abc"));
        Assert.Equal(0, Unit.CompareStrings(null, ""));
    }
}
