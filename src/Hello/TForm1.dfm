object Form1: TForm1
  Left = 200
  Top = 150
  Width = 480
  Height = 320
  Caption = 'Hello'
  OnCreate = FormCreate
  object MyLabel: TLabel
    Left = 190
    Top = 130
    Caption = 'Hello, world!'
    Font.Size = 8
  end
  object Timer1: TTimer
    Interval = 200
    OnTimer = Timer1Timer
  end
end
