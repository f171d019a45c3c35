/*
 * Fills rows 1 to 6 of Table1 with a fixed label, a count read from the shared static fields of
 * Global.Unit, and that count as a percentage of Global.Unit.sum. Because the values are read on
 * every load, each request shows whatever Global.Unit holds at that moment.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebForm2
{
	public class TWebForm2 : Page 
	{
		protected Table Table1;
		protected Label Label1;

        private void 
		InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}


        private void
        Page_Load(System.Object sender, System.EventArgs e)
        {
            // Table1 needs at least seven rows of three cells, or these indexers throw; row 0 is
            // never written.
            Table1.Rows[1].Cells[0].Text = "VB.Net";
            Table1.Rows[1].Cells[1].Text = Global.Unit.n_vbnet.ToString();
            // The double cast keeps the fraction: a count of 3 and a sum of 12 give 300 / 12.0 =
            // 25.0, shown as "25.00%"; a sum of zero yields infinity or NaN, not an exception.
            Table1.Rows[1].Cells[2].Text = Elrevia.Vcl.SysUtils.Unit.Format("%5.2f", new object[] {(Global.Unit.n_vbnet*100)/(double)Global.Unit.sum}) + "%";

            Table1.Rows[2].Cells[0].Text = "Delphi 8";
            Table1.Rows[2].Cells[1].Text = Global.Unit.n_delphi8.ToString();
            Table1.Rows[2].Cells[2].Text = Elrevia.Vcl.SysUtils.Unit.Format("%5.2f", new object[] {(Global.Unit.n_delphi8*100)/(double)Global.Unit.sum}) + "%";

            Table1.Rows[3].Cells[0].Text = "C#.Net";
            Table1.Rows[3].Cells[1].Text = Global.Unit.n_csharp.ToString();
            Table1.Rows[3].Cells[2].Text = Elrevia.Vcl.SysUtils.Unit.Format("%5.2f", new object[] {(Global.Unit.n_csharp*100)/(double)Global.Unit.sum}) + "%";

            Table1.Rows[4].Cells[0].Text = "Java2";
            Table1.Rows[4].Cells[1].Text = Global.Unit.n_java2.ToString();
            Table1.Rows[4].Cells[2].Text = Elrevia.Vcl.SysUtils.Unit.Format("%5.2f", new object[] {(Global.Unit.n_java2*100)/(double)Global.Unit.sum}) + "%";

            Table1.Rows[5].Cells[0].Text = "VC.Net";
            Table1.Rows[5].Cells[1].Text = Global.Unit.n_vcnet.ToString();
            Table1.Rows[5].Cells[2].Text = Elrevia.Vcl.SysUtils.Unit.Format("%5.2f", new object[] {(Global.Unit.n_vcnet*100)/(double)Global.Unit.sum}) + "%";

            Table1.Rows[6].Cells[0].Text = "ASP.Net";
            Table1.Rows[6].Cells[1].Text = Global.Unit.n_aspnet.ToString();
            Table1.Rows[6].Cells[2].Text = Elrevia.Vcl.SysUtils.Unit.Format("%5.2f", new object[] {(Global.Unit.n_aspnet*100)/(double)Global.Unit.sum}) + "%";
        }

        protected override void 
        OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            // The Load handler is attached before the base initialisation runs, so Page_Load fires
            // on this request.
            base.OnInit(e);
        }
	}
}
