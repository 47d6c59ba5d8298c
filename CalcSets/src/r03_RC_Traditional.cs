using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Roth conversion page for the accounts left unconverted: a titled wrapper whose Detail holds
	/// the r03_RC_sr_Traditional table.
	/// </summary>
	public class r03_RC_Traditional : ActiveReport
	{
		private PageHeader PageHeader;
		private GroupHeader GroupHeader1;
		private Label lblTitle;
		private Label lblSubTitle;
		private Detail Detail;
		private SubReport SubReport;
		private GroupFooter GroupFooter1;
		private PageFooter PageFooter;

		public r03_RC_Traditional()
		{
			// Detail and SubReport stay null until the layout is bound.
			InitializeReport();
			this.Detail.Format += new EventHandler(Detail_Format);
			this.SubReport.Report = new r03_RC_sr_Traditional();
		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			Sections[0].AddBookmark("No Conversion");
		}

		public void InitializeReport()
		{
			// Controls are cast by position: title and subtitle in GroupHeader1, the subreport
			// first in Detail.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RothConversion.r03_RC_Traditional.rpx");
			this.PageHeader = (PageHeader)this.Sections["PageHeader"];
			this.GroupHeader1 = (GroupHeader)this.Sections["GroupHeader1"];
			this.Detail = (Detail)this.Sections["Detail"];
			this.GroupFooter1 = (GroupFooter)this.Sections["GroupFooter1"];
			this.PageFooter = (PageFooter)this.Sections["PageFooter"];
			this.lblTitle = (Label)this.GroupHeader1.Controls[0];
			this.lblSubTitle = (Label)this.GroupHeader1.Controls[1];
			this.SubReport = (SubReport)this.Detail.Controls[0];
		}
	}
}
