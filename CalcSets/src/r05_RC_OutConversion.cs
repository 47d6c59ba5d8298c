/*
 * Wires this report's fields to the sections and controls of a layout read from an embedded
 * resource: a title and subtitle label in the group header and a subreport holder in the detail
 * band. InitializeReport must run before any field is used.
 */
namespace CalcSets
{
	/// <summary>
	/// Summary description for r05_RC_OutConversion.
	/// </summary>
	partial class r05_RC_OutConversion
	{
		#region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Label lblTitle;
        private DataDynamics.ActiveReports.Label lblSubTitle;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.SubReport SubReport;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        public void InitializeReport()
		{
            // Every section and control lookup below reads from the layout this call loads, so it
            // has to come first.
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RothConversion.r05_RC_OutConversion.rpx");
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            // Controls are fetched by position, so these indexes must follow the control order
            // saved in the layout; reordering it there breaks the casts or binds the wrong
            // control.
            this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
            this.lblSubTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[1]));
            this.SubReport = ((DataDynamics.ActiveReports.SubReport)(this.Detail.Controls[0]));
		}
		#endregion
	}
}
