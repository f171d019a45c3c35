/*
 * Shows Employees rows from SQL Server in a read-only grid, lets the user add a fixed sample
 * employee, and writes pending rows back. Load fills the first table of the typed data set,
 * Button1 adds a row and copies its values into the insert parameters, Button2 runs the adapter's
 * Update, and Button3 closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Elrevia.Delphi;


namespace WinForm1
{
public class TWinForm1 : System.Windows.Forms.Form
{
    private System.ComponentModel.Container Components;
    private System.Data.SqlClient.SqlConnection SqlConnection1;
    private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
    private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
    private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
    private System.Data.SqlClient.SqlCommand sqlDeleteCommand1;
    private System.Data.SqlClient.SqlDataAdapter SqlDataAdapter1;
    private DataSet1Unit.DataSet1 DataSet11;
    private System.Windows.Forms.DataGrid DataGrid1;
    private System.Windows.Forms.Button Button1;
    private System.Windows.Forms.Button Button2;
    private System.Windows.Forms.Button Button3;
    /// <summary>
    /// Creates every component before BeginInit and SuspendLayout, configures them, and only then
    /// calls EndInit and ResumeLayout, so the grid binds to DataSet11 after both are fully set up.
    /// </summary>
    private void InitializeComponent()
    {
        SqlConnection1 = new System.Data.SqlClient.SqlConnection();
        sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
        sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
        sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
        sqlDeleteCommand1 = new System.Data.SqlClient.SqlCommand();
        SqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter();
        DataSet11 = new DataSet1Unit.DataSet1();
        DataGrid1 = new System.Windows.Forms.DataGrid();
        Button1 = new System.Windows.Forms.Button();
        Button2 = new System.Windows.Forms.Button();
        Button3 = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)DataSet11).BeginInit();
        ((System.ComponentModel.ISupportInitialize)DataGrid1).BeginInit();
        SuspendLayout();
        // SqlConnection1
        SqlConnection1.ConnectionString = "Data Source = localhost; Initial Catalog = northwind; Integrated Security = SSPI";
        // sqlSelectCommand1
        sqlSelectCommand1.CommandText = "Select EmployeeID, LastName, FirstName, Address, HomePhone  from Employees";
        sqlSelectCommand1.Connection = SqlConnection1;
        // sqlInsertCommand1
        sqlInsertCommand1.CommandText = "Insert Into Employees(FirstName,LastName, Address, HomePhone) Values (@FirstName" +
            " ,@LastName, @Address, @HomePhone)";
        sqlInsertCommand1.Connection = SqlConnection1;
        sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FirstName", System.Data.SqlDbType.NVarChar, 20));
        sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@LastName", System.Data.SqlDbType.NVarChar, 10));
        sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Address", System.Data.SqlDbType.NVarChar, 60));
        sqlInsertCommand1.Parameters.Add(new System.Data.SqlClient.SqlParameter("@HomePhone", System.Data.SqlDbType.NVarChar));
        // SqlDataAdapter1
        SqlDataAdapter1.DeleteCommand = sqlDeleteCommand1;
        SqlDataAdapter1.InsertCommand = sqlInsertCommand1;
        SqlDataAdapter1.SelectCommand = sqlSelectCommand1;
        SqlDataAdapter1.UpdateCommand = sqlUpdateCommand1;
        SqlDataAdapter1.RowUpdated += new System.Data.SqlClient.SqlRowUpdatedEventHandler(SqlDataAdapter1_RowUpdated);
        // DataSet11
        DataSet11.DataSetName = "DataSet1";
        DataSet11.Locale = new System.Globalization.CultureInfo("zh-CN");
        DataSet11.Namespace = "http://www.changeme.now/DataSet1.xsd";
        // DataSet1 is the ContractInfo set: the Employees rows leave its required ContractNo empty.
        DataSet11.EnforceConstraints = false;
        // DataGrid1
        DataGrid1.DataMember = "Table";
        DataGrid1.DataSource = DataSet11;
        DataGrid1.Dock = DockStyle.Top;
        DataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
        DataGrid1.Location = new System.Drawing.Point(0, 0);
        DataGrid1.Name = "DataGrid1";
        DataGrid1.ReadOnly = true;
        DataGrid1.Size = new System.Drawing.Size(432, 264);
        DataGrid1.TabIndex = 0;
        DataGrid1.Navigate += new System.Windows.Forms.NavigateEventHandler(DataGrid1_Navigate);
        // Button1
        Button1.Location = new System.Drawing.Point(32, 288);
        Button1.Name = "Button1";
        Button1.TabIndex = 1;
        Button1.Text = "插入";
        Button1.Click += new System.EventHandler(Button1_Click);
        // Button2
        Button2.Location = new System.Drawing.Point(160, 288);
        Button2.Name = "Button2";
        Button2.TabIndex = 2;
        Button2.Text = "更新";
        Button2.Click += new System.EventHandler(Button2_Click);
        // Button3
        Button3.Location = new System.Drawing.Point(288, 288);
        Button3.Name = "Button3";
        Button3.TabIndex = 3;
        Button3.Text = "关闭";
        Button3.Click += new System.EventHandler(Button3_Click);
        // TWinForm1
        AutoScaleBaseSize = new System.Drawing.Size(6, 14);
        ClientSize = new System.Drawing.Size(432, 333);
        Controls.Add(Button3);
        Controls.Add(Button2);
        Controls.Add(Button1);
        Controls.Add(DataGrid1);
        Name = "TWinForm1";
        Text = "WinForm1";
        Load += new System.EventHandler(TWinForm1_Load);
        ((System.ComponentModel.ISupportInitialize)DataSet11).EndInit();
        ((System.ComponentModel.ISupportInitialize)DataGrid1).EndInit();
        ResumeLayout(false);
    }

    private void TWinForm1_Load(object sender, System.EventArgs e)
    {
        // Fill opens SqlConnection1 itself and closes it again, since the connection is closed
        // beforehand.
        SqlDataAdapter1.Fill(DataSet11.Tables[0]);
        // Mono's DataView sends no reset after the Fill's EndLoadData, so the grid is told here.
        ((CurrencyManager)BindingContext[DataSet11, "Table"]).Refresh();
    }

    private void SqlDataAdapter1_RowUpdated(object sender, System.Data.SqlClient.SqlRowUpdatedEventArgs e)
    {
    }

    private void Button1_Click(object sender, System.EventArgs e)
    {
        DataRow row;
        row = DataSet11.Tables[0].NewRow();
        row["FirstName"] = "Sam";
        row["LastName"] = "Sample";
        row["Address"] = "1-1-101";
        row["HomePhone"] = "55501234";
        DataSet11.Tables[0].Rows.Add(row);
        // The parameters carry no source column, so these values copied from the new row are what
        // InsertCommand sends when Button2 runs Update.
        sqlInsertCommand1.Parameters[0].Value = row["FirstName"];
        sqlInsertCommand1.Parameters[1].Value = row["LastName"];
        sqlInsertCommand1.Parameters[2].Value = row["Address"];
        sqlInsertCommand1.Parameters[3].Value = row["HomePhone"];
    }

    private void DataGrid1_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
    {
    }

    private void Button2_Click(object sender, System.EventArgs e)
    {
        // Runs InsertCommand for each row in the Added state, such as those from Button1, and
        // marks each successful row Unchanged; rows loaded by Fill are already Unchanged.
        SqlDataAdapter1.Update(DataSet11.Tables[0]);
    }

    private void Button3_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    protected override void Dispose(bool Disposing)
    {
        if (Disposing && Components != null)
            Components.Dispose();
        base.Dispose( Disposing );
    }

    public TWinForm1() : base()
    {
        InitializeComponent();
    }

    static TWinForm1()
    {
        // Forces Unit's static initialization before the form is used.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    [global::System.Runtime.InteropServices.ComVisibleAttribute(false),
    global::System.CLSCompliantAttribute(false)]
    public class MetaClass : Elrevia.Delphi.System.TMetaClass
    {
        public static TWinForm1.MetaClass ClassRef;
        public MetaClass()
        {
            FInstanceTypeHandle = typeof(TWinForm1).TypeHandle;
        }

        static MetaClass()
        {
            ClassRef = new TWinForm1.MetaClass();
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TWinForm1).TypeHandle);
        }

        public virtual Object Create()
        {
            return new TWinForm1();
        }
    }
}

}
