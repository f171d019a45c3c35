/*
 * Creates the form through the application object and drives it without a message loop. The first
 * test calls the timer handler directly and checks 5-pixel steps and turning at each edge of the
 * panel. The second test clicks popup items through their private WinForms items and renders the
 * shape into a bitmap to check the colour and outline that are actually drawn.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Elrevia.Vcl;
using Elrevia.Vcl.Units;
using moveball;
using Xunit;

public class MoveballTests
{
    static T Field<T>(object AObject, string AName)
    {
        return (T)AObject.GetType().GetField(AName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AObject);
    }

    static TForm1 CreateForm1()
    {
        object LForm = null;
        Forms.Application.CreateForm(TForm1.AppRegClass.Instance, ref LForm);
        return (TForm1)LForm;
    }

    [Fact]
    public void TicksMoveTheShapeFivePixelsAndEachEdgeTurnsItBack()
    {
        TForm1 LForm = CreateForm1();
        try
        {
            TShape LShape = LForm.Shape1;
            int LLeft = LShape.Left;
            int LTop = LShape.Top;
            LForm.Timer1.OnTimer(LForm.Timer1);
            Assert.Equal(LLeft + 5, LShape.Left);
            Assert.Equal(LTop + 5, LShape.Top);
            // Reaching the right and bottom edges turns it left and up from the next tick on.
            LShape.Left = LForm.Panel1.Width - LShape.Width - 3;
            LShape.Top = LForm.Panel1.Height - LShape.Height - 3;
            LForm.Timer1.OnTimer(LForm.Timer1);
            LLeft = LShape.Left;
            LTop = LShape.Top;
            LForm.Timer1.OnTimer(LForm.Timer1);
            Assert.Equal(LLeft - 5, LShape.Left);
            Assert.Equal(LTop - 5, LShape.Top);
            // The left and top edges turn it back.
            LShape.Left = 3;
            LShape.Top = 3;
            LForm.Timer1.OnTimer(LForm.Timer1);
            // Two ticks from 3 end at 3, which is one 5-pixel step each way: out to -2 and then
            // back.
            LForm.Timer1.OnTimer(LForm.Timer1);
            Assert.Equal(3, LShape.Left);
            Assert.Equal(3, LShape.Top);
        }
        finally
        {
            LForm.Dispose();
        }
    }

    static Color Pixel(TShape AShape, int X, int Y)
    {
        Control LControl = Field<Control>(AShape, "FControl");
        // DrawToBitmap renders the control at its own size into a bitmap that is disposed once the
        // pixel has been read.
        using (Bitmap LBitmap = new Bitmap(LControl.Width, LControl.Height))
        {
            LControl.DrawToBitmap(LBitmap, new Rectangle(0, 0, LControl.Width, LControl.Height));
            return LBitmap.GetPixel(X, Y);
        }
    }

    [Fact]
    public void PopupItemsSetTheColourAndKindThatTheShapeIsDrawnIn()
    {
        TForm1 LForm = CreateForm1();
        try
        {
            Assert.Same(LForm.PopupMenu1, LForm.Panel1.PopupMenu);
            ContextMenuStrip LMenu = Field<ContextMenuStrip>(LForm.PopupMenu1, "FMenu");
            // The second popup entry is the submenu that holds the six shape kinds.
            ToolStripMenuItem LShapes = (ToolStripMenuItem)LMenu.Items[1];
            Assert.Equal(6, LShapes.DropDownItems.Count);
            Field<ToolStripMenuItem>(LForm.YellowItem, "FItem").PerformClick();
            Assert.Equal(TColor.clYellow, LForm.Shape1.Brush.Color);
            Field<ToolStripMenuItem>(LForm.RectangleItem, "FItem").PerformClick();
            Assert.Equal(TShapeType.stRectangle, LForm.Shape1.Shape);
            // A rectangle is filled right into the corner, so pixel (2,2) takes the brush colour.
            Assert.Equal(Color.Yellow.ToArgb(), Pixel(LForm.Shape1, 2, 2).ToArgb());
            // Width twice the height makes a circle differ from an ellipse that fills the whole
            // shape.
            LForm.Shape1.Width = 2 * LForm.Shape1.Height;
            Field<ToolStripMenuItem>(LForm.CircleItem, "FItem").PerformClick();
            Assert.Equal(TShapeType.stCircle, LForm.Shape1.Shape);
            // A circle keeps to the shorter side in the middle: the corners and the ends stay clear.
            Assert.NotEqual(Color.Yellow.ToArgb(), Pixel(LForm.Shape1, 2, 2).ToArgb());
            // With height h, the circle has diameter h and is centred at x = h, so it spans h/2 to
            // 3h/2; x = h/4 is outside it.
            Assert.NotEqual(Color.Yellow.ToArgb(), Pixel(LForm.Shape1, LForm.Shape1.Height / 4, LForm.Shape1.Height / 2).ToArgb());
            Assert.Equal(Color.Yellow.ToArgb(), Pixel(LForm.Shape1, LForm.Shape1.Width / 2, LForm.Shape1.Height / 2).ToArgb());
        }
        finally
        {
            LForm.Dispose();
        }
    }
}
