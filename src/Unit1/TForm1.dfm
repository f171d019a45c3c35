object Form1: TForm1
  Left = 200
  Top = 120
  Width = 640
  Height = 480
  Caption = 'Form1'
  object C: TLabel
    Left = 8
    Top = 8
    Caption = 'Authors'
  end
  object Label1: TLabel
    Left = 8
    Top = 232
    Caption = 'Books'
  end
  object DBGrid1: TDBGrid
    Left = 8
    Top = 28
    Width = 600
    Height = 160
    DataSource = DataSource1
  end
  object DBNavigator1: TDBNavigator
    Left = 8
    Top = 196
    Width = 240
    Height = 25
    DataSource = DataSource1
  end
  object DBGrid2: TDBGrid
    Left = 8
    Top = 252
    Width = 600
    Height = 180
    DataSource = DataSource2
  end
  object DataSource1: TDataSource
    DataSet = Table1
  end
  object DataSource2: TDataSource
    DataSet = Table2
  end
  object Table1: TTable
    DatabaseName = 'Library'
    TableName = 'Authors'
    Active = True
  end
  object Table2: TTable
    DatabaseName = 'Library'
    TableName = 'Books'
    Active = True
  end
end
