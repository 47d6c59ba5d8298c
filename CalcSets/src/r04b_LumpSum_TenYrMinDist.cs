/*
 * Defines a wrapper report for the ten-year average RMD page. It loads its layout, then places an
 * r04b_LumpSum_sr_TenYrMinDist subreport in its Detail section, and each time Detail formats it
 * adds a bookmark with a fixed label.
 */
using System;
using System.Windows.Forms;

using SpreadsheetGear;

using DataDynamics;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r04b_LumpSum_TenYrMinDist.
	/// </summary>
	public class r04b_LumpSum_TenYrMinDist : DataDynamics.ActiveReports.ActiveReport
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.SubReport SubReport;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		/// <summary>
		/// InitializeReport has to run first, because Detail and SubReport are only assigned from
		/// the loaded layout.
		/// </summary>
		public r04b_LumpSum_TenYrMinDist()
        {
			InitializeReport();
            // Attach event handling methods
            this.Detail.Format += new EventHandler(this.Detail_Format);
            // Each instance gets its own subreport object, which the SubReport control then
            // renders inside the Detail section.
            this.SubReport.Report = new r04b_LumpSum_sr_TenYrMinDist();
        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // Adds the bookmark to the first section in the Sections collection every time Detail
            // formats, giving this page a named entry in the report's bookmarks.
            this.Sections[0].AddBookmark("Ten Year Average - RMD");
        }

        public void InitializeReport()
        {
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.LumpSum.r04b_LumpSum_TenYrMinDist.rpx");
            this.PageHeader = (DataDynamics.ActiveReports.PageHeader)this.Sections["PageHeader"];
            this.GroupHeader1 = (DataDynamics.ActiveReports.GroupHeader)this.Sections["GroupHeader1"];
            this.Detail = (DataDynamics.ActiveReports.Detail)this.Sections["Detail"];
            this.GroupFooter1 = (DataDynamics.ActiveReports.GroupFooter)this.Sections["GroupFooter1"];
            this.PageFooter = (DataDynamics.ActiveReports.PageFooter)this.Sections["PageFooter"];
            this.lblTitle = (DataDynamics.ActiveReports.Label)this.GroupHeader1.Controls[0];
            // This depends on the layout placing the SubReport control first in Detail; any other
            // control type at index 0 would throw InvalidCastException.
            this.SubReport = (DataDynamics.ActiveReports.SubReport)this.Detail.Controls[0];
        }
	}
}
