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
/// One command of a menu, or a submenu of the items that the view puts inside it.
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
        if (AParent is TMenuItem)
            ((TMenuItem)AParent).FItem.DropDownItems.Add(FItem);
        else if (AParent is TPopupMenu)
            ((TPopupMenu)AParent).FMenu.Items.Add(FItem);
    }

    protected override void Dispose(bool ADisposing)
    {
        base.Dispose(ADisposing);
        if (ADisposing)
            FItem.Dispose();
    }
}
}
