/*
 * Builds the minimum-distribution page of the RMD72t report set, embedding a separate sub-report
 * in its detail section. The constructor loads the layout and attaches Detail_Format. It then
 * assigns a new r06_RMD72t_sr_MinimumDistributionRMD to the SubReport control and fills the
 * heading and footnote labels from Globals.RMDresults. Because those labels are set in the
 * constructor, Globals.RMDresults must hold results before this object is created, and later
 * changes to it are not picked up.
 */
using System;

namespace CalcSets
{
	public class r06_RMD72t_MinimumDistributionRMD : DataDynamics.ActiveReports.ActiveReport
	{
		public r06_RMD72t_MinimumDistributionRMD()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
			// This must follow InitializeReport, since Detail is null until the layout has been
			// bound.
			this.Detail.Format += new EventHandler(this.Detail_Format);

			// Each page instance creates its own sub-report object, so no sub-report state is
			// shared between report instances.
			SubReport.Report = new r06_RMD72t_sr_MinimumDistributionRMD() { };

			// The values are read once, at construction. lblFootnote3 and lblFootnote4 are not
			// assigned here and keep their layout text.
			CalcRMDresults CalcResults = Globals.RMDresults;
			lblPara1a.Text = CalcResults.MinimumDistributionsRMD.LifeExpectancyTable1;
			lblPara1b.Text = CalcResults.MinimumDistributionsRMD.LifeExpectancyTable2;
			lblFootnote1.Text = CalcResults.MinimumDistributionsRMD.RateFootnote;
		}

		/// <summary>
		/// Adds the bookmark only. All data was already placed on the labels by the constructor.
		/// </summary>
		private void Detail_Format(Object sender, EventArgs eArgs)
		{
			Sections[0].AddBookmark("Minimum Distribution Option");
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Sections are looked up by name, but controls are taken by position within their own
		/// section, so each section's indices start again at 0.
		/// </summary>
		public void InitializeReport()
		{
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RMD72t.r06_RMD72t_MinimumDistributionRMD.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
			this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[1]));
			this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[2]));
			this.SubReport = ((DataDynamics.ActiveReports.SubReport)(this.Detail.Controls[0]));
			this.lblFootnote1 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[0]));
			this.lblFootnote3 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[1]));
			this.lblFootnote4 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[2]));
		}
		#endregion

		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Label lblPara1a;
		private DataDynamics.ActiveReports.Label lblPara1b;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.SubReport SubReport;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Label lblFootnote1;
		private DataDynamics.ActiveReports.Label lblFootnote3;
		private DataDynamics.ActiveReports.Label lblFootnote4;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
	}
}
