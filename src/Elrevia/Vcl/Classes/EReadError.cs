/*
 * Defines EReadError as a subclass of EFilerError with the three usual exception constructors. It
 * is paired with a nested metaclass whose shared Instance builds EReadError objects through its
 * Create overloads, so callers holding only the metaclass need not name the type.
 */
using System;
using System.Runtime.CompilerServices;

namespace Elrevia.Vcl.Classes {

  public class EReadError : EFilerError {

    static EReadError()  {
    // Forces the static constructor of Unit to run before EReadError is first used, whatever order
    // the types are touched in.
    RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
}

    public EReadError() { }

    public EReadError(string message) : base(message) { }

    public EReadError(string message, System.Exception innerException) : base(message, innerException) { }

    [CLSCompliant(false)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class EReadErrorMeta : EFilerError.MetaEFilerError {
      public static EReadErrorMeta Instance = new EReadErrorMeta();
      public EReadErrorMeta() {
        // Records which runtime type this metaclass builds, and links it to the EFilerError
        // metaclass as its parent.
        FInstanceTypeHandle  = typeof(EReadError).TypeHandle ;
        FClassParent = EFilerError.MetaEFilerError.Instance  ;
      }
      static EReadErrorMeta()
      {
        // Runs EReadError's static setup, and through it Unit's, before this metaclass's instances
        // are used.
        RuntimeHelpers.RunClassConstructor(typeof(EReadError).TypeHandle);
      }

      public override object Create() { return new EReadError(); }
      public override object Create(string message) { return new EReadError(message); }
      public override object Create(string message, System.Exception innerException) { return new EReadError(message, innerException); }
    }
  }
}
