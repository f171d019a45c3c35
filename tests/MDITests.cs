/*
 * Drives the MDI parent and child forms the way a user would, by clicking their menu items. Each
 * click goes through the WinForms item held in the wrapper's private field, reached by reflection.
 * Each test builds and shows a parent as the launcher does, works on its children, and disposes
 * the parent in a finally block. Disposal of a child's underlying control is the check that the
 * child was freed.
 */
using System.Reflection;
using System.Windows.Forms;
using childform;
using Elrevia.Vcl;
using Elrevia.Vcl.Units;
using ParentForm;
using Xunit;

public class MDITests
{
    /// <summary>
    /// GetField returns null for a name it cannot find, so a wrong name fails here with a
    /// NullReferenceException rather than returning a default.
    /// </summary>
    static T Field<T>(object AObject, string AName)
    {
        return (T)AObject.GetType().GetField(AName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AObject);
    }

    static void Click(TMenuItem AItem)
    {
        // PerformClick raises the item's Click event, which runs the wrapper's handler without the
        // menu having to be opened.
        Field<ToolStripMenuItem>(AItem, "FItem").PerformClick();
    }

    static bool Disposed(TForm AForm)
    {
        return Field<Control>(AForm, "FControl").IsDisposed;
    }

    /// <summary>
    /// The parent made as the launcher makes it, and shown as Run shows it.
    /// </summary>
    static TMDIParent CreateParent()
    {
        // The current global is passed by ref, and the created form is stored back into it, so any
        // code that reads the global finds this parent.
        object LForm = global::ParentForm.Units.ParentForm.MDIParent;
        Forms.Application.CreateForm(TMDIParent.MdiParentFactory.SharedInstance, ref LForm);
        global::ParentForm.Units.ParentForm.MDIParent = (TMDIParent)LForm;
        Field<Form>(LForm, "FControl").Show();
        return (TMDIParent)LForm;
    }

    [Fact]
    public void NewNumbersTheChildrenByTheirCountAndCloseAllDisposesEveryOne()
    {
        TMDIParent LParent = CreateParent();
        try
        {
            Click(LParent.New1);
            Click(LParent.New1);
            Click(LParent.New1);
            // Three clicks on New give three children, and the active child's caption carries the
            // number 3.
            Assert.Equal(3, LParent.MDIChildCount);
            Assert.Equal("文档3", LParent.ActiveMDIChild.Caption);
            // Kept by reference, so its disposal is checked whatever position the indexer gives it
            // after later changes.
            TForm LFirst = LParent[0];
            // Close frees the active child; the next one is numbered by the count again.
            Click((TMenuItem)LParent.FindComponent("Close1"));
            Assert.Equal(2, LParent.MDIChildCount);
            Click(LParent.New1);
            // The count is back at 3, so the new child gets the same caption as the one just
            // closed; numbering follows the count, not a running total.
            Assert.Equal("文档3", LParent.ActiveMDIChild.Caption);
            // Captured before CloseAll, because the indexer has no children to return afterwards.
            TForm[] LChildren = { LParent[0], LParent[1], LParent[2] };
            Click((TMenuItem)LParent.FindComponent("CloseAll1"));
            Assert.Equal(0, LParent.MDIChildCount);
            foreach (TForm LChild in LChildren)
                Assert.True(Disposed(LChild));
            Assert.True(Disposed(LFirst));
            // With no child open, Close does nothing.
            Click((TMenuItem)LParent.FindComponent("Close1"));
            Assert.Null(LParent.ActiveMDIChild);
        }
        finally
        {
            LParent.Dispose();
        }
    }

    [Fact]
    public void ChildMenuCutsCopiesPastesClearsAndSelectsTheMemoThroughTheClipboard()
    {
        TMDIParent LParent = CreateParent();
        try
        {
            Click(LParent.New1);
            TMDIChild LChild = (TMDIChild)LParent.ActiveMDIChild;
            TextBox LMemo = Field<TextBox>(LChild.Memo1, "FControl");
            LMemo.Text = "abc";
            Click(LChild.SelectALL1);
            // Select All covers the whole three-character text.
            Assert.Equal(3, LMemo.SelectionLength);
            Click(LChild.Copy1);
            // Clipboard calls need the test thread to be a single-threaded apartment.
            Assert.Equal("abc", Clipboard.GetText());
            // The caret goes to the end with nothing selected, so Paste inserts the text instead
            // of replacing a selection.
            LMemo.Select(3, 0);
            Click(LChild.Paste1);
            Assert.Equal("abcabc", LMemo.Text);
            LMemo.Select(0, 2);
            // Cutting the first two characters of "abcabc" leaves "cabc" and puts "ab" on the
            // clipboard.
            Click(LChild.Cut1);
            Assert.Equal("cabc", LMemo.Text);
            Assert.Equal("ab", Clipboard.GetText());
            Click(LChild.Replace1);
            Assert.Equal("", LMemo.Text);
        }
        finally
        {
            LParent.Dispose();
        }
    }

    [Fact]
    public void ClosingAChildFreesItAndCloseAllFromAChildFreesEveryOne()
    {
        TMDIParent LParent = CreateParent();
        try
        {
            Click(LParent.New1);
            TMDIChild LChild = (TMDIChild)LParent.ActiveMDIChild;
            // Its New goes to the parent.
            Click(LChild.New1);
            Assert.Equal("文档2", LParent.ActiveMDIChild.Caption);
            // OnClose leaves the freeing to the close, which frees the window.
            TCloseAction LAction = TCloseAction.caMinimize;
            LChild.OnClose(LChild, ref LAction);
            Assert.Equal(TCloseAction.caFree, LAction);
            Assert.False(Disposed(LChild));
            LChild.Close();
            // The child is only seen as disposed after pending window messages are pumped, so the
            // close's freeing runs through the message loop.
            Application.DoEvents();
            Assert.True(Disposed(LChild));
            Assert.Equal(1, LParent.MDIChildCount);
            TMDIChild LSecond = (TMDIChild)LParent.ActiveMDIChild;
            // The second child's New adds a third child, so the CloseAll below must free two
            // children.
            Click(LSecond.New1);
            // This is the child's own menu item, and its component name differs in case from the
            // parent's "CloseAll1".
            Click((TMenuItem)LSecond.FindComponent("Closeall1"));
            Assert.Equal(0, LParent.MDIChildCount);
            Assert.True(Disposed(LSecond));
        }
        finally
        {
            LParent.Dispose();
        }
    }

    [Fact]
    public void TileStacksTheOpenChildrenFullWidthAboveTheMinimizedOnes()
    {
        TMDIParent LParent = CreateParent();
        try
        {
            Click(LParent.New1);
            Click(LParent.New1);
            Click(LParent.New1);
            // Minimizing the first child leaves two open children for Tile to arrange.
            Field<Form>(LParent[0], "FControl").WindowState = FormWindowState.Minimized;
            Click((TMenuItem)LParent.FindComponent("Tile1"));
            // The WinForms parent of a child window is the MDI client area, whose client size Tile
            // divides.
            Control LClient = Field<Form>(LParent[1], "FControl").Parent;
            Assert.Equal(0, LParent[1].Top);
            // The second open child starts where the first one ends, so the two are stacked with
            // no gap between them.
            Assert.Equal(LParent[1].Height, LParent[2].Top);
            Assert.Equal(LClient.ClientSize.Width, LParent[2].Width);
            // The two share the height above the row of minimized windows.
            int LIconsTop = LClient.ClientSize.Height - SystemInformation.MinimizedWindowSize.Height;
            // Splitting an odd height between two windows can lose a pixel, so the bottom may end
            // one pixel short of the minimized row.
            Assert.InRange(LParent[2].Top + LParent[2].Height, LIconsTop - 1, LIconsTop);
        }
        finally
        {
            LParent.Dispose();
        }
    }
}
