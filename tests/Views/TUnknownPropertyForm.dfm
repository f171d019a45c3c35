object UnknownPropertyForm: TUnknownPropertyForm
  object Label1: TLabel
    Font.Sise = 12
  end
end
