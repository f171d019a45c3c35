using System.ComponentModel;
using System.Data;
using System.Data.Common;

namespace Elrevia.Data.Provider
{
/// <summary>
/// Keeps DataSet filled from SelectCommand while Active; the rows land in the table that the
/// table mapping of "Table" names. Active set between BeginInit and EndInit takes effect at EndInit.
/// </summary>
public class BdpDataAdapter : DataAdapter, ISupportInitialize
{
    private bool FActive;
    private bool FInitializing;
    public DataSet DataSet;
    public DataTable DataTable;
    public int StartRecord;
    public BdpCommand SelectCommand;
    public BdpCommand InsertCommand;
    public BdpCommand UpdateCommand;
    public BdpCommand DeleteCommand;

    /// <summary>
    /// True fills DataSet through SelectCommand; false empties DataTable.
    /// </summary>
    public bool Active
    {
        get { return FActive; }
        set
        {
            if (FInitializing || value == FActive)
            {
                FActive = value;
                return;
            }
            if (value)
            {
                bool LOpened = SelectCommand.Connection.Open();
                try
                {
                    using (IDataReader LReader = SelectCommand.ExecuteReader())
                        Fill(DataSet, "Table", LReader, StartRecord, 0);
                }
                finally
                {
                    if (LOpened)
                        SelectCommand.Connection.Close();
                }
            }
            else
                DataTable.Clear();
            FActive = value;
        }
    }

    public void BeginInit()
    {
        FInitializing = true;
    }

    public void EndInit()
    {
        FInitializing = false;
        if (FActive)
        {
            FActive = false;
            Active = true;
        }
    }
}
}
