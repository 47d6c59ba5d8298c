/*
 * Builds a report page from an embedded layout resource and adds a top-level bookmark to the first
 * section whenever the detail section is formatted. The constructor has to load the layout before
 * hooking the Format event, because the Detail field is only assigned inside InitializeReport.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	public class r02_RMD72t_Template : DataDynamics.ActiveReports.ActiveReport 
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		public r02_RMD72t_Template()
		{
			InitializeReport();
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			this.Sections[0].AddBookmark("Template"); // Creates the parent bookmark for the document
		}

		public void InitializeReport()
		{
			this.LoadLayout(this.GetType(), "EvtaRia.ReportSets.RMD72t.Template.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// The title is bound by position, so moving it in the layout's control order would
			// break this cast or bind the wrong control.
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
		}
	}
}
