using System;
using System.ComponentModel;
using System.Data;
using WinForms = System.Windows.Forms;

namespace Elrevia.Vcl
{
/// <summary>
/// Shows the records of its data source's data set, a row each and a column for each field, with
/// the current record as its current row. Choosing a row moves the data set there; typing in a
/// cell edits the record, which is posted when another row is chosen or the data set posts it.
/// </summary>
public class TDBGrid : TWinControl
{
    internal TDataLink FDataLink;
    internal bool FUpdating;

    public TDBGrid(Component AOwner) : base(AOwner, new WinForms.DataGridView())
    {
        WinForms.DataGridView LGrid = (WinForms.DataGridView)FControl;
        LGrid.AllowUserToAddRows = false;
        LGrid.AllowUserToDeleteRows = false;
        LGrid.RowHeadersWidth = 20;
        LGrid.CurrentCellChanged += new EventHandler(CurrentCellChanged);
        LGrid.CellBeginEdit += new WinForms.DataGridViewCellCancelEventHandler(CellBeginEdit);
        LGrid.CellValueChanged += new WinForms.DataGridViewCellEventHandler(CellValueChanged);
        FDataLink = new TDataLink(new TDataEventProc(DataEvent));
    }

    public TDataSource DataSource
    {
        get { return FDataLink.FDataSource; }
        set { FDataLink.DataSource = value; }
    }

    /// <summary>
    /// Before a post it hands on the cell being typed in. Otherwise it drops the typing, makes the
    /// columns or rows anew or fills one row again, as the change needs, and follows the current
    /// record.
    /// </summary>
    internal void DataEvent(TDataEvent AEvent)
    {
        WinForms.DataGridView LGrid = (WinForms.DataGridView)FControl;
        TDataSet LDataSet = FDataLink.DataSet;
        if (AEvent == TDataEvent.deUpdateRecord)
        {
            LGrid.EndEdit();
            return;
        }
        FUpdating = true;
        try
        {
            if (AEvent == TDataEvent.deLayoutChange || AEvent == TDataEvent.deDataSetChange || AEvent == TDataEvent.deRecordChange)
            {
                LGrid.CancelEdit();
                LGrid.EndEdit();
            }
            if (AEvent == TDataEvent.deLayoutChange)
            {
                LGrid.Rows.Clear();
                LGrid.Columns.Clear();
                if (LDataSet != null)
                    foreach (TField LField in LDataSet.FFields)
                        LGrid.Columns[LGrid.Columns.Add(LField.FieldName, LField.FieldName)].SortMode = WinForms.DataGridViewColumnSortMode.NotSortable;
            }
            if (LDataSet == null)
                return;
            if (AEvent == TDataEvent.deLayoutChange || AEvent == TDataEvent.deDataSetChange)
            {
                LGrid.Rows.Clear();
                foreach (DataRow LRow in LDataSet.FTable.Rows)
                    LGrid.Rows.Add(LRow.ItemArray);
                if (AEvent == TDataEvent.deLayoutChange)
                    LGrid.AutoResizeColumns();
            }
            else if (AEvent == TDataEvent.deRecordChange)
                LGrid.Rows[LDataSet.FRecNo].SetValues(LDataSet.FTable.Rows[LDataSet.FRecNo].ItemArray);
            if (LDataSet.FRecNo >= 0 && (LGrid.CurrentCell == null || LGrid.CurrentCell.RowIndex != LDataSet.FRecNo))
                LGrid.CurrentCell = LGrid[LGrid.CurrentCell == null ? 0 : LGrid.CurrentCell.ColumnIndex, LDataSet.FRecNo];
        }
        finally
        {
            FUpdating = false;
        }
    }

    internal void CurrentCellChanged(object ASender, EventArgs AArgs)
    {
        WinForms.DataGridView LGrid = (WinForms.DataGridView)FControl;
        if (!FUpdating && FDataLink.DataSet != null && LGrid.CurrentCell != null)
            FDataLink.DataSet.RecNo = LGrid.CurrentCell.RowIndex + 1;
    }

    internal void CellBeginEdit(object ASender, WinForms.DataGridViewCellCancelEventArgs AArgs)
    {
        if (FDataLink.DataSet != null)
            FDataLink.DataSet.Edit();
    }

    internal void CellValueChanged(object ASender, WinForms.DataGridViewCellEventArgs AArgs)
    {
        TDataSet LDataSet = FDataLink.DataSet;
        if (FUpdating || LDataSet == null)
            return;
        LDataSet.Edit();
        ((TField)LDataSet.FFields[AArgs.ColumnIndex]).AsString = Convert.ToString(((WinForms.DataGridView)FControl)[AArgs.ColumnIndex, AArgs.RowIndex].Value);
    }

    protected override void Dispose(bool ADisposing)
    {
        if (ADisposing)
            FDataLink.DataSource = null;
        base.Dispose(ADisposing);
    }
}

/// <summary>
/// A column of a grid; named by the grid events of VCL.BDE.cs, it has no members here.
/// </summary>
public class TColumn
{
}
}
