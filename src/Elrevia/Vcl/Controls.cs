using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Runtime.InteropServices;
using Elrevia.Delphi;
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

public enum TMouseButton
{
    mbLeft, mbRight, mbMiddle
}

/// <summary>
/// A mouse button went down or up at (X, Y) in Sender.
/// </summary>
public delegate void TMouseEvent(object Sender, TMouseButton Button, TShiftState Shift, int X, int Y);

/// <summary>
/// The mouse moved to (X, Y) in Sender.
/// </summary>
public delegate void TMouseMoveEvent(object Sender, TShiftState Shift, int X, int Y);

/// <summary>
/// Options of CreateSize; none are defined.
/// </summary>
public enum ImageListOptions
{
}

public enum TDrawingStyle
{
    dsFocus, dsSelected, dsNormal, dsTransparent
}

public enum TImageType
{
    itImage, itMask
}

/// <summary>
/// A list of images of one size, Width by Height (16 by 16 unless set), by index. OnChange
/// fires when an image is added or replaced.
/// </summary>
public class TDragImageList : TComponent, IDisposable
{
    internal ArrayList FImages = new ArrayList();
    internal int FWidth = 16;
    internal int FHeight = 16;
    internal int FAllocBy = 4;
    internal TColor FBlendColor = TColor.clNone;
    internal TColor FBkColor = TColor.clNone;
    internal TDrawingStyle FDrawingStyle = TDrawingStyle.dsNormal;
    internal TImageType FImageType = TImageType.itImage;
    internal bool FMasked = true;
    internal bool FShareImages;
    internal TNotifyEvent FOnChange;
    /// <summary>
    /// Set once a subclass's Dispose has freed what it holds.
    /// </summary>
    protected bool Disposed_;

    public TDragImageList(Component AOwner) : base(AOwner)
    {
    }

    [TIdentifier("CreateSize")]
    public TDragImageList(int AWidth, int AHeight, [In] [DefaultParameterValue(default(ImageListOptions))] ImageListOptions Options) : base(null)
    {
        FWidth = AWidth;
        FHeight = AHeight;
    }

    public TColor BlendColor
    {
        get { return FBlendColor; }
        set { FBlendColor = value; }
    }

    public TColor BkColor
    {
        get { return FBkColor; }
        set { FBkColor = value; }
    }

    public int AllocBy
    {
        get { return FAllocBy; }
        set { FAllocBy = value; }
    }

    public TDrawingStyle DrawingStyle
    {
        get { return FDrawingStyle; }
        set { FDrawingStyle = value; }
    }

    public int Width
    {
        get { return FWidth; }
        set { FWidth = value; }
    }

    public int Height
    {
        get { return FHeight; }
        set { FHeight = value; }
    }

    public TImageType ImageType
    {
        get { return FImageType; }
        set { FImageType = value; }
    }

    public bool Masked
    {
        get { return FMasked; }
        set { FMasked = value; }
    }

    public bool ShareImages
    {
        get { return FShareImages; }
        set { FShareImages = value; }
    }

    public TNotifyEvent get_OnChange()
    {
        return FOnChange;
    }

    public void set_OnChange(TNotifyEvent Value)
    {
        FOnChange = Value;
    }

    public event TNotifyEvent OnChange
    {
        add { FOnChange += value; }
        remove { FOnChange -= value; }
    }

    /// <summary>
    /// Appends Image, or a blank image when it is null, and returns its index. Where Mask is
    /// white the image is transparent.
    /// </summary>
    public int Add(TBitmap Image, TBitmap Mask)
    {
        Bitmap LImage = Image == null ? new Bitmap(FWidth, FHeight) : new Bitmap(Image.FCanvas.FBitmap);
        if (Mask != null)
            for (int X = 0; X < Math.Min(LImage.Width, Mask.Width); X++)
                for (int Y = 0; Y < Math.Min(LImage.Height, Mask.Height); Y++)
                    if (Mask.FCanvas.FBitmap.GetPixel(X, Y).ToArgb() == Color.White.ToArgb())
                        LImage.SetPixel(X, Y, Color.Transparent);
        FImages.Add(LImage);
        Change();
        return FImages.Count - 1;
    }

    /// <summary>
    /// Puts NewImage in place of the image at Index, transparent where it has MaskColor.
    /// </summary>
    public void ReplaceMasked(int Index, TBitmap NewImage, TColor MaskColor)
    {
        Bitmap LImage = new Bitmap(NewImage.FCanvas.FBitmap);
        LImage.MakeTransparent(TBrush.ToColor(MaskColor));
        FImages[Index] = LImage;
        Change();
    }

    internal void Change()
    {
        if (FOnChange != null)
            FOnChange(this);
    }

    /// <summary>
    /// Frees the list; Free comes here too, and a subclass that holds more overrides it.
    /// </summary>
    public new virtual void Dispose()
    {
        base.Dispose();
    }

    /// <summary>
    /// Class reference of an image list.
    /// </summary>
    [CLSCompliant(false)]
    [ComVisible(false)]
    public class MetaTDragImageList : TComponent.MetaTComponent
    {
        public static MetaTDragImageList Instance = new MetaTDragImageList();

        public MetaTDragImageList()
        {
            FInstanceTypeHandle = typeof(TDragImageList).TypeHandle;
        }

        public override object Create(Component AOwner)
        {
            return new TDragImageList(AOwner);
        }

        public virtual object CreateSize(int AWidth, int AHeight, [In] [DefaultParameterValue(default(ImageListOptions))] ImageListOptions Options)
        {
            return new TDragImageList(AWidth, AHeight, Options);
        }
    }
}
}
