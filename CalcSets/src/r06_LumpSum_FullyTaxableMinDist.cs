/*
 * Hosts the fully taxable minimum distribution subreport. The constructor loads the layout, binds
 * the named sections and the indexed controls, and places a new r06_LumpSum_sr_FullyTaxableMinDist
 * in the detail band's subreport control. Each time the detail section formats, a bookmark is
 * added.
 */
namespace CalcSets
{
	/// <summary>
	/// Summary description for r06_LumpSum_FullyTaxableMinDist.
	/// </summary>
	public class r06_LumpSum_FullyTaxableMinDist : DataDynamics.ActiveReports.ActiveReport
	{
        public r06_LumpSum_FullyTaxableMinDist()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
            Detail.Format += new System.EventHandler(this.Detail_Format);		
            // SubReport is null until InitializeReport binds it, so this assignment must follow
            // that call. Each host report gets its own subreport instance.
            SubReport.Report = new r06_LumpSum_sr_FullyTaxableMinDist();
		}

        void Detail_Format(object sender,System.EventArgs eArgs)
        {
            // Sections[0] is the first section in the collection, not necessarily Detail. Because
            // the bookmark is added on every detail format, a repeated detail pass adds it again.
            this.Sections[0].AddBookmark("Taxable - RMD");
        }//End Detail_Format

		#region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
        private DataDynamics.ActiveReports.Label lblTitle = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.SubReport SubReport = null;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
        private DataDynamics.ActiveReports.PageFooter PageFooter = null;
        public void InitializeReport()
        {
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.LumpSum.r06_LumpSum_FullyTaxableMinDist.rpx");
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
            // The subreport control must be the first control in the detail band of the .rpx
            // layout for this cast to succeed.
            this.SubReport = ((DataDynamics.ActiveReports.SubReport)(this.Detail.Controls[0]));
        }
		#endregion
	}
}
