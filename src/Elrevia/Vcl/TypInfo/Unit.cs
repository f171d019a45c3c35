/*
 * Declares an empty unit class and an exception type for errors on method properties, paired with
 * a class-reference object that builds it. Touching the class reference first creates its shared
 * Instance and then runs the exception's static constructor, which in turn runs the unit's class
 * constructor, so the unit is set up before either type is used.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Elrevia.Delphi.System;

namespace Elrevia.Vcl.TypInfo
{
/// <summary>
/// The TypInfo unit.
/// </summary>
public class Unit
{
}

/// <summary>
/// Base of the errors raised on a method property.
/// </summary>
public class EMethodPropertyError : Exception
{
    static EMethodPropertyError()
    {
        RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    public EMethodPropertyError()
    {
    }

    public EMethodPropertyError(string message) : base(message)
    {
    }

    public EMethodPropertyError(string message, Exception innerException) : base(message, innerException)
    {
    }

    [CLSCompliant(false), ComVisible(false)]
    public class MetaEMethodPropertyError : TMetaClass
    {
        public static EMethodPropertyError.MetaEMethodPropertyError Instance;

        static MetaEMethodPropertyError()
        {
            Instance = new EMethodPropertyError.MetaEMethodPropertyError();
            RuntimeHelpers.RunClassConstructor(typeof(EMethodPropertyError).TypeHandle);
        }

        public MetaEMethodPropertyError()
        {
            FInstanceTypeHandle = typeof(EMethodPropertyError).TypeHandle;
        }

        /// <summary>
        /// Each Create overload calls the matching exception constructor, so code that holds only
        /// the class reference can build the exception with no message, a message, or a message and
        /// an inner exception.
        /// </summary>
        public virtual object Create()
        {
            return new EMethodPropertyError();
        }

        public virtual object Create(string message)
        {
            return new EMethodPropertyError(message);
        }

        public virtual object Create(string message, Exception innerException)
        {
            return new EMethodPropertyError(message, innerException);
        }
    }
}
}
