/*
 * Builds a pension report page whose layout is loaded from an embedded .rpx resource, with a
 * subreport in the Detail section. The constructor binds section and control fields from that
 * layout, hooks Detail formatting, gives the subreport a new r04_PD_sr_MonthlyBenefitYou and
 * registers a ReportStart handler. At report start the second footnote label takes its text from
 * Globals.PDresults.MonthlyBenefitForYou, so those global results must be filled before the report
 * runs.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r04_PD_MonthlyBenefitYou.
	/// </summary>
	public class r04_PD_MonthlyBenefitYou : DataDynamics.ActiveReports.ActiveReport
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Label lblAssuming;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.SubReport SubReport;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Label lblFootnote2;
		private DataDynamics.ActiveReports.Label lblFootnote3;
		private DataDynamics.ActiveReports.Label lblFootnote4;
		private DataDynamics.ActiveReports.PageFooter PageFooter; 
		
		/// <summary>
		/// InitializeReport must run first, because Detail and SubReport are null until it binds
		/// them and the next two lines would throw a NullReferenceException.
		/// </summary>
		public r04_PD_MonthlyBenefitYou()
		{
			InitializeReport();
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			this.SubReport.Report = new r04_PD_sr_MonthlyBenefitYou();
			this.ReportStart += new EventHandler(this.Report_Start);
		}

        private void Report_Start(object sender, System.EventArgs eArgs)
        {
			CalcPDresults.MonthlyPensionValues resultsDetail = Globals.PDresults.MonthlyBenefitForYou;

			// Only lblFootnote2 is set in code; the title, assumption and other footnote labels
			// keep the text stored in the layout.
			lblFootnote2.Text = resultsDetail.Footnote;
        }

        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            // Set the page bookmarks
            this.Sections[0].AddBookmark("Benefit - You Survive");
        }
	
	
		public void InitializeReport()
		{

			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionDimensions.r04_PD_MonthlyBenefitYou.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// Controls are taken by position, so reordering controls in the layout changes which
			// field each index binds to, and a control of another type at an index makes the cast
			// throw InvalidCastException.
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
			this.lblAssuming = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[1]));
			this.SubReport = ((DataDynamics.ActiveReports.SubReport)(this.Detail.Controls[0]));
			this.lblFootnote2 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[0]));
			this.lblFootnote3 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[1]));
			this.lblFootnote4 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[2]));
		}

		

	}
}
