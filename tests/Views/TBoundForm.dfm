object BoundForm: TBoundForm
  Caption = 'Bound'
  OnCreate = FormCreate
  object Link1: TLink
    Target = Label2
  end
  object Label1: TLabel
    Caption = 'One'
    Font.Size = 12
  end
  object Timer1: TTimer
    OnTimer = Timer1Timer
  end
  object Label2: TLabel
    Caption = 'Two'
  end
end
