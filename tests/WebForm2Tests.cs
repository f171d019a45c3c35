/*
 * Runs TWebForm2 without a web server. LoadPage sets the shared Global.Unit vote counters and
 * their sum, then puts a seven-row Table and a Label into the page's non-public fields. It invokes
 * OnInit and OnLoad by reflection and returns the table for Row to read.
 */
using System;
using System.Reflection;
using System.Web.UI.WebControls;
using WebForm2;
using Xunit;

public class WebForm2Tests
{
    /// <summary>
    /// Builds the page as its markup declares it (Table1 of seven rows of three cells, Label1), sets
    /// the counters, and runs the page's own Init and Load.
    /// </summary>
    private static Table LoadPage(int AVbNet, int ADelphi8, int ACSharp, int AJava2, int AVcNet, int AAspNet)
    {
        Global.Unit.n_vbnet = AVbNet;
        Global.Unit.n_delphi8 = ADelphi8;
        Global.Unit.n_csharp = ACSharp;
        Global.Unit.n_java2 = AJava2;
        Global.Unit.n_vcnet = AVcNet;
        Global.Unit.n_aspnet = AAspNet;
        // The page is given the sum as well, and each share below is a count over it.
        Global.Unit.sum = AVbNet + ADelphi8 + ACSharp + AJava2 + AVcNet + AAspNet;
        var LPage = new TWebForm2();
        var LTable = new Table();
        for (int I = 0; I < 7; I++)
        {
            var LRow = new TableRow();
            for (int J = 0; J < 3; J++)
                LRow.Cells.Add(new TableCell());
            LTable.Rows.Add(LRow);
        }
        const BindingFlags LFlags = BindingFlags.Instance | BindingFlags.NonPublic;
        typeof(TWebForm2).GetField("Table1", LFlags).SetValue(LPage, LTable);
        typeof(TWebForm2).GetField("Label1", LFlags).SetValue(LPage, new Label());
        typeof(TWebForm2).GetMethod("OnInit", LFlags).Invoke(LPage, new object[] { EventArgs.Empty });
        typeof(TWebForm2).GetMethod("OnLoad", LFlags).Invoke(LPage, new object[] { EventArgs.Empty });
        return LTable;
    }

    private static string[] Row(Table ATable, int AIndex)
    {
        TableCellCollection LCells = ATable.Rows[AIndex].Cells;
        return new[] { LCells[0].Text, LCells[1].Text, LCells[2].Text };
    }

    [Fact]
    public void LoadFillsEachLanguageWithItsCountAndShare()
    {
        // Total 3+2+1+1+0+1 = 8, so VB.Net's 3 is 3/8 = 37.50%; rows 1 to 6 hold one language
        // each, while row 0's text stays empty.
        Table LTable = LoadPage(3, 2, 1, 1, 0, 1);
        Assert.Equal(new[] { "VB.Net", "3", "37.50%" }, Row(LTable, 1));
        Assert.Equal(new[] { "Delphi 8", "2", "25.00%" }, Row(LTable, 2));
        Assert.Equal(new[] { "C#.Net", "1", "12.50%" }, Row(LTable, 3));
        Assert.Equal(new[] { "Java2", "1", "12.50%" }, Row(LTable, 4));
        // Zero is padded to the same width with a leading space.
        Assert.Equal(new[] { "VC.Net", "0", " 0.00%" }, Row(LTable, 5));
        Assert.Equal(new[] { "ASP.Net", "1", "12.50%" }, Row(LTable, 6));
        Assert.Equal("", Row(LTable, 0)[0]);

        LTable = LoadPage(1, 0, 0, 0, 0, 2);
        // Total 3: 1/3 rounds to 33.33% and 2/3 to 66.67%.
        Assert.Equal(new[] { "VB.Net", "1", "33.33%" }, Row(LTable, 1));
        Assert.Equal(new[] { "ASP.Net", "2", "66.67%" }, Row(LTable, 6));
    }

    [Fact]
    public void NoVotesGiveANonFiniteShareRatherThanAnError()
    {
        Table LTable = LoadPage(0, 0, 0, 0, 0, 0);
        Assert.Equal("0", Row(LTable, 1)[1]);
        // With a sum of 0, 0/0 gives NaN in floating point, so the share reads NaN% and nothing
        // throws.
        Assert.EndsWith("NaN%", Row(LTable, 1)[2]);
    }
}
