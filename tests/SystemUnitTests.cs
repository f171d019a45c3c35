/*
 * Exercises Elrevia.Delphi.System from outside, starting with class information and method lookup
 * through TObjectHelper. It tests the metaclass cache shared by Unit.GetTypeClass and TypeClassOf,
 * also under four racing threads, and message dispatch by [MessageMethod] IDs with a
 * default-handler fallback. It also covers Free with its VCLFreeNotify hook, string comparison,
 * subrange attributes, ShortString, and the generated DataSet1 typed set including binary
 * serialization. The nested receiver classes give Dispatch and Free something to act on.
 * Unit.LastException and Unit.VCLFreeNotify are static, and the Free test restores the hook
 * afterwards.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using DataSet1 = DataSet1Unit.DataSet1;
using Elrevia.Delphi.System;
using Xunit;

public class SystemUnitTests
{
    /// <summary>
    /// Dispatch reads Msg to choose the handler whose MessageMethod ID matches; handlers report
    /// back through Result.
    /// </summary>
    public class TMsg
    {
        public int Msg;
        public string Result;
    }

    /// <summary>
    /// ID 1 takes the message by ref, while ID 2 takes it by value and throws, so dispatch meets
    /// both parameter forms and a failing handler.
    /// </summary>
    public class TBaseReceiver
    {
        [MessageMethod(1)]
        public void One(ref TMsg Message) { Message.Result = "base one"; }

        [MessageMethod(2)]
        public void Two(TMsg Message) { throw new InvalidOperationException("two failed"); }
    }

    public class TReceiver : TBaseReceiver, IDisposable
    {
        public bool Disposed;

        /// <summary>
        /// Same ID 1 under another name; the tests expect this derived handler to win over
        /// TBaseReceiver.One.
        /// </summary>
        [MessageMethod(1)]
        public void OneAgain(ref TMsg Message) { Message.Result = "derived one"; }

        /// <summary>
        /// Receives messages whose ID has no handler; TBaseReceiver has no such method, so
        /// unmatched messages to it are left alone.
        /// </summary>
        public void DefaultHandler(object Message) { ((TMsg)Message).Result = "default"; }

        /// <summary>
        /// Only records the call, so the Free test can tell whether the notify hook ran before it.
        /// </summary>
        public void Dispose() { Disposed = true; }
    }

    [Fact]
    public void ClassInformationThroughTObjectHelper()
    {
        TMetaClass LClass = TObjectHelper.ClassType(new TClass());
        TMetaClass LBase = TAliasTypeBase.MetaClass.ClassRef;
        Assert.Equal(typeof(TClass), LClass.InstanceType());
        Assert.Equal("TClass", TObjectHelper.ClassName(LClass));
        // Name matching ignores case.
        Assert.True(TObjectHelper.ClassNameIs(LClass, "tclass"));
        Assert.True(TObjectHelper.InheritsFrom(LClass, LBase));
        Assert.False(TObjectHelper.InheritsFrom(LBase, LClass));
        // A null class inherits from nothing rather than throwing.
        Assert.False(TObjectHelper.InheritsFrom(null, LBase));
        Assert.Equal(typeof(TAliasTypeBase), TObjectHelper.ClassParent(LClass).InstanceType());
        // object's metaclass has no parent, which ends the chain.
        Assert.Null(TObjectHelper.ClassParent(Unit.GetTypeClass(typeof(object).TypeHandle)));

        MemberInfo LFree = TObjectHelper.MethodAddress(LBase, "Free");
        // A member taken from TAliasTypeBase has a name through that class but "" through TClass,
        // even though TClass inherits from it.
        Assert.Equal("Free", TObjectHelper.MethodName(LBase, LFree));
        Assert.Equal("", TObjectHelper.MethodName(LClass, LFree));
        // Empty method names and null field names give null instead of throwing; FieldAddress also
        // accepts an instance, not only a metaclass.
        Assert.Null(TObjectHelper.MethodAddress(LBase, ""));
        Assert.Equal("Disposed", ((FieldInfo)TObjectHelper.FieldAddress(new TReceiver(), "Disposed")).Name);
        Assert.Null(TObjectHelper.FieldAddress(new TReceiver(), null));
    }

    [Fact]
    public void MetaclassLookupIsCachedAndTypeClassOfKeepsMetaclasses()
    {
        TMetaClass LFirst = Unit.GetTypeClass(typeof(TReceiver).TypeHandle);
        Assert.Same(LFirst, Unit.GetTypeClass(typeof(TReceiver).TypeHandle));
        Assert.Same(LFirst, Unit.TypeClassOf(new TReceiver()));
        // Given a metaclass, TypeClassOf returns it unchanged rather than the metaclass of
        // TMetaClass.
        Assert.Same(LFirst, Unit.TypeClassOf(LFirst));
        Assert.Null(Unit.TypeClassOf(null));
    }

    [Fact]
    public void ThreadsAskingAtOnceForTypesNotYetCachedShareOneMetaclassEach()
    {
        // Takes every type of System.Net's assembly, so most are unlikely to be cached yet when
        // four threads ask for them together.
        Type[] LTypes = typeof(System.Net.WebClient).Assembly.GetTypes();
        TMetaClass[][] LResults = new TMetaClass[4][];
        Exception LError = null;
        Barrier LStart = new Barrier(LResults.Length);
        Thread[] LThreads = new Thread[LResults.Length];
        for (int I = 0; I < LThreads.Length; I++)
        {
            TMetaClass[] LResult = LResults[I] = new TMetaClass[LTypes.Length];
            LThreads[I] = new Thread(() =>
            {
                // The barrier holds each thread until all four are ready, so their first lookups
                // overlap.
                LStart.SignalAndWait();
                try
                {
                    for (int J = 0; J < LTypes.Length; J++)
                        LResult[J] = Unit.GetTypeClass(LTypes[J].TypeHandle);
                }
                catch (Exception E)
                {
                    // The exception is kept for the assertion on the test thread, since one left
                    // unhandled on a worker thread would end the process instead of failing the
                    // test.
                    LError = E;
                }
            });
            LThreads[I].Start();
        }
        foreach (Thread LThread in LThreads)
            LThread.Join();
        Assert.Null(LError);
        // Each type must give the same metaclass object on every thread, so racing first lookups
        // may not create two.
        for (int J = 0; J < LTypes.Length; J++)
            for (int I = 1; I < LResults.Length; I++)
                Assert.Same(LResults[0][J], LResults[I][J]);
    }

    [Fact]
    public void DispatchFindsTheMostDerivedHandlerAndFallsBackToTheDefault()
    {
        object LMessage = new TMsg { Msg = 1 };
        // Msg 1 has handlers in both classes, and the most derived one runs.
        TObjectHelper.Dispatch(new TReceiver(), ref LMessage);
        Assert.Equal("derived one", ((TMsg)LMessage).Result);

        LMessage = new TMsg { Msg = 1 };
        TObjectHelper.Dispatch(new TBaseReceiver(), ref LMessage);
        Assert.Equal("base one", ((TMsg)LMessage).Result);

        LMessage = new TMsg { Msg = 99 };
        // ID 99 has no handler, so TReceiver's DefaultHandler runs; TBaseReceiver has none, and
        // its Result stays null without an error.
        TObjectHelper.Dispatch(new TReceiver(), ref LMessage);
        Assert.Equal("default", ((TMsg)LMessage).Result);

        LMessage = new TMsg { Msg = 99 };
        TObjectHelper.Dispatch(new TBaseReceiver(), ref LMessage);
        Assert.Null(((TMsg)LMessage).Result);
    }

    [Fact]
    public void DispatchRethrowsTheHandlersOwnExceptionAndKeepsTheWrapper()
    {
        object LMessage = new TMsg { Msg = 2 };
        // The caller sees the handler's own exception, while Unit.LastException keeps the
        // TargetInvocationException from the reflected call.
        var LError = Assert.Throws<InvalidOperationException>(() => TObjectHelper.Dispatch(new TReceiver(), ref LMessage));
        Assert.Equal("two failed", LError.Message);
        Assert.IsType<TargetInvocationException>(Unit.LastException);
    }

    [Fact]
    public void FreeNotifiesBeforeDisposingAndSkipsWhatCannotBeDisposed()
    {
        var LSeen = new StringBuilder();
        // The hook records whether the instance was already disposed when notified; the cast would
        // throw if it were ever called for the TMsg.
        Unit.VCLFreeNotify = AInstance => LSeen.Append(((TReceiver)AInstance).Disposed ? "after;" : "before;");
        try
        {
            var LReceiver = new TReceiver();
            TObjectHelper.Free(LReceiver);
            // TMsg is not IDisposable and null has nothing to free, so neither calls the hook and
            // only one entry is seen.
            TObjectHelper.Free(new TMsg());
            TObjectHelper.Free(null);
            Assert.True(LReceiver.Disposed);
            Assert.Equal("before;", LSeen.ToString());
        }
        finally
        {
            // The hook is static, so it is cleared even when an assert fails.
            Unit.VCLFreeNotify = null;
        }
    }

    [Fact]
    public void CompareStringsOrdersByCharacterCodeWithNullAsEmpty()
    {
        // Results are -1, 0 or 1 by character codes: a prefix sorts first, 'b' against 'a' decides
        // before length, and null compares as "".
        Assert.Equal(-1, Unit.CompareStrings("ab", "abc"));
        Assert.Equal(1, Unit.CompareStrings("b", "abc"));
        Assert.Equal(1, Unit.CompareStrings("a", null));
        Assert.Equal(0, Unit.CompareStrings(null, ""));
    }

    [Fact]
    public void SubrangeAttributesAreBuiltThroughTheirMetaclasses()
    {
        // Created through the metaclass with minimum, maximum and base type; unsigned bounds come
        // back as ulong and signed ones as long.
        var LUnsigned = (TUnsignedSubrangeAttribute)TUnsignedSubrangeAttribute.MetaTUnsignedSubrangeAttribute.Instance.Create(1u, 5u, typeof(byte));
        Assert.Equal(1ul, LUnsigned.MinValue);
        Assert.Equal(5ul, LUnsigned.MaxValue);
        Assert.Equal(typeof(byte), LUnsigned.BaseType);
        var LSigned = (TSignedSubrangeAttribute)TSignedSubrangeAttribute.MetaTSignedSubrangeAttribute.Instance.Create(-3, 3, typeof(int));
        Assert.Equal(-3L, LSigned.MinValue);
        Assert.Same(TSubrangeAttribute.MetaTSubrangeAttribute.Instance, TObjectHelper.ClassParent(TSignedSubrangeAttribute.MetaTSignedSubrangeAttribute.Instance));
        Assert.IsType<TSubrangeAttribute>(TSubrangeAttribute.MetaTSubrangeAttribute.Instance.Create());
    }

    [Fact]
    public void ShortStringReadsItsLengthByte()
    {
        // The first byte is the length, so 3 takes "abc" and drops the 'x' after it.
        ShortString LText = new byte[] { 3, (byte)'a', (byte)'b', (byte)'c', (byte)'x' };
        Assert.Equal("abc", LText.ToString());
        Assert.Equal("abc", LText.ToString(null, null));
        // A null ShortString reads as "".
        Assert.Equal("", new ShortString(null).ToString());
    }

    [Fact]
    public void TypedDataSetRowsAndTheirRules()
    {
        var LSet = new DataSet1();
        var LRow = LSet._Table.Add_TableRow("C-1", "Ann", "Bank", 100000, 20, 5.58, 693.12, "house");
        Assert.Equal(1, LSet._Table.Count);
        Assert.Equal(100000, LSet._Table[0].Money);
        Assert.Same(LRow, LSet._Table[0]);

        // New_TableRow gives a detached row; only ContractNo is set before it is added.
        var LEmpty = LSet._Table.New_TableRow();
        LEmpty.ContractNo = "C-2";
        LSet._Table.Add_TableRow(LEmpty);
        Assert.True(LEmpty.IsMoneyNull());
        // Reading a null Money throws StrongTypingException and leaves the underlying
        // InvalidCastException in Unit.LastException; the next successful read clears it to null.
        Assert.Throws<StrongTypingException>(() => LEmpty.Money);
        Assert.IsType<InvalidCastException>(Unit.LastException);
        Assert.Equal(100000, LRow.Money);
        Assert.Null(Unit.LastException);

        // ContractNo allows no nulls, so the add fails and the count stays at 2.
        Assert.Throws<NoNullAllowedException>(() => LSet._Table.Add_TableRow(null, "Bob", "Bank", 1, 1, 1, 1, "none"));
        Assert.Equal(2, LSet._Table.Count);
    }

    [Fact]
    public void TypedDataSetSurvivesSerialization()
    {
        var LSet = new DataSet1();
        LSet._Table.Add_TableRow("C-1", "Ann", "Bank", 100000, 20, 5.58, 693.12, "house");
        var LStream = new MemoryStream();
        // A BinaryFormatter round trip; the copy must keep the set's name, the row values and the
        // ContractNo column's no-null rule.
        new BinaryFormatter().Serialize(LStream, LSet);
        LStream.Position = 0;
        var LCopy = (DataSet1)new BinaryFormatter().Deserialize(LStream);
        Assert.Equal("DataSet1", LCopy.DataSetName);
        Assert.Equal("C-1", LCopy._Table[0].ContractNo);
        Assert.Equal(20, LCopy._Table[0].Period);
        Assert.False(LCopy._Table.Columns["ContractNo"].AllowDBNull);
    }
}
