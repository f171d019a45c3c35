using System;
using System.ComponentModel;
using System.Drawing;
using WinForms = System.Windows.Forms;

namespace Elrevia.Vcl
{
public enum TAlign
{
    alNone, alTop, alBottom, alLeft, alRight, alClient
}

/// <summary>
/// A visible component over a WinForms control; position and size are in pixels, relative to its parent.
/// </summary>
public class TControl : TComponent
{
    internal WinForms.Control FControl;
    internal TWinControl FParent;
    internal TFont FFont;
    internal TPopupMenu FPopupMenu;

    public TControl(Component AOwner, WinForms.Control AControl) : base(AOwner)
    {
        FControl = AControl;
        FFont = new TFont(AControl);
    }

    public int Left
    {
        get { return FControl.Left; }
        set { FControl.Left = value; }
    }

    public int Top
    {
        get { return FControl.Top; }
        set { FControl.Top = value; }
    }

    public int Width
    {
        get { return FControl.Width; }
        set { FControl.Width = value; }
    }

    public int Height
    {
        get { return FControl.Height; }
        set { FControl.Height = value; }
    }

    /// <summary>
    /// The side of its parent that the control keeps to, or alClient to fill what is left.
    /// </summary>
    public TAlign Align
    {
        get { return (TAlign)FControl.Dock; }
        set { FControl.Dock = (WinForms.DockStyle)value; }
    }

    public string Caption
    {
        get { return FControl.Text; }
        set { FControl.Text = value; }
    }

    public TFont Font
    {
        get { return FFont; }
    }

    public TWinControl Parent
    {
        get { return FParent; }
        set
        {
            FParent = value;
            FControl.Parent = value == null ? null : value.FControl;
        }
    }

    public TPopupMenu PopupMenu
    {
        get { return FPopupMenu; }
        set
        {
            FPopupMenu = value;
            FControl.ContextMenuStrip = value == null ? null : value.FMenu;
        }
    }

    internal override void SetParentComponent(TComponent AParent)
    {
        if (AParent is TWinControl)
            Parent = (TWinControl)AParent;
    }

    protected override void Dispose(bool ADisposing)
    {
        base.Dispose(ADisposing);
        if (ADisposing)
            FControl.Dispose();
    }
}

/// <summary>
/// A control that holds other controls.
/// </summary>
public class TWinControl : TControl
{
    public TWinControl(Component AOwner, WinForms.Control AControl) : base(AOwner, AControl)
    {
    }
}

/// <summary>
/// The font of one control. A new size replaces the control's font at once, so an auto-sized
/// control has its new size as soon as Size is set.
/// </summary>
public class TFont
{
    internal WinForms.Control FControl;

    public TFont(WinForms.Control AControl)
    {
        FControl = AControl;
    }

    /// <summary>
    /// In points.
    /// </summary>
    public int Size
    {
        get { return (int)Math.Round(FControl.Font.SizeInPoints); }
        set { FControl.Font = new Font(FControl.Font.FontFamily, value, FControl.Font.Style, GraphicsUnit.Point); }
    }
}

/// <summary>
/// A line of text; it sizes itself to its caption and font.
/// </summary>
public class TLabel : TControl
{
    public TLabel(Component AOwner) : base(AOwner, new WinForms.Label())
    {
        ((WinForms.Label)FControl).AutoSize = true;
    }
}

/// <summary>
/// Fires OnTimer every Interval milliseconds (1000 unless set) while the message loop runs.
/// </summary>
public class TTimer : TComponent
{
    internal WinForms.Timer FTimer;
    internal TNotifyEvent FOnTimer;

    public TTimer(Component AOwner) : base(AOwner)
    {
        FTimer = new WinForms.Timer();
        FTimer.Interval = 1000;
        FTimer.Tick += new EventHandler(Tick);
        FTimer.Enabled = true;
    }

    public int Interval
    {
        get { return FTimer.Interval; }
        set { FTimer.Interval = value; }
    }

    public TNotifyEvent OnTimer
    {
        get { return FOnTimer; }
        set { FOnTimer = value; }
    }

    internal void Tick(object ASender, EventArgs AArgs)
    {
        if (FOnTimer != null)
            FOnTimer(this);
    }

    protected override void Dispose(bool ADisposing)
    {
        base.Dispose(ADisposing);
        if (ADisposing)
            FTimer.Dispose();
    }
}
}
