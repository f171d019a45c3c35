/*
 * Declares a lookup that finds a named method on a metaclass and reports whether it succeeded.
 */
using System.Reflection;
using System.Runtime.InteropServices;

using Elrevia.Delphi;

namespace Elrevia.Delphi.System
{
public interface IProxySystemSupport
{
bool GetMethodAddress([TAliasType(typeof(TClass))] TMetaClass AClass, [In] string AName, out MemberInfo ACode);
}
}
