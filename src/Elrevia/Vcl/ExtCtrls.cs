/*
 * Wraps Windows Forms controls as a framed panel, a painted shape, a drawing area and a colour
 * drop-down, each built on the native control held in FControl. TShape and TPaintBox draw through
 * TCanvas. TShape repaints whenever its brush or kind changes, while TPaintBox keeps its drawing
 * on a bitmap that it copies to the screen after each drawing call and after OnPaint runs. Mouse
 * and selection events of the native controls go on to the optional handlers that the program
 * sets.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using WinForms = System.Windows.Forms;

namespace Elrevia.Vcl
{
/// <summary>
/// A framed area that holds other controls.
/// </summary>
public class TPanel : TWinControl
{
    public TPanel(Component AOwner) : base(AOwner, new WinForms.Panel())
    {
        ((WinForms.Panel)FControl).BorderStyle = WinForms.BorderStyle.Fixed3D;
    }
}

public enum TShapeType
{
    stRectangle, stSquare, stRoundRect, stRoundSquare, stEllipse, stCircle
}

/// <summary>
/// A shape drawn in its bounds with a black outline and filled with Brush. The square and circle
/// kinds take the shorter side and stand in the middle; rounded corners are a quarter of the
/// shorter side.
/// </summary>
public class TShape : TControl
{
    internal TBrush FBrush = new TBrush();
    internal TShapeType FShape;

    public TShape(Component AOwner) : base(AOwner, new WinForms.Control())
    {
        // A brush change only invalidates, so the new colour shows at the next paint.
        FBrush.FOnChange = new TNotifyEvent(Changed);
        FControl.Paint += new WinForms.PaintEventHandler(Paint);
    }

    public TBrush Brush
    {
        get { return FBrush; }
    }

    public TShapeType Shape
    {
        get { return FShape; }
        set
        {
            FShape = value;
            Changed(this);
        }
    }

    internal void Changed(object ASender)
    {
        FControl.Invalidate();
    }

    internal void Paint(object ASender, WinForms.PaintEventArgs AArgs)
    {
        // LSide comes from the full bounds, so both round kinds use a quarter of the shorter side:
        // for 100 by 60, a square or circle gets the 60 by 60 box at (20, 0), and rounded corners
        // are 15.
        Rectangle LBounds = new Rectangle(0, 0, Width, Height);
        int LSide = Math.Min(LBounds.Width, LBounds.Height);
        if (FShape == TShapeType.stSquare || FShape == TShapeType.stRoundSquare || FShape == TShapeType.stCircle)
            LBounds = new Rectangle((LBounds.Width - LSide) / 2, (LBounds.Height - LSide) / 2, LSide, LSide);
        TCanvas LCanvas = new TCanvas(AArgs.Graphics);
        LCanvas.Brush.Color = FBrush.FColor;
        if (FShape == TShapeType.stEllipse || FShape == TShapeType.stCircle)
            LCanvas.Ellipse(LBounds.Left, LBounds.Top, LBounds.Right, LBounds.Bottom);
        else if (FShape == TShapeType.stRoundRect || FShape == TShapeType.stRoundSquare)
            LCanvas.RoundRect(LBounds.Left, LBounds.Top, LBounds.Right, LBounds.Bottom, LSide / 4, LSide / 4);
        else
            LCanvas.Rectangle(LBounds.Left, LBounds.Top, LBounds.Right, LBounds.Bottom);
    }
}

/// <summary>
/// An area that the program draws on through Canvas. What is drawn stays on Canvas's image and
/// shows at once; when the area is to be painted again, OnPaint draws first and then the image
/// is shown.
/// </summary>
public class TPaintBox : TControl
{
    internal TCanvas FCanvas = new TCanvas(0, 0);
    internal TNotifyEvent FOnPaint;
    internal TMouseEvent FOnMouseDown;
    internal TMouseMoveEvent FOnMouseMove;
    internal TMouseEvent FOnMouseUp;

    public TPaintBox(Component AOwner) : base(AOwner, new WinForms.Control())
    {
        FCanvas.FOnChange = new TNotifyEvent(Changed);
        FControl.Resize += new EventHandler(Resize);
        FControl.Paint += new WinForms.PaintEventHandler(Paint);
        FControl.MouseDown += new WinForms.MouseEventHandler(MouseDown);
        FControl.MouseMove += new WinForms.MouseEventHandler(MouseMove);
        FControl.MouseUp += new WinForms.MouseEventHandler(MouseUp);
    }

    public TCanvas Canvas
    {
        get { return FCanvas; }
    }

    public TNotifyEvent OnPaint
    {
        get { return FOnPaint; }
        set { FOnPaint = value; }
    }

    public TMouseEvent OnMouseDown
    {
        get { return FOnMouseDown; }
        set { FOnMouseDown = value; }
    }

    public TMouseMoveEvent OnMouseMove
    {
        get { return FOnMouseMove; }
        set { FOnMouseMove = value; }
    }

    public TMouseEvent OnMouseUp
    {
        get { return FOnMouseUp; }
        set { FOnMouseUp = value; }
    }

    internal void Resize(object ASender, EventArgs AArgs)
    {
        // Keeps the canvas the size of the control, so the image copied in Paint and Changed
        // covers the whole area.
        FCanvas.SetSize(Width, Height);
    }

    internal void Paint(object ASender, WinForms.PaintEventArgs AArgs)
    {
        // OnPaint runs before the copy, so what it draws is part of the image shown; with no
        // OnPaint the box shows what earlier drawing left on the bitmap.
        if (FOnPaint != null)
            FOnPaint(this);
        AArgs.Graphics.DrawImageUnscaled(FCanvas.FBitmap, 0, 0);
    }

    internal void Changed(object ASender)
    {
        // Each drawing call on Canvas shows at once because the whole bitmap is copied straight to
        // the screen; before the native window exists, the copy waits for the first paint.
        if (FControl.IsHandleCreated)
            using (System.Drawing.Graphics LGraphics = FControl.CreateGraphics())
                LGraphics.DrawImageUnscaled(FCanvas.FBitmap, 0, 0);
    }

    internal void MouseDown(object ASender, WinForms.MouseEventArgs AArgs)
    {
        // X and Y come straight from the native event, so they are relative to the box.
        if (FOnMouseDown != null)
            FOnMouseDown(this, MouseButton(AArgs.Button), ShiftState(), AArgs.X, AArgs.Y);
    }

    internal void MouseMove(object ASender, WinForms.MouseEventArgs AArgs)
    {
        if (FOnMouseMove != null)
            FOnMouseMove(this, ShiftState(), AArgs.X, AArgs.Y);
    }

    internal void MouseUp(object ASender, WinForms.MouseEventArgs AArgs)
    {
        if (FOnMouseUp != null)
            FOnMouseUp(this, MouseButton(AArgs.Button), ShiftState(), AArgs.X, AArgs.Y);
    }

    internal static TMouseButton MouseButton(WinForms.MouseButtons AButton)
    {
        // Any button other than Right or Middle, including the X buttons, is reported as mbLeft.
        if (AButton == WinForms.MouseButtons.Right)
            return TMouseButton.mbRight;
        return AButton == WinForms.MouseButtons.Middle ? TMouseButton.mbMiddle : TMouseButton.mbLeft;
    }

    /// <summary>
    /// The keys and mouse buttons held down now.
    /// </summary>
    internal static TShiftState ShiftState()
    {
        // The state is read from the keyboard and mouse at the time of the call, not from the
        // event's arguments, and each key or button held down adds its flag.
        TShiftState LShift = 0;
        if ((WinForms.Control.ModifierKeys & WinForms.Keys.Shift) != 0)
            LShift |= TShiftState.ssShift;
        if ((WinForms.Control.ModifierKeys & WinForms.Keys.Alt) != 0)
            LShift |= TShiftState.ssAlt;
        if ((WinForms.Control.ModifierKeys & WinForms.Keys.Control) != 0)
            LShift |= TShiftState.ssCtrl;
        if ((WinForms.Control.MouseButtons & WinForms.MouseButtons.Left) != 0)
            LShift |= TShiftState.ssLeft;
        if ((WinForms.Control.MouseButtons & WinForms.MouseButtons.Right) != 0)
            LShift |= TShiftState.ssRight;
        if ((WinForms.Control.MouseButtons & WinForms.MouseButtons.Middle) != 0)
            LShift |= TShiftState.ssMiddle;
        return LShift;
    }
}

/// <summary>
/// A drop-down list of the sixteen standard colours, each shown with its name; black is
/// selected at first. OnChange fires when another colour is selected.
/// </summary>
public class TColorBox : TWinControl
{
    /// <summary>
    /// The items are these TColor values themselves, so Selected casts SelectedItem straight back,
    /// and this order is the order of the list.
    /// </summary>
    internal static TColor[] FColors = {TColor.clBlack, TColor.clMaroon, TColor.clGreen, TColor.clOlive,
        TColor.clNavy, TColor.clPurple, TColor.clTeal, TColor.clGray, TColor.clSilver, TColor.clRed,
        TColor.clLime, TColor.clYellow, TColor.clBlue, TColor.clFuchsia, TColor.clAqua, TColor.clWhite};
    internal TNotifyEvent FOnChange;

    public TColorBox(Component AOwner) : base(AOwner, new WinForms.ComboBox())
    {
        WinForms.ComboBox LBox = (WinForms.ComboBox)FControl;
        LBox.DropDownStyle = WinForms.ComboBoxStyle.DropDownList;
        LBox.DrawMode = WinForms.DrawMode.OwnerDrawFixed;
        foreach (TColor LColor in FColors)
            LBox.Items.Add(LColor);
        // This is set before the handler is attached, so the first selection raises no OnChange.
        LBox.SelectedIndex = 0;
        LBox.DrawItem += new WinForms.DrawItemEventHandler(DrawItem);
        LBox.SelectedIndexChanged += new EventHandler(Change);
    }

    public TColor Selected
    {
        get { return (TColor)((WinForms.ComboBox)FControl).SelectedItem; }
        set { ((WinForms.ComboBox)FControl).SelectedItem = value; }
    }

    public TNotifyEvent OnChange
    {
        get { return FOnChange; }
        set { FOnChange = value; }
    }

    internal void Change(object ASender, EventArgs AArgs)
    {
        if (FOnChange != null)
            FOnChange(this);
    }

    internal void DrawItem(object ASender, WinForms.DrawItemEventArgs AArgs)
    {
        // The background is drawn first so the highlight of the selected item shows; an index
        // below zero has no item to draw.
        AArgs.DrawBackground();
        if (AArgs.Index < 0)
            return;
        TColor LColor = (TColor)((WinForms.ComboBox)FControl).Items[AArgs.Index];
        TCanvas LCanvas = new TCanvas(AArgs.Graphics);
        LCanvas.Brush.Color = LColor;
        // The swatch sits 2 pixels inside the item's left, top and bottom edges and is 22 wide,
        // and the name starts 4 pixels past it.
        LCanvas.Rectangle(AArgs.Bounds.Left + 2, AArgs.Bounds.Top + 2, AArgs.Bounds.Left + 24, AArgs.Bounds.Bottom - 2);
        // Substring(2) drops the first two letters of the enum name, so clRed shows as Red.
        using (SolidBrush LText = new SolidBrush(AArgs.ForeColor))
            AArgs.Graphics.DrawString(LColor.ToString().Substring(2), AArgs.Font, LText, AArgs.Bounds.Left + 28, AArgs.Bounds.Top + 1);
    }
}
}
