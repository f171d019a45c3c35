/*
 * Defines a typed ADO.NET DataSet holding one table named "Table", whose eight typed columns store
 * a contract number, debit and credit accounts, amount, period, rate, monthly payment and mortgage
 * text. DataSet1 owns a single _TableDataTable, which creates _TableRow objects and raises
 * _TableRowChangeEvent arguments through its typed delegate fields. Every object that rebuilds
 * schema (cloning, XML reading, binary deserialization) finishes with InitVars, which re-reads the
 * cached table and column references by name, so those caches stay bound to the live collections.
 * Each nested Meta* class is a runtime metaclass whose Create overloads call the matching
 * constructor.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using Elrevia.Delphi;
using Elrevia.Delphi.System;
using Elrevia.Vcl;

namespace DataSet1Unit
{
    /// <summary>
    /// Typed DataSet whose only state beyond the base class is the cached reference to its "Table"
    /// table.
    /// </summary>
    [Serializable]
	[DesignerCategory("code"), ToolboxItem(true), DebuggerStepThrough]
	public class DataSet1 : DataSet
	{
		/// <summary>
		/// Cached typed view of Tables["Table"]; it is reassigned by InitClass and InitVars, and
		/// becomes null whenever InitVars finds no typed table of that name.
		/// </summary>
		private _TableDataTable table_Table;

		/// <summary>
		/// Builds the schema first and subscribes to collection changes afterwards, so adding
		/// "Table" during InitClass does not trigger SchemaChanged.
		/// </summary>
		public DataSet1()
		{
			this.InitClass();
			CollectionChangeEventHandler SchemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += SchemaChangedHandler;
			base.Relations.CollectionChanged += SchemaChangedHandler;
		}

		/// <summary>
		/// Rebuilds the instance from binary serialization: the schema string decides whether the
		/// table comes from the stream or from the built-in InitClass layout, and the data is
		/// loaded afterwards by GetSerializationData.
		/// </summary>
		protected DataSet1(SerializationInfo info, StreamingContext context)
		{
			string ds_xmlSchema = (string) info.GetValue("XmlSchema", typeof(string));
			// When a schema string was serialized, it is read into a temporary DataSet and copied
			// over; otherwise the default schema is built.
			if (Elrevia.Delphi.System.Unit.CompareStrings(ds_xmlSchema, null) != 0)
			{
				DataSet dataSet = new DataSet();
				XmlTextReader schemaReader = new XmlTextReader(new StringReader(ds_xmlSchema));
				// With no resolver set, external references inside the schema text are not fetched
				// while it is read.
				schemaReader.XmlResolver = null;
				dataSet.ReadXmlSchema(schemaReader);
				if (dataSet.Tables["Table"] != null)
				{
					// Wraps the loaded table in the typed class; its columns are not created here
					// but arrive through the Merge below.
					base.Tables.Add(new _TableDataTable(dataSet.Tables["Table"]));
				}
				base.DataSetName = dataSet.DataSetName;
				base.Prefix = dataSet.Prefix;
				base.Namespace = dataSet.Namespace;
				base.Locale = dataSet.Locale;
				base.CaseSensitive = dataSet.CaseSensitive;
				base.EnforceConstraints = dataSet.EnforceConstraints;
				// Merge with MissingSchemaAction.Add adds the temporary set's columns and rows to
				// the typed table of the same name.
				base.Merge(dataSet, false, MissingSchemaAction.Add);
				// Binds the cached table and column fields to the columns that Merge just added.
				this.InitVars();
			}
			else
			{
				this.InitClass();
			}
			// Loads the serialized row data into the schema prepared above, so the schema step has
			// to come first.
			base.GetSerializationData(info, context);
			CollectionChangeEventHandler SchemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += SchemaChangedHandler;
			base.Relations.CollectionChanged += SchemaChangedHandler;
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public _TableDataTable _Table
		{
			get
			{
				return this.table_Table;
			}
		}

		/// <summary>
		/// The base clone copies the schema into a new DataSet1; InitVars then points the copy's
		/// cached fields at its own table and columns.
		/// </summary>
		public override DataSet Clone()
		{
			DataSet1 cln = ((DataSet1) (base.Clone()));
			cln.InitVars();
			return cln;
		}

		/// <summary>
		/// Returning false keeps the Tables and Relations collections out of designer
		/// serialization.
		/// </summary>
		protected override bool ShouldSerializeTables()
		{
			return false;
		}

		protected override bool ShouldSerializeRelations()
		{
			return false;
		}

		/// <summary>
		/// Replaces the whole contents with what the reader holds: Reset empties the set, the XML
		/// is read into a plain DataSet, and its "Table" is rebuilt as a typed table before the
		/// merge copies columns and rows.
		/// </summary>
		protected override void ReadXmlSerializable(XmlReader reader)
		{
			// Clearing first avoids a leftover "Table" that would clash with the Tables.Add below.
			this.Reset();
			DataSet ds = new DataSet();
			ds.ReadXml(reader);
			if (ds.Tables["Table"] != null)
			{
				base.Tables.Add(new _TableDataTable(ds.Tables["Table"]));
			}
			base.DataSetName = ds.DataSetName;
			base.Prefix = ds.Prefix;
			base.Namespace = ds.Namespace;
			base.Locale = ds.Locale;
			base.CaseSensitive = ds.CaseSensitive;
			base.EnforceConstraints = ds.EnforceConstraints;
			base.Merge(ds, false, MissingSchemaAction.Add);
			this.InitVars();
		}

		protected override XmlSchema GetSchemaSerializable()
		{
			// Produces the schema by writing it to an in-memory stream and parsing that stream
			// back into an XmlSchema.
			MemoryStream stream = new MemoryStream();
			base.WriteXmlSchema(new XmlTextWriter(stream, null));
			// Rewinds after writing; without this the reader would start at the end of the stream
			// and find nothing.
			stream.Position = 0;
			return XmlSchema.Read(new XmlTextReader(stream), null);
		}

		/// <summary>
		/// Re-reads the cached table by name; the "as" cast yields null if the table is missing or
		/// is not the typed class, and the column caches are rebound only when a typed table is
		/// found.
		/// </summary>
		internal void InitVars()
		{
			this.table_Table = base.Tables["Table"] as _TableDataTable;
			if (this.table_Table != null)
			{
				this.table_Table.InitVars();
			}
		}

		/// <summary>
		/// Builds the default schema: dataset-wide name, namespace, a fixed zh-CN culture,
		/// case-insensitive comparisons with constraints enforced, plus the typed table with its
		/// columns.
		/// </summary>
		private void InitClass()
		{
			base.DataSetName = "DataSet1";
			base.Prefix = "";
			base.Namespace = "http://www.changeme.now/DataSet1.xsd";
			base.Locale = new System.Globalization.CultureInfo("zh-CN");
			base.CaseSensitive = false;
			base.EnforceConstraints = true;
			this.table_Table = new _TableDataTable();
			base.Tables.Add(this.table_Table);
		}

		private bool ShouldSerialize_Table()
		{
			return false;
		}

		/// <summary>
		/// Handles both table and relation collection changes; only removals matter, since a
		/// removed "Table" must leave _Table null rather than pointing at a detached table.
		/// </summary>
		private void SchemaChanged(object sender, CollectionChangeEventArgs e)
		{
			if (e.Action == CollectionChangeAction.Remove)
			{
				this.InitVars();
			}
		}

		/// <summary>
		/// Forces the runtime library's Unit class initializer to run before this type is used; the
		/// nested types do the same.
		/// </summary>
		static DataSet1() 
		{
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}

		/// <summary>
		/// Only passes the name to the base constructor: it neither builds the table nor subscribes
		/// SchemaChanged.
		/// </summary>
		public DataSet1(string dataSetName) : base(dataSetName)
		{
		}

		/// <summary>
		/// Metaclass for DataSet1; FInstanceTypeHandle records the type it creates, and each Create
		/// overload forwards to the matching constructor.
		/// </summary>
		[CLSCompliant(false), ComVisible(false)]
		public class MetaDataSet1 : Elrevia.Delphi.System.TMetaClass
		{
			/// <summary>
			/// Creates the shared Instance and then forces DataSet1's own static initializer to
			/// run.
			/// </summary>
			static MetaDataSet1() 
			{
				Instance = new DataSet1Unit.DataSet1.MetaDataSet1();
				RuntimeHelpers.RunClassConstructor(typeof(DataSet1).TypeHandle);
			}
			public static DataSet1Unit.DataSet1.MetaDataSet1 Instance;
			public MetaDataSet1()
			{
                FInstanceTypeHandle = typeof(DataSet1).TypeHandle;
			}
			public virtual Object Create()
			{
				return new DataSet1();
			}
			protected virtual Object Create(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			{
				return new DataSet1(info, context);
			}
			public virtual Object Create(System.String dataSetName)
			{
				return new DataSet1(dataSetName);
			}
		}

		/// <summary>
		/// Typed signature for the table's four row notifications.
		/// </summary>
		public delegate void _TableRowChangeEventHandler(object sender, _TableRowChangeEvent e);

		/// <summary>
		/// Immutable event data pairing the typed row with the DataRowAction that the base table
		/// reported.
		/// </summary>
		[DebuggerStepThrough]
		public class _TableRowChangeEvent : EventArgs
		{
			private _TableRow eventRow;
			private DataRowAction eventAction;
			static _TableRowChangeEvent() 
			{
				RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
			}
			[CLSCompliant(false), ComVisible(false)]
			public class MetaTableRowChangeEvent : Elrevia.Delphi.System.TMetaClass
			{
				static MetaTableRowChangeEvent() 
				{
					Instance = new DataSet1Unit.DataSet1._TableRowChangeEvent.MetaTableRowChangeEvent();
					RuntimeHelpers.RunClassConstructor(typeof(_TableRowChangeEvent).TypeHandle);
				}
				public static DataSet1Unit.DataSet1._TableRowChangeEvent.MetaTableRowChangeEvent Instance;
				public MetaTableRowChangeEvent()
				{
					FInstanceTypeHandle = typeof(_TableRowChangeEvent).TypeHandle;
				}
				public virtual Object Create(DataSet1Unit.DataSet1._TableRow row, DataRowAction action)
				{
					return new _TableRowChangeEvent(row, action);
				}
			}
			public _TableRowChangeEvent(_TableRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}

			[Browsable(false)]
			public _TableRow Row
			{
				get
				{
					return this.eventRow;
				}
			}

			[Browsable(false)]
			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}
        }

		/// <summary>
		/// Strongly typed row; each property reads or writes its column through the owning table's
		/// cached DataColumn fields.
		/// </summary>
		[DebuggerStepThrough]
		public class _TableRow : DataRow
		{
			private _TableDataTable table_Table;
			/// <summary>
			/// Rows are created only by the table through NewRowFromBuilder, so the owning table is
			/// always a _TableDataTable and this cast holds.
			/// </summary>
			internal _TableRow(DataRowBuilder rb) : 
					base(rb)
			{
				this.table_Table = ((_TableDataTable) (this.Table));
			}
			static _TableRow() 
			{
				RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
			}
			[CLSCompliant(false), ComVisible(false)]
			public class MetaTableRow : Elrevia.Delphi.System.TMetaClass
			{
				static MetaTableRow() 
				{
					Instance = new DataSet1Unit.DataSet1._TableRow.MetaTableRow();
					RuntimeHelpers.RunClassConstructor(typeof(_TableRow).TypeHandle);
				}
				public static DataSet1Unit.DataSet1._TableRow.MetaTableRow Instance;
				public MetaTableRow()
				{
					FInstanceTypeHandle = typeof(_TableRow).TypeHandle;
				}
				internal virtual Object Create(System.Data.DataRowBuilder rb)
				{
					return new _TableRow(rb);
				}
			}
			/// <summary>
			/// No DBNull guard here: a DBNull value yields null through the "as" cast.
			/// </summary>
			[Browsable(false)]
			public string ContractNo
			{
				get
				{
					return this[this.table_Table.ContractNoColumn] as string;
				}
				set
				{
					this[this.table_Table.ContractNoColumn] = value;
				}
			}

			[Browsable(false)]
			public string Debit
			{
				get
				{
					try
					{
						string result = this[this.table_Table.DebitColumn] as string;
						// Unit.LastException is cleared on success and set to the exception on failure, so it
						// always reflects the outcome of the last typed read.
						Elrevia.Delphi.System.Unit.LastException = null;
						return result;
					}
					catch (InvalidCastException e)
					{
						Elrevia.Delphi.System.Unit.LastException = e;
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}

				set
				{
					this[this.table_Table.DebitColumn] = value;
				}
			}

			[Browsable(false)]
			public string Credit
			{
				get
				{
					try
					{
						string result = this[this.table_Table.CreditColumn] as string;
						Elrevia.Delphi.System.Unit.LastException = null;
						return result;
					}
					catch (InvalidCastException e)
					{
						Elrevia.Delphi.System.Unit.LastException = e;
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}

				set
				{
					this[this.table_Table.CreditColumn] = value;
				}
			}

			[Browsable(false)]
			public int Money
			{
				get
				{
					try
					{
						// Unboxing DBNull to int throws InvalidCastException, which is recorded
						// and rethrown as StrongTypingException; callers check IsMoneyNull first.
						// The other numeric properties follow the same pattern.
						int result = ((int) (this[this.table_Table.MoneyColumn]));
						Elrevia.Delphi.System.Unit.LastException = null;
						return result;
					}
					catch (InvalidCastException e)
					{
						Elrevia.Delphi.System.Unit.LastException = e;
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}

				set
				{
					this[this.table_Table.MoneyColumn] = value;
				}
			}

			[Browsable(false)]
			public int Period
			{
				get
				{
					try
					{
						int result = ((int) (this[this.table_Table.PeriodColumn]));
						Elrevia.Delphi.System.Unit.LastException = null;
						return result;
					}
					catch (InvalidCastException e)
					{
						Elrevia.Delphi.System.Unit.LastException = e;
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}

				set
				{
					this[this.table_Table.PeriodColumn] = value;
				}
			}

			[Browsable(false)]
			public double Rate
			{
				get
				{
					try
					{
						double result = ((double) (this[this.table_Table.RateColumn]));
						Elrevia.Delphi.System.Unit.LastException = null;
						return result;
					}
					catch (InvalidCastException e)
					{
						Elrevia.Delphi.System.Unit.LastException = e;
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}

				set
				{
					this[this.table_Table.RateColumn] = value;
				}
			}

			[Browsable(false)]
			public double MonthlyPay
			{
				get
				{
					try
					{
						double result = ((double) (this[this.table_Table.MonthlyPayColumn]));
						Elrevia.Delphi.System.Unit.LastException = null;
						return result;
					}
					catch (InvalidCastException e)
					{
						Elrevia.Delphi.System.Unit.LastException = e;
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}

				set
				{
					this[this.table_Table.MonthlyPayColumn] = value;
				}
			}

			[Browsable(false)]
			public string Mortgage
			{
				get
				{
					try
					{
						string result = this[this.table_Table.MortgageColumn] as string;
						Elrevia.Delphi.System.Unit.LastException = null;
						return result;
					}
					catch (InvalidCastException e)
					{
						Elrevia.Delphi.System.Unit.LastException = e;
						throw new StrongTypingException("Cannot get value because it is DBNull.", e);
					}
				}

				set
				{
					this[this.table_Table.MortgageColumn] = value;
				}
			}

			/// <summary>
			/// Each Is…Null / Set…Null pair tests for or stores DBNull in one nullable column,
			/// since the typed getters cannot return it.
			/// </summary>
			public bool IsDebitNull()
			{
				return this.IsNull(this.table_Table.DebitColumn);
			}

			/// <summary>
			/// Storing DBNull raises the row's change notifications like any other assignment.
			/// </summary>
			public void SetDebitNull()
			{
				this[this.table_Table.DebitColumn] = System.Convert.DBNull;
			}

			public bool IsCreditNull()
			{
				return this.IsNull(this.table_Table.CreditColumn);
			}

			public void SetCreditNull()
			{
				this[this.table_Table.CreditColumn] = System.Convert.DBNull;
			}

			public bool IsMoneyNull()
			{
				return this.IsNull(this.table_Table.MoneyColumn);
			}

			public void SetMoneyNull()
			{
				this[this.table_Table.MoneyColumn] = System.Convert.DBNull;
			}

			public bool IsPeriodNull()
			{
				return this.IsNull(this.table_Table.PeriodColumn);
			}

			public void SetPeriodNull()
			{
				this[this.table_Table.PeriodColumn] = System.Convert.DBNull;
			}

			public bool IsRateNull()
			{
				return this.IsNull(this.table_Table.RateColumn);
			}

			public void SetRateNull()
			{
				this[this.table_Table.RateColumn] = System.Convert.DBNull;
			}

			public bool IsMonthlyPayNull()
			{
				return this.IsNull(this.table_Table.MonthlyPayColumn);
			}

			public void SetMonthlyPayNull()
			{
				this[this.table_Table.MonthlyPayColumn] = System.Convert.DBNull;
			}

			public bool IsMortgageNull()
			{
				return this.IsNull(this.table_Table.MortgageColumn);
			}

			public void SetMortgageNull()
			{
				this[this.table_Table.MortgageColumn] = System.Convert.DBNull;
			}
        }

		/// <summary>
		/// Typed table for "Table"; it caches its eight DataColumn objects and exposes them to
		/// _TableRow, and enumeration walks the Rows collection.
		/// </summary>
		[DebuggerStepThrough]
		public class _TableDataTable : DataTable, System.Collections.IEnumerable
		{
            private DataColumn columnContractNo;
			private DataColumn columnDebit;
			private DataColumn columnCredit;
			private DataColumn columnMoney;
			private DataColumn columnPeriod;
			private DataColumn columnRate;
			private DataColumn columnMonthlyPay;
			private DataColumn columnMortgage;
			/// <summary>
			/// Public delegate fields invoked after the base event handlers; they are null until a
			/// handler is assigned.
			/// </summary>
			public _TableRowChangeEventHandler _TableRowChanged;
			public _TableRowChangeEventHandler _TableRowChanging;
			public _TableRowChangeEventHandler _TableRowDeleted;
			public _TableRowChangeEventHandler _TableRowDeleting;
			static _TableDataTable() 
			{
				RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
			}
			[CLSCompliant(false), ComVisible(false)]
			public class MetaTableDataTable : Elrevia.Delphi.System.TMetaClass
			{
				static MetaTableDataTable() 
				{
					Instance = new DataSet1Unit.DataSet1._TableDataTable.MetaTableDataTable();
					RuntimeHelpers.RunClassConstructor(typeof(_TableDataTable).TypeHandle);
				}
				public static DataSet1Unit.DataSet1._TableDataTable.MetaTableDataTable Instance;
				public MetaTableDataTable()
				{
					FInstanceTypeHandle = typeof(_TableDataTable).TypeHandle;
				}
				internal virtual Object Create()
				{
					return new _TableDataTable();
				}
				internal virtual Object Create(System.Data.DataTable table)
				{
					return new _TableDataTable(table);
				}
				public virtual Object Create(System.String tableName)
				{
					return new _TableDataTable(tableName);
				}
			}
			/// <summary>
			/// Default table named "Table" with the full column layout; CreateInstance also uses
			/// it.
			/// </summary>
			internal _TableDataTable() : 
					base("Table")
			{
				this.InitClass();
			}

			/// <summary>
			/// Copies table-level settings from a loaded table, which must belong to a DataSet
			/// because its values are compared against it.
			/// </summary>
			internal _TableDataTable(DataTable table) : 
					base(table.TableName)
			{
				// Case sensitivity, locale (compared by culture name) and namespace are copied
				// only when the source table overrides its DataSet, so otherwise the table
				// inherits them from its own DataSet.
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
				{
					base.CaseSensitive = table.CaseSensitive;
				}
				if (Elrevia.Delphi.System.Unit.CompareStrings(table.Locale.ToString(), table.DataSet.Locale.ToString()) != 0)
				{
					base.Locale = table.Locale;
				}
				if (Elrevia.Delphi.System.Unit.CompareStrings(table.Namespace, table.DataSet.Namespace) != 0)
				{
					base.Namespace = table.Namespace;
				}
				// Prefix, capacity and display expression are copied whatever their values; the
				// columns come later from Merge.
				base.Prefix = table.Prefix;
				base.MinimumCapacity = table.MinimumCapacity;
				base.DisplayExpression = table.DisplayExpression;
			}

			/// <summary>
			/// Creates an empty table with only the given name; InitClass is not called, so no
			/// columns exist yet.
			/// </summary>
			public _TableDataTable(string tableName) : 
					base(tableName)
			{
			}

			/// <summary>
			/// Counts every entry in Rows, which can include rows marked deleted but not yet
			/// accepted.
			/// </summary>
			[Browsable(false)]
			public int Count
			{
				get
				{
					return base.Rows.Count;
				}
			}

			internal DataColumn ContractNoColumn
			{
				get
				{
					return this.columnContractNo;
				}
			}

			internal DataColumn DebitColumn
			{
				get
				{
					return this.columnDebit;
				}
			}

			internal DataColumn CreditColumn
			{
				get
				{
					return this.columnCredit;
				}
			}

			internal DataColumn MoneyColumn
			{
				get
				{
					return this.columnMoney;
				}
			}

			internal DataColumn PeriodColumn
			{
				get
				{
					return this.columnPeriod;
				}
			}

			internal DataColumn RateColumn
			{
				get
				{
					return this.columnRate;
				}
			}

			internal DataColumn MonthlyPayColumn
			{
				get
				{
					return this.columnMonthlyPay;
				}
			}

			internal DataColumn MortgageColumn
			{
				get
				{
					return this.columnMortgage;
				}
			}

			/// <summary>
			/// Casts the row at the position in Rows; an out-of-range index throws from the base
			/// collection.
			/// </summary>
			[Browsable(false)]
			public _TableRow this[int index]
			{
				get
				{
					return ((_TableRow) (this.Rows[index]));
				}
			}

			public void Add_TableRow(_TableRow row)
			{
				this.Rows.Add(row);
			}

			/// <summary>
			/// Creates, fills and appends a row in one call and returns it so the caller can keep
			/// editing.
			/// </summary>
			public _TableRow Add_TableRow(string ContractNo, string Debit, string Credit, int Money, int Period, double Rate, double MonthlyPay, string Mortgage)
			{
				_TableRow rowTable_TableRow = ((_TableRow) (this.NewRow()));
				// Values are matched to columns by position, so this order must stay the InitClass
				// order: ContractNo, Debit, Credit, Money, Period, Rate, MonthlyPay, Mortgage.
				rowTable_TableRow.ItemArray = new object[] {ContractNo, Debit, Credit, Money, Period, Rate, MonthlyPay, Mortgage};
				this.Rows.Add(rowTable_TableRow);
				return rowTable_TableRow;
			}

			public System.Collections.IEnumerator GetEnumerator()
			{
				return base.Rows.GetEnumerator();
			}

			/// <summary>
			/// Same rebinding as the DataSet clone: the copy's column fields are looked up again in
			/// its own Columns.
			/// </summary>
			public override DataTable Clone()
			{
				_TableDataTable cln = ((_TableDataTable) (base.Clone()));
				cln.InitVars();
				return cln;
			}

			/// <summary>
			/// Lets base operations that make a new table, such as Clone, produce the typed class.
			/// </summary>
			protected override DataTable CreateInstance()
			{
				return new _TableDataTable();
			}

			/// <summary>
			/// Looks up each cached column by name, leaving a field null when the column is
			/// missing.
			/// </summary>
			internal void InitVars()
			{
				this.columnContractNo = base.Columns["ContractNo"];
				this.columnDebit = base.Columns["Debit"];
				this.columnCredit = base.Columns["Credit"];
				this.columnMoney = base.Columns["Money"];
				this.columnPeriod = base.Columns["Period"];
				this.columnRate = base.Columns["Rate"];
				this.columnMonthlyPay = base.Columns["MonthlyPay"];
				this.columnMortgage = base.Columns["Mortgage"];
			}

			/// <summary>
			/// Column order here defines ItemArray positions; every column is written as an XML
			/// element.
			/// </summary>
			private void InitClass()
			{
				this.columnContractNo = new DataColumn("ContractNo", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnContractNo);
				this.columnDebit = new DataColumn("Debit", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDebit);
				this.columnCredit = new DataColumn("Credit", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCredit);
				this.columnMoney = new DataColumn("Money", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnMoney);
				this.columnPeriod = new DataColumn("Period", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnPeriod);
				this.columnRate = new DataColumn("Rate", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnRate);
				this.columnMonthlyPay = new DataColumn("MonthlyPay", typeof(double), null, MappingType.Element);
				base.Columns.Add(this.columnMonthlyPay);
				this.columnMortgage = new DataColumn("Mortgage", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMortgage);
				// ContractNo is the only column that rejects DBNull, so a row without it fails
				// when added or changed.
				this.columnContractNo.AllowDBNull = false;
			}

			public _TableRow New_TableRow()
			{
				return ((_TableRow) (this.NewRow()));
			}

			/// <summary>
			/// Makes NewRow and every row load produce _TableRow, which the casts in New_TableRow,
			/// the indexer and the event overrides depend on.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new _TableRow(builder);
			}

			protected override Type GetRowType()
			{
				return typeof(_TableRow);
			}
            
			/// <summary>
			/// Each override first runs the base method so standard handlers fire, then sends the
			/// same action to the typed delegate with the row cast to _TableRow.
			/// </summary>
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (this._TableRowChanged != null)
				{
					this._TableRowChanged(((object) (this)), new _TableRowChangeEvent(((_TableRow) (e.Row)), e.Action));
				}
			}

			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (this._TableRowChanging != null)
				{
					this._TableRowChanging(((object) (this)), new _TableRowChangeEvent(((_TableRow) (e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (this._TableRowDeleted != null)
				{
					this._TableRowDeleted(((object) (this)), new _TableRowChangeEvent(((_TableRow) (e.Row)), e.Action));
				}
			}

			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (this._TableRowDeleting != null)
				{
					this._TableRowDeleting(((object) (this)), new _TableRowChangeEvent(((_TableRow) (e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Rows.Remove removes the row from the collection at once, rather than marking it
			/// deleted as DataRow.Delete does.
			/// </summary>
			public void Remove_TableRow(_TableRow row)
			{
				this.Rows.Remove(row);
			}
        }
    }
}
