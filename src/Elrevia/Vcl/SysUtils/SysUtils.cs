/*
 * Provides runtime support types. TLanguages holds locale records filled during system locale
 * enumeration and looks them up by index or locale ID. TFormatSettings, TSearchRec and TTimeStamp
 * are value records. TMultiReadExclusiveWriteSynchronizer is a reader/writer lock built on
 * ReaderWriterLock. Exception classes build their exceptions through ExceptionHelper. Several
 * classes carry a nested Meta class whose static Instance serves as a class reference; static
 * helpers such as CreateFmt take it as Self, and ExceptionHelper.CreateMsg resolves it to a Type
 * and calls its string constructor, so the exception created follows the metaclass passed in. Most
 * types' static constructors force Unit's class constructor first.
 */
namespace Elrevia.Vcl.SysUtils
{
	using global::System;
	using global::System.ComponentModel;
	using global::System.Collections;
	using global::System.Diagnostics;
	using global::System.Reflection;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	
	using global::Elrevia.Delphi;
	using global::Elrevia.Delphi.System;
	using global::Elrevia.Vcl;
	
	using global::Elrevia.Vcl.SysConst;
	using global::Elrevia.Vcl.Windows;	

	public partial class TLanguages
	{
		/// <summary>
		/// Locale records indexed by position. The index accessors read this array directly, so
		/// valid indexes run from 0 to Count-1. A null array makes those accessors throw
		/// NullReferenceException, while Count reports 0 and IndexOf reports -1.
		/// </summary>
		internal TLangRec[] FSysLangs;
		
		/// <summary>
		/// Keeps the enumeration callback delegate in a field for the object's lifetime, so the
		/// delegate handed to EnumSystemLocales stays reachable after the constructor returns.
		/// </summary>
		internal TFNLocaleEnumProc FLocalesCallbackDelegate;
		
		internal string GetExt(int Index)
		{
			return FSysLangs[Index].FExt;
		}

		internal string GetID(int Index)
		{
			// Builds the ID as HexDisplayPrefix followed by IntToHex asked for eight digits. For
			// example, LCID 1033 (0x409) gives the prefix then 00000409.
			return Unit.HexDisplayPrefix + Unit.IntToHex((long) FSysLangs[Index].FLCID, 8);
		}

		internal uint GetLCID(int Index)
		{
			return FSysLangs[Index].FLCID;
		}

		internal string GetName(int Index)
		{
			return FSysLangs[Index].FName;
		}

		internal string GetNameFromLocaleID(uint ID)
		{
			string result;
			int I;
			// Linear lookup. A result of -1 means the ID is not in the list, and the name then
			// starts as null.
			I = IndexOf(ID);
			if (I != -1)
			{
				result = this[I];
			}
			else
			{
				result = null;
			}
			// A name that compares equal to the empty string is replaced by the localized SUnknown
			// resource text, so callers get a readable placeholder instead of an empty name.
			if (global::Elrevia.Delphi.System.Unit.CompareStrings(result, "") == 0)
			{
				result = global::Elrevia.Delphi.System.Unit.LoadResString(typeof(global::Elrevia.Vcl.SysConst.Unit), "Elrevia.Vcl.SysConst:SUnknown");
			}
			return result;
		}

		internal string GetNameFromLCID([In] string ID)
		{
			// Text that StrToIntDef cannot parse becomes 0 and is looked up as locale 0. The
			// int-to-uint cast wraps negatives, so "-1" is looked up as 0xFFFFFFFF.
			return get_NameFromLocaleID((uint) Unit.StrToIntDef(ID, 0));
		}

		internal int GetCount()
		{
			// Reports 0 rather than throwing when no locale array has been stored.
			return FSysLangs != null ? FSysLangs.Length : 0;
		}

		public TLanguages()
		{
			// The delegate is created and stored before enumeration starts. The second argument,
			// 2u, is passed through unchanged.
			FLocalesCallbackDelegate = new TFNLocaleEnumProc(LocalesCallback);
			global::Elrevia.Vcl.Windows.Unit.EnumSystemLocales(FLocalesCallbackDelegate, 2u);
		}

		public int IndexOf(uint ID)
		{
			int result;
			int I;
			int Result;
			Result = -1;
			{
				int _temp2 = (FSysLangs != null ? FSysLangs.Length : 0) - 1;
				I = 0;
				if (_temp2 >= I)
				{
					_temp2++;
					do 
					{
						// The first matching entry wins, so with duplicate LCIDs a later position
						// is never returned.
						if (FSysLangs[I].FLCID == ID)
						{
							Result = I;
							break;
						}
						{
							I = I + 1;
						}
					}
					while(I != _temp2);
				}
			}
			result = Result;
			return result;
		}

		[Browsable(false)]
		public int Count
		{
			get
			{
				return GetCount();
			}
		}

		/// <summary>
		/// IndexerName makes the indexer appear as Name, rather than the default Item, to other
		/// .NET languages. An out-of-range index throws from the underlying array.
		/// </summary>
		[IndexerName("Name")]
		[Browsable(false)]
		public string this[int Index]
		{
			get
			{
				return GetName(Index);
			}
		}

		/// <summary>
		/// These get_ methods expose indexed values as methods taking an index or ID. Each one
		/// forwards to its internal Get counterpart.
		/// </summary>
		public string get_NameFromLocaleID(uint ID)
		{
			return GetNameFromLocaleID(ID);
		}

		public string get_NameFromLCID([In] string ID)
		{
			return GetNameFromLCID(ID);
		}

		public string get_ID(int Index)
		{
			return GetID(Index);
		}

		public uint get_LocaleID(int Index)
		{
			return GetLCID(Index);
		}

		public string get_Ext(int Index)
		{
			return GetExt(Index);
		}
		/// <summary>
		/// Free, ClassType, FieldAddress, Dispatch and the static class queries forward to
		/// TObjectHelper. The static ones take the metaclass as Self in place of an instance.
		/// </summary>
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		[return: TAliasType(typeof (TClass))]
		public global::Elrevia.Delphi.System.TMetaClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		public static string ClassName(TLanguages.MetaTLanguages Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		public static bool ClassNameIs(TLanguages.MetaTLanguages Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		[return: TAliasType(typeof (TClass))]
		public static global::Elrevia.Delphi.System.TMetaClass ClassParent(TLanguages.MetaTLanguages Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		public static Type ClassInfo(TLanguages.MetaTLanguages Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		public static bool InheritsFrom(TLanguages.MetaTLanguages Self, global::Elrevia.Delphi.System.TMetaClass AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		public static MemberInfo MethodAddress(TLanguages.MetaTLanguages Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		public static string MethodName(TLanguages.MetaTLanguages Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		/// <summary>
		/// Forces Unit's class constructor to run before TLanguages is first used, so unit-level
		/// initialization is in place even when this type is touched first.
		/// </summary>
		static TLanguages()
		{
			RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);
		}
		/// <summary>
		/// Class-reference object for TLanguages. FInstanceTypeHandle records the described type,
		/// and Create builds a fresh instance, so code holding only the metaclass can construct
		/// objects.
		/// </summary>
		[ComVisible(false)]
		[global::System.CLSCompliant(false)]
		public class MetaTLanguages : global::Elrevia.Delphi.System.TMetaClass
		{
			public static TLanguages.MetaTLanguages Instance;
			
			public MetaTLanguages()
			{
				FInstanceTypeHandle = typeof (TLanguages).TypeHandle;
			}
			static MetaTLanguages()
			{
				// Instance is assigned first, and only then is TLanguages' class constructor
				// forced, so the singleton already exists while that constructor runs.
				Instance = new MetaTLanguages();
				RuntimeHelpers.RunClassConstructor(typeof (TLanguages).TypeHandle);
			}
			public virtual object Create()
			{
				return new TLanguages();
			}
		}
	}

	/// <summary>
	/// Value record of number, currency, date and time formatting settings. Its name arrays are
	/// references, so copying the struct shares them with the source until Clone is called on the
	/// copy.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	public struct TFormatSettings
	{
		public byte CurrencyFormat;
		public byte NegCurrFormat;
		public string ThousandSeparator;
		public string DecimalSeparator;
		public byte CurrencyDecimals;
		public string DateSeparator;
		public string TimeSeparator;
		public string ListSeparator;
		public string CurrencyString;
		public string ShortDateFormat;
		public string LongDateFormat;
		public string TimeAMString;
		public string TimePMString;
		public string ShortTimeFormat;
		public string LongTimeFormat;
		public string[] ShortMonthNames;
		public string[] LongMonthNames;
		public string[] ShortDayNames;
		public string[] LongDayNames;
		public ushort TwoDigitYearCenturyWindow;
		/// <summary>
		/// Allocates the name arrays: 7 day names and 12 month names, each element null. This must
		/// run, or the arrays be assigned some other way, before Clone; otherwise Clone throws
		/// NullReferenceException.
		/// </summary>
		public void __Initialize__()
		{
			LongDayNames = new string[7];
			ShortDayNames = new string[7];
			LongMonthNames = new string[12];
			ShortMonthNames = new string[12];
		}
		
		/// <summary>
		/// Replaces each name array with a shallow copy, so this struct stops sharing arrays with
		/// the one it was copied from. A shallow copy is enough because strings are immutable.
		/// </summary>
		public void Clone()
		{
			LongDayNames = (string[])LongDayNames.Clone();
			ShortDayNames = (string[])ShortDayNames.Clone();
			LongMonthNames = (string[])LongMonthNames.Clone();
			ShortMonthNames = (string[])ShortMonthNames.Clone();
		}
		static TFormatSettings()
		{
			RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);
		}
	}

	/// <summary>
	/// Type marker whose GetImplType reports string, so TFileName values are carried as plain
	/// strings.
	/// </summary>
	public class TFileName : TUniqueTypeModifier
	{
		public static Type GetImplType()
		{
			return typeof (string);
		}
		public TFileName()
		{
		}
	}

	[StructLayout(LayoutKind.Auto)]
	public struct TSearchRec
	{
		public int Time;
		public int Size;
		public int Attr;
		public string Name;
		public int ExcludeAttr;
		public int FindHandle;
		public _WIN32_FIND_DATA FindData;
		static TSearchRec()
		{
			RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);
		}
	}

	/// <summary>
	/// Static helpers that build and inspect Exception objects for the exception classes below. A
	/// help context is stored in Exception.HelpLink as decimal text.
	/// </summary>
	[ComVisible(false)]
	[global::System.CLSCompliant(false)]
	public class ExceptionHelper : TObjectHelper
	{
		internal static Exception CreateMsg(global::Elrevia.Delphi.System.TMetaClass Self, [In] string Msg)
		{
			Exception result;
			ConstructorInfo C;
			Type[] pTypes;
			object[] oTemp;
			// Looks for a public constructor taking exactly one string on the Type that the
			// metaclass resolves to.
			pTypes = new Type[1];
			pTypes[0] = typeof (string);
			C = TObjectHelper.ClassInfo(Self).GetConstructor(pTypes);
			if (C != null)
			{
				oTemp = new object[1];
				oTemp[0] = Msg;
				// The result is cast with as, so a constructed object that is not an Exception
				// yields null. An exception thrown inside the constructor surfaces wrapped in
				// TargetInvocationException.
				result = C.Invoke(oTemp) as Exception;
			}
			else
			{
				// When no string constructor exists, a plain Exception carrying the message is
				// returned instead of the requested type.
				result = new Exception(Msg);
			}
			return result;
		}

		internal static int GetHelpContext(Exception Self)
		{
			// A HelpLink that StrToIntDef cannot parse, such as a URL, reads as context 0.
			return Unit.StrToIntDef(Self.HelpLink, 0);
		}

		internal static void SetHelpContext(Exception Self, int AHelpContext)
		{
			// Overwrites any existing HelpLink. Context 42 is stored as the text "42" and reads
			// back as 42.
			Self.HelpLink = Unit.IntToStr(AHelpContext);
		}

		public static int get_HelpContext(Exception Self)
		{
			return GetHelpContext(Self);
		}

		public static void set_HelpContext(Exception Self, int AHelpContext)
		{
			SetHelpContext(Self, AHelpContext);
		}

		public static Exception CreateFmt(global::Elrevia.Delphi.System.TMetaClass Self, [In] string Msg, [In] params object[] Args)
		{
			// The message is formatted before construction, so the exception carries the final
			// text.
			return CreateMsg(Self, Unit.Format(Msg, Args));
		}

		public static Exception CreateHelp(global::Elrevia.Delphi.System.TMetaClass Self, [In] string Msg, int AHelpContext)
		{
			Exception result;
			Exception E;
			// The help context is set after construction and overwrites any HelpLink the
			// constructor left.
			E = CreateMsg(Self, Msg);
			set_HelpContext(E, AHelpContext);
			result = E;
			return result;
		}

		public static Exception CreateFmtHelp(global::Elrevia.Delphi.System.TMetaClass Self, [In] string Msg, [In] object[] Args, int AHelpContext)
		{
			Exception result;
			Exception E;
			E = CreateMsg(Self, Unit.Format(Msg, Args));
			set_HelpContext(E, AHelpContext);
			result = E;
			return result;
		}

		public static int HResult(Exception Self)
		{
			int result;
			PropertyInfo propInfo;
			// Looks up an instance property named HResult, public or not, on the exception's
			// runtime class and reads it by reflection. A result of -1 means no such property was
			// found.
			propInfo = TObjectHelper.ClassInfo(global::Elrevia.Delphi.System.Unit.TypeClassOf(Self)).GetProperty("HResult", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (propInfo == null)
			{
				result = -1;
			}
			else
			{
				result = System.Convert.ToInt32(propInfo.GetValue(Self, null));
			}
			return result;
		}
		
		
		public ExceptionHelper()
		{
		}
		
		/// <summary>
		/// These instance helpers act on FInstance. If FInstance is not an Exception, the as-cast
		/// passes null, and the help-context paths then throw NullReferenceException on HelpLink.
		/// </summary>
		internal int GetInstanceHResult()
		{
			return HResult(FInstance as Exception);
		}

		internal void SetInstanceHelpContext(int AHelpContext)
		{
			SetHelpContext(FInstance as Exception, AHelpContext);
		}

		internal int GetInstanceHelpContext()
		{
			return GetHelpContext(FInstance as Exception);
		}
	}

	/// <summary>
	/// Alias type whose original type is TMetaClass, so exception class references are carried as
	/// metaclass objects.
	/// </summary>
	public class ExceptionClass : TAliasTypeBase
	{
		
		public ExceptionClass()
		{
		}
		public Type GetOriginalType()
		{
			return typeof (global::Elrevia.Delphi.System.TMetaClass);
		}
	}

	[StructLayout(LayoutKind.Auto)]
	public struct TTimeStamp
	{
		public int Time;
		public int Date;
		static TTimeStamp()
		{
			RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);
		}
	}

	/// <summary>
	/// Its static Create helpers pass their MetaEOSError to ExceptionHelper. When that metaclass
	/// resolves to EOSError, CreateMsg finds the string constructor declared below, so the result
	/// is an EOSError returned as Exception.
	/// </summary>
	public class EOSError : Exception
	{
		public static Exception CreateFmt(EOSError.MetaEOSError Self, [In] string Msg, [In] params object[] Args)
		{
			return ExceptionHelper.CreateFmt(Self, Msg, Args);
		}
		public static Exception CreateHelp(EOSError.MetaEOSError Self, [In] string Msg, int AHelpContext)
		{
			return ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
		}
		public static Exception CreateFmtHelp(EOSError.MetaEOSError Self, [In] string Msg, [In] object[] Args, int AHelpContext)
		{
			return ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
		}
		public int HResult()
		{
			return ExceptionHelper.HResult(this);
		}
		/// <summary>
		/// No constructor here assigns it, so it stays 0 unless a caller sets it.
		/// </summary>
		public uint ErrorCode;
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		[return: TAliasType(typeof (TClass))]
		public global::Elrevia.Delphi.System.TMetaClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		public static string ClassName(EOSError.MetaEOSError Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		public static bool ClassNameIs(EOSError.MetaEOSError Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		[return: TAliasType(typeof (TClass))]
		public static global::Elrevia.Delphi.System.TMetaClass ClassParent(EOSError.MetaEOSError Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		public static Type ClassInfo(EOSError.MetaEOSError Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		public static bool InheritsFrom(EOSError.MetaEOSError Self, global::Elrevia.Delphi.System.TMetaClass AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		public static MemberInfo MethodAddress(EOSError.MetaEOSError Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		public static string MethodName(EOSError.MetaEOSError Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		static EOSError()
		{
			RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);
		}

		public EOSError() : base()
		{
		}

		public EOSError(string message) : base(message)
		{
		}

		public EOSError(string message, global::System.Exception innerException) : base(message, innerException)
		{
		}
		
		[ComVisible(false)]
		[global::System.CLSCompliant(false)]
		public class MetaEOSError : global::Elrevia.Delphi.System.TMetaClass
		{
			public static EOSError.MetaEOSError Instance;
			
			public MetaEOSError()
			{
				FInstanceTypeHandle = typeof (EOSError).TypeHandle;
			}
			static MetaEOSError()
			{
				Instance = new MetaEOSError();
				RuntimeHelpers.RunClassConstructor(typeof (EOSError).TypeHandle);
			}
			public virtual object Create()
			{
				return new EOSError();
			}
			public virtual object Create(string message)
			{
				return new EOSError(message);
			}
			public virtual object Create(string message, global::System.Exception innerException)
			{
				return new EOSError(message, innerException);
			}
		}
	}

	/// <summary>
	/// Follows the same metaclass and helper pattern as EOSError, without an error code field.
	/// </summary>
	public class EAbort : Exception
	{
		public static Exception CreateFmt(EAbort.MetaEAbort Self, [In] string Msg, [In] params object[] Args)
		{
			return ExceptionHelper.CreateFmt(Self, Msg, Args);
		}
		public static Exception CreateHelp(EAbort.MetaEAbort Self, [In] string Msg, int AHelpContext)
		{
			return ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
		}
		public static Exception CreateFmtHelp(EAbort.MetaEAbort Self, [In] string Msg, [In] object[] Args, int AHelpContext)
		{
			return ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
		}
		public int HResult()
		{
			return ExceptionHelper.HResult(this);
		}
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		[return: TAliasType(typeof (TClass))]
		public global::Elrevia.Delphi.System.TMetaClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		public static string ClassName(EAbort.MetaEAbort Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		public static bool ClassNameIs(EAbort.MetaEAbort Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		[return: TAliasType(typeof (TClass))]
		public static global::Elrevia.Delphi.System.TMetaClass ClassParent(EAbort.MetaEAbort Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		public static Type ClassInfo(EAbort.MetaEAbort Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		public static bool InheritsFrom(EAbort.MetaEAbort Self, global::Elrevia.Delphi.System.TMetaClass AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		public static MemberInfo MethodAddress(EAbort.MetaEAbort Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		public static string MethodName(EAbort.MetaEAbort Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		static EAbort()
		{
			RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);
		}

		public EAbort() : base()
		{
		}

		public EAbort(string message) : base(message)
		{
		}

		public EAbort(string message, global::System.Exception innerException) : base(message, innerException)
		{
		}
		
		[ComVisible(false)]
		[global::System.CLSCompliant(false)]
		public class MetaEAbort : global::Elrevia.Delphi.System.TMetaClass
		{
			public static EAbort.MetaEAbort Instance;
			
			public MetaEAbort()
			{
				FInstanceTypeHandle = typeof (EAbort).TypeHandle;
			}
			static MetaEAbort()
			{
				Instance = new MetaEAbort();
				RuntimeHelpers.RunClassConstructor(typeof (EAbort).TypeHandle);
			}
			public virtual object Create()
			{
				return new EAbort();
			}
			public virtual object Create(string message)
			{
				return new EAbort(message);
			}
			public virtual object Create(string message, global::System.Exception innerException)
			{
				return new EAbort(message, innerException);
			}
		}
	}

	public class TUniqueTypeAlias : TUniqueTypeModifier
	{
		public TUniqueTypeAlias()
		{
		}
	}

	/// <summary>
	/// Multiple-reader, single-writer lock built on ReaderWriterLock. ReaderWriterLock tracks
	/// ownership per thread, so each Begin call must be matched by its End call on the same thread.
	/// </summary>
	public class TMultiReadExclusiveWriteSynchronizer : IReadWriteSync
	{
		internal System.Threading.ReaderWriterLock FReaderWriterLock;
		
		internal int GetRevisionLevel()
		{
			return FReaderWriterLock.WriterSeqNum;
		}

		public TMultiReadExclusiveWriteSynchronizer()
		{
			FReaderWriterLock = new System.Threading.ReaderWriterLock();
		}

		public void BeginRead()
		{
			// A timeout of -1 waits without limit, so this blocks until no writer holds the lock.
			FReaderWriterLock.AcquireReaderLock(-1);
		}

		public void EndRead()
		{
			// ReleaseReaderLock throws ApplicationException when the calling thread holds no
			// reader lock, so an unmatched EndRead fails.
			FReaderWriterLock.ReleaseReaderLock();
		}

		public bool BeginWrite()
		{
			bool result;
			// Waits without limit. If the thread already holds a read lock from BeginRead, this
			// call does not upgrade it; it requests a separate writer lock.
			FReaderWriterLock.AcquireWriterLock(-1);
			// Returns IsWriterLockHeld after the wait returns, which reflects the writer lock just
			// acquired.
			result = FReaderWriterLock.IsWriterLockHeld;
			return result;
		}

		public void EndWrite()
		{
			FReaderWriterLock.ReleaseWriterLock();
		}
		[Browsable(false)]
		public int RevisionLevel
		{
			// Returns WriterSeqNum, which changes as writer locks are acquired. Comparing two
			// readings shows whether a writer got in between them.
			get
			{
				return GetRevisionLevel();
			}
		}
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		[return: TAliasType(typeof (TClass))]
		public global::Elrevia.Delphi.System.TMetaClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		public static string ClassName(TMultiReadExclusiveWriteSynchronizer.MetaTMultiReadExclusiveWriteSynchronizer Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		public static bool ClassNameIs(TMultiReadExclusiveWriteSynchronizer.MetaTMultiReadExclusiveWriteSynchronizer Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		[return: TAliasType(typeof (TClass))]
		public static global::Elrevia.Delphi.System.TMetaClass ClassParent(TMultiReadExclusiveWriteSynchronizer.MetaTMultiReadExclusiveWriteSynchronizer Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		public static Type ClassInfo(TMultiReadExclusiveWriteSynchronizer.MetaTMultiReadExclusiveWriteSynchronizer Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		public static bool InheritsFrom(TMultiReadExclusiveWriteSynchronizer.MetaTMultiReadExclusiveWriteSynchronizer Self, global::Elrevia.Delphi.System.TMetaClass AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		public static MemberInfo MethodAddress(TMultiReadExclusiveWriteSynchronizer.MetaTMultiReadExclusiveWriteSynchronizer Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		public static string MethodName(TMultiReadExclusiveWriteSynchronizer.MetaTMultiReadExclusiveWriteSynchronizer Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		static TMultiReadExclusiveWriteSynchronizer()
		{
			RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);
		}
		[ComVisible(false)]
		[global::System.CLSCompliant(false)]
		public class MetaTMultiReadExclusiveWriteSynchronizer : global::Elrevia.Delphi.System.TMetaClass
		{
			public static TMultiReadExclusiveWriteSynchronizer.MetaTMultiReadExclusiveWriteSynchronizer Instance;
			
			public MetaTMultiReadExclusiveWriteSynchronizer()
			{
				FInstanceTypeHandle = typeof (TMultiReadExclusiveWriteSynchronizer).TypeHandle;
			}
			static MetaTMultiReadExclusiveWriteSynchronizer()
			{
				Instance = new MetaTMultiReadExclusiveWriteSynchronizer();
				RuntimeHelpers.RunClassConstructor(typeof (TMultiReadExclusiveWriteSynchronizer).TypeHandle);
			}
			public virtual object Create()
			{
				return new TMultiReadExclusiveWriteSynchronizer();
			}
		}
	}

	/// <summary>
	/// Base exception that EExternalException derives from, with the same helper and metaclass
	/// members as EOSError.
	/// </summary>
	public class EExternal : Exception
	{
		public static Exception CreateFmt(EExternal.MetaEExternal Self, [In] string Msg, [In] params object[] Args)
		{
			return ExceptionHelper.CreateFmt(Self, Msg, Args);
		}
		public static Exception CreateHelp(EExternal.MetaEExternal Self, [In] string Msg, int AHelpContext)
		{
			return ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
		}
		public static Exception CreateFmtHelp(EExternal.MetaEExternal Self, [In] string Msg, [In] object[] Args, int AHelpContext)
		{
			return ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
		}
		public int HResult()
		{
			return ExceptionHelper.HResult(this);
		}
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		[return: TAliasType(typeof (TClass))]
		public global::Elrevia.Delphi.System.TMetaClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		public static string ClassName(EExternal.MetaEExternal Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		public static bool ClassNameIs(EExternal.MetaEExternal Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		[return: TAliasType(typeof (TClass))]
		public static global::Elrevia.Delphi.System.TMetaClass ClassParent(EExternal.MetaEExternal Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		public static Type ClassInfo(EExternal.MetaEExternal Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		public static bool InheritsFrom(EExternal.MetaEExternal Self, global::Elrevia.Delphi.System.TMetaClass AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		public static MemberInfo MethodAddress(EExternal.MetaEExternal Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		public static string MethodName(EExternal.MetaEExternal Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		public object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		static EExternal()
		{
			RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);
		}

		public EExternal() : base()
		{
		}

		public EExternal(string message) : base(message)
		{
		}

		public EExternal(string message, global::System.Exception innerException) : base(message, innerException)
		{
		}
		
		[ComVisible(false)]
		[global::System.CLSCompliant(false)]
		public class MetaEExternal : global::Elrevia.Delphi.System.TMetaClass
		{
			public static EExternal.MetaEExternal Instance;
			
			public MetaEExternal()
			{
				FInstanceTypeHandle = typeof (EExternal).TypeHandle;
			}
			static MetaEExternal()
			{
				Instance = new MetaEExternal();
				RuntimeHelpers.RunClassConstructor(typeof (EExternal).TypeHandle);
			}
			public virtual object Create()
			{
				return new EExternal();
			}
			public virtual object Create(string message)
			{
				return new EExternal(message);
			}
			public virtual object Create(string message, global::System.Exception innerException)
			{
				return new EExternal(message, innerException);
			}
		}
	}

	public class EExternalException : EExternal
	{
		static EExternalException()
		{
			RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);
		}

		public EExternalException() : base()
		{
		}

		public EExternalException(string message) : base(message)
		{
		}

		public EExternalException(string message, global::System.Exception innerException) : base(message, innerException)
		{
		}
		[ComVisible(false)]
		[global::System.CLSCompliant(false)]
		public class MetaEExternalException : EExternal.MetaEExternal
		{
			public static new EExternalException.MetaEExternalException Instance;
			
			public MetaEExternalException()
			{
				FInstanceTypeHandle = typeof (EExternalException).TypeHandle;
				FClassParent = EExternal.MetaEExternal.Instance;
			}
			static MetaEExternalException()
			{
				Instance = new MetaEExternalException();
				RuntimeHelpers.RunClassConstructor(typeof (EExternalException).TypeHandle);
			}
			/// <summary>
			/// These overrides make a MetaEExternal-typed reference that actually holds this
			/// metaclass build EExternalException objects rather than EExternal.
			/// </summary>
			public override object Create()
			{
				return new EExternalException();
			}
			public override object Create(string message)
			{
				return new EExternalException(message);
			}
			public override object Create(string message, global::System.Exception innerException)
			{
				return new EExternalException(message, innerException);
			}
		}
	}
}
