using System.Data;
using System.Data.SqlClient;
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

    /// <summary>The Loan service's query over a SQL login; a failing statement or an unknown database comes
    /// back as SqlException, and the connection serves the next statement.</summary>
    [Fact]
    public void LoanContractQueryAnswersAndFailuresComeBackAsSqlErrors()
    {
        SqlServerStandIn.Start();
        using (SqlConnection LConnection = new SqlConnection("server=localhost; uid= sa;pwd=; database=LoanContract"))
        {
            SqlDataAdapter LAdapter = new SqlDataAdapter("select * from ContractInfo Where ContractNo = @ContractNo", LConnection);
            LAdapter.SelectCommand.Parameters.Add(new SqlParameter("@ContractNo", "2004002"));
            LConnection.Open();
            SqlException LError = Assert.Throws<SqlException>(() => new SqlCommand("select * from Contracts", LConnection).ExecuteScalar());
            Assert.Contains("no such table: Contracts", LError.Message);
            DataSet LSet = new DataSet();
            LAdapter.Fill(LSet, "ContractInfo");
            DataRow LRow = LSet.Tables[0].Rows[0];
            Assert.Equal(new object[] { "2004002", "李四", "中国建设银行", 150000, 5, 4.77, 2814.91, "担保人保证" }, LRow.ItemArray);
        }
        SqlException LLogin = Assert.Throws<SqlException>(() => new SqlConnection("server=localhost; uid= sa;pwd=; database=Loans").Open());
        Assert.Contains("Cannot open database \"Loans\"", LLogin.Message);
    }
}
