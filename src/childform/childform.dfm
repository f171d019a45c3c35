object MDIChild: TMDIChild
  Width = 400
  Height = 300
  Caption = '文档'
  FormStyle = fsMDIChild
  OnClose = FormClose
  object Memo1: TMemo
    Align = alClient
  end
  object MainMenu1: TMainMenu
    object FileF1: TMenuItem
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
      object Closeall1: TMenuItem
        Caption = '全部关闭(&L)'
        OnClick = Closeall1Click
      end
      object Save1: TMenuItem
        Caption = '保存(&S)'
      end
      object SaveAs1: TMenuItem
        Caption = '另存为(&A)...'
      end
      object Exit1: TMenuItem
        Caption = '退出(&X)'
      end
    end
    object Edit1: TMenuItem
      Caption = '编辑(&E)'
      object Cut1: TMenuItem
        Caption = '剪切(&T)'
        OnClick = Cut1Click
      end
      object Copy1: TMenuItem
        Caption = '复制(&C)'
        OnClick = Copy1Click
      end
      object Paste1: TMenuItem
        Caption = '粘贴(&P)'
        OnClick = Paste1Click
      end
      object Replace1: TMenuItem
        Caption = '替换(&R)'
        OnClick = Replace1Click
      end
      object SelectALL1: TMenuItem
        Caption = '全选(&A)'
        OnClick = SelectALL1Click
      end
    end
    object Help1: TMenuItem
      Caption = '帮助(&H)'
      object Contents1: TMenuItem
        Caption = '目录(&C)'
      end
      object SearchforHelpOn1: TMenuItem
        Caption = '搜索帮助主题(&S)...'
      end
      object HowtoUseHelp1: TMenuItem
        Caption = '如何使用帮助(&H)'
      end
      object About1: TMenuItem
        Caption = '关于(&A)...'
      end
    end
  end
end
