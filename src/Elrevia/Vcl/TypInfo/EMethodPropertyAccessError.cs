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
            // Forces Unit's class constructor to run before this exception type is first used.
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
        public new class eh : EMethodPropertyError.eg
        {
            public static eh aav;

            public eh()
            : base()
            {
                #region VCL2CS.RTTI.FInstanceTypeHandle
                // Ties this metadata object to the exception type it describes; FClassParent links
                // it to the parent class's shared aau instance.
                this.FInstanceTypeHandle = typeof(EMethodPropertyAccessError).TypeHandle;
                #endregion
                #region VCL2CS.RTTI.FClassParent
                this.FClassParent = EMethodPropertyError.eg.aau;
                #endregion
            }

            static eh()
            {
                // The shared instance is created first, and then the exception type's own class
                // constructor is run.
                aav = new EMethodPropertyAccessError.eh();

                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(EMethodPropertyAccessError).TypeHandle);
            }

            /// <summary>
            /// Each overload mirrors one public constructor, so callers can create this exception
            /// without naming its type.
            /// </summary>
            public override Object __n44d8890f883820620ec58307()
            {
                return new EMethodPropertyAccessError();
            }

            public override Object __n44d8890f883820620ec58307(string message)
            {
                return new EMethodPropertyAccessError(message);
            }

            public override Object __n44d8890f883820620ec58307(string message, System.Exception innerException)
            {
                return new EMethodPropertyAccessError(message, innerException);
            }
        }

        #endregion
    }
}
