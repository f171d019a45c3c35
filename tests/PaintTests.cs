/*
 * Drives the main form's paint box by calling its mouse and paint handlers directly. It reads the
 * pixels behind each canvas through private fields found by reflection. The tests cover the
 * preview drawn during a drag against the bitmap committed on release, a save and load round trip
 * between two forms, and the rules the canvas primitives keep for corner order, far edges and
 * empty shapes.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Elrevia.Vcl;
using Elrevia.Vcl.Units;
using Main;
using Xunit;

public class PaintTests
{
    static object Field(object AObject, string AName)
    {
        return AObject.GetType().GetField(AName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AObject);
    }

    /// <summary>
    /// Reads the bitmap behind the canvas and returns ARGB integers, which compare directly with
    /// the colour fields below.
    /// </summary>
    static int Pixel(TCanvas ACanvas, int X, int Y)
    {
        return ((Bitmap)Field(ACanvas, "FBitmap")).GetPixel(X, Y).ToArgb();
    }

    static TMainForm CreateMainForm()
    {
        object LForm = null;
        Forms.Application.CreateForm(TMainForm.MainFormFactory.Instance, ref LForm);
        return (TMainForm)LForm;
    }

    /// <summary>
    /// The first pair is the press point and each later pair is a move with the left button held,
    /// so 10,10,90,70,60,40 presses at (10,10) and then moves to (90,70) and (60,40).
    /// </summary>
    static void Drag(TMainForm AForm, params int[] APoints)
    {
        AForm.PaintBox1.OnMouseDown(AForm.PaintBox1, TMouseButton.mbLeft, TShiftState.ssLeft, APoints[0], APoints[1]);
        for (int I = 2; I < APoints.Length; I += 2)
            AForm.PaintBox1.OnMouseMove(AForm.PaintBox1, TShiftState.ssLeft, APoints[I], APoints[I + 1]);
    }

    static void Release(TMainForm AForm, int X, int Y)
    {
        AForm.PaintBox1.OnMouseUp(AForm.PaintBox1, TMouseButton.mbLeft, TShiftState.ssLeft, X, Y);
    }

    static readonly int White = Color.White.ToArgb();
    static readonly int Red = Color.Red.ToArgb();
    static readonly int Yellow = Color.Yellow.ToArgb();

    [Fact]
    public void DragPreviewsTheToolsShapeInThePenAndFillColoursAndTheBitmapKeepsItOnRelease()
    {
        TMainForm LForm = CreateMainForm();
        try
        {
            TBitmap LBitmap = (TBitmap)Field(LForm, "bitmap");
            Assert.Equal(LForm.PaintBox1.Width, LBitmap.Width);
            LForm.ColorBox1.Selected = TColor.clRed;
            LForm.ColorBox2.Selected = TColor.clYellow;
            // The first colour box sets Shape2's brush and the second sets Shape1's brush.
            Assert.Equal(TColor.clRed, LForm.Shape2.Brush.Color);
            Assert.Equal(TColor.clYellow, LForm.Shape1.Brush.Color);
            ((ToolStripButton)Field(LForm.ToolButton2, "FButton")).PerformClick();
            Assert.Equal("画带填充色的矩形 ", LForm.StatusBar1.Panels[0].Text);
            Drag(LForm, 10, 10, 90, 70, 60, 40);
            Assert.Equal("60,40", LForm.StatusBar1.Panels[1].Text);
            // The preview on the paint box: the larger one is wiped, the bitmap is untouched.
            TCanvas LBox = LForm.PaintBox1.Canvas;
            Assert.Equal(Red, Pixel(LBox, 10, 10));
            Assert.Equal(Yellow, Pixel(LBox, 30, 25));
            // Point (80,60) lies only inside the earlier, larger preview, so finding white there
            // shows that the larger preview was wiped when the drag moved back to (60,40).
            Assert.Equal(White, Pixel(LBox, 80, 60));
            // The bitmap is not drawn on until the mouse is released.
            Assert.Equal(White, Pixel(LBitmap.Canvas, 30, 25));
            Release(LForm, 60, 40);
            Assert.Equal(Red, Pixel(LBitmap.Canvas, 10, 10));
            Assert.Equal(Yellow, Pixel(LBitmap.Canvas, 30, 25));
            // An outline tool clears the brush: a rectangle over the filled one keeps its inside.
            ((ToolStripButton)Field(LForm.ToolButton4, "FButton")).PerformClick();
            Assert.Equal(TBrushStyle.bsClear, LBox.Brush.Style);
            Assert.Equal("画无填充色的矩形 ", LForm.StatusBar1.Panels[0].Text);
            Drag(LForm, 20, 20, 50, 35);
            Release(LForm, 50, 35);
            // (20,20) is on the new outline, so it turns red, while (30,25) inside it keeps the
            // yellow of the earlier fill.
            Assert.Equal(Red, Pixel(LBitmap.Canvas, 20, 20));
            Assert.Equal(Yellow, Pixel(LBitmap.Canvas, 30, 25));
        }
        finally
        {
            LForm.Dispose();
        }
    }

    [Fact]
    public void SavedPictureHoldsTheDrawingAndLoadsBackIntoAnotherForm()
    {
        // A fixed file name in the temp folder, deleted in the finally block.
        string LFile = Path.Combine(Path.GetTempPath(), "paint-test.bmp");
        TMainForm LForm = CreateMainForm();
        TMainForm LOther = CreateMainForm();
        try
        {
            LForm.ColorBox1.Selected = TColor.clRed;
            ((ToolStripButton)Field(LForm.ToolButton1, "FButton")).PerformClick();
            Drag(LForm, 100, 100, 200, 150);
            Release(LForm, 200, 150);
            // As SaveItemClick saves the paint box, and OpenItemClick loads it and shows it.
            TRect LRect = new TRect { Right = LForm.PaintBox1.Width, Bottom = LForm.PaintBox1.Height };
            TBitmap LSaved = new TBitmap();
            LSaved.Width = LForm.PaintBox1.Width;
            LSaved.Height = LForm.PaintBox1.Height;
            LSaved.Canvas.CopyRect(LRect, LForm.PaintBox1.Canvas, LRect);
            LSaved.SaveToFile(LFile);
            LSaved.Free();
            ((TBitmap)Field(LOther, "bitmap")).LoadFromFile(LFile);
            // The paint handler copies the loaded bitmap onto the second form's paint box.
            LOther.PaintBox1Paint(LOther.PaintBox1);
            Assert.Equal(Red, Pixel(LOther.PaintBox1.Canvas, 150, 100));
            Assert.Equal(Red, Pixel(LOther.PaintBox1.Canvas, 100, 125));
            // The points checked at (150,100) and (100,125) lie on the top and left edges and are
            // red, while the centre at (150,125) stays white.
            Assert.Equal(White, Pixel(LOther.PaintBox1.Canvas, 150, 125));
        }
        finally
        {
            LForm.Dispose();
            LOther.Dispose();
            File.Delete(LFile);
        }
    }

    [Fact]
    public void ShapesTakeCornersInEitherOrderLeaveOutTheFarEdgesAndDrawNothingWhenEmpty()
    {
        TBitmap LBitmap = new TBitmap();
        LBitmap.Width = 40;
        LBitmap.Height = 30;
        TCanvas LCanvas = LBitmap.Canvas;
        LCanvas.Pen.Color = TColor.clRed;
        LCanvas.Brush.Color = TColor.clYellow;
        // The corners are given in reverse order and are normalised. The far edges at x=30 and
        // y=20 are left out, so (29,19) is the last pixel drawn.
        LCanvas.Rectangle(30, 20, 10, 5);
        Assert.Equal(Red, Pixel(LCanvas, 10, 5));
        Assert.Equal(Red, Pixel(LCanvas, 29, 19));
        Assert.Equal(White, Pixel(LCanvas, 30, 20));
        Assert.Equal(Yellow, Pixel(LCanvas, 20, 12));
        // Negative corner sizes, as a drag up and left gives, still round the corners.
        LCanvas.Brush.Style = TBrushStyle.bsClear;
        LCanvas.Pen.Color = TColor.clBlack;
        // The negative corner sizes still round the corners, so corner (2,2) stays white while
        // (20,2) on the top edge turns black.
        LCanvas.RoundRect(38, 28, 2, 2, -12, -12);
        Assert.Equal(White, Pixel(LCanvas, 2, 2));
        Assert.Equal(Color.Black.ToArgb(), Pixel(LCanvas, 20, 2));
        Assert.Equal(Yellow, Pixel(LCanvas, 20, 12));
        LCanvas.Ellipse(5, 5, 5, 5);
        LCanvas.Rectangle(5, 5, 5, 9);
        // A shape with zero width draws nothing, even when its height is non-zero.
        Assert.Equal(White, Pixel(LCanvas, 5, 5));
        // A bitmap that grows keeps its picture, and the new room is white.
        LBitmap.Width = 50;
        Assert.Equal(Red, Pixel(LCanvas, 10, 5));
        Assert.Equal(White, Pixel(LCanvas, 45, 10));
        LBitmap.Free();
    }
}
