using System;
using System.ComponentModel;
using WinForms = System.Windows.Forms;

namespace Elrevia.Vcl
{
/// <summary>
/// The menu that a right-click on its control opens.
/// </summary>
public class TPopupMenu : TComponent
{
    internal WinForms.ContextMenuStrip FMenu = new WinForms.ContextMenuStrip();

    public TPopupMenu(Component AOwner) : base(AOwner)
    {
    }

    protected override void Dispose(bool ADisposing)
    {
        base.Dispose(ADisposing);
        if (ADisposing)
            FMenu.Dispose();
    }
}

/// <summary>
/// The menu bar of the form that holds it in its view. A document window keeps its own menu bar:
/// it is not merged into its MDI parent's.
/// </summary>
public class TMainMenu : TComponent
{
    internal WinForms.MenuStrip FMenu = new WinForms.MenuStrip();

    public TMainMenu(Component AOwner) : base(AOwner)
    {
        FMenu.AllowMerge = false;
    }

    internal override void SetParentComponent(TComponent AParent)
    {
        if (AParent is TCustomForm)
        {
            ((TCustomForm)AParent).FControl.Controls.Add(FMenu);
            ((WinForms.Form)((TCustomForm)AParent).FControl).MainMenuStrip = FMenu;
        }
    }

    protected override void Dispose(bool ADisposing)
    {
        base.Dispose(ADisposing);
        if (ADisposing)
            FMenu.Dispose();
    }
}

/// <summary>
/// One command of a menu, or a submenu of the items that the view puts inside it. Caption '-'
/// makes it a separator line.
/// </summary>
public class TMenuItem : TComponent
{
    internal WinForms.ToolStripMenuItem FItem = new WinForms.ToolStripMenuItem();
    internal TNotifyEvent FOnClick;

    public TMenuItem(Component AOwner) : base(AOwner)
    {
        FItem.Click += new EventHandler(Click);
    }

    public string Caption
    {
        get { return FItem.Text; }
        set { FItem.Text = value; }
    }

    public TNotifyEvent OnClick
    {
        get { return FOnClick; }
        set { FOnClick = value; }
    }

    internal void Click(object ASender, EventArgs AArgs)
    {
        if (FOnClick != null)
            FOnClick(this);
    }

    internal override void SetParentComponent(TComponent AParent)
    {
        WinForms.ToolStripItem LItem = FItem.Text == "-" ? (WinForms.ToolStripItem)new WinForms.ToolStripSeparator() : FItem;
        if (AParent is TMenuItem)
            ((TMenuItem)AParent).FItem.DropDownItems.Add(LItem);
        else if (AParent is TPopupMenu)
            ((TPopupMenu)AParent).FMenu.Items.Add(LItem);
        else if (AParent is TMainMenu)
            ((TMainMenu)AParent).FMenu.Items.Add(LItem);
    }

    protected override void Dispose(bool ADisposing)
    {
        base.Dispose(ADisposing);
        if (ADisposing)
            FItem.Dispose();
    }
}
}
