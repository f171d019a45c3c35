/*
 * Gives plain classes object services: freeing, class names, ancestry checks, method and field
 * lookup by name, and message dispatch. The work is done by TObjectHelper's static methods, and
 * the members on TAliasTypeBase, TMethodMap and TFinalObject forward to them. Class references are
 * TMetaClass objects, one ClassRef per nested MetaClass, whose InstanceType gives the runtime
 * type. Dispatch reads a message's integer ID through Unit.GetMessageID and walks the object's
 * type and then its base types. For each type it builds, and caches in the shared Unit.MethodMaps
 * table keyed by type handle, a TMethodMap of methods tagged with MessageMethodAttribute. The
 * first type whose map holds the ID handles the message; if none does, the most derived
 * DefaultHandler found on the way gets it.
 */
using System;
using System.Drawing.Text;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Elrevia.Delphi;


using Elrevia.Delphi.System;
namespace Elrevia.Delphi.System
{
/// <summary>
/// Static members take the class reference as an explicit Self, because they act on a class rather
/// than an instance; every member forwards to TObjectHelper.
/// </summary>
public class TAliasTypeBase
{
    public void Free() 
    {
        TObjectHelper.Free(this);
    }

    public Elrevia.Delphi.System.TMetaClass ClassType() 
    {
        return TObjectHelper.ClassType(this);
    }

    public static string ClassName(Elrevia.Delphi.System.TAliasTypeBase.MetaClass Self) 
    {
        return TObjectHelper.ClassName(Self);
    }

    public static bool ClassNameIs(Elrevia.Delphi.System.TAliasTypeBase.MetaClass Self, [In] string Name) 
    {
        return TObjectHelper.ClassNameIs(Self, Name);
    }

    public static Elrevia.Delphi.System.TMetaClass ClassParent(Elrevia.Delphi.System.TAliasTypeBase.MetaClass Self) 
    {
        return TObjectHelper.ClassParent(Self);
    }

    public static Type ClassInfo(Elrevia.Delphi.System.TAliasTypeBase.MetaClass Self) 
    {
        return TObjectHelper.ClassInfo(Self);
    }

    public static bool InheritsFrom(Elrevia.Delphi.System.TAliasTypeBase.MetaClass Self, Elrevia.Delphi.System.TMetaClass AClass) 
    {
        return TObjectHelper.InheritsFrom(Self, AClass);
    }

    public static MemberInfo MethodAddress(Elrevia.Delphi.System.TAliasTypeBase.MetaClass Self, [In] string AName) 
    {
        return TObjectHelper.MethodAddress(Self, AName);
    }

    public static string MethodName(Elrevia.Delphi.System.TAliasTypeBase.MetaClass Self, MemberInfo ACode) 
    {
        return TObjectHelper.MethodName(Self, ACode);
    }

    public Object FieldAddress([In] string AName) 
    {
        return TObjectHelper.FieldAddress(this, AName);
    }

    /// <summary>
    /// Message is passed by ref because a handler may replace it; TObjectHelper.Dispatch decides
    /// when the new value is written back.
    /// </summary>
    public void Dispatch(ref Object Message) 
    {
        TObjectHelper.Dispatch(this, ref Message);
    }

    /// <summary>
    /// Forces Unit's static initialization before this class's members run; the same call appears
    /// in each class here.
    /// </summary>
    static TAliasTypeBase()
    {
        global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    /// <summary>
    /// Class reference for TAliasTypeBase: FInstanceTypeHandle ties it to the type, ClassRef is the
    /// single instance made by the static constructor, and Create lets the reference act as a
    /// factory.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false),
    global::System.CLSCompliantAttribute(false)]
    public class MetaClass : Elrevia.Delphi.System.TMetaClass
    {
        public static TAliasTypeBase.MetaClass ClassRef;
        public MetaClass() 
        {
            FInstanceTypeHandle = typeof(Elrevia.Delphi.System.TAliasTypeBase).TypeHandle;
        }

        static MetaClass()
        {
            // ClassRef is set as soon as MetaClass is first touched, and the outer type's
            // initializer is then forced so that Unit is initialized too.
            ClassRef = new TAliasTypeBase.MetaClass();
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Delphi.System.TAliasTypeBase).TypeHandle);
        }

        public virtual Object Create()
        {
            return new TAliasTypeBase();
        }
    }
}

/// <summary>
/// Static implementations shared by all the forwarding classes; the instance overloads at the end
/// use the FInstance inherited from TClassHelperBase as the object.
/// </summary>
[global::System.Runtime.InteropServices.ComVisibleAttribute(false),
global::System.CLSCompliantAttribute(false)]
public class TObjectHelper : Elrevia.Delphi.System.TClassHelperBase
{

    /// <summary>
    /// Acts only on IDisposable objects: Unit.VCLFreeNotify, when set, is told first, and then
    /// Dispose runs. A null or non-disposable Self is a no-op, so Free on a plain object does
    /// nothing.
    /// </summary>
    public static void Free(Object Self) 
    {
        if (Self != null && Self is IDisposable)
        {
            if (Elrevia.Delphi.System.Unit.VCLFreeNotify != null) 
                Elrevia.Delphi.System.Unit.VCLFreeNotify(Self);
            ((IDisposable)Self).Dispose();
        }
    }

    /// <summary>
    /// Reaches the class reference in three hops: Unit.TypeClassOf gives a TMetaClass for the
    /// object, ClassInfo turns it into its Type, and Unit.GetTypeClass returns the TMetaClass for
    /// that type's handle.
    /// </summary>
    public static Elrevia.Delphi.System.TMetaClass ClassType(Object Self) 
    {
        return Elrevia.Delphi.System.Unit.GetTypeClass(Elrevia.Delphi.System.TObjectHelper.ClassInfo(Elrevia.Delphi.System.Unit.TypeClassOf(Self)).TypeHandle);
    }

    /// <summary>
    /// Starts from the runtime type's short Name. When Unit.TraditionalClassNames is on, object
    /// becomes "TObject" and Guid becomes "TGUID", and Unit.VCLGetClassName, if set, gets the last
    /// word given both the type and the name so far. For example, a class reference for
    /// System.Object yields "Object" with the flag off and "TObject" with it on, unless the hook
    /// changes it.
    /// </summary>
    public static string ClassName(Elrevia.Delphi.System.TMetaClass Self) 
    {
        Type AType;
        string Result;
        AType = Self.InstanceType();
        Result = AType.Name;
        if (Elrevia.Delphi.System.Unit.TraditionalClassNames) 
        {
            if (AType.Equals(typeof(object))) 
            {
                Result = "TObject";
            }
            else 
            {
                if (AType.Equals(typeof(Guid))) 
                    Result = "TGUID";
            }
            if (Elrevia.Delphi.System.Unit.VCLGetClassName != null) 
                Result = Elrevia.Delphi.System.Unit.VCLGetClassName(AType, Result);
        }
        return Result;
    }

    /// <summary>
    /// Compares without case, so for a class named TButton both "tbutton" and "TBUTTON" match. The
    /// name compared is the one ClassName produces, including any TraditionalClassNames mapping.
    /// </summary>
    public static bool ClassNameIs(Elrevia.Delphi.System.TMetaClass Self, [In] string Name) 
    {
        return String.Compare(Elrevia.Delphi.System.TObjectHelper.ClassName(Self), Name, true) == 0;
    }

    public static Elrevia.Delphi.System.TMetaClass ClassParent(Elrevia.Delphi.System.TMetaClass Self) 
    {
        return Self.ClassParent();
    }

    /// <summary>
    /// The Type behind a class reference; ClassType, InheritsFrom and MethodName all go through
    /// here.
    /// </summary>
    public static Type ClassInfo(Elrevia.Delphi.System.TMetaClass Self) 
    {
        return Self.InstanceType();
    }

    /// <summary>
    /// A null class reference on either side gives false rather than an exception. Equal types
    /// count, so a class inherits from itself.
    /// </summary>
    public static bool InheritsFrom(Elrevia.Delphi.System.TMetaClass Self, Elrevia.Delphi.System.TMetaClass AClass) 
    {
        bool Result;
        Type L1;
        Type L2;
        Result = false;
        if (Self != null && AClass != null) 
        {
            L1 = Elrevia.Delphi.System.TObjectHelper.ClassInfo(Self);
            L2 = Elrevia.Delphi.System.TObjectHelper.ClassInfo(AClass);
            // For example, Self = TObjectHelper with AClass = TClassHelperBase gives true, and the
            // swapped pair gives false.
            Result = L2.IsAssignableFrom(L1);
        }
        return Result;
    }

    public static MemberInfo MethodAddress(Elrevia.Delphi.System.TMetaClass Self, [In] string AName) 
    {
        MemberInfo Result;
        // Unit.ProxySystemSupport, when present, gets first try, and its Result stands if it
        // reports success. Otherwise the method is looked up here by reflection.
        if (Elrevia.Delphi.System.Unit.ProxySystemSupport == null || !Elrevia.Delphi.System.Unit.ProxySystemSupport.GetMethodAddress(Self, AName, out Result)) 
        {
            // A null or empty name yields null without reflection. Otherwise this finds instance
            // methods of any visibility; Type.GetMethod throws AmbiguousMatchException when
            // several overloads share the name.
            if ((null == AName ? 0 : AName.Length) > 0) 
                Result = Self.InstanceType().GetMethod(AName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod);
            else 
                Result = null;
        }
        return Result;
    }

    /// <summary>
    /// Returns the name only for a member declared directly on Self's own type. A null member, or
    /// one inherited from a base type, gives an empty string. So MethodName(C, MethodAddress(C,
    /// "Foo")) returns "Foo" only when C declares Foo itself.
    /// </summary>
    public static string MethodName(Elrevia.Delphi.System.TMetaClass Self, MemberInfo ACode) 
    {
        string Result;
        if (ACode == null || Elrevia.Delphi.System.Unit.CompareStrings(ACode.Name, "") == 0 || ACode.DeclaringType == null || !ACode.DeclaringType.Equals(Elrevia.Delphi.System.TObjectHelper.ClassInfo(Self)))
            Result = "";
        else 
            Result = ACode.Name;
        return Result;
    }

    /// <summary>
    /// The result is the FieldInfo for a public instance or static field of that name on Self's
    /// runtime type, not the field's value. Null, empty or unknown names give null. Self must not
    /// be null, since GetType is called on it.
    /// </summary>
    public static Object FieldAddress(Object Self, [In] string AName) 
    {
        Object Result;
        if ((null == AName ? 0 : AName.Length) > 0) 
            Result = Self.GetType().GetField(AName);
        else 
            Result = null;
        return Result;
    }

    /// <summary>
    /// Starting from Self's runtime type and moving to each base type, the first method tagged with
    /// the message's ID in a type's own map is called, and the search stops. If no type has one,
    /// the most derived DefaultHandler is called instead; with neither, nothing happens. Self must
    /// not be null.
    /// </summary>
    public static void Dispatch(Object Self, ref Object Message) 
    {
        Exception E;
        Type AType;
        Elrevia.Delphi.System.TMethodMap MetaData;
        MethodInfo M;
        Object MessageID;
        Object[] Params;
        Type PID;
        MethodInfo DefaultHandler;
        bool Saved;
        Exception e2;
        // A single argument slot that is reused. After Invoke it holds whatever the handler left
        // in a by-ref parameter, which is how a changed message gets back to the caller.
        Params = new Object[1];
        MessageID = Message;
        // The integer key for the method maps comes from Unit.GetMessageID; the handler receives
        // the original Message object, not this ID.
        int MessageID_ = Elrevia.Delphi.System.Unit.GetMessageID(MessageID);
        AType = Self.GetType();
        DefaultHandler = null;
        if (AType != null) 
        {
            do
            {
                // The shared cache is created on the first dispatch and reused by every later
                // call.
                if (Elrevia.Delphi.System.Unit.MethodMaps == null) 
                    Elrevia.Delphi.System.Unit.MethodMaps = new Hashtable();
                // Maps are cached per type handle, so each class's methods are scanned by
                // reflection only once. Later dispatches to that class, or to subclasses that walk
                // through it, reuse the map.
                MetaData = (Elrevia.Delphi.System.TMethodMap)Elrevia.Delphi.System.Unit.MethodMaps[AType.TypeHandle];
                if (MetaData == null) 
                {
                    MetaData = new Elrevia.Delphi.System.TMethodMap(AType);
                    Elrevia.Delphi.System.Unit.MethodMaps[AType.TypeHandle] = MetaData;
                }
                // Returns null for an ID that has no handler in this type, because a Hashtable
                // lookup of a missing key gives null.
                M = MetaData[MessageID_];
                if (M != null) 
                {
                    // The handler's single parameter type decides how the message is passed. For a
                    // ref or out parameter the element type is used, so a ref Int32 parameter is
                    // compared against Int32.
                    PID = M.GetParameters()[0].ParameterType;
                    if (PID.IsByRef) 
                        PID = PID.GetElementType();
                    Saved = false;
                    // A message already of that type is passed as is. Otherwise Convert.ChangeType
                    // converts it, which throws when no conversion exists; for example, an Int32
                    // message converts for a handler taking Int64.
                    if (PID.IsInstanceOfType(MessageID)) 
                        Params[0] = MessageID;
                    else 
                    {
                        Saved = true;
                        Params[0] = Convert.ChangeType(MessageID, PID);
                    }
                    try 
                    {
                        M.Invoke(Self, Params);
                    }
                    catch (Exception InvokeError) 
                    {
                        e2 = InvokeError;
                        Elrevia.Delphi.System.Unit.LastException = e2;
                        E = e2;
                        // Reflection wraps a handler's exception in TargetInvocationException.
                        // This loop peels off every layer, so callers catch the handler's own
                        // exception, while Unit.LastException keeps the exception as it was first
                        // caught.
                        while (E is TargetInvocationException && ((TargetInvocationException)E) .InnerException != null)
                            E = ((TargetInvocationException)E).InnerException;
                        throw E;
                    }
                    // After a conversion the handler worked on a converted copy, so Message is
                    // left untouched. Only when the original object was passed is Message replaced
                    // with what the handler left in Params[0].
                    if (Saved) 
                        return;
                    else 
                        Message = Params[0];
                    return;
                }
                else 
                {
                    // Only the first DefaultHandler met on the walk, which is the most derived
                    // one, is kept; defaults found later on base classes do not replace it.
                    if (DefaultHandler == null) 
                        DefaultHandler = MetaData.Default;
                    // The walk climbs toward object, whose BaseType is null and ends the loop. A
                    // dispatch with no matching handler therefore builds and caches maps for every
                    // type up to object.
                    AType = AType.BaseType;
                }
            } while (!(AType == null));
            // The default handler receives the original message with no conversion, and whatever
            // it leaves in the slot is always copied back to Message.
            if (DefaultHandler != null) 
            {
                Params[0] = MessageID;
                try 
                {
                    DefaultHandler.Invoke(Self, Params);
                }
                catch (Exception InvokeError) 
                {
                    e2 = InvokeError;
                    Elrevia.Delphi.System.Unit.LastException = e2;
                    E = e2;
                    while (E is TargetInvocationException && ((TargetInvocationException)E) .InnerException != null)
                        E = ((TargetInvocationException)E).InnerException;
                    throw E;
                }
                Message = Params[0];
            }
        }
    }

    /// <summary>
    /// The instance forms act on FInstance, so FInstance must be set before they are called.
    /// </summary>
    internal void Dispatch(ref Object Message)
    {
        Dispatch(FInstance, ref Message);
    }

    internal Object FieldAddress([In] string AName)
    {
        return FieldAddress(FInstance, AName);
    }

    internal Elrevia.Delphi.System.TMetaClass ClassType()
    {
        return ClassType(FInstance);
    }

    internal void Free()
    {
        Free(FInstance);
    }
}

/// <summary>
/// Holds, in the public FInstance field, the object a helper works on; TObjectHelper's instance
/// methods read it.
/// </summary>
public class TClassHelperBase
{
    public Object FInstance;

    static TClassHelperBase()
    {
        global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    [global::System.Runtime.InteropServices.ComVisibleAttribute(false),
    global::System.CLSCompliantAttribute(false)]
    public class MetaClass : Elrevia.Delphi.System.TMetaClass
    {
        public static TClassHelperBase.MetaClass ClassRef;
        public MetaClass()
        {
            FInstanceTypeHandle = typeof(Elrevia.Delphi.System.TClassHelperBase).TypeHandle;
        }

        static MetaClass()
        {
            ClassRef = new TClassHelperBase.MetaClass();
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Delphi.System.TClassHelperBase).TypeHandle);
        }

        public virtual Object Create()
        {
            return new TClassHelperBase();
        }
    }
}

/// <summary>
/// A per-type table from message ID to handler method, built once by reflection in the constructor
/// and then read through the indexer and Default.
/// </summary>
internal class TMethodMap
{
    internal Hashtable FMethods;
    internal MethodInfo FDefault;

    internal MethodInfo GetItems(int Index) 
    {
        return (MethodInfo)FMethods[Index];
    }

    /// <summary>
    /// Scans only the methods declared on ClassType itself, public or not; inherited handlers are
    /// found when Dispatch reaches the base type's own map. A method qualifies when it has a
    /// MessageMethodAttribute and exactly one parameter.
    /// </summary>
    public TMethodMap(Type ClassType) : base()
    {
        FMethods = new Hashtable();
        MethodInfo M;
        int I;
        int D2;
        MethodInfo[] Methods;
        Methods = ClassType.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        // D2 starts as the last index and is raised to the count, so the do-while visits indices 0
        // to count-1 and is skipped when there are none. For example, 3 methods give D2 = 2, then
        // 3, and visit 0, 1 and 2.
        D2 = (Methods != null ? Methods.Length : 0) - 1;
        I = 0;
        if (D2 >= I) 
        {
            D2 ++;
            do
            {
                M = Methods[I];
                object[] Attributes;
                Attributes = M.GetCustomAttributes(typeof(MessageMethodAttribute), false);
                if ((Attributes != null ? Attributes.Length : 0) > 0) 
                {
                    ParameterInfo[] Parameters;
                    Parameters = M.GetParameters();
                    if ((Parameters != null ? Parameters.Length : 0) == 1) 
                    {
                        int J;
                        int D3;
                        D3 = (Attributes != null ? Attributes.Length : 0) - 1;
                        J = 0;
                        if (D3 >= J) 
                        {
                            D3 ++;
                            do
                            {
                                // Stored by indexer, so if two methods of one class carry the same
                                // ID, the one later in GetMethods order wins; GetMethods returns
                                // methods in no guaranteed order.
                                FMethods[((MessageMethodAttribute)Attributes[J]).ID] = M;
                                J++;
                            } while (!(J == D3));
                        }
                    }
                }
                I++;
            } while (!(I == D2));
        }
        // The default must be a public instance method named DefaultHandler, declared on this
        // type, with exactly one parameter; any other parameter count leaves Default null.
        FDefault = ClassType.GetMethod("DefaultHandler", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance);
        if (FDefault != null) 
        {
            ParameterInfo[] DefaultParameters;
            DefaultParameters = FDefault.GetParameters();
            if ((DefaultParameters != null ? DefaultParameters.Length : 0) != 1) 
                FDefault = null;
        }
    }

    /// <summary>
    /// The indexer is exposed as Items to other languages; an ID with no handler gives null.
    /// </summary>
    [global::System.Runtime.CompilerServices.IndexerName("Items")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    public MethodInfo this[int Index] {
        get {
            return GetItems(Index);
        }
    }

    [global::System.ComponentModel.BrowsableAttribute(false)]
    public MethodInfo Default {
        get {
            return FDefault;
        }
    }

    /// <summary>
    /// The forwarding members are the same as TAliasTypeBase's. Free does nothing here, because
    /// TMethodMap is not IDisposable.
    /// </summary>
    public void Free() 
    {
        TObjectHelper.Free(this);
    }

    /// <summary>
    /// The return value is tagged with TAliasTypeAttribute naming TClass, whose GetOriginalType
    /// gives TMetaClass.
    /// </summary>
    [return: Elrevia.Delphi.System.TAliasType(typeof(Elrevia.Delphi.System.TClass))]
    public Elrevia.Delphi.System.TMetaClass ClassType() 
    {
        return TObjectHelper.ClassType(this);
    }

    public static string ClassName(Elrevia.Delphi.System.TMethodMap.MetaClass Self) 
    {
        return TObjectHelper.ClassName(Self);
    }

    public static bool ClassNameIs(Elrevia.Delphi.System.TMethodMap.MetaClass Self, [In] string Name) 
    {
        return TObjectHelper.ClassNameIs(Self, Name);
    }

    [return: Elrevia.Delphi.System.TAliasType(typeof(Elrevia.Delphi.System.TClass))]
    public static Elrevia.Delphi.System.TMetaClass ClassParent(Elrevia.Delphi.System.TMethodMap.MetaClass Self) 
    {
        return TObjectHelper.ClassParent(Self);
    }

    public static Type ClassInfo(Elrevia.Delphi.System.TMethodMap.MetaClass Self) 
    {
        return TObjectHelper.ClassInfo(Self);
    }

    public static bool InheritsFrom(Elrevia.Delphi.System.TMethodMap.MetaClass Self, Elrevia.Delphi.System.TMetaClass AClass) 
    {
        return TObjectHelper.InheritsFrom(Self, AClass);
    }

    public static MemberInfo MethodAddress(Elrevia.Delphi.System.TMethodMap.MetaClass Self, [In] string AName) 
    {
        return TObjectHelper.MethodAddress(Self, AName);
    }

    public static string MethodName(Elrevia.Delphi.System.TMethodMap.MetaClass Self, MemberInfo ACode) 
    {
        return TObjectHelper.MethodName(Self, ACode);
    }

    public Object FieldAddress([In] string AName) 
    {
        return TObjectHelper.FieldAddress(this, AName);
    }

    public void Dispatch(ref Object Message) 
    {
        TObjectHelper.Dispatch(this, ref Message);
    }

    static TMethodMap()
    {
        global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    [global::System.Runtime.InteropServices.ComVisibleAttribute(false),
    global::System.CLSCompliantAttribute(false)]
    protected internal class MetaClass : Elrevia.Delphi.System.TMetaClass
    {
        public static TMethodMap.MetaClass ClassRef;
        public MetaClass()
        {
            FInstanceTypeHandle = typeof(Elrevia.Delphi.System.TMethodMap).TypeHandle;
        }

        static MetaClass()
        {
            ClassRef = new TMethodMap.MetaClass();
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Delphi.System.TMethodMap).TypeHandle);
        }

        /// <summary>
        /// Unlike the parameterless factories, this builds the map for whatever type is passed in.
        /// </summary>
        public virtual object Create(Type ClassType)
        {
            return new Elrevia.Delphi.System.TMethodMap(ClassType);
        }
    }
}

/// <summary>
/// Marks a method as the handler for one integer message ID. TMethodMap registers it only if the
/// method has exactly one parameter, and AllowMultiple being false limits each method to a single
/// ID.
/// </summary>
[global::System.AttributeUsageAttribute(AttributeTargets.Method, AllowMultiple=false)]
public class MessageMethodAttribute : global::System.Attribute
{
    internal int FID;

    public MessageMethodAttribute(int AID) : base()
    {
        FID = AID;
    }

    [global::System.ComponentModel.BrowsableAttribute(false)]
    public int ID {
        get {
            return FID;
        }
    }

    static MessageMethodAttribute()
    {
        global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    [global::System.Runtime.InteropServices.ComVisibleAttribute(false),
    global::System.CLSCompliantAttribute(false)]
    public class MetaClass : Elrevia.Delphi.System.TMetaClass
    {
        public static MessageMethodAttribute.MetaClass ClassRef;
        public MetaClass()
        {
            FInstanceTypeHandle = typeof(Elrevia.Delphi.System.MessageMethodAttribute).TypeHandle;
        }

        static MetaClass()
        {
            ClassRef = new MessageMethodAttribute.MetaClass();
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Delphi.System.MessageMethodAttribute).TypeHandle);
        }

        public virtual object Create(int AID)
        {
            return new Elrevia.Delphi.System.MessageMethodAttribute(AID);
        }
    }
}

/// <summary>
/// Has no state of its own and only carries the forwarding members; like TMethodMap it is not
/// IDisposable, so Free does nothing.
/// </summary>
internal class TFinalObject
{

    public void Free() 
    {
        TObjectHelper.Free(this);
    }

    [return: Elrevia.Delphi.System.TAliasType(typeof(Elrevia.Delphi.System.TClass))]
    public Elrevia.Delphi.System.TMetaClass ClassType() 
    {
        return TObjectHelper.ClassType(this);
    }

    public static string ClassName(Elrevia.Delphi.System.TFinalObject.MetaClass Self) 
    {
        return TObjectHelper.ClassName(Self);
    }

    public static bool ClassNameIs(Elrevia.Delphi.System.TFinalObject.MetaClass Self, [In] string Name) 
    {
        return TObjectHelper.ClassNameIs(Self, Name);
    }

    [return: Elrevia.Delphi.System.TAliasType(typeof(Elrevia.Delphi.System.TClass))]
    public static Elrevia.Delphi.System.TMetaClass ClassParent(Elrevia.Delphi.System.TFinalObject.MetaClass Self) 
    {
        return TObjectHelper.ClassParent(Self);
    }

    public static Type ClassInfo(Elrevia.Delphi.System.TFinalObject.MetaClass Self) 
    {
        return TObjectHelper.ClassInfo(Self);
    }

    public static bool InheritsFrom(Elrevia.Delphi.System.TFinalObject.MetaClass Self, Elrevia.Delphi.System.TMetaClass AClass) 
    {
        return TObjectHelper.InheritsFrom(Self, AClass);
    }

    public static MemberInfo MethodAddress(Elrevia.Delphi.System.TFinalObject.MetaClass Self, [In] string AName) 
    {
        return TObjectHelper.MethodAddress(Self, AName);
    }

    public static string MethodName(Elrevia.Delphi.System.TFinalObject.MetaClass Self, MemberInfo ACode) 
    {
        return TObjectHelper.MethodName(Self, ACode);
    }

    public Object FieldAddress([In] string AName) 
    {
        return TObjectHelper.FieldAddress(this, AName);
    }

    public void Dispatch(ref Object Message) 
    {
        TObjectHelper.Dispatch(this, ref Message);
    }

    static TFinalObject()
    {
        global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    [global::System.Runtime.InteropServices.ComVisibleAttribute(false),
    global::System.CLSCompliantAttribute(false)]
    protected internal class MetaClass : Elrevia.Delphi.System.TMetaClass
    {
        public static TFinalObject.MetaClass ClassRef;
        public MetaClass()
        {
            FInstanceTypeHandle = typeof(Elrevia.Delphi.System.TFinalObject).TypeHandle;
        }

        static MetaClass()
        {
            ClassRef = new TFinalObject.MetaClass();
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Delphi.System.TFinalObject).TypeHandle);
        }

        public virtual object Create()
        {
            return new Elrevia.Delphi.System.TFinalObject();
        }
    }
}

/// <summary>
/// May be applied several times to an assembly or module. The constructor keeps no field for its
/// Type argument, so the type is recorded only as the attribute's constructor argument in metadata.
/// </summary>
[global::System.AttributeUsageAttribute(AttributeTargets.Assembly | AttributeTargets.Module, AllowMultiple=true)]
public class RuntimeRequiredAttribute : global::System.Attribute
{

    public RuntimeRequiredAttribute(Type AType) : base()
    {
    }

    static RuntimeRequiredAttribute()
    {
        global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }

    [global::System.Runtime.InteropServices.ComVisibleAttribute(false),
    global::System.CLSCompliantAttribute(false)]
    public class MetaClass : Elrevia.Delphi.System.TMetaClass
    {
        public static RuntimeRequiredAttribute.MetaClass ClassRef;
        public MetaClass()
        {
            FInstanceTypeHandle = typeof(Elrevia.Delphi.System.RuntimeRequiredAttribute).TypeHandle;
        }

        static MetaClass()
        {
            ClassRef = new RuntimeRequiredAttribute.MetaClass();
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Elrevia.Delphi.System.RuntimeRequiredAttribute).TypeHandle);
        }

        public virtual object Create(Type AType)
        {
            return new Elrevia.Delphi.System.RuntimeRequiredAttribute(AType);
        }
    }
}

}
