/*
 * Produces the report cover page. The constructor loads the layout, hooks the Detail Format event
 * and fills the labels and logo. The values come from the global client cover name, today's date
 * and the report customization settings: preparer details and six cover text lines. When the
 * Detail section formats, the page gets a bookmark.
 */
namespace CalcSets
{
	public partial class r00_RMD72t_RMD_Title : DataDynamics.ActiveReports.ActiveReport
	{
		public r00_RMD72t_RMD_Title()
		{
			// Must run before the assignments below, because it loads the layout and binds the
			// label fields. Until then those fields are null.
			InitializeReport();
			this.Detail.Format += new System.EventHandler(this.Detail_Format);

			CoverName.Text = Globals.Client.CoverName;
			// Taken when the report is constructed, in the current culture's short date format.
			lblReportDate.Text = System.DateTime.Now.ToShortDateString();
			Logo.Image = Globals.Configuration.ReportCustomization.ReportImageGet();
			AdvisorName.Text = Globals.Configuration.ReportCustomization.PreparedBy;
			AdvisorAddress1.Text = Globals.Configuration.ReportCustomization.PreparedByAddressLine1;
			AdvisorAddress2.Text = Globals.Configuration.ReportCustomization.PreparedByAddressLine2;
			AdvisorPhone.Text = Globals.Configuration.ReportCustomization.PreparedByPhone;
			lblLine1.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine1;
			lblLine2.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine2;
			lblLine3.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine3;
			lblLine4.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine4;
			lblLine5.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine5;
			lblLine6.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine6;
		}
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			this.Sections[0].AddBookmark("Cover Page"); // Bookmark on the cover page.
		}
	}
}
