using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using Elrevia.Delphi.System;
using Elrevia.Vcl.Classes;

namespace Elrevia.Vcl
{
/// <summary>
/// Reads a form's view: the resource named after the form's full type name plus ".dfm", in the
/// form type's own assembly, plain UTF-8 text. A line is "object Name: TClass", "end" or
/// "Property = Value"; Property may be a path such as Font.Size, and Value a number, a 'string'
/// ('' for a quote) or a name: True or False, an enum value, the form's handler for an event, or
/// a component of the form, looked up once the whole view is read. A collection's items come as
/// "Property = &lt;", then "item", its properties and "end" for each, the last "end" written "end&gt;".
/// </summary>
internal class TViewReader
{
    internal TComponent FRoot;
    internal TextReader FReader;
    /// <summary>
    /// Pending references, each {instance, PropertyInfo, component name}.
    /// </summary>
    internal ArrayList FFixups = new ArrayList();

    /// <summary>
    /// A form with no view is left as it is.
    /// </summary>
    public static void ReadView(TComponent ARoot)
    {
        Stream LStream = ARoot.GetType().Assembly.GetManifestResourceStream(ARoot.GetType().FullName + ".dfm");
        if (LStream == null)
            return;
        TViewReader LReader = new TViewReader();
        LReader.FRoot = ARoot;
        using (LReader.FReader = new StreamReader(LStream, Encoding.UTF8))
        {
            string LName;
            string LClassName;
            if (!ReadObjectLine(LReader.ReadLine(), out LName, out LClassName))
                throw new EReadError("The view of " + ARoot.GetType().FullName + " does not start with an object");
            ARoot.Name = LName;
            LReader.ReadBody(ARoot);
        }
        foreach (object[] LFixup in LReader.FFixups)
            ((PropertyInfo)LFixup[1]).SetValue(LFixup[0], ARoot.FindComponent((string)LFixup[2]), null);
    }

    /// <summary>
    /// The next line that is not blank, trimmed; null at the end.
    /// </summary>
    internal string ReadLine()
    {
        string LLine;
        do
            LLine = FReader.ReadLine();
        while (LLine != null && LLine.Trim().Length == 0);
        return LLine == null ? null : LLine.Trim();
    }

    internal static bool ReadObjectLine(string ALine, out string AName, out string AClassName)
    {
        AName = null;
        AClassName = null;
        if (ALine == null || !ALine.StartsWith("object ") || ALine.IndexOf(':') < 0)
            return false;
        AName = ALine.Substring(7, ALine.IndexOf(':') - 7).Trim();
        AClassName = ALine.Substring(ALine.IndexOf(':') + 1).Trim();
        return true;
    }

    /// <summary>
    /// Reads properties and child objects up to the matching "end".
    /// </summary>
    internal void ReadBody(TComponent AComponent)
    {
        string LLine;
        string LName;
        string LClassName;
        while ((LLine = ReadLine()) != "end")
        {
            if (LLine == null)
                throw new EReadError("The view of " + FRoot.GetType().FullName + " ends inside " + AComponent.Name);
            if (ReadObjectLine(LLine, out LName, out LClassName))
                ReadComponent(AComponent, LName, LClassName);
            else
                ReadProperty(AComponent, AComponent, LLine);
        }
    }

    /// <summary>
    /// Creates the component owned by the form, sets the form's field of the same name, reads its
    /// body, and then puts it inside its enclosing component.
    /// </summary>
    internal void ReadComponent(TComponent AParent, string AName, string AClassName)
    {
        Type LClass = FindClass(AClassName);
        if (LClass == null)
            throw new EReadError("Class " + AClassName + " of " + AName + " is unknown");
        TComponent LComponent = (TComponent)Activator.CreateInstance(LClass, new object[] { FRoot });
        LComponent.Name = AName;
        FieldInfo LField = TObjectHelper.FieldAddress(FRoot, AName) as FieldInfo;
        if (LField != null)
            LField.SetValue(FRoot, LComponent);
        ReadBody(LComponent);
        LComponent.SetParentComponent(AParent);
    }

    /// <summary>
    /// The class of one of the form's fields, else a component class of this library's Elrevia.Vcl.
    /// </summary>
    internal Type FindClass(string AClassName)
    {
        foreach (FieldInfo LField in FRoot.GetType().GetFields())
            if (LField.FieldType.Name == AClassName && LField.FieldType.IsSubclassOf(typeof(TComponent)))
                return LField.FieldType;
        Type LType = typeof(TComponent).Assembly.GetType("Elrevia.Vcl." + AClassName);
        return LType != null && LType.IsSubclassOf(typeof(TComponent)) ? LType : null;
    }

    internal void ReadProperty(TComponent AComponent, object AInstance, string ALine)
    {
        int LEquals = ALine.IndexOf('=');
        if (LEquals < 0)
            throw new EReadError("Line \"" + ALine + "\" of " + AComponent.Name + " is no property");
        string LPath = ALine.Substring(0, LEquals).Trim();
        string LValue = ALine.Substring(LEquals + 1).Trim();
        object LInstance = AInstance;
        PropertyInfo LProperty = null;
        foreach (string LName in LPath.Split('.'))
        {
            if (LProperty != null)
                LInstance = LProperty.GetValue(LInstance, null);
            LProperty = FindProperty(LInstance.GetType(), LName);
            if (LProperty == null)
                throw new EReadError("Property " + LPath + " of " + AComponent.Name + " is unknown");
        }
        if (LValue == "<")
        {
            ReadItems(AComponent, LProperty.GetValue(LInstance, null));
            return;
        }
        if (!LProperty.CanWrite)
            throw new EReadError("Property " + LPath + " of " + AComponent.Name + " is unknown");
        Type LType = LProperty.PropertyType;
        if (LValue.StartsWith("'"))
            LProperty.SetValue(LInstance, LValue.Substring(1, LValue.Length - 2).Replace("''", "'"), null);
        else if (LValue.Length > 0 && (char.IsDigit(LValue[0]) || LValue[0] == '-'))
            LProperty.SetValue(LInstance, Convert.ChangeType(int.Parse(LValue, CultureInfo.InvariantCulture), LType), null);
        else if (typeof(Delegate).IsAssignableFrom(LType))
        {
            MethodInfo LMethod = TObjectHelper.MethodAddress(TObjectHelper.ClassType(FRoot), LValue) as MethodInfo;
            if (LMethod == null)
                throw new EReadError("Handler " + LValue + " of " + AComponent.Name + "." + LPath + " is unknown");
            LProperty.SetValue(LInstance, Delegate.CreateDelegate(LType, FRoot, LMethod), null);
        }
        else if (LType == typeof(bool))
            LProperty.SetValue(LInstance, bool.Parse(LValue), null);
        else if (LType.IsEnum)
            LProperty.SetValue(LInstance, Enum.Parse(LType, LValue), null);
        else
            FFixups.Add(new object[] { LInstance, LProperty, LValue });
    }

    /// <summary>
    /// Reads each item into what the collection's Add gives.
    /// </summary>
    internal void ReadItems(TComponent AComponent, object ACollection)
    {
        string LLine;
        do
        {
            if (ReadLine() != "item")
                throw new EReadError("A collection of " + AComponent.Name + " holds no item");
            object LItem = ACollection.GetType().GetMethod("Add").Invoke(ACollection, null);
            while ((LLine = ReadLine()) != "end" && LLine != "end>")
                if (LLine == null)
                    throw new EReadError("The view of " + FRoot.GetType().FullName + " ends inside " + AComponent.Name);
                else
                    ReadProperty(AComponent, LItem, LLine);
        }
        while (LLine == "end");
    }

    /// <summary>
    /// The public property of that name, ignoring case; a property hidden by a "new" one in a
    /// subclass is not taken.
    /// </summary>
    internal static PropertyInfo FindProperty(Type AType, string AName)
    {
        for (Type LType = AType; LType != null; LType = LType.BaseType)
        {
            PropertyInfo LProperty = LType.GetProperty(AName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase);
            if (LProperty != null)
                return LProperty;
        }
        return null;
    }
}
}
