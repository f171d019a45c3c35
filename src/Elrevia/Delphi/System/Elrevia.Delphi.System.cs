/*
 * Declares an attribute that records one Type against a property, field, parameter or return
 * value, and TClass, whose GetOriginalType yields the TMetaClass type. Each class forces Unit's
 * type initializer in its static constructor, and the nested MetaClass holds one shared ClassRef
 * instance that can construct the outer attribute.
 */
using System;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Elrevia.Delphi;


namespace Elrevia.Delphi.System
{
[global::System.AttributeUsageAttribute(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple=false)]
public class TAliasTypeAttribute : global::System.Attribute
{
    private  Type FAliasType;

    public TAliasTypeAttribute(Type AAliasType) : base()
    {
        FAliasType = AAliasType;
    }

    [global::System.ComponentModel.BrowsableAttribute(false)]
    public Type AliasType {
        get {
            return FAliasType;
        }
    }

    static TAliasTypeAttribute()
    {
        // Running Unit's type initializer here means Unit's static initialization has finished
        // before any member of this attribute runs.
        global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    [global::System.Runtime.InteropServices.ComVisibleAttribute(false),
    global::System.CLSCompliantAttribute(false)]
    public class MetaClass : Elrevia.Delphi.System.TMetaClass
    {
        public static TAliasTypeAttribute.MetaClass ClassRef;
        public MetaClass() 
        {
            FInstanceTypeHandle = typeof(Elrevia.Delphi.System.TAliasTypeAttribute).TypeHandle;
        }

        static MetaClass()
        {
            ClassRef = new TAliasTypeAttribute.MetaClass();
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Delphi.System.TAliasTypeAttribute).TypeHandle);
        }

        public virtual object Create(Type AAliasType)
        {
            return new Elrevia.Delphi.System.TAliasTypeAttribute(AAliasType);
        }
    }
}

public class TClass : Elrevia.Delphi.System.TAliasTypeBase
{

    public TClass() 
    {
    }

    /// <summary>
    /// Returns the same TMetaClass type whatever the instance; no instance state is read.
    /// </summary>
    public Type GetOriginalType() 
    {
        return typeof(Elrevia.Delphi.System.TMetaClass);
    }
}

}
