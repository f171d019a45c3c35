using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Elrevia.Delphi
{
/// <summary>
/// Names the Delphi unit that declared a type.
/// </summary>
[AttributeUsage(AttributeTargets.All, AllowMultiple=true)]
public class TUnitNameAttribute : Attribute
{
    public TUnitNameAttribute(string AUnitName) : base()
    {
    }
}

/// <summary>
/// Names the Delphi identifier of a member, such as the constructor name "CreateNew".
/// </summary>
[AttributeUsage(AttributeTargets.All, AllowMultiple=true)]
public class TIdentifierAttribute : Attribute
{
    public TIdentifierAttribute(string AIdentifier) : base()
    {
    }
}
}

namespace Elrevia.Delphi.System
{
/// <summary>
/// A class reference: it describes one instance type, and a nested subclass per type adds the
/// constructors of that type as virtual methods.
/// </summary>
public class TMetaClass
{
    protected RuntimeTypeHandle FInstanceTypeHandle;
    protected TMetaClass FClassParent;

    public TMetaClass()
    {
    }

    public TMetaClass(RuntimeTypeHandle ATypeHandle)
    {
        FInstanceTypeHandle = ATypeHandle;
    }

    public void SetInstanceType(RuntimeTypeHandle ATypeHandle)
    {
        FInstanceTypeHandle = ATypeHandle;
    }

    public Type InstanceType()
    {
        return Type.GetTypeFromHandle(FInstanceTypeHandle);
    }

    /// <summary>
    /// The parent set by a nested metaclass, else the metaclass of the instance type's base type;
    /// null for a type with no base.
    /// </summary>
    public TMetaClass ClassParent()
    {
        if (FClassParent != null)
            return FClassParent;
        Type LBase = InstanceType().BaseType;
        return LBase == null ? null : Unit.GetTypeClass(LBase.TypeHandle);
    }
}

/// <summary>
/// Base of the subrange RTTI attributes.
/// </summary>
public class TSubrangeAttribute : Attribute
{
    static TSubrangeAttribute()
    {
        RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    public TSubrangeAttribute()
    {
    }

    [CLSCompliant(false), ComVisible(false)]
    public class MetaTSubrangeAttribute : TMetaClass
    {
        public static TSubrangeAttribute.MetaTSubrangeAttribute Instance;

        static MetaTSubrangeAttribute()
        {
            Instance = new TSubrangeAttribute.MetaTSubrangeAttribute();
            RuntimeHelpers.RunClassConstructor(typeof(TSubrangeAttribute).TypeHandle);
        }

        public MetaTSubrangeAttribute()
        {
            FInstanceTypeHandle = typeof(TSubrangeAttribute).TypeHandle;
        }

        public virtual Object Create()
        {
            return new TSubrangeAttribute();
        }
    }
}

/// <summary>
/// Base of the markers for "type X = type Y" declarations.
/// </summary>
public class TUniqueTypeModifier
{
    public TUniqueTypeModifier()
    {
    }
}

/// <summary>
/// A Pascal text file: its reader, its writer (null when read-only) and its open mode.
/// </summary>
public class Text
{
    public TextReader Reader;
    public TextWriter Writer;
    public int Mode;
}
}
