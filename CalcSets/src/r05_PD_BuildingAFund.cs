/*
 * Builds the building-a-fund pension page: the layout comes from an embedded .rpx resource and the
 * Detail subreport is given a new r05_PD_sr_BuildingAFund. The constructor binds sections and
 * controls by name and index, then hooks Detail formatting and ReportStart. At report start two
 * labels get text built from Globals.Client.PDvalues, namely the interest rate assumption and the
 * cost of living increase rate, each formatted to two decimals with a percent sign appended.
 * Detail formatting adds a bookmark named Building A Fund.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r05_PD_BuildingAFund.
	/// </summary>
	public class r05_PD_BuildingAFund : DataDynamics.ActiveReports.ActiveReport
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Label lblWithInvestments;
		private DataDynamics.ActiveReports.Label lblPara1a;
		private DataDynamics.ActiveReports.Label lblPara1b;
		private DataDynamics.ActiveReports.Label lblPara1c;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.SubReport SubReport;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Label lblFootnote1;
		private DataDynamics.ActiveReports.Label lblPara2a;
		private DataDynamics.ActiveReports.Label lblPara2b;
		private DataDynamics.ActiveReports.Label lblPara2c;
		private DataDynamics.ActiveReports.Label lblPara2d;
		private DataDynamics.ActiveReports.Label lblPara2e;
		private DataDynamics.ActiveReports.Label lblPara3a;
		private DataDynamics.ActiveReports.Label lblPara3b;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.PageFooter PageFooter; 
		
		/// <summary>
		/// Order matters: InitializeReport binds Detail and SubReport, which the following lines
		/// dereference.
		/// </summary>
		public r05_PD_BuildingAFund()
		{
			InitializeReport();
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			this.SubReport.Report = new r05_PD_sr_BuildingAFund();
			this.ReportStart += new EventHandler(this.Report_Start);
		}

        private void Report_Start(object sender, System.EventArgs eArgs)
        {
			CalcPDvalues values = Globals.Client.PDvalues;
			CalcPDresults.MonthlyPensionValues monthlyBenefits = Globals.PDresults.MonthlyBenefitForYouAndSpouse;

			// The rate is printed unscaled with a % appended, so 6.5 prints as 6.50% while 0.065
			// would print as 0.07%; ToString uses the current culture, so the decimal separator
			// can differ by machine.
			lblPara1c.Text = "income to your surviving spouse. We have assumed a " + values.InterestRateAssumption.ToString("0.00") + "% after-tax earning rate.";

			// Same formatting as the interest rate sentence, e.g. a CostOfLivingIncreaseRate of 3
			// becomes 3.00%.
			lblFootnote1.Text = "Cost of living benefit increase rate equals " + values.CostOfLivingIncreaseRate.ToString("0.00") + "%";
        }

        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            // Set the page bookmarks
            this.Sections[0].AddBookmark("Building A Fund");
        }
	
	
	
		public void InitializeReport()
		{
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionDimensions.r05_PD_BuildingAFund.rpx");
			
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
			this.lblWithInvestments = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[1]));
			// Header paragraph labels lblPara1a to lblPara1c sit at indices 2 to 4; only lblPara1c
			// gets text in code, and that text replaces the layout text at report start.
			this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[2]));
			this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[3]));
			this.lblPara1c = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[4]));
			this.SubReport = ((DataDynamics.ActiveReports.SubReport)(this.Detail.Controls[0]));
			// Footer indices 0 to 8 must match the layout order; lblFootnote1 at index 0 is the
			// only footer label written in code.
			this.lblFootnote1 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[0]));
			this.lblPara2a = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[1]));
			this.lblPara2b = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[2]));
			this.lblPara2c = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[3]));
			this.lblPara2d = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[4]));
			this.lblPara2e = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[5]));
			this.lblPara3a = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[6]));
			this.lblPara3b = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[7]));
			this.Label2 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[8]));
		}

		

	}
}
