/*
 * Loads a Score table from an Access database into a dataset bound to a grid, then lets the user
 * filter it by one column. The combo box stores the chosen column name in SearchField. The query
 * button rebuilds the adapter's select command from that name and the text box value. SearchField
 * is set to StudentID on load, so a query works before any column is picked.
 */
using Elrevia.Data.Provider;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace WinForm1
{
	[Elrevia.Delphi.TUnitName("WinForm1")]
	public class TWinForm2 : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container Components;
		private System.Windows.Forms.DataGrid DataGrid1;
		private System.Windows.Forms.GroupBox GroupBox2;
		private System.Windows.Forms.Button Button1;
		private System.Windows.Forms.TextBox TextBox1;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.ComboBox ComboBox1;
		private System.Windows.Forms.Label Label1;
		private Elrevia.Data.Provider.BdpConnection BdpConnection1;
		private Elrevia.Data.Provider.BdpDataAdapter BdpDataAdapter1;
		private Elrevia.Data.Provider.BdpCommand bdpSelectCommand1;
		private Elrevia.Data.Provider.BdpCommand bdpInsertCommand1;
		private Elrevia.Data.Provider.BdpCommand bdpUpdateCommand1;
		private Elrevia.Data.Provider.BdpCommand bdpDeleteCommand1;
		private System.Windows.Forms.DataGridTableStyle DataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn Column1;
		private System.Windows.Forms.DataGridTextBoxColumn Column2;
		private System.Windows.Forms.DataGridTextBoxColumn Column3;
		private System.Windows.Forms.DataGridTextBoxColumn Column4;
		private System.Windows.Forms.DataGridTextBoxColumn Column5;
		private System.Windows.Forms.DataGridTextBoxColumn Column6;
		private System.Data.DataSet dataSet1;
		private System.Data.DataTable DataTable1;
		private System.Data.DataColumn DataColumn1;
		private System.Data.DataColumn DataColumn2;
		private System.Data.DataColumn DataColumn3;
		private System.Data.DataColumn DataColumn4;
		private System.Data.DataColumn DataColumn5;
		private System.Data.DataColumn DataColumn6;
		private System.Data.DataColumn DataColumn7;
		private System.Data.DataColumn DataColumn8;
		/// <summary>
		/// Holds a column name that is placed directly into the query text.
		/// </summary>
		internal string SearchField;
		/// <summary>
		/// Builds the controls and the dataset schema, with ID as the primary key, plus the
		/// adapter's commands; the update and delete commands match a row on the original values of
		/// every column.
		/// </summary>
		private void InitializeComponent()
		{
			this.DataGrid1 = new System.Windows.Forms.DataGrid();
			this.dataSet1 = new System.Data.DataSet();
			this.DataTable1 = new System.Data.DataTable();
			this.DataColumn1 = new System.Data.DataColumn();
			this.DataColumn2 = new System.Data.DataColumn();
			this.DataColumn3 = new System.Data.DataColumn();
			this.DataColumn4 = new System.Data.DataColumn();
			this.DataColumn5 = new System.Data.DataColumn();
			this.DataColumn6 = new System.Data.DataColumn();
			this.DataColumn7 = new System.Data.DataColumn();
			this.DataColumn8 = new System.Data.DataColumn();
			this.DataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.Column1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.Column5 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.Column6 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.Button1 = new System.Windows.Forms.Button();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.ComboBox1 = new System.Windows.Forms.ComboBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.BdpConnection1 = new Elrevia.Data.Provider.BdpConnection();
			this.bdpSelectCommand1 = new Elrevia.Data.Provider.BdpCommand();
			this.bdpInsertCommand1 = new Elrevia.Data.Provider.BdpCommand();
			this.bdpUpdateCommand1 = new Elrevia.Data.Provider.BdpCommand();
			this.bdpDeleteCommand1 = new Elrevia.Data.Provider.BdpCommand();
			this.BdpDataAdapter1 = new Elrevia.Data.Provider.BdpDataAdapter();
			((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DataTable1)).BeginInit();
			this.GroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.BdpDataAdapter1)).BeginInit();
			base.SuspendLayout();
			this.DataGrid1.DataMember = "Score";
			this.DataGrid1.DataSource = this.dataSet1;
			this.DataGrid1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.DataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.DataGrid1.Location = new System.Drawing.Point(0, 63);
			this.DataGrid1.Name = "DataGrid1";
			this.DataGrid1.Size = new System.Drawing.Size(413, 238);
			this.DataGrid1.TabIndex = 8;
			this.DataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[]
			{
				this.DataGridTableStyle1
			});
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("zh-CN");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[]
			{
				this.DataTable1
			});
			this.DataTable1.Columns.AddRange(new System.Data.DataColumn[]
			{
				this.DataColumn1,
				this.DataColumn2,
				this.DataColumn3,
				this.DataColumn4,
				this.DataColumn5,
				this.DataColumn6,
				this.DataColumn7,
				this.DataColumn8
			});
			this.DataTable1.Constraints.AddRange(new System.Data.Constraint[]
			{
				new System.Data.UniqueConstraint("Constraint1", new string[]
				{
					"ID"
				}, true)
			});
			this.DataTable1.PrimaryKey = new System.Data.DataColumn[]
			{
				this.DataColumn4
			};
			this.DataTable1.TableName = "Score";
			this.DataColumn1.ColumnName = "Class";
			this.DataColumn1.MaxLength = 20;
			this.DataColumn2.ColumnName = "CourseID";
			this.DataColumn2.MaxLength = 10;
			this.DataColumn3.ColumnName = "CourseName";
			this.DataColumn3.MaxLength = 30;
			this.DataColumn4.AllowDBNull = false;
			this.DataColumn4.ColumnName = "ID";
			this.DataColumn4.DataType = typeof(int);
			this.DataColumn5.ColumnName = "Other";
			this.DataColumn5.MaxLength = 50;
			this.DataColumn6.ColumnName = "Scores";
			this.DataColumn6.DataType = typeof(int);
			this.DataColumn7.ColumnName = "StudentID";
			this.DataColumn7.MaxLength = 10;
			this.DataColumn8.ColumnName = "StudentName";
			this.DataColumn8.MaxLength = 10;
			this.DataGridTableStyle1.DataGrid = this.DataGrid1;
			this.DataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[]
			{
				this.Column1,
				this.Column2,
				this.Column3,
				this.Column4,
				this.Column5,
				this.Column6
			});
			this.DataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.DataGridTableStyle1.MappingName = "Score";
			this.Column1.Format = "";
			this.Column1.FormatInfo = null;
			this.Column1.HeaderText = "学号";
			this.Column1.MappingName = "StudentID";
			this.Column1.Width = 75;
			this.Column2.Format = "";
			this.Column2.FormatInfo = null;
			this.Column2.HeaderText = "姓名";
			this.Column2.MappingName = "StudentName";
			this.Column2.Width = 75;
			this.Column3.Format = "";
			this.Column3.FormatInfo = null;
			this.Column3.HeaderText = "班级";
			this.Column3.MappingName = "Class";
			this.Column3.Width = 75;
			this.Column4.Format = "";
			this.Column4.FormatInfo = null;
			this.Column4.HeaderText = "课程号";
			this.Column4.MappingName = "CourseID";
			this.Column4.Width = 75;
			this.Column5.Format = "";
			this.Column5.FormatInfo = null;
			this.Column5.HeaderText = "课程名称";
			this.Column5.MappingName = "CourseName";
			this.Column5.Width = 75;
			this.Column6.Format = "";
			this.Column6.FormatInfo = null;
			this.Column6.HeaderText = "成绩";
			this.Column6.MappingName = "Scores";
			this.Column6.Width = 75;
			this.GroupBox2.Controls.Add(this.Button1);
			this.GroupBox2.Controls.Add(this.TextBox1);
			this.GroupBox2.Controls.Add(this.Label2);
			this.GroupBox2.Controls.Add(this.ComboBox1);
			this.GroupBox2.Controls.Add(this.Label1);
			this.GroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.GroupBox2.Location = new System.Drawing.Point(0, 0);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(413, 52);
			this.GroupBox2.TabIndex = 9;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "查询条件";
			this.Button1.Location = new System.Drawing.Point(327, 22);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(62, 22);
			this.Button1.TabIndex = 9;
			this.Button1.Text = "查询";
			this.Button1.Click += new EventHandler(this.QueryBtn_Click);
			this.TextBox1.Location = new System.Drawing.Point(229, 23);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new System.Drawing.Size(83, 20);
			this.TextBox1.TabIndex = 8;
			this.TextBox1.Text = "";
			this.Label2.Location = new System.Drawing.Point(187, 22);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(44, 22);
			this.Label2.TabIndex = 7;
			this.Label2.Text = "查询值";
			this.ComboBox1.Items.AddRange(new object[]
			{
				"学号",
				"学生姓名",
				"班级",
				"课程号",
				"课程名称"
			});
			this.ComboBox1.Location = new System.Drawing.Point(76, 23);
			this.ComboBox1.Name = "ComboBox1";
			this.ComboBox1.Size = new System.Drawing.Size(101, 21);
			this.ComboBox1.TabIndex = 6;
			this.ComboBox1.SelectedIndexChanged += new EventHandler(this.ComboBox1_SelectedIndexChanged);
			this.Label1.Location = new System.Drawing.Point(8, 22);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(56, 22);
			this.Label1.TabIndex = 5;
			this.Label1.Text = "查询字段";
			this.BdpConnection1.ConnectionOptions = "transaction isolation=ReadCommitted;blobsize=1024";
			this.BdpConnection1.ConnectionString = "database=studentdb.mdb;assembly=Elrevia.Data.Msacc,Version=2.0.0.0,Culture=neutr" +
				"al,PublicKeyToken=91d62ebb5b0d1b1b;vendorclient=msjet40.dll;provider=MSAccess;u" +
				"sername=Admin;password=";
			this.bdpSelectCommand1.CommandOptions = null;
			this.bdpSelectCommand1.CommandText = "SELECT Class, CourseID, CourseName, ID, Other, Scores, StudentID, StudentName FRO" +
				"M Score";
			this.bdpSelectCommand1.CommandType = System.Data.CommandType.Text;
			this.bdpSelectCommand1.Connection = this.BdpConnection1;
			this.bdpSelectCommand1.ParameterCount = 0;
			this.bdpSelectCommand1.SchemaName = null;
			this.bdpSelectCommand1.Transaction = null;
			this.bdpSelectCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
			this.bdpInsertCommand1.CommandOptions = null;
			this.bdpInsertCommand1.CommandText = "INSERT INTO Score (Class, CourseID, CourseName, Other, Scores, StudentID, Student" +
				"Name ) VALUES ( ?, ?, ?, ?, ?, ?, ?)";
			this.bdpInsertCommand1.CommandType = System.Data.CommandType.Text;
			this.bdpInsertCommand1.Connection = this.BdpConnection1;
			this.bdpInsertCommand1.ParameterCount = 7;
			this.bdpInsertCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("Class", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "Class", DataRowVersion.Current, null));
			this.bdpInsertCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("CourseID", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "CourseID", DataRowVersion.Current, null));
			this.bdpInsertCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("CourseName", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "CourseName", DataRowVersion.Current, null));
			this.bdpInsertCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("Other", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "Other", DataRowVersion.Current, null));
			this.bdpInsertCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("Scores", Elrevia.Data.Common.BdpType.Int32, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 10, 0, 10, "Scores", DataRowVersion.Current, null));
			this.bdpInsertCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("StudentID", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "StudentID", DataRowVersion.Current, null));
			this.bdpInsertCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("StudentName", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "StudentName", DataRowVersion.Current, null));
			this.bdpInsertCommand1.SchemaName = null;
			this.bdpInsertCommand1.Transaction = null;
			this.bdpInsertCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
			this.bdpUpdateCommand1.CommandOptions = null;
			this.bdpUpdateCommand1.CommandText = "UPDATE Score SET Class = ?, CourseID = ?, CourseName = ?, Other = ?, Scores = ?, " +
				"StudentID = ?, StudentName = ? WHERE Class = ? AND CourseID = ? AND CourseName" +
				" = ? AND ID = ? AND Other = ? AND Scores = ? AND StudentID = ? AND StudentName " +
				"= ?";
			this.bdpUpdateCommand1.CommandType = System.Data.CommandType.Text;
			this.bdpUpdateCommand1.Connection = this.BdpConnection1;
			this.bdpUpdateCommand1.ParameterCount = 15;
			this.bdpUpdateCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("Class", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "Class", DataRowVersion.Current, null));
			this.bdpUpdateCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("CourseID", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "CourseID", DataRowVersion.Current, null));
			this.bdpUpdateCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("CourseName", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "CourseName", DataRowVersion.Current, null));
			this.bdpUpdateCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("Other", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "Other", DataRowVersion.Current, null));
			this.bdpUpdateCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("Scores", Elrevia.Data.Common.BdpType.Int32, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 10, 0, 10, "Scores", DataRowVersion.Current, null));
			this.bdpUpdateCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("StudentID", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "StudentID", DataRowVersion.Current, null));
			this.bdpUpdateCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("StudentName", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "StudentName", DataRowVersion.Current, null));
			this.bdpUpdateCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("ClassOriginal", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "Class", DataRowVersion.Original, null));
			this.bdpUpdateCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("CourseIDOriginal", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "CourseID", DataRowVersion.Original, null));
			this.bdpUpdateCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("CourseNameOriginal", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "CourseName", DataRowVersion.Original, null));
			this.bdpUpdateCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("IDOriginal", Elrevia.Data.Common.BdpType.Int32, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 10, 0, 10, "ID", DataRowVersion.Original, null));
			this.bdpUpdateCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("OtherOriginal", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "Other", DataRowVersion.Original, null));
			this.bdpUpdateCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("ScoresOriginal", Elrevia.Data.Common.BdpType.Int32, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 10, 0, 10, "Scores", DataRowVersion.Original, null));
			this.bdpUpdateCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("StudentIDOriginal", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "StudentID", DataRowVersion.Original, null));
			this.bdpUpdateCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("StudentNameOriginal", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "StudentName", DataRowVersion.Original, null));
			this.bdpUpdateCommand1.SchemaName = null;
			this.bdpUpdateCommand1.Transaction = null;
			this.bdpUpdateCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
			this.bdpDeleteCommand1.CommandOptions = null;
			this.bdpDeleteCommand1.CommandText = "DELETE FROM Score WHERE Class = ? AND CourseID = ? AND CourseName = ? AND ID = ?" +
				" AND Other = ? AND Scores = ? AND StudentID = ? AND StudentName = ?";
			this.bdpDeleteCommand1.CommandType = System.Data.CommandType.Text;
			this.bdpDeleteCommand1.Connection = this.BdpConnection1;
			this.bdpDeleteCommand1.ParameterCount = 8;
			this.bdpDeleteCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("ClassOriginal", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "Class", DataRowVersion.Original, null));
			this.bdpDeleteCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("CourseIDOriginal", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "CourseID", DataRowVersion.Original, null));
			this.bdpDeleteCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("CourseNameOriginal", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "CourseName", DataRowVersion.Original, null));
			this.bdpDeleteCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("IDOriginal", Elrevia.Data.Common.BdpType.Int32, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 10, 0, 10, "ID", DataRowVersion.Original, null));
			this.bdpDeleteCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("OtherOriginal", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "Other", DataRowVersion.Original, null));
			this.bdpDeleteCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("ScoresOriginal", Elrevia.Data.Common.BdpType.Int32, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 10, 0, 10, "Scores", DataRowVersion.Original, null));
			this.bdpDeleteCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("StudentIDOriginal", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "StudentID", DataRowVersion.Original, null));
			this.bdpDeleteCommand1.Parameters.Add(new Elrevia.Data.Common.BdpParameter("StudentNameOriginal", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, 0, ParameterDirection.Input, false, 0, 0, 0, "StudentName", DataRowVersion.Original, null));
			this.bdpDeleteCommand1.SchemaName = null;
			this.bdpDeleteCommand1.Transaction = null;
			this.bdpDeleteCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
			this.BdpDataAdapter1.Active = true;
			this.BdpDataAdapter1.DataSet = this.dataSet1;
			this.BdpDataAdapter1.DataTable = this.DataTable1;
			this.BdpDataAdapter1.DeleteCommand = this.bdpDeleteCommand1;
			this.BdpDataAdapter1.InsertCommand = this.bdpInsertCommand1;
			this.BdpDataAdapter1.SelectCommand = this.bdpSelectCommand1;
			this.BdpDataAdapter1.StartRecord = 0;
			this.BdpDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[]
			{
				new System.Data.Common.DataTableMapping("Table", "Score", new System.Data.Common.DataColumnMapping[]
				{
					new System.Data.Common.DataColumnMapping("Class", "Class"),
					new System.Data.Common.DataColumnMapping("CourseID", "CourseID"),
					new System.Data.Common.DataColumnMapping("CourseName", "CourseName"),
					new System.Data.Common.DataColumnMapping("ID", "ID"),
					new System.Data.Common.DataColumnMapping("Other", "Other"),
					new System.Data.Common.DataColumnMapping("Scores", "Scores"),
					new System.Data.Common.DataColumnMapping("StudentID", "StudentID"),
					new System.Data.Common.DataColumnMapping("StudentName", "StudentName")
				})
			});
			this.BdpDataAdapter1.UpdateCommand = this.bdpUpdateCommand1;
			base.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			base.ClientSize = new System.Drawing.Size(413, 301);
			base.Controls.Add(this.DataGrid1);
			base.Controls.Add(this.GroupBox2);
			base.Name = "TWinForm2";
			this.Text = "查询窗口";
			base.Load += new EventHandler(this.TWinForm2_Load);
			((System.ComponentModel.ISupportInitialize)(this.DataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataTable1)).EndInit();
			this.GroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.BdpDataAdapter1)).EndInit();
			base.ResumeLayout(false);
		}
		private void QueryBtn_Click(object sender, System.EventArgs e)
		{
			// For example, with SearchField "Class" this gives "SELECT * FROM Score where
			// Class=?"; the typed value goes in through the single positional parameter.
			string selectCommandText = "SELECT * FROM Score where " + this.SearchField + "=?";
			// The adapter is made inactive while its command and parameters are replaced, and is
			// set active again inside the try.
			this.BdpDataAdapter1.Active = false;
			this.BdpDataAdapter1.SelectCommand.CommandText = selectCommandText;
			this.BdpDataAdapter1.SelectCommand.Parameters.Clear();
			// The parameter size is the length of the typed text.
			this.BdpDataAdapter1.SelectCommand.Parameters.Add(new Elrevia.Data.Common.BdpParameter("SearchValue", Elrevia.Data.Common.BdpType.String, Elrevia.Data.Common.BdpType.Unknown, this.TextBox1.Text.Length, ParameterDirection.Input, false, 0, 0, 0, this.SearchField, DataRowVersion.Current, this.TextBox1.Text));
			this.BdpDataAdapter1.SelectCommand.ParameterCount = 1;
			try
			{
				this.BdpDataAdapter1.Active = true;
				// Marks the rows now in the dataset as unchanged.
				this.dataSet1.AcceptChanges();
			}
			catch (System.Exception)
			{
				// After the message the exception is rethrown, so it still reaches the caller.
				System.Windows.Forms.MessageBox.Show("SQL语句执行失败");
				throw;
			}
		}
		private void TWinForm2_Load(object sender, System.EventArgs e)
		{
			this.SearchField = "StudentID";
		}
		private void ComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Indices follow the order of ComboBox1's items; any other index, such as -1 when
			// nothing is selected, leaves SearchField unchanged.
			switch (this.ComboBox1.SelectedIndex)
			{
			case 0:
				this.SearchField = "StudentID";
				return;
			case 1:
				this.SearchField = "StudentName";
				return;
			case 2:
				this.SearchField = "Class";
				return;
			case 3:
				this.SearchField = "CourseID";
				return;
			case 4:
				this.SearchField = "CourseName";
				return;
			default:
				return;
			}
		}
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if (this.Components != null)
				{
					this.Components.Dispose();
				}
			}
			base.Dispose(Disposing);
		}
		public TWinForm2()
		{
			this.InitializeComponent();
		}
	}
}
