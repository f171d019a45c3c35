/*
 * Drives Project1's TForm1 through its real WinForms controls. Each test gets a fresh Library.db
 * and builds the form through Application.CreateForm. It reaches the wrapped DataGridView and
 * navigator buttons by reflection and acts as a user would, clicking buttons and typing into
 * cells. The first two tests check what Table1 and Table2 show and how the navigator changes
 * Table1, disposing each form in finally so a reopened form reads only what was posted. The third
 * works on a bare TTable over Books to check the dataset's Edit, Insert, Cancel, Post and Delete
 * rules.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Elrevia.Vcl;
using Elrevia.Vcl.Units;
using Unit1;
using Xunit;

/// <summary>
/// Project1's form over the Library database (data/Library.sql), made afresh for each test.
/// </summary>
public class Project1Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so this deletion runs before every test and what
    /// one test posts, such as the inserted Homer, cannot reach the next; File.Delete does nothing
    /// when the file is absent.
    /// </summary>
    public Project1Tests()
    {
        File.Delete(Path.Combine(Path.GetDirectoryName(typeof(TTable).Assembly.Location), "Library.db"));
    }

    /// <summary>
    /// Reads a non-public instance field by name; a public field or a wrong name gives a null
    /// FieldInfo and so a NullReferenceException rather than a clear message.
    /// </summary>
    static T Field<T>(object AObject, string AName)
    {
        return (T)AObject.GetType().GetField(AName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AObject);
    }

    static TForm1 CreateForm1()
    {
        object LForm = null;
        // CreateForm fills LForm through the ref parameter, which is why it starts as null.
        Forms.Application.CreateForm(TForm1.TForm1_ClassProps.Instance, ref LForm);
        // Showing the WinForms Form held in FControl puts the grids and navigator on screen before
        // the tests read cells and click buttons.
        Field<Form>(LForm, "FControl").Show();
        return (TForm1)LForm;
    }

    static void Type(DataGridView AGrid, int AColumn, int ARow, string AText)
    {
        // Acts as a user typing into a cell: the cell is made current, BeginEdit(false) opens the
        // editor without selecting its text, and EndEdit commits the text; the cell must be
        // editable, as EditingControl is null otherwise.
        AGrid.CurrentCell = AGrid[AColumn, ARow];
        AGrid.BeginEdit(false);
        AGrid.EditingControl.Text = AText;
        AGrid.EndEdit();
    }

    [Fact]
    public void GridsShowBothTablesTheNavigatorMovesTable1AndPostedChangesAreThereAfterAReopen()
    {
        TForm1 LForm = CreateForm1();
        DataGridView LGrid1 = Field<DataGridView>(LForm.DBGrid1, "FControl");
        Button[] LButtons = Field<Button[]>(LForm.DBNavigator1, "FButtons");
        try
        {
            Assert.Equal("Authors", LForm.C.Caption);
            Assert.Equal("Books", LForm.Label1.Caption);
            // Grid cells are indexed [column, row]: column 1 holds the author's name and column 2
            // the country, as the later edit and the Country check after reopening show.
            Assert.Equal("Jane Austen", LGrid1[1, 0].Value);
            // Five rows for five records: test 2 leaves four after one delete, so the grid adds no
            // empty new-row line.
            Assert.Equal(5, LGrid1.Rows.Count);
            Assert.Equal("War and Peace", Field<DataGridView>(LForm.DBGrid2, "FControl")[2, 5].Value);
            LButtons[(int)TNavigateBtn.nbNext].PerformClick();
            // RecNo counts from 1 while grid rows count from 0, so record 2 is row index 1.
            Assert.Equal(2, LForm.Table1.RecNo);
            Assert.Equal(1, LGrid1.CurrentCell.RowIndex);
            Assert.Equal(1, LForm.Table2.RecNo);
            // An edit in the grid is posted when another row is chosen.
            Type(LGrid1, 2, 3, "Russian Empire");
            // Row index 3 is record 4, the one the reopened form checks for this country.
            Assert.Equal(TDataSetState.dsEdit, LForm.Table1.State);
            LGrid1.CurrentCell = LGrid1[0, 0];
            Assert.Equal(TDataSetState.dsBrowse, LForm.Table1.State);
            // An insert from the navigator, filled in the grid and posted from the navigator.
            LButtons[(int)TNavigateBtn.nbInsert].PerformClick();
            // After the insert the new row sits at row index 0, where the current cell was left;
            // column 0 takes its number.
            Type(LGrid1, 0, 0, "6");
            Type(LGrid1, 1, 0, "Homer");
            LButtons[(int)TNavigateBtn.nbPost].PerformClick();
            Assert.Equal(6, LForm.Table1.RecordCount);
        }
        finally
        {
            LForm.Dispose();
        }
        // A new form opens the table again, so the values below come from what was posted, not
        // from the first form's buffers.
        LForm = CreateForm1();
        try
        {
            LForm.Table1.RecNo = 4;
            Assert.Equal("Russian Empire", LForm.Table1.FieldByName("Country").AsString);
            // Homer was inserted at row 0 but after reopening is the last record.
            LForm.Table1.Last();
            Assert.Equal("Homer", LForm.Table1.FieldByName("Name").AsString);
            // Country was never typed, so the field reads as an empty string.
            Assert.Equal("", LForm.Table1.FieldByName("Country").AsString);
        }
        finally
        {
            LForm.Dispose();
        }
    }

    [Fact]
    public void NavigatorButtonsActOnTable1AndAreEnabledWhereTheyCanAct()
    {
        TForm1 LForm = CreateForm1();
        Button[] LButtons = Field<Button[]>(LForm.DBNavigator1, "FButtons");
        try
        {
            // At the first record in browse state there is nothing before it and nothing to post.
            Assert.False(LButtons[(int)TNavigateBtn.nbPrior].Enabled);
            Assert.False(LButtons[(int)TNavigateBtn.nbPost].Enabled);
            LButtons[(int)TNavigateBtn.nbLast].PerformClick();
            Assert.Equal(5, LForm.Table1.RecNo);
            Assert.False(LButtons[(int)TNavigateBtn.nbNext].Enabled);
            LButtons[(int)TNavigateBtn.nbEdit].PerformClick();
            Assert.Equal(TDataSetState.dsEdit, LForm.Table1.State);
            Assert.True(LButtons[(int)TNavigateBtn.nbCancel].Enabled);
            LButtons[(int)TNavigateBtn.nbCancel].PerformClick();
            // Cancel leaves edit state first, so Delete removes the fifth author: four records are
            // left, while Table2 still counts seven books.
            LButtons[(int)TNavigateBtn.nbDelete].PerformClick();
            Assert.Equal(4, LForm.Table1.RecordCount);
            Assert.Equal(7, LForm.Table2.RecordCount);
            LButtons[(int)TNavigateBtn.nbFirst].PerformClick();
            Assert.Equal(1, LForm.Table1.RecNo);
        }
        finally
        {
            LForm.Dispose();
        }
    }

    [Fact]
    public void CancelDropsTheChangeDeleteRemovesTheRowAndARefusedPostWaitsToBePutRight()
    {
        // A TTable with no owner, opened directly on the Library database's Books table without
        // any form.
        TTable LTable = new TTable(null);
        LTable.DatabaseName = "Library";
        LTable.TableName = "Books";
        LTable.Active = true;
        TField LTitle = LTable.FieldByName("Title");
        try
        {
            // Outside Edit or Insert a field refuses a new value.
            Assert.Throws<EDatabaseError>(() => LTitle.AsString = "Persuasion");
            LTable.Edit();
            LTitle.AsString = "Persuasion";
            LTable.Cancel();
            Assert.Equal("Pride and Prejudice", LTitle.AsString);
            // Cancel after Insert discards the new record, so Books keeps its seven.
            LTable.Insert();
            LTitle.AsString = "Persuasion";
            LTable.Cancel();
            Assert.Equal(7, LTable.RecordCount);
            // The engine refuses a book without its number; the record stays in Insert.
            LTable.Insert();
            LTitle.AsString = "Persuasion";
            // ThrowsAny because the refusal comes from the database engine, so any exception type
            // is accepted.
            Assert.ThrowsAny<System.Exception>(() => LTable.Post());
            Assert.Equal(TDataSetState.dsInsert, LTable.State);
            LTable.FieldByName("BookNo").AsString = "108";
            LTable.FieldByName("AuthorNo").AsString = "1";
            // With BookNo and AuthorNo set, the same pending record posts, eight records in all.
            LTable.Post();
            // Inserted before the first record: Emma is the third.
            LTable.RecNo = 3;
            // Deleting Emma moves the current record to the one after it, Oliver Twist.
            LTable.Delete();
            Assert.Equal("Oliver Twist", LTitle.AsString);
            // Closing and reopening reloads from the database, 8 − 1 = 7 records; the TField is
            // looked up again rather than reusing the one from before the close.
            LTable.Active = false;
            LTable.Active = true;
            LTitle = LTable.FieldByName("Title");
            Assert.Equal(7, LTable.RecordCount);
            // In the reloaded order Persuasion comes last, and Oliver Twist is second now that
            // Emma is gone.
            LTable.Last();
            Assert.Equal("Persuasion", LTitle.AsString);
            LTable.RecNo = 2;
            Assert.Equal("Oliver Twist", LTitle.AsString);
        }
        finally
        {
            // Dispose in finally closes the table even when an assert fails.
            LTable.Dispose();
        }
    }
}
