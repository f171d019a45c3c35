object MDIParent: TMDIParent
  Left = 80
  Top = 40
  Width = 800
  Height = 600
  Caption = '多文档编辑器'
  FormStyle = fsMDIForm
  object MainMenu1: TMainMenu
    object File1: TMenuItem
      Caption = '文件(&F)'
      object New1: TMenuItem
        Caption = '新建(&N)'
        OnClick = New1Click
      end
      object Open1: TMenuItem
        Caption = '打开(&O)...'
      end
      object Close1: TMenuItem
        Caption = '关闭(&C)'
        OnClick = Close1Click
      end
      object CloseAll1: TMenuItem
        Caption = '全部关闭(&A)'
        OnClick = CloseAll1Click
      end
      object FileSeparator: TMenuItem
        Caption = '-'
      end
      object Exit1: TMenuItem
        Caption = '退出(&X)'
        OnClick = Exit1Click
      end
    end
    object Window1: TMenuItem
      Caption = '窗口(&W)'
      object Tile1: TMenuItem
        Caption = '平铺(&T)'
        OnClick = Tile1Click
      end
      object Cascade1: TMenuItem
        Caption = '层叠(&C)'
        OnClick = Cascade1Click
      end
      object ArrangeAll1: TMenuItem
        Caption = '排列图标(&A)'
        OnClick = ArrangeAll1Click
      end
    end
  end
end
