using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Elrevia.Vcl
{
/// <summary>
/// A colour as $00BBGGRR: the sixteen standard colours, and clNone for no colour.
/// </summary>
public enum TColor
{
    clBlack = 0x000000,
    clMaroon = 0x000080,
    clGreen = 0x008000,
    clOlive = 0x008080,
    clNavy = 0x800000,
    clPurple = 0x800080,
    clTeal = 0x808000,
    clGray = 0x808080,
    clSilver = 0xC0C0C0,
    clRed = 0x0000FF,
    clLime = 0x00FF00,
    clYellow = 0x00FFFF,
    clBlue = 0xFF0000,
    clFuchsia = 0xFF00FF,
    clAqua = 0xFFFF00,
    clWhite = 0xFFFFFF,
    clNone = 0x1FFFFFFF
}

public enum TBrushStyle
{
    bsSolid, bsClear
}

/// <summary>
/// How a shape is filled: solid in Color, or not at all (bsClear); OnChange tells its user to
/// draw again.
/// </summary>
public class TBrush
{
    internal TColor FColor = TColor.clWhite;
    internal TBrushStyle FStyle;
    internal TNotifyEvent FOnChange;

    public TColor Color
    {
        get { return FColor; }
        set
        {
            FColor = value;
            if (FOnChange != null)
                FOnChange(this);
        }
    }

    public TBrushStyle Style
    {
        get { return FStyle; }
        set { FStyle = value; }
    }

    internal static Color ToColor(TColor AColor)
    {
        return ColorTranslator.FromWin32((int)AColor);
    }
}

/// <summary>
/// How lines and outlines are drawn: one pixel wide, in Color.
/// </summary>
public class TPen
{
    internal TColor FColor = TColor.clBlack;

    public TColor Color
    {
        get { return FColor; }
        set { FColor = value; }
    }
}

/// <summary>
/// Draws on an image, or on a control while it paints. Pen draws lines and outlines, and Brush
/// fills the shapes unless its Style is bsClear. A shape takes its bounding rectangle by two
/// corners in either order; the right and bottom edges lie just outside it. OnChange follows
/// each drawing.
/// </summary>
public class TCanvas
{
    internal System.Drawing.Graphics FGraphics;
    /// <summary>
    /// The image drawn on, which CopyRect reads; null for a control's paint.
    /// </summary>
    internal Bitmap FBitmap;
    internal TPen FPen = new TPen();
    internal TBrush FBrush = new TBrush();
    internal Point FPenPos;
    internal TNotifyEvent FOnChange;

    public TCanvas(System.Drawing.Graphics AGraphics)
    {
        FGraphics = AGraphics;
    }

    /// <summary>
    /// A canvas on an image of its own, AWidth by AHeight and white.
    /// </summary>
    internal TCanvas(int AWidth, int AHeight)
    {
        SetSize(AWidth, AHeight);
    }

    public TPen Pen
    {
        get { return FPen; }
    }

    public TBrush Brush
    {
        get { return FBrush; }
    }

    /// <summary>
    /// Gives the image a new size (at least one pixel each way), keeping what it holds; new
    /// room is white.
    /// </summary>
    internal void SetSize(int AWidth, int AHeight)
    {
        Bitmap LBitmap = new Bitmap(Math.Max(AWidth, 1), Math.Max(AHeight, 1));
        using (System.Drawing.Graphics LGraphics = System.Drawing.Graphics.FromImage(LBitmap))
        {
            LGraphics.Clear(System.Drawing.Color.White);
            if (FBitmap != null)
                LGraphics.DrawImageUnscaled(FBitmap, 0, 0);
        }
        SetBitmap(LBitmap);
    }

    internal void SetBitmap(Bitmap ABitmap)
    {
        if (FBitmap != null)
        {
            FGraphics.Dispose();
            FBitmap.Dispose();
        }
        FBitmap = ABitmap;
        FGraphics = System.Drawing.Graphics.FromImage(ABitmap);
    }

    public void MoveTo(int X, int Y)
    {
        FPenPos = new Point(X, Y);
    }

    /// <summary>
    /// Draws a line from the pen position to (X, Y), which becomes the pen position.
    /// </summary>
    public void LineTo(int X, int Y)
    {
        using (System.Drawing.Pen LPen = new System.Drawing.Pen(TBrush.ToColor(FPen.FColor)))
            FGraphics.DrawLine(LPen, FPenPos, new Point(X, Y));
        FPenPos = new Point(X, Y);
        Changed();
    }

    public void Rectangle(int X1, int Y1, int X2, int Y2)
    {
        RoundRect(X1, Y1, X2, Y2, 0, 0);
    }

    public void Ellipse(int X1, int Y1, int X2, int Y2)
    {
        System.Drawing.Rectangle LBounds = Bounds(X1, Y1, X2, Y2);
        if (LBounds.Width < 0 || LBounds.Height < 0)
            return;
        using (GraphicsPath LPath = new GraphicsPath())
        {
            LPath.AddEllipse(LBounds);
            Draw(LPath);
        }
    }

    /// <summary>
    /// A rectangle whose corners are quarters of an ellipse X3 wide and Y3 high (signs ignored,
    /// no larger than the rectangle); with either 0 the corners are square.
    /// </summary>
    public void RoundRect(int X1, int Y1, int X2, int Y2, int X3, int Y3)
    {
        System.Drawing.Rectangle LBounds = Bounds(X1, Y1, X2, Y2);
        if (LBounds.Width < 0 || LBounds.Height < 0)
            return;
        int LWidth = Math.Min(Math.Abs(X3), LBounds.Width);
        int LHeight = Math.Min(Math.Abs(Y3), LBounds.Height);
        using (GraphicsPath LPath = new GraphicsPath())
        {
            if (LWidth == 0 || LHeight == 0)
                LPath.AddRectangle(LBounds);
            else
            {
                LPath.AddArc(LBounds.Left, LBounds.Top, LWidth, LHeight, 180, 90);
                LPath.AddArc(LBounds.Right - LWidth, LBounds.Top, LWidth, LHeight, 270, 90);
                LPath.AddArc(LBounds.Right - LWidth, LBounds.Bottom - LHeight, LWidth, LHeight, 0, 90);
                LPath.AddArc(LBounds.Left, LBounds.Bottom - LHeight, LWidth, LHeight, 90, 90);
                LPath.CloseFigure();
            }
            Draw(LPath);
        }
    }

    /// <summary>
    /// Copies the Source part of Canvas's image into the Dest part of this canvas.
    /// </summary>
    public void CopyRect(TRect Dest, TCanvas Canvas, TRect Source)
    {
        FGraphics.DrawImage(Canvas.FBitmap, System.Drawing.Rectangle.FromLTRB(Dest.Left, Dest.Top, Dest.Right, Dest.Bottom),
            System.Drawing.Rectangle.FromLTRB(Source.Left, Source.Top, Source.Right, Source.Bottom), GraphicsUnit.Pixel);
        Changed();
    }

    /// <summary>
    /// The pixels from the smaller to just before the larger of each pair, as the outline's
    /// path; a width or height below 0 means there is nothing to draw.
    /// </summary>
    internal static System.Drawing.Rectangle Bounds(int X1, int Y1, int X2, int Y2)
    {
        return new System.Drawing.Rectangle(Math.Min(X1, X2), Math.Min(Y1, Y2), Math.Abs(X2 - X1) - 1, Math.Abs(Y2 - Y1) - 1);
    }

    internal void Draw(GraphicsPath APath)
    {
        if (FBrush.FStyle == TBrushStyle.bsSolid)
            using (SolidBrush LBrush = new SolidBrush(TBrush.ToColor(FBrush.FColor)))
                FGraphics.FillPath(LBrush, APath);
        using (System.Drawing.Pen LPen = new System.Drawing.Pen(TBrush.ToColor(FPen.FColor)))
            FGraphics.DrawPath(LPen, APath);
        Changed();
    }

    internal void Changed()
    {
        if (FOnChange != null)
            FOnChange(this);
    }
}

/// <summary>
/// A picture in memory, white where nothing was drawn. It is read from any picture file and
/// written as a BMP file.
/// </summary>
public class TBitmap : IDisposable
{
    internal TCanvas FCanvas = new TCanvas(0, 0);
    internal int FWidth;
    internal int FHeight;

    public TCanvas Canvas
    {
        get { return FCanvas; }
    }

    public int Width
    {
        get { return FWidth; }
        set
        {
            FWidth = value;
            FCanvas.SetSize(FWidth, FHeight);
        }
    }

    public int Height
    {
        get { return FHeight; }
        set
        {
            FHeight = value;
            FCanvas.SetSize(FWidth, FHeight);
        }
    }

    /// <summary>
    /// Takes the picture of the file, and its size.
    /// </summary>
    public void LoadFromFile(string FileName)
    {
        using (Image LImage = Image.FromFile(FileName))
        {
            FWidth = LImage.Width;
            FHeight = LImage.Height;
            FCanvas.SetBitmap(new Bitmap(LImage));
        }
    }

    public void SaveToFile(string FileName)
    {
        FCanvas.FBitmap.Save(FileName, ImageFormat.Bmp);
    }

    public void Dispose()
    {
        FCanvas.FGraphics.Dispose();
        FCanvas.FBitmap.Dispose();
    }
}
}
