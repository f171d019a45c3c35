/*
 * A small paint window: the user picks a tool from the toolbar, a pen color and a fill color, then
 * drags on the paint box to draw. Mouse down records the anchor point. Mouse move erases the
 * previous preview in white and draws a new one. Mouse up draws the final shape and copies the
 * whole paint box into an off-screen bitmap. That bitmap is the backing store: repainting and
 * opening a picture copy it back onto the paint box, while saving takes a snapshot of the paint
 * box itself. The tool, the drag flag and both points are fields shared by these handlers.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Elrevia.Delphi;
using Elrevia.Vcl;
using Elrevia.Vcl.Units;
using static Elrevia.Vcl.SysUtils.Unit;
using static Elrevia.Vcl.Graphics.Unit;

namespace Main
{
	/// <summary>
	/// Drawing tools. The first member, cLine, is the default value of the bShape field, so lines
	/// are drawn until another tool is chosen. Members starting with cF are the filled variants.
	/// </summary>
	public enum ShapeKind : byte
	{
		cLine, cRect, cRoundRect, cEllipse, cPencil, cFRect, cFRoundRect, cFEllipse
	}

	[TUnitName("Main")]
	public class TMainForm : TForm
	{
		public TMainMenu MainMenu1;
		public TMenuItem FileMenu;
		public TMenuItem OpenItem;
		public TMenuItem SaveItem;
		public TMenuItem FileSeparatorItem;
		public TMenuItem ExitItem;
		public TMenuItem EditMenu;
		public TMenuItem CutItem;
		public TMenuItem CopyItem;
		public TMenuItem PasteItem;
		public TMenuItem HelpMenu;
		public TMenuItem AboutItem;
		public TStatusBar StatusBar1;
		public TOpenPictureDialog OpenPictureDialog1;
		public TPanel Panel1;
		public TCoolBar CoolBar1;
		public TToolBar ToolBar1;
		public TToolButton ToolButton3;
		public TToolButton ToolButton1;
		public TToolButton ToolButton4;
		public TToolButton ToolButton5;
		public TToolButton ToolButton8;
		public TToolButton ToolButton2;
		public TToolButton ToolButton9;
		public TToolButton ToolButton11;
		public TPanel Panel2;
		public TShape Shape1;
		public TShape Shape2;
		public TLabel Label1;
		public TLabel Label2;
		public TColorBox ColorBox1;
		public TColorBox ColorBox2;
		public TSavePictureDialog SavePictureDialog1;
		public TImageList ImageList1;
		public TPanel Panel3;
		public TPaintBox PaintBox1;

		/// <summary>
		/// Loads the chosen picture into the backing bitmap, then copies a region the size of the
		/// paint box from the bitmap's top-left corner onto the screen. The copy also runs when the
		/// dialog is cancelled, which just redraws the current bitmap.
		/// </summary>
		public void OpenItemClick(System.Object Sender)
		{
			if (OpenPictureDialog1.Execute())
			{
				bitmap.LoadFromFile(OpenPictureDialog1.FileName);
			}

			TRect r;
			r.Left = 0;
			r.Top = 0;
			r.Right = PaintBox1.Width;
			r.Bottom = PaintBox1.Height;
			PaintBox1.Canvas.CopyRect(r, bitmap.Canvas, r);
		}

		public void FormCreate(System.Object Sender)
		{
			// The backing bitmap is sized to the paint box, and it must exist before any paint or
			// mouse-up handler uses it.
			bitmap = new TBitmap();
			bitmap.Width = PaintBox1.Width;
			bitmap.Height = PaintBox1.Height;
			// Shape2 shows the pen color and Shape1 the fill color, the same pairing that
			// ColorBox1Change and ColorBox2Change keep up.
			Shape2.Brush.Color = clBlack;
			Shape1.Brush.Color = clWhite;
		}

		/// <summary>
		/// Starts a drag. Both points begin at the click, so the first move erases a zero-size
		/// preview.
		/// </summary>
		public void PaintBox1MouseDown(System.Object Sender, TMouseButton Button, TShiftState Shift, int X, int Y)
		{
			Startp.X = X;
			Startp.Y = Y;
			Endp.X = X;
			Endp.Y = Y;
			bDown = true;
		}

		public void PaintBox1MouseMove(System.Object Sender, TShiftState Shift, int X, int Y)
		{
			// Panel 1 shows the pointer position, for example "120,45", whether or not a drag is
			// in progress.
			StatusBar1.Panels[1].Text = IntToStr(X) + "," + IntToStr(Y);
			if (bDown)
			{
				// pt keeps the previous end point so that the last preview can be erased before
				// Endp moves on.
				TPoint pt;
				pt.X = Endp.X;
				pt.Y = Endp.Y;
				Endp.X = X;
				Endp.Y = Y;
				switch (bShape)
				{
					// Rubber-band preview: the old line to pt is redrawn in white, then the new
					// line to Endp is drawn in the pen color. The shape cases below follow the
					// same two-pass pattern.
					case ShapeKind.cLine:
						PaintBox1.Canvas.Pen.Color = clWhite;
						PaintBox1.Canvas.MoveTo(Startp.X, Startp.Y);
						PaintBox1.Canvas.LineTo(pt.X, pt.Y);

						PaintBox1.Canvas.Pen.Color = ColorBox1.Selected;
						PaintBox1.Canvas.MoveTo(Startp.X, Startp.Y);
						PaintBox1.Canvas.LineTo(Endp.X, Endp.Y);
						break;

					case ShapeKind.cRect:
						PaintBox1.Canvas.Pen.Color = clWhite;
						PaintBox1.Canvas.Rectangle(Startp.X, Startp.Y, pt.X, pt.Y);
						PaintBox1.Canvas.Pen.Color = ColorBox1.Selected;
						PaintBox1.Canvas.Rectangle(Startp.X, Startp.Y, Endp.X, Endp.Y);
						break;

					case ShapeKind.cEllipse:
						PaintBox1.Canvas.Pen.Color = clWhite;
						PaintBox1.Canvas.Ellipse(Startp.X, Startp.Y, pt.X, pt.Y);
						PaintBox1.Canvas.Pen.Color = ColorBox1.Selected;
						PaintBox1.Canvas.Ellipse(Startp.X, Startp.Y, Endp.X, Endp.Y);
						break;

					case ShapeKind.cRoundRect:
						PaintBox1.Canvas.Pen.Color = clWhite;
						// The corner ellipse is a quarter of the box size. Dragging from (10,20)
						// to (90,60) gives (90-10)/4 = 20 by (60-20)/4 = 10.
						PaintBox1.Canvas.RoundRect(Startp.X, Startp.Y, pt.X, pt.Y, (pt.X - Startp.X)/4, (pt.Y - Startp.Y)/4);

						PaintBox1.Canvas.Pen.Color = ColorBox1.Selected;
						PaintBox1.Canvas.RoundRect(Startp.X, Startp.Y, Endp.X, Endp.Y, (Endp.X - Startp.X)/4, (Endp.Y - Startp.Y)/4);
						break;

					// The filled preview also sets the brush to white so the old interior is
					// cleared, then fills the new shape with ColorBox2's color. The tool button
					// has already set the brush style to bsSolid.
					case ShapeKind.cFRect:
						PaintBox1.Canvas.Pen.Color = clWhite;
						PaintBox1.Canvas.Brush.Color = clWhite;
						PaintBox1.Canvas.Rectangle(Startp.X, Startp.Y, pt.X, pt.Y);

						PaintBox1.Canvas.Pen.Color = ColorBox1.Selected;
						PaintBox1.Canvas.Brush.Color = ColorBox2.Selected;
						PaintBox1.Canvas.Rectangle(Startp.X, Startp.Y, Endp.X, Endp.Y);
						break;

					case ShapeKind.cFEllipse:
						PaintBox1.Canvas.Pen.Color = clWhite;
						PaintBox1.Canvas.Brush.Color = clWhite;
						PaintBox1.Canvas.Ellipse(Startp.X, Startp.Y, pt.X, pt.Y);
						PaintBox1.Canvas.Pen.Color = ColorBox1.Selected;
						PaintBox1.Canvas.Brush.Color = ColorBox2.Selected;
						PaintBox1.Canvas.Ellipse(Startp.X, Startp.Y, Endp.X, Endp.Y);
						break;

					case ShapeKind.cFRoundRect:
						PaintBox1.Canvas.Pen.Color = clWhite;
						PaintBox1.Canvas.Brush.Color = clWhite;
						PaintBox1.Canvas.RoundRect(Startp.X, Startp.Y, pt.X, pt.Y, (pt.X - Startp.X)/4, (pt.Y - Startp.Y)/4);

						PaintBox1.Canvas.Pen.Color = ColorBox1.Selected;
						PaintBox1.Canvas.Brush.Color = ColorBox2.Selected;
						PaintBox1.Canvas.RoundRect(Startp.X, Startp.Y, Endp.X, Endp.Y, (Endp.X - Startp.X)/4, (Endp.Y - Startp.Y)/4);
						break;

					// Pencil joins the previous point to the new one and never erases, so a
					// freehand stroke builds up over successive moves.
					case ShapeKind.cPencil:
						PaintBox1.Canvas.Pen.Color = ColorBox1.Selected;
						PaintBox1.Canvas.MoveTo(pt.X, pt.Y);
						PaintBox1.Canvas.LineTo(Endp.X, Endp.Y);
						break;
					default:
						break;
				}
			}
		}

		public void PaintBox1MouseUp(System.Object Sender, TMouseButton Button, TShiftState Shift, int X, int Y)
		{
			// Endp is updated even when no drag is in progress.
			Endp.X = X;
			Endp.Y = Y;
			if (bDown)
			{
				// Draws the final shape in the chosen colors. cPencil has no case here because its
				// strokes were already drawn during the moves.
				switch (bShape)
				{
					case ShapeKind.cLine:
						PaintBox1.Canvas.Pen.Color = ColorBox1.Selected;
						PaintBox1.Canvas.MoveTo(Startp.X, Startp.Y);
						PaintBox1.Canvas.LineTo(Endp.X, Endp.Y);
						break;

					case ShapeKind.cRect:
						PaintBox1.Canvas.Pen.Color = ColorBox1.Selected;
						PaintBox1.Canvas.Rectangle(Startp.X, Startp.Y, Endp.X, Endp.Y);
						break;

					case ShapeKind.cEllipse:
						PaintBox1.Canvas.Pen.Color = ColorBox1.Selected;
						PaintBox1.Canvas.Ellipse(Startp.X, Startp.Y, Endp.X, Endp.Y);
						break;

					case ShapeKind.cRoundRect:
						PaintBox1.Canvas.Pen.Color = ColorBox1.Selected;
						PaintBox1.Canvas.RoundRect(Startp.X, Startp.Y, Endp.X, Endp.Y, (Endp.X - Startp.X)/4, (Endp.Y - Startp.Y)/4);
						break;

					case ShapeKind.cFRect:
						PaintBox1.Canvas.Pen.Color = ColorBox1.Selected;
						PaintBox1.Canvas.Brush.Color = ColorBox2.Selected;
						PaintBox1.Canvas.Rectangle(Startp.X, Startp.Y, Endp.X, Endp.Y);
						break;

					case ShapeKind.cFEllipse:
						PaintBox1.Canvas.Pen.Color = ColorBox1.Selected;
						PaintBox1.Canvas.Brush.Color = ColorBox2.Selected;
						PaintBox1.Canvas.Ellipse(Startp.X, Startp.Y, Endp.X, Endp.Y);
						break;

					case ShapeKind.cFRoundRect:
						PaintBox1.Canvas.Pen.Color = ColorBox1.Selected;
						PaintBox1.Canvas.Brush.Color = ColorBox2.Selected;
						PaintBox1.Canvas.RoundRect(Startp.X, Startp.Y, Endp.X, Endp.Y, (Endp.X - Startp.X)/4, (Endp.Y - Startp.Y)/4);
						break;
				}
				// Ends the drag, then copies the whole paint box into the backing bitmap. The
				// bitmap is resized first so that it matches the current paint box size.
				bDown = false;

				TRect r;
				r.Left = 0;
				r.Top = 0;
				r.Right = PaintBox1.Width;
				r.Bottom = PaintBox1.Height;

				bitmap.Width = PaintBox1.Width;
				bitmap.Height = PaintBox1.Height;
				bitmap.Canvas.CopyRect(r, PaintBox1.Canvas, r);
			}
		}

		public void ToolButton3Click(System.Object Sender)
		{
			bShape = ShapeKind.cPencil;
			// Panel 0 shows a label for the chosen tool.
			StatusBar1.Panels[0].Text = "铅笔 ";
		}

		public void ToolButton1Click(System.Object Sender)
		{
			bShape = ShapeKind.cEllipse;
			StatusBar1.Panels[0].Text = "画无填充色的椭圆形 ";
			// With bsClear, Rectangle, Ellipse and RoundRect draw outlines only; the filled tools
			// set bsSolid instead.
			PaintBox1.Canvas.Brush.Style = TBrushStyle.bsClear;
		}

		public void ToolButton4Click(System.Object Sender)
		{
			bShape = ShapeKind.cRect;
			StatusBar1.Panels[0].Text = "画无填充色的矩形 ";
			PaintBox1.Canvas.Brush.Style = TBrushStyle.bsClear;
		}

		public void ToolButton5Click(System.Object Sender)
		{
			bShape = ShapeKind.cRoundRect;
			StatusBar1.Panels[0].Text = "画无填充色的圆角矩形 ";
			PaintBox1.Canvas.Brush.Style = TBrushStyle.bsClear;
		}

		public void ToolButton8Click(System.Object Sender)
		{
			// The line tool leaves the brush style as the last tool set it, since lines do not
			// fill.
			bShape = ShapeKind.cLine;
			StatusBar1.Panels[0].Text = "画线条 ";
		}

		public void ToolButton2Click(System.Object Sender)
		{
			bShape = ShapeKind.cFRect;
			StatusBar1.Panels[0].Text = "画带填充色的矩形 ";
			PaintBox1.Canvas.Brush.Style = TBrushStyle.bsSolid;
		}

		public void ToolButton9Click(System.Object Sender)
		{
			bShape = ShapeKind.cFRoundRect;
			StatusBar1.Panels[0].Text = "画带填充色的圆角矩形 ";
			PaintBox1.Canvas.Brush.Style = TBrushStyle.bsSolid;
		}

		public void ToolButton11Click(System.Object Sender)
		{
			bShape = ShapeKind.cFEllipse;
			StatusBar1.Panels[0].Text = "画带填充色的椭圆 ";
			PaintBox1.Canvas.Brush.Style = TBrushStyle.bsSolid;
		}

		/// <summary>
		/// Saves what is on screen, not the backing bitmap. A temporary bitmap the size of the
		/// paint box receives a copy of its canvas and is written to the chosen file. The finally
		/// block frees it even if saving throws.
		/// </summary>
		public void SaveItemClick(System.Object Sender)
		{
			if (SavePictureDialog1.Execute())
			{
				TBitmap b;
				TRect r;
				r.Left = 0;
				r.Top = 0;
				r.Right = PaintBox1.Width;
				r.Bottom = PaintBox1.Height;
				b = new TBitmap();
				try 
				{
					b.Width = PaintBox1.Width;
					b.Height = PaintBox1.Height;
					b.Canvas.CopyRect(r, PaintBox1.Canvas, r);
					b.SaveToFile(SavePictureDialog1.FileName);
				}
				finally
				{
					b.Free();
				}
			}
		}

		public void ExitItemClick(System.Object Sender)
		{
			// Releases the backing bitmap before closing the form.
			bitmap.Free();
			Close();
		}

		public void ColorBox2Change(System.Object Sender)
		{
			Shape1.Brush.Color = ColorBox2.Selected;
		}

		public void ColorBox1Change(System.Object Sender)
		{
			Shape2.Brush.Color = ColorBox1.Selected;
		}

		/// <summary>
		/// Restores the paint box from the backing bitmap whenever it is repainted, so committed
		/// shapes reappear. A preview not yet committed by mouse-up is not kept.
		/// </summary>
		public void PaintBox1Paint(System.Object Sender)
		{
			TRect r;
			r.Left = 0;
			r.Top = 0;
			r.Right = PaintBox1.Width;
			r.Bottom = PaintBox1.Height;
			PaintBox1.Canvas.CopyRect(r, bitmap.Canvas, r);
		}

		/// <summary>
		/// This is the constructor the factory's Create calls.
		/// </summary>
		public TMainForm(Component AOwner) : base(AOwner)
		{
		}

		/// <summary>
		/// CreateNew constructor, which passes the dummy value and options through to the base
		/// form.
		/// </summary>
		[TIdentifier("CreateNew")]
		public TMainForm(Component AOwner, [DefaultParameterValue(0)] int Dummy, [DefaultParameterValue(FormCreateOptions.cfNone), In] FormCreateOptions options) : base(AOwner, Dummy, options)
		{
		}

		#region itemTypes
		/// <summary>
		/// Factory through which the application creates this form; the single Instance is built
		/// when the class is first used.
		/// </summary>
		public class MainFormFactory : TForm.MetaTForm
		{
			/// <summary>
			/// A single shared factory, passed to Application.CreateForm at startup.
			/// </summary>
			public static MainFormFactory Instance;

			static MainFormFactory()
			{
				Instance = new MainFormFactory();
			}

			public MainFormFactory() : base()
			{
				// Records the form type this factory builds and links it to the base form's
				// factory as its parent.
				FInstanceTypeHandle = typeof(TMainForm).TypeHandle;
				FClassParent = TForm.MetaTForm.Instance;
			}

			public override object Create(Component AOwner)
			{
				return new TMainForm(AOwner);
			}

			public override object CreateNew(Component AOwner, [DefaultParameterValue(0)] int Dummy, [DefaultParameterValue(FormCreateOptions.cfNone), In] FormCreateOptions options)
			{
				return new TMainForm(AOwner, Dummy, options);
			}
		}
		#endregion
		#region 非设计器支持代码
		/// <summary>
		/// Off-screen copy of the drawing. Mouse-up writes it, Open loads into it, and Paint reads
		/// it.
		/// </summary>
		internal TBitmap bitmap;
		/// <summary>
		/// True only between mouse down and mouse up; the move and up handlers draw only while it
		/// is set.
		/// </summary>
		internal bool bDown;
		/// <summary>
		/// The current tool, set by the toolbar buttons.
		/// </summary>
		internal ShapeKind bShape;
		/// <summary>
		/// Startp is the drag anchor, and Endp is the latest pointer position during the drag.
		/// </summary>
		internal TPoint Startp, Endp;
		#endregion

	}
}
