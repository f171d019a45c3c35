using System;
using System.ComponentModel;
using WinForms = System.Windows.Forms;

namespace Elrevia.Vcl
{
public enum TNavigateBtn
{
    nbFirst, nbPrior, nbNext, nbLast, nbInsert, nbDelete, nbEdit, nbPost, nbCancel, nbRefresh
}

/// <summary>
/// A row of buttons, one for each TNavigateBtn, that act on its data source's data set; each is
/// enabled where it can act. Their glyphs are missing art, so they show signs instead.
/// </summary>
public class TDBNavigator : TWinControl
{
    internal static readonly string[] FCaptions = { "|<", "<", ">", ">|", "+", "-", "^", "✓", "✗", "↻" };
    internal WinForms.Button[] FButtons = new WinForms.Button[FCaptions.Length];
    internal TDataLink FDataLink;

    /// <summary>
    /// The buttons keep their default enabled state until the first data event, which setting
    /// DataSource always sends, even when it is set to null.
    /// </summary>
    public TDBNavigator(Component AOwner) : base(AOwner, new WinForms.Panel())
    {
        for (int I = 0; I < FButtons.Length; I++)
        {
            FButtons[I] = new WinForms.Button();
            FButtons[I].Text = FCaptions[I];
            FButtons[I].Tag = (TNavigateBtn)I;
            FButtons[I].Click += new EventHandler(Click);
            FControl.Controls.Add(FButtons[I]);
        }
        FControl.Resize += new EventHandler(Resize);
        FDataLink = new TDataLink(new TDataEventProc(DataEvent));
    }

    public TDataSource DataSource
    {
        get { return FDataLink.FDataSource; }
        set { FDataLink.DataSource = value; }
    }

    /// <summary>
    /// The buttons share the width.
    /// </summary>
    internal void Resize(object ASender, EventArgs AArgs)
    {
        // Each left edge is I * Width / count and each width runs to the next edge, so rounding
        // leaves no gap and the last button ends at Width: with Width 105, button 0 is 10 wide and
        // button 1 starts at 10 and is 11 wide.
        for (int I = 0; I < FButtons.Length; I++)
            FButtons[I].SetBounds(I * Width / FButtons.Length, 0, (I + 1) * Width / FButtons.Length - I * Width / FButtons.Length, Height);
    }

    internal void DataEvent(TDataEvent AEvent)
    {
        TDataSet LDataSet = FDataLink.DataSet;
        bool LActive = LDataSet != null;
        bool LEditing = LActive && LDataSet.State != TDataSetState.dsBrowse;
        // The entries follow TNavigateBtn order: at RecNo 1 of 5, First and Prior are off and Next
        // and Last on; Edit needs browse mode and a record, and Post and Cancel need any active
        // state but browse.
        bool[] LEnabled = {
            LActive && LDataSet.RecNo > 1, LActive && LDataSet.RecNo > 1,
            LActive && LDataSet.RecNo < LDataSet.RecordCount, LActive && LDataSet.RecNo < LDataSet.RecordCount,
            LActive, LActive && LDataSet.RecordCount > 0, LActive && !LEditing && LDataSet.RecordCount > 0,
            LEditing, LEditing, LActive };
        for (int I = 0; I < FButtons.Length; I++)
            FButtons[I].Enabled = LEnabled[I];
    }

    internal void Click(object ASender, EventArgs AArgs)
    {
        TDataSet LDataSet = FDataLink.DataSet;
        switch ((TNavigateBtn)((WinForms.Button)ASender).Tag)
        {
            case TNavigateBtn.nbFirst: LDataSet.First(); break;
            case TNavigateBtn.nbPrior: LDataSet.Prior(); break;
            case TNavigateBtn.nbNext: LDataSet.Next(); break;
            case TNavigateBtn.nbLast: LDataSet.Last(); break;
            case TNavigateBtn.nbInsert: LDataSet.Insert(); break;
            case TNavigateBtn.nbDelete: LDataSet.Delete(); break;
            case TNavigateBtn.nbEdit: LDataSet.Edit(); break;
            case TNavigateBtn.nbPost: LDataSet.Post(); break;
            case TNavigateBtn.nbCancel: LDataSet.Cancel(); break;
            case TNavigateBtn.nbRefresh: LDataSet.Refresh(); break;
        }
    }

    protected override void Dispose(bool ADisposing)
    {
        // Unhooking takes the link out of the source's list, and the setter's layout event
        // disables every button.
        if (ADisposing)
            FDataLink.DataSource = null;
        base.Dispose(ADisposing);
    }
}
}
