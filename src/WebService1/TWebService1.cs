/*
 * An ASP.NET web service with two methods: ContractInfo looks up one loan contract in the
 * LoanContract database and joins its fields into one line of text, and MonthlyPay works out the
 * fixed monthly repayment of a loan. A failed lookup returns the exception's message as its text
 * instead of throwing. The class reference MetaTWebService1 builds instances, and touching it runs
 * the service's static constructor, which runs the unit's class constructor.
 */
namespace WebService1
{
	using global::System;
	using global::System.ComponentModel;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;

	public class TWebService1 : System.Web.Services.WebService
	{

		// Web 服务的设计器所必需的
		private IContainer components = null; 
		
		private void InitializeComponent()
		{
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);		
		}

				public TWebService1()
		{
			//CODEGEN: 该调用是 ASP.NET Web 服务设计器所必需的
			InitializeComponent();
		}

		[System.Web.Services.WebMethodAttribute]
		public string ContractInfo(string Contract)
		{
			string result;
			System.Data.DataSet DS;
			DS = new System.Data.DataSet();
			try
			{
				System.Data.SqlClient.SqlConnection Connection;
				Connection = new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["LoanContract"].ConnectionString);
				System.Data.SqlClient.SqlDataAdapter da;
				da = new System.Data.SqlClient.SqlDataAdapter("select * from ContractInfo Where ContractNo = @ContractNo", Connection);
				// A null contract number is sent as an empty string, so the query still gets a
				// value for @ContractNo.
				da.SelectCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ContractNo", Contract == null ? "" : Contract));
				da.Fill(DS, "ContractInfo");
				System.Data.DataRow Rec;
				// Only the first matching row is used; with no match, Rows[0] throws and the catch
				// returns that exception's message as the result.
				Rec = DS.Tables[0].Rows[0];
				result = "合同号:" + Rec["ContractNo"].ToString() + "，";
				result = result + "借款人：" + Rec["Debit"].ToString() + "，";
				result = result + "贷款人：" + Rec["Credit"].ToString() + "，";
				result = result + "贷款金额：" + Rec["Money"].ToString() + "，";
				result = result + "贷款年限：" + Rec["Period"].ToString() + "，";
				result = result + "年利率：" + Rec["Rate"].ToString() + "，";
				result = result + "月还贷款：" + Rec["MonthlyPay"].ToString() + "，";
				result = result + "担保方式：" + Rec["Mortgage"].ToString();
			}
			catch (Exception Ex)
			{
				global::Elrevia.Delphi.System.Unit.LastException = Ex;
				result = Ex.Message;
				global::Elrevia.Delphi.System.Unit.LastException = null;
			}
			return result;
		}

		[System.Web.Services.WebMethodAttribute]
		public string MonthlyPay(int Money, int Period, float Rate)
		{
			string result;
			float Q;
			int I;
			int Months;
			float T;
			float Pay;
			// With Period 0, Months is 0, Q stays 1 and Money/0 gives infinity or NaN, which
			// CheckedFloat turns into an OverflowException.
			Months = Period * 12;
			// Rate is a yearly percentage, so the monthly rate is Rate/1200: a Rate of 6 gives
			// 0.005.
			T = CheckedFloat(Rate / 1200.0);
			Q = 1;
			// Q ends as (1+T)^Months, built by repeated multiplication; Period 1 and Rate 12 give
			// T = 0.01 and Q ≈ 1.1268.
			for (I = 1; I <= Months; I++)
			{
				Q = CheckedFloat(Q * (1.0 + T));
			}
			// With no interest the loan is paid back in equal parts.
			if (Q == 1)
				Pay = CheckedFloat((double) Money / Months);
			else
				Pay = CheckedFloat((double) (T * Q) * Money / (Q - 1.0));
			// Pay follows the annuity formula Money·T·Q/(Q−1): 12000 over 1 year at a Rate of 12
			// gives about 1066.19, shown with two decimals in a field at least eight characters
			// wide.
			result = global::Elrevia.Vcl.SysUtils.Unit.Format("%8.2f", new object[]{Pay});
			return result;
		}

		/// <summary>
		/// Narrows to float and throws OverflowException for infinity, NaN or a finite double too
		/// large for float, so an overflowing input raises an error instead of producing an
		/// infinite amount.
		/// </summary>
		private static float CheckedFloat(double Value)
		{
			if (double.IsInfinity(Value) || double.IsNaN(Value) || float.IsInfinity((float) Value))
			{
				throw new OverflowException();
			}
			return (float) Value;
		}
		static TWebService1()
		{
			RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);
		}
		[ComVisible(false)]
		[global::System.CLSCompliant(false)]
		public class MetaTWebService1 : global::Elrevia.Delphi.System.TMetaClass
		{
			public static TWebService1.MetaTWebService1 Instance;
			
			public MetaTWebService1()
			{
				FInstanceTypeHandle = typeof (TWebService1).TypeHandle;
			}
			static MetaTWebService1()
			{
				Instance = new MetaTWebService1();
				RuntimeHelpers.RunClassConstructor(typeof (TWebService1).TypeHandle);
			}
			public virtual object Create()
			{
				return new TWebService1();
			}
		}
	}
}
