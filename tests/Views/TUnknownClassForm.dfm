object UnknownClassForm: TUnknownClassForm
  object Thing1: TThing
  end
end
