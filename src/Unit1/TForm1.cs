using Elrevia.Delphi;
using Elrevia.Vcl;
using Elrevia.Vcl.Units;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Unit1.Units;

namespace Unit1
{
	[TUnitName("Unit1")]
	public partial class TForm1 : TForm
	{
		public TDataSource DataSource1;

		public TDataSource DataSource2;

		public TDBGrid DBGrid1;

		public TDBGrid DBGrid2;

		public TTable Table1;

		public TTable Table2;

		public TDBNavigator DBNavigator1;

		public TLabel C;

		public TLabel Label1;

		[CLSCompliant(false), ComVisible(false)]
		public class MetaClass : TForm.MetaTForm
		{
			public static TForm1.MetaClass Instance;

			public MetaClass()
			{
				this.FInstanceTypeHandle = typeof(TForm1).TypeHandle;
				base.FClassParent = TForm.MetaTForm.Instance;
			}

			static MetaClass()
			{
				// Assigning Instance before forcing TForm1's class constructor means the instance already
				// exists when that constructor starts the unit initialization chain.
				TForm1.MetaClass.Instance = new TForm1.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TForm1).TypeHandle);
			}

			public override object Create(System.ComponentModel.Component AOwner)
			{
				return new TForm1(AOwner);
			}

			/// <summary>
			/// Forwards Dummy and Options unchanged to the CreateNew constructor; both overrides return a
			/// new TForm1 owned by AOwner.
			/// </summary>
			public override object CreateNew(System.ComponentModel.Component AOwner, [DefaultParameterValue(0)][Optional] int Dummy, [In][DefaultParameterValue(FormCreateOptions.cfNone)][Optional] FormCreateOptions Options)
			{
				return new TForm1(AOwner, Dummy, Options);
			}
		}

		static TForm1()
		{
			// Forces the unit's static setup, and through it every library unit it lists, before
			// any TForm1 is built.
			RuntimeHelpers.RunClassConstructor(typeof(Unit1.Units.Unit1).TypeHandle);
		}

		public TForm1(System.ComponentModel.Component AOwner)
            : base(AOwner)
		{
		}

		[Elrevia.Delphi.TIdentifier("CreateNew")]
		public TForm1(System.ComponentModel.Component AOwner, [DefaultParameterValue(0)][Optional] int Dummy, [In][DefaultParameterValue(FormCreateOptions.cfNone)][Optional] FormCreateOptions Options)
            : base(AOwner, Dummy, Options)
		{
		}
	}
}
