/*
 * Builds one shared Text record, Input, that reads from the console's standard input and has no
 * writer. It is created once, when the class is first initialized, after Unit's static
 * initialization has run. A nested metaclass keeps a singleton and can create instances, and the
 * other members pass class-identity and reflection queries on to TObjectHelper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Elrevia.Delphi.System {
    public class TextInput {
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class MetaTextInput : TMetaClass {
            public static MetaTextInput Instance;
            public MetaTextInput() => FInstanceTypeHandle = typeof(TextInput).TypeHandle;
            /// <summary>
            /// Builds the singleton, then forces TextInput's static constructor so Input already
            /// exists by the time the metaclass is first used.
            /// </summary>
            static MetaTextInput() {
                Instance = new MetaTextInput();
                RuntimeHelpers.RunClassConstructor(typeof(TextInput).TypeHandle);
            }
            public virtual object CreateInstance() => new TextInput();
        }

        public static Text Input;
        public void Free() => TObjectHelper.Free(this);
        [return: TAliasType(typeof(TClass))]
        public TMetaClass ClassType() => TObjectHelper.ClassType(this);
        /// <summary>
        /// Static members like this take the metaclass as Self rather than an instance, and simply
        /// forward it to TObjectHelper.
        /// </summary>
        public static string ClassName(MetaTextInput Self) => TObjectHelper.ClassName(Self);
        public static bool ClassNameIs(MetaTextInput Self, [In] string Name) => TObjectHelper.ClassNameIs(Self, Name);
        [return: TAliasType(typeof(TClass))]
        public static TMetaClass ClassParent(MetaTextInput Self) => TObjectHelper.ClassParent(Self);
        public static global::System.Type ClassInfo(MetaTextInput Self) => TObjectHelper.ClassInfo(Self);
        public static bool InheritsFrom(MetaTextInput Self, TMetaClass AClass) => TObjectHelper.InheritsFrom(Self, AClass);
        public object FieldAddress([In] string AName) => TObjectHelper.FieldAddress(this, AName);
        public static global::System.Reflection.MemberInfo MethodAddress(MetaTextInput Self, [In] string AName) => TObjectHelper.MethodAddress(Self, AName);
        public static string MethodName(MetaTextInput Self, global::System.Reflection.MemberInfo ACode) => TObjectHelper.MethodName(Self, ACode);
        public void Dispatch(ref object Message) => TObjectHelper.Dispatch(this, ref Message);

        public TextInput() {
        }

        static TextInput() {
            // Unit's static initialization runs first, so its setup is in place before Input is
            // built.
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
            Input = new Text();
            Input.Reader = global::System.Console.In;
            // Only Reader is set, so Input is read-only over console input.
            Input.Writer = null;
            Input.Mode = 55217;
        }
    }
}
