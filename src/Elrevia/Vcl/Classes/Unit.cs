/*
 * Declares the Classes unit and EFilerError with its class reference. EFilerError's static
 * constructor runs the unit's class constructor first. The metaclass assigns Instance in its own
 * static constructor and then runs EFilerError's. Its three Create overloads match the three
 * exception constructors, so code holding only the class reference can make the error with or
 * without a message and inner exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Elrevia.Delphi.System;

namespace Elrevia.Vcl.Classes
{
/// <summary>
/// The Classes unit.
/// </summary>
public class Unit
{
}

/// <summary>
/// Base of the errors raised while reading or writing components.
/// </summary>
public class EFilerError : Exception
{
    static EFilerError()
    {
        RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    public EFilerError()
    {
    }

    public EFilerError(string message) : base(message)
    {
    }

    public EFilerError(string message, Exception innerException) : base(message, innerException)
    {
    }

    [CLSCompliant(false), ComVisible(false)]
    public class MetaEFilerError : TMetaClass
    {
        public static EFilerError.MetaEFilerError Instance;

        static MetaEFilerError()
        {
            Instance = new EFilerError.MetaEFilerError();
            RuntimeHelpers.RunClassConstructor(typeof(EFilerError).TypeHandle);
        }

        public MetaEFilerError()
        {
            FInstanceTypeHandle = typeof(EFilerError).TypeHandle;
        }

        /// <summary>
        /// Returns object, so callers cast to EFilerError or Exception before throwing.
        /// </summary>
        public virtual object Create()
        {
            return new EFilerError();
        }

        public virtual object Create(string message)
        {
            return new EFilerError(message);
        }

        public virtual object Create(string message, Exception innerException)
        {
            return new EFilerError(message, innerException);
        }
    }
}
}
