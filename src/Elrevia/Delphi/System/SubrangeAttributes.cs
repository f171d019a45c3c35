/*
 * Declares the RTTI attributes that record an enum's subrange bounds, signed or unsigned, together
 * with its base type. Each has a class-reference (metaclass) type whose Create overloads mirror
 * the constructors. Each metaclass's static constructor assigns Instance and then runs the
 * attribute's class constructor. The attributes' and structs' static constructors run their unit's
 * class constructor, so that unit is set up first. The file also declares interop layouts for two
 * Windows structures and a locale record, plus ShortString, which wraps a byte buffer and turns it
 * into text through Unit.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using Elrevia.Delphi;
using Elrevia.Delphi.System;
using Elrevia.Vcl;

namespace Elrevia.Delphi.System
{
	/// <summary>
	/// Bounds are kept as ulong. The uint constructor widens its arguments, so (0, 4294967295, T)
	/// stores the same values.
	/// </summary>
	[AttributeUsage(AttributeTargets.Enum)]
	public class TUnsignedSubrangeAttribute : TSubrangeAttribute
	{
        private ulong FMinValue;
        private ulong FMaxValue;
		private Type FBaseType;

		public TUnsignedSubrangeAttribute(ulong AMinValue, ulong AMaxValue, Type ABaseType)
		{
			this.FMinValue = AMinValue;
			this.FMaxValue = AMaxValue;
			this.FBaseType = ABaseType;
		}

		public TUnsignedSubrangeAttribute(uint AMinValue, uint AMaxValue, Type ABaseType)
		{
			this.FMinValue = AMinValue;
			this.FMaxValue = AMaxValue;
			this.FBaseType = ABaseType;
		}

		[Browsable(false)]
		public ulong MinValue
		{
			get
			{
				return this.FMinValue;
			}
		}

		[Browsable(false)]
		public ulong MaxValue
		{
			get
			{
				return this.FMaxValue;
			}
		}

		[Browsable(false)]
		public Type BaseType
		{
			get
			{
				return this.FBaseType;
			}
		}

		static TUnsignedSubrangeAttribute()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}

		/// <summary>
		/// Leaves both bounds at 0 and BaseType null. The metaclass's parameterless Create uses
		/// this constructor.
		/// </summary>
		public TUnsignedSubrangeAttribute()
		{
		}

		[CLSCompliant(false), ComVisible(false)]
		public class MetaTUnsignedSubrangeAttribute : TSubrangeAttribute.MetaTSubrangeAttribute
		{
			/// <summary>
			/// Instance is assigned before the attribute's class constructor runs.
			/// </summary>
			static MetaTUnsignedSubrangeAttribute() 
			{
				Instance = new TUnsignedSubrangeAttribute.MetaTUnsignedSubrangeAttribute();
				RuntimeHelpers.RunClassConstructor(typeof(TUnsignedSubrangeAttribute).TypeHandle);
			}
			public static TUnsignedSubrangeAttribute.MetaTUnsignedSubrangeAttribute Instance;
			public MetaTUnsignedSubrangeAttribute()
			{
                FInstanceTypeHandle = typeof(TUnsignedSubrangeAttribute).TypeHandle;
				// With FClassParent set, ClassParent returns the subrange base metaclass without
				// looking at the instance type's BaseType. Reading that Instance first runs
				// MetaTSubrangeAttribute's static constructor, so it is not null.
				FClassParent = TSubrangeAttribute.MetaTSubrangeAttribute.Instance;
			}
			public virtual Object Create(UInt32 AMinValue, UInt32 AMaxValue, Type ABaseType)
			{
				return new TUnsignedSubrangeAttribute(AMinValue, AMaxValue, ABaseType);
			}
			public virtual Object Create(UInt64 AMinValue, UInt64 AMaxValue, Type ABaseType)
			{
				return new TUnsignedSubrangeAttribute(AMinValue, AMaxValue, ABaseType);
			}
			public override Object Create()
			{
				return new TUnsignedSubrangeAttribute();
			}
		}
    }
}

namespace Elrevia.Vcl.StrUtils
{
	internal class u : Elrevia.Delphi.System.TUniqueTypeModifier
	{
		public u()
		{
		}
	}
}

namespace Elrevia.Vcl.Windows
{
	/// <summary>
	/// szCSDVersion marshals as an inline buffer of 128 characters that includes the terminator, so
	/// longer text is cut. CharSet.Auto picks the character width by platform.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
	public struct _OSVERSIONINFO
	{
		/// <summary>
		/// A struct's static constructor runs on first use of a static member or of a declared
		/// instance constructor, not when a default instance is made.
		/// </summary>
		static _OSVERSIONINFO() 
		{
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
		public uint dwOSVersionInfoSize;
		public uint dwMajorVersion;
		public uint dwMinorVersion;
		public uint dwBuildNumber;
		public uint dwPlatformId;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst=128)] 
		public string szCSDVersion;
	}
}

namespace Elrevia.Delphi.System
{
	[AttributeUsage(AttributeTargets.Enum)]
	public class TSignedSubrangeAttribute : TSubrangeAttribute
	{
        private long FMinValue;
        private long FMaxValue;
		private Type FBaseType;

		public TSignedSubrangeAttribute(long AMinValue, long AMaxValue, Type ABaseType)
		{
			this.FMinValue = AMinValue;
			this.FMaxValue = AMaxValue;
			this.FBaseType = ABaseType;
		}

		/// <summary>
		/// The int overload widens to long, so (-128, 127, T) keeps its values.
		/// </summary>
		public TSignedSubrangeAttribute(int AMinValue, int AMaxValue, Type ABaseType)
		{
			this.FMinValue = AMinValue;
			this.FMaxValue = AMaxValue;
			this.FBaseType = ABaseType;
		}

		[Browsable(false)]
		public long MinValue
		{
			get
			{
				return this.FMinValue;
			}
		}

		[Browsable(false)]
		public long MaxValue
		{
			get
			{
				return this.FMaxValue;
			}
		}

		[Browsable(false)]
		public Type BaseType
		{
			get
			{
				return this.FBaseType;
			}
		}

		static TSignedSubrangeAttribute()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}

		public TSignedSubrangeAttribute()
		{
		}

		[CLSCompliant(false), ComVisible(false)]
		public class MetaTSignedSubrangeAttribute : TSubrangeAttribute.MetaTSubrangeAttribute
		{
			static MetaTSignedSubrangeAttribute() 
			{
				Instance = new TSignedSubrangeAttribute.MetaTSignedSubrangeAttribute();
				RuntimeHelpers.RunClassConstructor(typeof(TSignedSubrangeAttribute).TypeHandle);
			}
			public static TSignedSubrangeAttribute.MetaTSignedSubrangeAttribute Instance;
			public MetaTSignedSubrangeAttribute()
			{
                FInstanceTypeHandle = typeof(TSignedSubrangeAttribute).TypeHandle;
				FClassParent = TSubrangeAttribute.MetaTSubrangeAttribute.Instance;
			}
			public virtual Object Create(Int32 AMinValue, Int32 AMaxValue, Type ABaseType)
			{
				return new TSignedSubrangeAttribute(AMinValue, AMaxValue, ABaseType);
			}
			public virtual Object Create(Int64 AMinValue, Int64 AMaxValue, Type ABaseType)
			{
				return new TSignedSubrangeAttribute(AMinValue, AMaxValue, ABaseType);
			}
			public override Object Create()
			{
				return new TSignedSubrangeAttribute();
			}
		}
    }
}

namespace Elrevia.Vcl.Windows
{
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct _cpinfo
	{
		static _cpinfo() 
		{
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
		/// <summary>
		/// Gives the arrays the lengths their SizeConst declares, 12 and 2. A default instance
		/// holds null arrays.
		/// </summary>
		public void __Initialize__()
		{
			LeadByte = new byte[12];
		    DefaultChar = new byte[2];
		}
		/// <summary>
		/// Copying the struct copies only the array references, so calling this on the copy gives
		/// it its own buffers. Both arrays must already be non-null, as they are after
		/// __Initialize__.
		/// </summary>
		public void __Copy__()
		{
			LeadByte = (byte[]) this.LeadByte.Clone();
		    DefaultChar = (byte[]) this.DefaultChar.Clone();
		}
		public uint MaxCharSize;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=2)] 
		public byte[] DefaultChar;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=12)] 
		public byte[] LeadByte;
	}
}

namespace Elrevia.Vcl.SysUtils
{
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct TSysLocale
	{
		static TSysLocale() 
		{
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
		public int DefaultLCID;
		public int PriLangID;
		public int SubLangID;
		public bool FarEast;
		public bool MiddleEast;
	}
}

namespace Elrevia.Delphi.System
{
	[StructLayout(LayoutKind.Auto)]
	public struct ShortString : IFormattable
	{
		public byte[] Data;
		public ShortString(byte[] Value)
		{
			this.Data = Value;
		}
		/// <summary>
		/// Both conversions wrap or unwrap the same array without copying it, so a change made
		/// through one is seen through the other.
		/// </summary>
		public static implicit operator Elrevia.Delphi.System.ShortString(byte[] Value)
		{
			Elrevia.Delphi.System.ShortString result;
			result.Data = Value;
			return result;
		}
		public static implicit operator byte[] (Elrevia.Delphi.System.ShortString Value)
		{
			return Value.Data;
		}

		public override string ToString()
		{
			// Data is a byte buffer; Unit.ShortStringToString converts it to a managed string.
			return Unit.ShortStringToString(Data);
		}

		/// <summary>
		/// This is the IFormattable overload, which composite formatting calls. It passes both the
		/// format and the provider on to Unit.
		/// </summary>
		public string ToString(string AFormat, IFormatProvider AProvider)
		{
			return Unit.ShortStringToString(Data, AFormat, AProvider);
		}
	}
}
