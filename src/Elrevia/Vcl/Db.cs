using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace Elrevia.Vcl
{
/// <summary>
/// An error of a data set or of its database.
/// </summary>
public class EDatabaseError : Exception
{
    public EDatabaseError(string AMessage) : base(AMessage)
    {
    }
}

/// <summary>
/// Tells a data-aware control what changed in its data set.
/// </summary>
internal delegate void TDataEventProc(TDataEvent AEvent);

/// <summary>
/// One column of a data set; its value is the one in the current record.
/// </summary>
public class TField
{
    internal TDataSet FDataSet;
    internal int FIndex;

    internal TField(TDataSet ADataSet, int AIndex)
    {
        FDataSet = ADataSet;
        FIndex = AIndex;
    }

    public string FieldName
    {
        get { return FDataSet.FTable.Columns[FIndex].ColumnName; }
    }

    /// <summary>
    /// DBNull when the field is blank. Only a data set in Edit or Insert takes a new value.
    /// </summary>
    public object Value
    {
        get { return FDataSet.FTable.Rows[FDataSet.FRecNo][FIndex]; }
        set
        {
            if (!FDataSet.Editing)
                throw new EDatabaseError(FDataSet.Name + " is not in edit or insert mode");
            FDataSet.FTable.Rows[FDataSet.FRecNo][FIndex] = value == null ? DBNull.Value : value;
            FDataSet.FModified = true;
        }
    }

    /// <summary>
    /// The value as text; '' makes the field blank.
    /// </summary>
    public string AsString
    {
        get { return Convert.ToString(Value); }
        set { Value = value.Length == 0 ? (object)DBNull.Value : value; }
    }
}

/// <summary>
/// Records with a current one, read and written through the adapter that InternalOpen gives.
/// Edit and Insert let the fields of the current record change, Post writes it and Cancel drops
/// the change; moving to another record posts a change first, or drops a record left as it was.
/// The data sources that show it hear of every change.
/// </summary>
public abstract class TDataSet : TComponent
{
    internal TDataSetState FState;
    internal IDataAdapter FAdapter;
    internal DataTable FTable;
    internal ArrayList FFields = new ArrayList();
    internal int FRecNo = -1;
    internal bool FModified;
    internal ArrayList FDataSources = new ArrayList();

    public TDataSet(Component AOwner) : base(AOwner)
    {
    }

    /// <summary>
    /// Setting it opens or closes the data set.
    /// </summary>
    public bool Active
    {
        get { return FState != TDataSetState.dsInactive; }
        set
        {
            if (value)
                Open();
            else
                Close();
        }
    }

    public TDataSetState State
    {
        get { return FState; }
    }

    /// <summary>
    /// True in Edit or Insert, while the current record may change.
    /// </summary>
    internal bool Editing
    {
        get { return FState == TDataSetState.dsEdit || FState == TDataSetState.dsInsert; }
    }

    /// <summary>
    /// The current record's number from 1, 0 when there is none; setting it moves there.
    /// </summary>
    public int RecNo
    {
        get { return FRecNo + 1; }
        set
        {
            if (value - 1 == FRecNo)
                return;
            CheckBrowseMode();
            MoveTo(value - 1);
        }
    }

    public int RecordCount
    {
        get { return FTable.Rows.Count; }
    }

    /// <summary>
    /// Reads the records; the first one becomes the current one.
    /// </summary>
    public void Open()
    {
        if (Active)
            return;
        FAdapter = InternalOpen();
        DataSet LDataSet = new DataSet();
        FAdapter.Fill(LDataSet);
        FTable = LDataSet.Tables[0];
        for (int I = 0; I < FTable.Columns.Count; I++)
            FFields.Add(new TField(this, I));
        FRecNo = FTable.Rows.Count > 0 ? 0 : -1;
        FState = TDataSetState.dsBrowse;
        DataEvent(TDataEvent.deLayoutChange);
    }

    /// <summary>
    /// A change that was not posted is lost.
    /// </summary>
    public void Close()
    {
        if (!Active)
            return;
        InternalClose();
        FState = TDataSetState.dsInactive;
        FAdapter = null;
        FTable = null;
        FFields.Clear();
        FRecNo = -1;
        DataEvent(TDataEvent.deLayoutChange);
    }

    public TField FieldByName(string AFieldName)
    {
        foreach (TField LField in FFields)
            if (string.Compare(LField.FieldName, AFieldName, StringComparison.OrdinalIgnoreCase) == 0)
                return LField;
        throw new EDatabaseError(Name + ": field " + AFieldName + " not found");
    }

    public void First()
    {
        CheckBrowseMode();
        MoveTo(0);
    }

    public void Prior()
    {
        CheckBrowseMode();
        MoveTo(FRecNo - 1);
    }

    public void Next()
    {
        CheckBrowseMode();
        MoveTo(FRecNo + 1);
    }

    public void Last()
    {
        CheckBrowseMode();
        MoveTo(FTable.Rows.Count - 1);
    }

    public void Edit()
    {
        if (FState != TDataSetState.dsBrowse)
            return;
        FState = TDataSetState.dsEdit;
        FModified = false;
        DataEvent(TDataEvent.deUpdateState);
    }

    /// <summary>
    /// Puts a blank record before the current one, to be filled in and posted.
    /// </summary>
    public void Insert()
    {
        CheckBrowseMode();
        FRecNo = Math.Max(FRecNo, 0);
        FTable.Rows.InsertAt(FTable.NewRow(), FRecNo);
        FState = TDataSetState.dsInsert;
        FModified = false;
        DataEvent(TDataEvent.deDataSetChange);
    }

    /// <summary>
    /// Writes the record being edited or inserted. When the write fails, the record stays in Edit
    /// or Insert, to be put right or cancelled.
    /// </summary>
    public void Post()
    {
        if (!Editing)
            return;
        DataEvent(TDataEvent.deUpdateRecord);
        FAdapter.Update(FTable.DataSet);
        FState = TDataSetState.dsBrowse;
        DataEvent(TDataEvent.deRecordChange);
    }

    /// <summary>
    /// Drops the change to the record being edited, or the record being inserted.
    /// </summary>
    public void Cancel()
    {
        if (!Editing)
            return;
        bool LInserted = FState == TDataSetState.dsInsert;
        FTable.Rows[FRecNo].RejectChanges();
        FState = TDataSetState.dsBrowse;
        FRecNo = Math.Min(FRecNo, FTable.Rows.Count - 1);
        DataEvent(LInserted ? TDataEvent.deDataSetChange : TDataEvent.deRecordChange);
    }

    /// <summary>
    /// Removes the current record from the table; a record being inserted is only dropped.
    /// </summary>
    public void Delete()
    {
        bool LInserted = FState == TDataSetState.dsInsert;
        Cancel();
        if (LInserted)
            return;
        FTable.Rows[FRecNo].Delete();
        FAdapter.Update(FTable.DataSet);
        FRecNo = Math.Min(FRecNo, FTable.Rows.Count - 1);
        DataEvent(TDataEvent.deDataSetChange);
    }

    /// <summary>
    /// Reads the records again and stays at the same place.
    /// </summary>
    public void Refresh()
    {
        CheckBrowseMode();
        FTable.Clear();
        FAdapter.Fill(FTable.DataSet);
        FRecNo = Math.Min(Math.Max(FRecNo, 0), FTable.Rows.Count - 1);
        DataEvent(TDataEvent.deDataSetChange);
    }

    /// <summary>
    /// Ends Edit or Insert before a move: a changed record is posted, one left as it was dropped.
    /// </summary>
    internal void CheckBrowseMode()
    {
        if (!Editing)
            return;
        DataEvent(TDataEvent.deUpdateRecord);
        if (FModified)
            Post();
        else
            Cancel();
    }

    /// <summary>
    /// A move past either end stops at the first or last record.
    /// </summary>
    internal void MoveTo(int AIndex)
    {
        AIndex = Math.Min(Math.Max(AIndex, 0), FTable.Rows.Count - 1);
        if (AIndex == FRecNo)
            return;
        FRecNo = AIndex;
        DataEvent(TDataEvent.deDataSetScroll);
    }

    internal void DataEvent(TDataEvent AEvent)
    {
        foreach (TDataSource LDataSource in FDataSources)
            LDataSource.DataEvent(AEvent);
    }

    /// <summary>
    /// Connects to the records: Fill reads them, Update writes the changed ones back.
    /// </summary>
    internal abstract IDataAdapter InternalOpen();

    internal abstract void InternalClose();

    protected override void Dispose(bool ADisposing)
    {
        if (ADisposing)
            Close();
        base.Dispose(ADisposing);
    }
}

/// <summary>
/// Joins data-aware controls to a data set.
/// </summary>
public class TDataSource : TComponent
{
    internal TDataSet FDataSet;
    internal ArrayList FDataLinks = new ArrayList();

    public TDataSource(Component AOwner) : base(AOwner)
    {
    }

    public TDataSet DataSet
    {
        get { return FDataSet; }
        set
        {
            if (FDataSet != null)
                FDataSet.FDataSources.Remove(this);
            FDataSet = value;
            if (FDataSet != null)
                FDataSet.FDataSources.Add(this);
            DataEvent(TDataEvent.deLayoutChange);
        }
    }

    internal void DataEvent(TDataEvent AEvent)
    {
        foreach (TDataLink LDataLink in FDataLinks)
            LDataLink.FOnDataEvent(AEvent);
    }

    protected override void Dispose(bool ADisposing)
    {
        if (ADisposing)
            DataSet = null;
        base.Dispose(ADisposing);
    }
}

/// <summary>
/// A data-aware control's tie to its data source; OnDataEvent hears each change of the source's
/// data set, and of which data set that is.
/// </summary>
internal class TDataLink
{
    internal TDataSource FDataSource;
    internal TDataEventProc FOnDataEvent;

    internal TDataLink(TDataEventProc AOnDataEvent)
    {
        FOnDataEvent = AOnDataEvent;
    }

    internal TDataSource DataSource
    {
        get { return FDataSource; }
        set
        {
            if (FDataSource != null)
                FDataSource.FDataLinks.Remove(this);
            FDataSource = value;
            if (FDataSource != null)
                FDataSource.FDataLinks.Add(this);
            FOnDataEvent(TDataEvent.deLayoutChange);
        }
    }

    /// <summary>
    /// The source's data set while it is open, else null.
    /// </summary>
    internal TDataSet DataSet
    {
        get
        {
            if (FDataSource == null || FDataSource.FDataSet == null || !FDataSource.FDataSet.Active)
                return null;
            return FDataSource.FDataSet;
        }
    }
}
}
