/*
 * Defines an exception type under EMethodPropertyError with the usual three constructors, plus a
 * nested metaclass that can build instances without naming the type statically. The metaclass
 * singleton records the exception's type handle and points to the parent metaclass's singleton,
 * forming a chain that mirrors the inheritance. Static constructors force Unit's and the
 * exception's class initializers to run before use.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Elrevia.Vcl;

namespace Elrevia.Vcl.TypInfo
{
    public class EMethodPropertyAccessError : EMethodPropertyError
    {
        static EMethodPropertyAccessError()
        {
            // Forces Unit's static constructor to run before this type is first used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        public EMethodPropertyAccessError()
        {
        }

        public EMethodPropertyAccessError(string message)
        : base(message)
        {
        }

        public EMethodPropertyAccessError(string message, System.Exception innerException)
        : base(message, innerException)
        {
        }


        #region VCL2CS.RTTI

        [ComVisible(false)]
        [CLSCompliant(false)]
        public new class MetaEMethodPropertyAccessError : EMethodPropertyError.MetaEMethodPropertyError
        {
            public static MetaEMethodPropertyAccessError Instance;

            public MetaEMethodPropertyAccessError()
            : base()
            {
                #region VCL2CS.RTTI.FInstanceTypeHandle
                this.FInstanceTypeHandle = typeof(EMethodPropertyAccessError).TypeHandle;
                #endregion
                #region VCL2CS.RTTI.FClassParent
                // Links to the parent's metaclass singleton, giving the class-parent chain.
                this.FClassParent = EMethodPropertyError.MetaEMethodPropertyError.Instance;
                #endregion
            }

            static MetaEMethodPropertyAccessError()
            {
                // Instance is set first, then the exception's static constructor is forced, which
                // in turn runs Unit's.
                Instance = new EMethodPropertyAccessError.MetaEMethodPropertyAccessError();

                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EMethodPropertyAccessError).TypeHandle);
            }

            /// <summary>
            /// Each Create overload calls the matching constructor and returns the result as
            /// Object, so code holding only the metaclass can build this exception.
            /// </summary>
            public override Object Create()
            {
                return new EMethodPropertyAccessError();
            }

            public override Object Create(string message)
            {
                return new EMethodPropertyAccessError(message);
            }

            public override Object Create(string message, System.Exception innerException)
            {
                return new EMethodPropertyAccessError(message, innerException);
            }
        }

        #endregion
    }
}
