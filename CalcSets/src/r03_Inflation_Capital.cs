using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Inflation page for the capital needed to keep purchasing power: a titled wrapper whose
	/// Detail holds the r03_Inflation_sr_Capital table.
	/// </summary>
	public class r03_Inflation_Capital : ActiveReport
	{
		private PageHeader PageHeader;
		private GroupHeader GroupHeader1;
		private Label lblTitle;
		private Detail Detail;
		private SubReport SubReport;
		private GroupFooter GroupFooter1;
		private PageFooter PageFooter;

		public r03_Inflation_Capital()
		{
			InitializeReport();
			this.Detail.Format += this.Detail_Format;
			this.ReportStart += Report_Start;
		}

		private void Report_Start(System.Object sender, System.EventArgs eArgs)
		{
			// A new sub-report is made on each start so it reads the current results.
			SubReport.Report = new r03_Inflation_sr_Capital();
		}

		private void Detail_Format(System.Object sender, System.EventArgs eArgs)
		{
			this.Sections[0].AddBookmark("Capital");
		}

		public void InitializeReport()
		{
			// Controls are cast by position: the title in GroupHeader1, the sub-report first in
			// Detail.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.Inflation.r03_Inflation_Capital.rpx");
			this.PageHeader = (PageHeader)this.Sections["PageHeader"];
			this.GroupHeader1 = (GroupHeader)this.Sections["GroupHeader1"];
			this.Detail = (Detail)this.Sections["Detail"];
			this.GroupFooter1 = (GroupFooter)this.Sections["GroupFooter1"];
			this.PageFooter = (PageFooter)this.Sections["PageFooter"];
			this.lblTitle = (Label)this.GroupHeader1.Controls[0];
			this.SubReport = (SubReport)this.Detail.Controls[0];
		}
	}
}
