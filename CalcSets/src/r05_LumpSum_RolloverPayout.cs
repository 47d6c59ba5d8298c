/*
 * Builds the amortized IRA rollover payout report as a thin wrapper. It loads its layout from an
 * embedded .rpx resource, binds section and control fields by position, and places a new
 * r05_LumpSum_sr_RolloverPayout instance in its detail subreport, which supplies the table rows.
 * When the detail section formats, it adds a bookmark so the report appears in the document's
 * bookmark list.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	public class r05_LumpSum_RolloverPayout : DataDynamics.ActiveReports.ActiveReport
	{

	    #region Description

	    //A replacement report for the standard IRA payout report.  This rollover IRA is amortized over the account 
	    // owner's expected lifetime.

	    #endregion

	    #region Designer generated code

		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
		private DataDynamics.ActiveReports.Label lblTitle = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.SubReport SubReport = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
		private DataDynamics.ActiveReports.TextBox txtFootnote1 = null;
		private DataDynamics.ActiveReports.TextBox txtFootnote2 = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;

	    #endregion

		public r05_LumpSum_RolloverPayout()
		{
			// InitializeReport must run first, because Detail and SubReport stay null until it
			// looks them up, so the event hookup and subreport assignment below would throw a
			// NullReferenceException if moved above it.
			InitializeReport();

			Detail.Format += Detail_Format;
            SubReport.Report = new r05_LumpSum_sr_RolloverPayout();
		}

		/// <summary>
		/// Runs as the detail section formats; Sections[0] is the first section in the layout's
		/// order, so the bookmark points at that section.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// Add a bookmark for this report.
			this.Sections[0].AddBookmark(@"IRA Rollover - Amortized");
		}

		public void InitializeReport() 
		{
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.LumpSum.r05_LumpSum_RolloverPayout.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// Controls are fetched by index, so each cast and field depends on the control order
			// saved in the .rpx, and reordering controls in the layout means updating these
			// indexes.
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
			this.SubReport = ((DataDynamics.ActiveReports.SubReport)(this.Detail.Controls[0]));
			this.txtFootnote1 = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[0]));
			this.txtFootnote2 = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[1]));
		}
	}
}
