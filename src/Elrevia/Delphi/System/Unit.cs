/*
 * Holds the shared runtime state and helpers that unit classes start by running this class's
 * static constructor. That constructor calls Init, which sets AnsiEncoding, records the main
 * thread and creates the final object. GetTypeClass maps runtime type handles to metaclass objects
 * and caches them in one shared hashtable. A type with no nested metaclass of its own gets a
 * metaclass derived from its base type's metaclass, found recursively. TypeClassOf sends objects
 * through that lookup. ShortStringToString decodes with AnsiEncoding, so it relies on Init having
 * run.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;

namespace Elrevia.Delphi.System
{
public delegate void _FinalizeHandler();

public delegate string TVCLGetClassName(Type AType, string ASuggestedName);

public delegate void TVCLFreeNotify(object AInstance);

public class Unit
{
    public static Encoding AnsiEncoding;

    internal static Thread LMainThread;
/// <summary>
/// Row 0 holds the month lengths of a common year and row 1 those of a leap year, where February
/// has 29 days. Each row is indexed by month 0 to 11.
/// </summary>
public static readonly ushort[][] MonthDays =
new ushort[][]{new ushort[]{31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31}, new ushort[]{31, 29, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31}};


public static int RandSeed = 0;
internal static int LastRandSeed = -1;

internal static _FinalizeHandler OnProcessExit = null;

internal static Hashtable MetaTypeMap = new Hashtable();

internal static Hashtable MethodMaps = null;

public static object FinalObject = null;

[ThreadStatic] public static object ThreadObject = null;

/// <summary>
/// The exception last caught by runtime code on this thread; code clears it again on success.
/// </summary>
[ThreadStatic] public static Exception LastException = null;

public static TVCLFreeNotify VCLFreeNotify = null;

public static TVCLGetClassName VCLGetClassName = null;

public static bool TraditionalClassNames = false;

public static IProxySystemSupport ProxySystemSupport = null;

static Unit() { Init(); }

internal static void InitMetaTypeMap()
{
// The map is rebuilt if it has been set to null, so later lookups and the lock below always have
// an object.
if (MetaTypeMap == null)
   MetaTypeMap = new Hashtable();
}

public static TMetaClass GetTypeClass(RuntimeTypeHandle ATypeHandle)
{
TMetaClass Result;
Type LType;

InitMetaTypeMap();
Result = MetaTypeMap[ATypeHandle] as TMetaClass;
if (Result == null)
{
   Type LTypeHandle = Type.GetTypeFromHandle(ATypeHandle);
   LType = LTypeHandle;
   // A type that is not itself a metaclass is looked up through a nested type named "@Meta" plus
   // its name, and that type's static "@Instance" field supplies the metaclass.
   if (!LType.IsSubclassOf(typeof(TMetaClass)))
      LType = LType.GetNestedType("@Meta" + LType.Name, BindingFlags.Public | BindingFlags.NonPublic);
   if (LType != null)
      Result = LType.GetField("@Instance").GetValue(null) as TMetaClass;
   else
   {
      // With no nested metaclass, the type borrows from its base. For example, if B derives from A
      // and only A declares @MetaA, then a new @MetaA is created and bound to B. The recursion
      // ends at a type with no base, which falls through to a plain TMetaClass.
      LType = LTypeHandle.BaseType;
      if (LType != null)
      {
         TMetaClass LTypeClassInstance = GetTypeClass(LType.TypeHandle);
         LType = LTypeClassInstance.GetType();
         if (LType.IsSubclassOf(typeof(TMetaClass)))
         {
            ConstructorInfo LConstructorInfo = LType.GetConstructor(Type.EmptyTypes);
            if (LConstructorInfo != null)
            {
               Result = LConstructorInfo.Invoke(null) as TMetaClass;
               Result.SetInstanceType(ATypeHandle);
            }
         }
      }
      if (Result== null)
         Result = new TMetaClass(ATypeHandle);
   }
   // Another thread may have cached this type meanwhile; the first one cached is kept.
   lock (MetaTypeMap)
      if (MetaTypeMap.ContainsKey(ATypeHandle))
         Result = MetaTypeMap[ATypeHandle] as TMetaClass;
      else
         MetaTypeMap.Add(ATypeHandle, Result);
}
return Result;
}

public static TMetaClass TypeClassOf(object Obj)
{
// A metaclass passed in is returned as itself, not as the metaclass of its own class.
if (Obj == null)
   return null;
else
   if (Obj is TMetaClass)
      return Obj as TMetaClass;
   else
      return GetTypeClass(Obj.GetType().TypeHandle);
}

internal static int GetMessageID(object Obj)
{
// Reads the first field that GetFields returns and casts it to int. This throws if the type has no
// public fields or that field is not an int.
FieldInfo LFieldInfo = Obj.GetType().GetFields()[0];
return(int)LFieldInfo.GetValue(Obj);
}

public static int StringLength([In] string Dest)
{
int LResult = 0;
if (Dest != null)
   LResult = Dest != null ? Dest.Length : 0;
return LResult;
}

public static int CompareStrings([In] string L, [In] string R)
{
int LResult;
char LChar1;
char LChar2;

int LLeftLength = StringLength(L);
int LRightLength = StringLength(R);
// Indexes start at 1, as in Delphi strings. A null string counts as empty, so null and "" compare
// equal.
for (LResult = 1; LResult <= LLeftLength && LResult <= LRightLength; LResult++)
{
    LChar1 = L[LResult - 1];
    LChar2 = R[LResult - 1];
    if (LChar1 != LChar2)
       if (LChar1 < LChar2)
          return -1;
       else
          return 1;
}
// For "ab" against "abc", the loop exits with LResult 3. Then 3 <= 2 fails and 3 <= 3 holds, so
// the result is -1.
if (LResult <= LLeftLength)
   return 1;
else
 if (LResult <= LRightLength)
    return -1;
 else
    return 0;
}

/// <summary>
/// A ShortString buffer holds its length in byte 0 and the characters after it.
/// </summary>
public static string ShortStringToString(byte[] Data)
{
if (Data == null || Data.Length == 0)
   return "";
// The stored length is capped at the bytes actually present, so {5, 'a', 'b'} decodes only "ab".
return AnsiEncoding.GetString(Data, 1, Math.Min(Data[0], Data.Length - 1));
}

public static string ShortStringToString(byte[] Data, string AFormat, IFormatProvider AProvider)
{
// Only the provider is passed on, and string.ToString(IFormatProvider) returns the string
// unchanged.
return ShortStringToString(Data).ToString(AProvider);
}

/// <summary>
/// A resource string by its key "Namespace:Name": Name in the resource set named after the
/// namespace, in the assembly of AUnitType.
/// </summary>
public static string LoadResString(Type AUnitType, string AKey)
{
// For "MyApp.Strings:SHello", the resource set is "MyApp.Strings" and the name is "SHello". A key
// with no colon makes Substring throw.
int LColon = AKey.IndexOf(':');
return new ResourceManager(AKey.Substring(0, LColon), AUnitType.Assembly).GetString(AKey.Substring(LColon + 1));
}

public static void Init()
{
FinalObject = new TFinalObject();
AnsiEncoding = Encoding.Default;
// Records whichever thread first triggered this class's static constructor.
LMainThread = Thread.CurrentThread;
}

}
} // End of namespace Elrevia.Delphi.System
