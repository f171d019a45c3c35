/*
 * Creates the form through the application object and places it in the unit's global. It then
 * fires the timer handler directly 32 times, recording the label's font size after each tick and
 * checking that the label stays centred. Finally it compares the recorded sizes with the expected
 * rise and fall.
 */
using System.Collections.Generic;
using Elrevia.Vcl.Units;
using Hello;
using Xunit;

public class HelloTests
{
    [Fact]
    public void TimerGrowsTheLabelPast36ThenShrinksItBelow8AndKeepsItCentred()
    {
        object LForm = null;
        Forms.Application.CreateForm(TForm1.MetaTForm1.Instance, ref LForm);
        TForm1 LForm1 = (TForm1)LForm;
        Hello.Units.Hello.Form1 = LForm1;
        try
        {
            Assert.Equal(8, LForm1.MyLabel.Font.Size);
            List<int> LSizes = new List<int>();
            int LSmallLeft = 0;
            int LLargeLeft = 0;
            // The 32 ticks cover 15 rising sizes (10 to 38), 16 falling sizes (36 to 6) and one
            // final step back up to 8, which matches the list built after the loop.
            for (int I = 0; I < 32; I++)
            {
                LForm1.Timer1.OnTimer(LForm1.Timer1);
                LSizes.Add(LForm1.MyLabel.Font.Size);
                // Centring uses integer division, so a form 300 wide with a label 101 wide puts
                // the label's Left at 99.
                Assert.Equal((LForm1.Width - LForm1.MyLabel.Width) / 2, LForm1.MyLabel.Left);
                Assert.Equal((LForm1.Height - LForm1.MyLabel.Height) / 2, LForm1.MyLabel.Top);
                // Size 10 appears on the way up and again on the way down, so the falling pass
                // overwrites the first value; both are centred, though.
                if (LForm1.MyLabel.Font.Size == 10) LSmallLeft = LForm1.MyLabel.Left;
                if (LForm1.MyLabel.Font.Size == 38) LLargeLeft = LForm1.MyLabel.Left;
            }
            List<int> LExpected = new List<int>();
            for (int LSize = 10; LSize <= 38; LSize += 2) LExpected.Add(LSize);
            for (int LSize = 36; LSize >= 6; LSize -= 2) LExpected.Add(LSize);
            LExpected.Add(8);
            Assert.Equal(LExpected, LSizes);
            // A larger font makes a wider label, so its centred Left must be smaller.
            Assert.True(LLargeLeft < LSmallLeft);
        }
        finally
        {
            LForm1.Dispose();
        }
    }
}
