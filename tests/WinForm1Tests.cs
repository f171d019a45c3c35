/*
 * Runs WinForm1 twice against a SQL Server database started through SqlServerStandIn. The first
 * form loads employees, adds the sample row, saves it twice and closes. The second form must find
 * that row stored once, with an EmployeeID set.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class WinForm1Tests
{
    private static DataTable Table(Form AForm)
    {
        return ((DataSet) ((DataGrid) AForm.Controls["DataGrid1"]).DataSource).Tables["Table"];
    }

    private static int Samples(DataTable ATable)
    {
        // "Sample".Equals puts the literal first, so DBNull values compare as unequal without a
        // cast.
        return ATable.Rows.Cast<DataRow>().Count(R => "Sample".Equals(R["LastName"]) && "Sam".Equals(R["FirstName"]));
    }

    [Fact]
    public void EmployeesLoadAndTheSampleRowIsStoredOnceAndReadBackAfterARestart()
    {
        SqlServerStandIn.Start();
        WinForm1.TWinForm1 LForm = new WinForm1.TWinForm1();
        LForm.Show();
        DataTable LTable = Table(LForm);
        int LCount = LTable.Rows.Count;
        Assert.Contains(LTable.Rows.Cast<DataRow>(), R => "Davolio".Equals(R["LastName"]) && "Nancy".Equals(R["FirstName"]));
        ((Button) LForm.Controls["Button1"]).PerformClick();
        Assert.Equal(LCount + 1, LTable.Rows.Count);
        Assert.Equal(DataRowState.Added, LTable.Rows[LCount].RowState);
        ((Button) LForm.Controls["Button2"]).PerformClick();
        // A saved row is Unchanged; the second save click must then not store it again, which the
        // reopened count checks.
        Assert.Equal(DataRowState.Unchanged, LTable.Rows[LCount].RowState);
        ((Button) LForm.Controls["Button2"]).PerformClick();
        ((Button) LForm.Controls["Button3"]).PerformClick();
        Assert.True(LForm.IsDisposed);

        LForm = new WinForm1.TWinForm1();
        LForm.Show();
        LTable = Table(LForm);
        Assert.Equal(LCount + 1, LTable.Rows.Count);
        Assert.Equal(1, Samples(LTable));
        Assert.NotEqual(System.DBNull.Value, LTable.Rows[LCount]["EmployeeID"]);
        LForm.Close();
    }
}
