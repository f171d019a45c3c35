using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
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
        Rectangle LBounds = new Rectangle(0, 0, Width - 1, Height - 1);
        int LSide = Math.Min(LBounds.Width, LBounds.Height);
        if (FShape == TShapeType.stSquare || FShape == TShapeType.stRoundSquare || FShape == TShapeType.stCircle)
            LBounds = new Rectangle((LBounds.Width - LSide) / 2, (LBounds.Height - LSide) / 2, LSide, LSide);
        using (GraphicsPath LPath = new GraphicsPath())
        using (SolidBrush LBrush = new SolidBrush(TBrush.ToColor(FBrush.FColor)))
        {
            if (FShape == TShapeType.stEllipse || FShape == TShapeType.stCircle)
                LPath.AddEllipse(LBounds);
            else if ((FShape == TShapeType.stRoundRect || FShape == TShapeType.stRoundSquare) && LSide >= 4)
            {
                int LCorner = LSide / 4;
                LPath.AddArc(LBounds.Left, LBounds.Top, LCorner, LCorner, 180, 90);
                LPath.AddArc(LBounds.Right - LCorner, LBounds.Top, LCorner, LCorner, 270, 90);
                LPath.AddArc(LBounds.Right - LCorner, LBounds.Bottom - LCorner, LCorner, LCorner, 0, 90);
                LPath.AddArc(LBounds.Left, LBounds.Bottom - LCorner, LCorner, LCorner, 90, 90);
                LPath.CloseFigure();
            }
            else
                LPath.AddRectangle(LBounds);
            AArgs.Graphics.FillPath(LBrush, LPath);
            AArgs.Graphics.DrawPath(Pens.Black, LPath);
        }
    }
}
}
