/*
 * Animates a shape bouncing inside a panel and lets a popup menu change the shape's colour and
 * outline. FormCreate sets the starting direction to down and right using flags kept in the
 * moveball unit. Each timer tick then moves Shape1 five pixels on both axes and flips a flag when
 * an edge is reached. AppRegClass is the class reference that Application.CreateForm uses to build
 * this form.
 */
using System;
using System.ComponentModel;
using Elrevia.Delphi;
using Elrevia.Vcl;

namespace moveball
{
	[TUnitName("moveball")]
	public class TForm1 : TForm
	{
		public TPanel Panel1;
		public TTimer Timer1;
		public TShape Shape1;
		public TPopupMenu PopupMenu1;
		public TMenuItem N1;
		public TMenuItem N2;
		public TMenuItem RedItem;
		public TMenuItem YellowItem;
		public TMenuItem GreenItem;
		public TMenuItem RectangleItem;
		public TMenuItem EllipseItem;
		public TMenuItem SquareItem;
		public TMenuItem CircleItem;
		public TMenuItem RoundSquare;
		public TMenuItem RoundRect;

		/// <summary>
		/// The shape moves first and the edges are tested afterwards, so it can pass an edge by up
		/// to four pixels before turning back.
		/// </summary>
		public void Timer1Timer(Object Sender)
		{
			if (moveball.Units.moveball.bUp)
				Shape1.Top = Shape1.Top - 5;
			else
				Shape1.Top = Shape1.Top + 5;
			if (moveball.Units.moveball.bRight)
				Shape1.Left = Shape1.Left + 5;
			else
				Shape1.Left = Shape1.Left - 5;
			// Example: with Panel1 height 200, Shape1 height 50 and Top 150, the test gives 200 >=
			// 200, so the next tick moves up.
			if (Shape1.Top + Shape1.Height >= Panel1.Height)
				moveball.Units.moveball.bUp = true;
			if (Shape1.Top <= 0)
				moveball.Units.moveball.bUp = false;
			if (Shape1.Left + Shape1.Width >= Panel1.Width)
				moveball.Units.moveball.bRight = false;
			if (Shape1.Left <= 0)
				moveball.Units.moveball.bRight = true;
		}

		public void FormCreate(Object Sender)
		{
			// Without this, bRight would keep its default of false and the shape would start
			// moving left.
			moveball.Units.moveball.bUp = false;
			moveball.Units.moveball.bRight = true;
		}

		public void RedItemClick(Object Sender)
		{
			Shape1.Brush.Color = TColor.clRed;
		}

		public void YellowItemClick(Object Sender)
		{
			Shape1.Brush.Color = TColor.clYellow;
		}

		public void GreenItemClick(Object Sender)
		{
			Shape1.Brush.Color = TColor.clGreen;
		}

		public void CircleItemClick(Object Sender)
		{
			Shape1.Shape = TShapeType.stCircle;
		}

		public void RectangleItemClick(Object Sender)
		{
			Shape1.Shape = TShapeType.stRectangle;
		}

		public void EllipseItemClick(Object Sender)
		{
			Shape1.Shape = TShapeType.stEllipse;
		}

		public void SquareItemClick(Object Sender)
		{
			Shape1.Shape = TShapeType.stSquare;
		}

		public void RoundSquareClick(Object Sender)
		{
			Shape1.Shape = TShapeType.stRoundSquare;
		}

		public void RoundRectClick(Object Sender)
		{
			Shape1.Shape = TShapeType.stRoundRect;
		}

		public TForm1(Component AOwner)
			: base(AOwner)
		{
		}

		[TIdentifier("CreateNew")]
		public TForm1(Component AOwner, int Dummy = 0, FormCreateOptions Options = FormCreateOptions.NoStreaming)
			: base(AOwner, Dummy, Options)
		{
		}

		[CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class AppRegClass : TForm.MetaTForm
		{
			/// <summary>
			/// The single shared instance, built by the static constructor, that ball.Main passes
			/// to Application.CreateForm.
			/// </summary>
			public static AppRegClass Instance;

			public AppRegClass()
				: base()
			{
				// Links this class reference to TForm1, with TForm's own class reference as its
				// parent.
				FInstanceTypeHandle = typeof(TForm1).TypeHandle;
				FClassParent = TForm.MetaTForm.Instance;
			}
			static AppRegClass()
			{
				Instance = new AppRegClass();
			}
			public override object Create(Component AOwner)
			{
				return new TForm1(AOwner);
			}
			public override object CreateNew(Component AOwner, int Dummy = 0, FormCreateOptions Options = FormCreateOptions.NoStreaming)
			{
				return new TForm1(AOwner, Dummy, Options);
			}
		}

	}
}
