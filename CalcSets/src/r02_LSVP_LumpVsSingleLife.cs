/*
 * Lays out the page comparing a lump-sum payout with a single-life pension, using a layout from
 * the PensionVsLumpSum folder. The table body is delegated to an r02_LSVP_sr_LumpVsSingleLife
 * subreport attached in the constructor, while the group header labels keep their layout text.
 * Footnotes are read from Globals.LSVPresults each time Detail formats, so they reflect the
 * results present when the report runs rather than when it was built.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r02_LSVP_LumpVsSingleLife.
	/// </summary>
	public class r02_LSVP_LumpVsSingleLife : DataDynamics.ActiveReports.ActiveReport
	{
		public r02_LSVP_LumpVsSingleLife()
		{
			//
			// Required for designer support
			//
			InitializeReport();
            // Detail and SubReport are null until InitializeReport assigns them, so this hookup
            // and the next line must follow it.
            this.Detail.Format += Detail_Format;
            // Each parent report creates its own subreport instance, so every r02 page renders its
            // own copy.
            this.SubReport.Report = new r02_LSVP_sr_LumpVsSingleLife();
		}

        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            // The bookmark is added to the first section in Sections and names this page in the
            // report's bookmark list.
            Sections[0].AddBookmark("Lump Sum vs. Single Life");
            lblFootnote1.Text = Globals.LSVPresults.LumpVsSingleFootnote1;
            // Only two footnotes are filled from results. lblFootnote3 is never set in code and
            // keeps its layout text.
            lblFootnote2.Text = Globals.LSVPresults.LumpVsSingleFootnote2;
        }
		
		#region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
        private DataDynamics.ActiveReports.Label lblLumpSumPayout = null;
        private DataDynamics.ActiveReports.Label lblSinglePensionAnnuity = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.SubReport SubReport = null;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
        private DataDynamics.ActiveReports.Label lblFootnote1 = null;
        private DataDynamics.ActiveReports.Label lblFootnote2 = null;
        private DataDynamics.ActiveReports.Label lblFootnote3 = null;
        private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		
		public void InitializeReport()
		{
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionVsLumpSum.r02_LSVP_LumpVsSingleLife.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// Controls are bound by position within each section, so the indices must match the
			// control order that the rpx gives GroupHeader1, Detail and GroupFooter1.
			this.lblLumpSumPayout = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
			this.lblSinglePensionAnnuity = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[1]));
			this.SubReport = ((DataDynamics.ActiveReports.SubReport)(this.Detail.Controls[0]));
			this.lblFootnote1 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[0]));
			this.lblFootnote2 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[1]));
			this.lblFootnote3 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[2]));
		}

		#endregion
	}
}
