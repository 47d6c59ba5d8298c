/*
 * Builds the inflation-effect report page. The constructor loads the layout and wires two events.
 * Report_Start fills the header paragraphs from the client's inflation inputs and the computed
 * results in Globals, then attaches the income sub-report. Detail_Format adds a bookmark.
 * Globals.Client.INFvalues and Globals.INFresults must be filled before the report runs, because
 * they are read only at report start.
 */
using System;
using Microsoft.VisualBasic;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r02_Inflation_Income.
	/// </summary>
	public class r02_Inflation_Income : ActiveReport
	{
		private PageHeader PageHeader;
		private GroupHeader GroupHeader1;
		private Label lblTitle;
		private Label lblPara1a;
		private Label lblPara1b;
		private Label lblPara1c;
		private Label lblPara2a;
		private Label lblPara2b;
		private Detail Detail;
		private SubReport SubReport;
		private GroupFooter GroupFooter1;
		private PageFooter PageFooter;

		public r02_Inflation_Income()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
			this.Detail.Format += this.Detail_Format;
			this.ReportStart += Report_Start;
		}

		private void Report_Start(System.Object sender, System.EventArgs eArgs)
		{
			CalcSets.CalcInflationValues inflationValues = Globals.Client.INFvalues;
			CalcSets.CalcInflationResults inflationResults = Globals.INFresults;

			// Rates use "0.##", so 3.5 prints as 3.5 and 3 as 3; amounts use "C0", which is
			// currency with no cents in the current culture.
			lblPara1b.Text = "impact that inflation could have on your personal goals assuming an annual price increase of " + inflationValues.InflationRate.ToString ("0.##") + "%.";
			// The monthly figure is the annual capital income divided by 12, e.g. 24000 shows as
			// $2,000 per month under a US culture.
			lblPara1c.Text = "Your capital of " + inflationValues.ExistingCapital.ToString("C0") + " earning " + inflationValues.DividendRate.ToString ("0.00") + "% would yield " + inflationResults.CapitalIncome.ToString("C0") + " or " + (inflationResults.CapitalIncome / 12.0d).ToString("C0") + " per month.";
			lblPara2a.Text = "In order to have the desired monthly income of " + inflationValues.SpendableMonthlyIncomeGoal.ToString ("C0") + " you would need to ensure your yield on";
			lblPara2b.Text = inflationValues.ExistingCapital.ToString ("C0") + " is " + inflationResults.YieldNeeded.ToString ("0.##") + "% and your capital accounts are at least " + inflationResults.CapitalRequired.ToString ("C0") + ".";

			SubReport.Report = new r02_Inflation_sr_Income();
		}

		private void Detail_Format(System.Object sender, System.EventArgs eArgs)
		{
			// Runs on each Detail format pass and places the bookmark on the first section in the
			// layout's order.
			this.Sections[0].AddBookmark("Effect on Income");
		}

		public void InitializeReport()
		{
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.Inflation.r02_Inflation_Income.rpx");
			this.PageHeader = (PageHeader)this.Sections["PageHeader"];
			this.GroupHeader1 = (GroupHeader)this.Sections["GroupHeader1"];
			this.Detail = (Detail)this.Sections["Detail"];
			this.GroupFooter1 = (GroupFooter)this.Sections["GroupFooter1"];
			this.PageFooter = (PageFooter)this.Sections["PageFooter"];

			// Labels are taken by position, so the control order in the .rpx must match these
			// indexes or the casts fail.
			this.lblTitle = (Label)this.GroupHeader1.Controls[0];
			this.lblPara1a = (Label)this.GroupHeader1.Controls[1];
			this.lblPara1b = (Label)this.GroupHeader1.Controls[2];
			this.lblPara1c = (Label)this.GroupHeader1.Controls[3];
			this.lblPara2a = (Label)this.GroupHeader1.Controls[4];
			this.lblPara2b = (Label)this.GroupHeader1.Controls[5];
			this.SubReport = (SubReport)this.Detail.Controls[0];
		}
		
	}
}
