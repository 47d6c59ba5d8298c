namespace CalcSets
{
	partial class r03_LSVP_LumpVsJointLife
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label lblLumpSumPayout;
		private DataDynamics.ActiveReports.Label lblJointPensionAnnuity;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.SubReport SubReport;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Label lblFootnote1;
		private DataDynamics.ActiveReports.Label lblFootnote2;
		private DataDynamics.ActiveReports.Label lblFootnote3;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
	
		public void InitializeReport()
		{
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionVsLumpSum.r03_LSVP_LumpVsJointLife.rpx");
			PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			lblLumpSumPayout = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
			lblJointPensionAnnuity = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[1]));
			SubReport = ((DataDynamics.ActiveReports.SubReport)(this.Detail.Controls[0]));
			lblFootnote1 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[0]));
			lblFootnote2 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[1]));
			lblFootnote3 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[2]));
		}
	}
}
