using System;
using System.Collections;
using System.ComponentModel;
using WinForms = System.Windows.Forms;

namespace Elrevia.Vcl
{
/// <summary>
/// One panel of a status bar: its text, in a frame Width pixels wide.
/// </summary>
public class TStatusPanel
{
    internal WinForms.StatusBarPanel FPanel = new WinForms.StatusBarPanel();

    public string Text
    {
        get { return FPanel.Text; }
        set { FPanel.Text = value; }
    }

    public int Width
    {
        get { return FPanel.Width; }
        set { FPanel.Width = value; }
    }
}

/// <summary>
/// The panels of a status bar, left to right.
/// </summary>
public class TStatusPanels
{
    internal WinForms.StatusBar FBar;
    internal ArrayList FPanels = new ArrayList();

    public TStatusPanels(WinForms.StatusBar ABar)
    {
        FBar = ABar;
    }

    public TStatusPanel this[int Index]
    {
        get { return (TStatusPanel)FPanels[Index]; }
    }

    public TStatusPanel Add()
    {
        TStatusPanel LPanel = new TStatusPanel();
        FPanels.Add(LPanel);
        FBar.Panels.Add(LPanel.FPanel);
        return LPanel;
    }
}

/// <summary>
/// The bar along the bottom of its parent that shows Panels.
/// </summary>
public class TStatusBar : TWinControl
{
    internal TStatusPanels FPanels;

    public TStatusBar(Component AOwner) : base(AOwner, new WinForms.StatusBar())
    {
        ((WinForms.StatusBar)FControl).ShowPanels = true;
        FPanels = new TStatusPanels((WinForms.StatusBar)FControl);
    }

    public TStatusPanels Panels
    {
        get { return FPanels; }
    }
}

/// <summary>
/// The band that holds a tool bar.
/// </summary>
public class TCoolBar : TWinControl
{
    public TCoolBar(Component AOwner) : base(AOwner, new WinForms.Panel())
    {
    }
}

/// <summary>
/// A row of the tool buttons that the view puts inside it.
/// </summary>
public class TToolBar : TWinControl
{
    public TToolBar(Component AOwner) : base(AOwner, new WinForms.ToolStrip())
    {
        ((WinForms.ToolStrip)FControl).Dock = WinForms.DockStyle.None;
        ((WinForms.ToolStrip)FControl).GripStyle = WinForms.ToolStripGripStyle.Hidden;
    }
}

/// <summary>
/// A button of a tool bar. It has no glyph, so it shows its caption.
/// </summary>
public class TToolButton : TComponent
{
    internal WinForms.ToolStripButton FButton = new WinForms.ToolStripButton();
    internal TNotifyEvent FOnClick;

    public TToolButton(Component AOwner) : base(AOwner)
    {
        FButton.DisplayStyle = WinForms.ToolStripItemDisplayStyle.Text;
        FButton.Click += new EventHandler(Click);
    }

    public string Caption
    {
        get { return FButton.Text; }
        set { FButton.Text = value; }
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
        if (AParent is TToolBar)
            ((WinForms.ToolStrip)((TToolBar)AParent).FControl).Items.Add(FButton);
    }

    protected override void Dispose(bool ADisposing)
    {
        base.Dispose(ADisposing);
        if (ADisposing)
            FButton.Dispose();
    }
}
}
