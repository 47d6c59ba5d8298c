/*
 * Results page of the Roth conversion report set: a titled wrapper whose Detail section holds one
 * subreport, filled with a new r09_RC_sr_Results built in the constructor. Formatting Detail adds
 * a "Results" bookmark to the first section.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
namespace CalcSets
{
	public class r09_RC_Results : ActiveReport
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.SubReport SubReport;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		public r09_RC_Results()
		{
			InitializeReport();
			//
			this.Detail.Format += new EventHandler(this.Detail_Format);
			//
			this.SubReport.Report = new r09_RC_sr_Results();
		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// Runs each time Detail is formatted, adding the bookmark to section index 0.
			this.Sections[0].AddBookmark("Results");
		}

		public void InitializeReport() {
			// Loads the embedded layout, then binds sections by name and the title and subreport
			// by control index in the layout.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RothConversion.r09_RC_Results.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
			this.SubReport = ((DataDynamics.ActiveReports.SubReport)(this.Detail.Controls[0]));
		}
	}
}
