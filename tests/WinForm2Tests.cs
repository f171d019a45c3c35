/*
 * Tests the score query form and, separately, the BdpDataAdapter beneath it. NewAdapter and
 * NewParameter build a connection, command and adapter by hand. The tests then turn Active on and
 * off to fill and empty the Score table.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Elrevia.Data.Common;
using Elrevia.Data.Provider;
using WinForm1;
using Xunit;

/// <summary>
/// WinForm2, the score query form, and the data provider under it (studentdb from data/studentdb.sql).
/// </summary>
public class WinForm2Tests
{
    static T Field<T>(object AObject, string AName)
    {
        // Unlike the Field helper in Project1Tests, public fields are found too.
        return (T)AObject.GetType().GetField(AName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(AObject);
    }

    static string[] Column(DataTable ATable, string AColumn)
    {
        return ATable.Rows.Cast<DataRow>().Select(LRow => LRow[AColumn].ToString()).ToArray();
    }

    [Fact]
    public void QueryReloadsTheGridWithTheRowsWhereTheChosenFieldEqualsTheValue()
    {
        using (TWinForm2 LForm = new TWinForm2())
        {
            LForm.Show();
            DataTable LScore = Field<DataSet>(LForm, "dataSet1").Tables["Score"];
            Assert.Equal(8, LScore.Rows.Count);
            // Index 2 of ComboBox1 makes the form search on the Class column.
            Field<ComboBox>(LForm, "ComboBox1").SelectedIndex = 2;
            Assert.Equal("Class", Field<string>(LForm, "SearchField"));
            Field<TextBox>(LForm, "TextBox1").Text = "计算机02";
            // Button1 reloads the same Score table with only the rows whose Class equals the text,
            // two here.
            Field<Button>(LForm, "Button1").PerformClick();
            Assert.Equal(new[] { "计算机02", "计算机02" }, Column(LScore, "Class"));
            Field<TextBox>(LForm, "TextBox1").Text = "";
            Field<Button>(LForm, "Button1").PerformClick();
            // An empty value matches no row, so the table ends empty.
            Assert.Empty(Column(LScore, "Class"));
        }
    }

    static BdpDataAdapter NewAdapter(string ACommandText, int AParameterCount, params BdpParameter[] AParameters)
    {
        BdpConnection LConnection = new BdpConnection();
        LConnection.ConnectionString = "database=studentdb.mdb;vendorclient=msjet40.dll";
        BdpCommand LCommand = new BdpCommand();
        LCommand.CommandText = ACommandText;
        LCommand.Connection = LConnection;
        // ParameterCount is set apart from the parameters added; the last test shows it must match
        // the number of question marks.
        LCommand.ParameterCount = AParameterCount;
        LCommand.Parameters.AddRange(AParameters);
        BdpDataAdapter LAdapter = new BdpDataAdapter();
        LAdapter.DataSet = new DataSet();
        LAdapter.DataTable = LAdapter.DataSet.Tables.Add("Score");
        LAdapter.SelectCommand = LCommand;
        // Maps the default source table "Table" to Score, so the fill lands in the DataTable the
        // adapter holds.
        LAdapter.TableMappings.Add("Table", "Score");
        return LAdapter;
    }

    static BdpParameter NewParameter(BdpType AType, object AValue)
    {
        // Every parameter is named "P", so binding goes by position, the first parameter to the
        // first mark.
        return new BdpParameter("P", AType, BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "P", DataRowVersion.Current, AValue);
    }

    [Fact]
    public void ActiveSetWhileInitialisingFillsAtEndInitAndActiveOffEmptiesTheTable()
    {
        BdpDataAdapter LAdapter = NewAdapter("SELECT * FROM Score", 0);
        LAdapter.BeginInit();
        // Set between BeginInit and EndInit, Active waits, and nothing is fetched until EndInit.
        LAdapter.Active = true;
        Assert.Equal(0, LAdapter.DataTable.Rows.Count);
        LAdapter.EndInit();
        Assert.Equal(8, LAdapter.DataTable.Rows.Count);
        LAdapter.Active = false;
        Assert.Equal(0, LAdapter.DataTable.Rows.Count);
    }

    [Fact]
    public void ParametersBindToTheMarksInOrderAndParameterCountMustMatchThem()
    {
        // Class equal to the first value and Scores > 80, given as the string "80" for an Int32
        // parameter, leaves two rows: 85 and 92.
        BdpDataAdapter LAdapter = NewAdapter("SELECT * FROM Score WHERE Class = ? AND Scores > ?", 2,
            NewParameter(BdpType.String, "计算机01"), NewParameter(BdpType.Int32, "80"));
        LAdapter.Active = true;
        Assert.Equal(new[] { "85", "92" }, Column(LAdapter.DataTable, "Scores"));
        LAdapter.Active = false;
        LAdapter.SelectCommand.ParameterCount = 1;
        // A count of 1 against two marks throws, and Active stays false.
        Assert.Throws<InvalidOperationException>(() => LAdapter.Active = true);
        Assert.False(LAdapter.Active);
    }
}
