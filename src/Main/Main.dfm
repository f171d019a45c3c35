object MainForm: TMainForm
  Left = 150
  Top = 100
  Width = 720
  Height = 540
  Caption = '画图'
  OnCreate = FormCreate
  object MainMenu1: TMainMenu
    object FileMenu: TMenuItem
      Caption = '文件'
      object OpenItem: TMenuItem
        Caption = '打开...'
        OnClick = OpenItemClick
      end
      object SaveItem: TMenuItem
        Caption = '保存...'
        OnClick = SaveItemClick
      end
      object FileSeparatorItem: TMenuItem
        Caption = '-'
      end
      object ExitItem: TMenuItem
        Caption = '退出'
        OnClick = ExitItemClick
      end
    end
    object EditMenu: TMenuItem
      Caption = '编辑'
      object CutItem: TMenuItem
        Caption = '剪切'
      end
      object CopyItem: TMenuItem
        Caption = '复制'
      end
      object PasteItem: TMenuItem
        Caption = '粘贴'
      end
    end
    object HelpMenu: TMenuItem
      Caption = '帮助'
      object AboutItem: TMenuItem
        Caption = '关于'
      end
    end
  end
  object Panel1: TPanel
    Left = 0
    Top = 28
    Width = 712
    Height = 36
    object CoolBar1: TCoolBar
      Left = 0
      Top = 0
      Width = 708
      Height = 32
      object ToolBar1: TToolBar
        Left = 2
        Top = 3
        Width = 700
        Height = 26
        object ToolButton3: TToolButton
          Caption = '铅笔'
          OnClick = ToolButton3Click
        end
        object ToolButton1: TToolButton
          Caption = '椭圆'
          OnClick = ToolButton1Click
        end
        object ToolButton4: TToolButton
          Caption = '矩形'
          OnClick = ToolButton4Click
        end
        object ToolButton5: TToolButton
          Caption = '圆角矩形'
          OnClick = ToolButton5Click
        end
        object ToolButton8: TToolButton
          Caption = '直线'
          OnClick = ToolButton8Click
        end
        object ToolButton2: TToolButton
          Caption = '填充矩形'
          OnClick = ToolButton2Click
        end
        object ToolButton9: TToolButton
          Caption = '填充圆角矩形'
          OnClick = ToolButton9Click
        end
        object ToolButton11: TToolButton
          Caption = '填充椭圆'
          OnClick = ToolButton11Click
        end
      end
    end
  end
  object Panel2: TPanel
    Left = 0
    Top = 64
    Width = 132
    Height = 426
    object Label1: TLabel
      Left = 8
      Top = 8
      Caption = '画笔颜色'
    end
    object ColorBox1: TColorBox
      Left = 8
      Top = 28
      Width = 112
      OnChange = ColorBox1Change
    end
    object Shape2: TShape
      Left = 8
      Top = 58
      Width = 112
      Height = 30
    end
    object Label2: TLabel
      Left = 8
      Top = 104
      Caption = '填充颜色'
    end
    object ColorBox2: TColorBox
      Left = 8
      Top = 124
      Width = 112
      Selected = clWhite
      OnChange = ColorBox2Change
    end
    object Shape1: TShape
      Left = 8
      Top = 154
      Width = 112
      Height = 30
    end
  end
  object Panel3: TPanel
    Left = 132
    Top = 64
    Width = 580
    Height = 426
    object PaintBox1: TPaintBox
      Left = 0
      Top = 0
      Width = 576
      Height = 422
      OnMouseDown = PaintBox1MouseDown
      OnMouseMove = PaintBox1MouseMove
      OnMouseUp = PaintBox1MouseUp
      OnPaint = PaintBox1Paint
    end
  end
  object StatusBar1: TStatusBar
    Panels = <
      item
        Width = 240
      end
      item
        Width = 120
      end>
  end
  object ImageList1: TImageList
  end
  object OpenPictureDialog1: TOpenPictureDialog
  end
  object SavePictureDialog1: TSavePictureDialog
  end
end
