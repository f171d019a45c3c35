/*
 * Mirrors the read case for EWriteError, an EFilerError subclass with the standard exception
 * constructors. Its nested metaclass keeps a shared Instance that records the EWriteError type
 * handle and the parent EFilerError metaclass, and its Create overloads return new EWriteError
 * objects.
 */
using System;
using System.Runtime.CompilerServices;

namespace Elrevia.Vcl.Classes {

  public class EWriteError : EFilerError {

    static EWriteError()  {
    // Makes Unit's static constructor run before any EWriteError member is used.
    RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
}

    public EWriteError() { }

    public EWriteError(string message) : base(message) { }

    public EWriteError(string message, System.Exception innerException) : base(message, innerException) { }

    [CLSCompliant(false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EWriteErrorMeta : EFilerError.MetaEFilerError {
      public static EWriteErrorMeta Instance = new EWriteErrorMeta();
      public EWriteErrorMeta() {
        // The type handle identifies what Create builds, and the parent link ties this metaclass
        // to the EFilerError metaclass.
        FInstanceTypeHandle  = typeof(EWriteError).TypeHandle ;
        FClassParent = EFilerError.MetaEFilerError.Instance  ;
      }
      static EWriteErrorMeta()
      {
        // The Instance field initializer runs before this body, and this call then makes sure
        // EWriteError's static constructor has also run.
        RuntimeHelpers.RunClassConstructor(typeof(EWriteError).TypeHandle);
      }

      public override object Create() { return new EWriteError(); }
      public override object Create(string message) { return new EWriteError(message); }
      public override object Create(string message, System.Exception innerException) { return new EWriteError(message, innerException); }
    }
  }
}
