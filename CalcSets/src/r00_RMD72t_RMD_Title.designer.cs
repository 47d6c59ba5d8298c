namespace CalcSets
{
	partial class r00_RMD72t_RMD_Title
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Label CoverPageCaption;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label CoverName;
		private DataDynamics.ActiveReports.Label lblReportDate;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Shape Shape;
		private DataDynamics.ActiveReports.Label AdvisorName;
		private DataDynamics.ActiveReports.Label AdvisorAddress1;
		private DataDynamics.ActiveReports.Label AdvisorAddress2;
		private DataDynamics.ActiveReports.Label AdvisorPhone;
		private DataDynamics.ActiveReports.Picture Logo;
		private DataDynamics.ActiveReports.Label lblLine4;
		private DataDynamics.ActiveReports.Label lblLine3;
		private DataDynamics.ActiveReports.Label lblLine2;
		private DataDynamics.ActiveReports.Label lblLine1;
		private DataDynamics.ActiveReports.Label lblLine5;
		private DataDynamics.ActiveReports.Label lblLine6;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		public void InitializeReport()
		{
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RMD72t.r00_RMD72t_RMD_Title.rpx");
			PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			CoverPageCaption = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
			Label1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
			CoverName = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
			lblReportDate = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
			Label4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
			Shape = ((DataDynamics.ActiveReports.Shape)(this.Detail.Controls[5]));
			AdvisorName = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
			AdvisorAddress1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
			AdvisorAddress2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
			AdvisorPhone = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
			Logo = ((DataDynamics.ActiveReports.Picture)(this.Detail.Controls[10]));
			lblLine4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[11]));
			lblLine3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
			lblLine2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[13]));
			lblLine1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[14]));
			lblLine5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[15]));
			lblLine6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[16]));
		}
	}
}
