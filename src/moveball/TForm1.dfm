object Form1: TForm1
  Left = 200
  Top = 150
  Width = 480
  Height = 360
  Caption = 'moveball'
  OnCreate = FormCreate
  object Panel1: TPanel
    Left = 8
    Top = 8
    Width = 456
    Height = 312
    PopupMenu = PopupMenu1
    object Shape1: TShape
      Left = 24
      Top = 16
      Width = 57
      Height = 57
      Brush.Color = clRed
      Shape = stCircle
      PopupMenu = PopupMenu1
    end
  end
  object Timer1: TTimer
    Interval = 50
    OnTimer = Timer1Timer
  end
  object PopupMenu1: TPopupMenu
    object N1: TMenuItem
      Caption = '颜色'
      object RedItem: TMenuItem
        Caption = '红色'
        OnClick = RedItemClick
      end
      object YellowItem: TMenuItem
        Caption = '黄色'
        OnClick = YellowItemClick
      end
      object GreenItem: TMenuItem
        Caption = '绿色'
        OnClick = GreenItemClick
      end
    end
    object N2: TMenuItem
      Caption = '形状'
      object RectangleItem: TMenuItem
        Caption = '矩形'
        OnClick = RectangleItemClick
      end
      object EllipseItem: TMenuItem
        Caption = '椭圆'
        OnClick = EllipseItemClick
      end
      object SquareItem: TMenuItem
        Caption = '正方形'
        OnClick = SquareItemClick
      end
      object CircleItem: TMenuItem
        Caption = '圆形'
        OnClick = CircleItemClick
      end
      object RoundSquare: TMenuItem
        Caption = '圆角正方形'
        OnClick = RoundSquareClick
      end
      object RoundRect: TMenuItem
        Caption = '圆角矩形'
        OnClick = RoundRectClick
      end
    end
  end
end
