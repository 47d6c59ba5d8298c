/*
 * Wraps the net Roth conversion table: the outer report supplies title labels from its layout and
 * hosts r04_RC_sr_Conversion in a subreport control in Detail. The constructor binds fields,
 * attaches the bookmark handler and installs the subreport instance.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
    /// <summary>
    /// Summary description for r04_RC_Conversion.
    /// </summary>
    public partial class r04_RC_Conversion : ActiveReport
    {
		/// <summary>
		/// InitializeReport must run first, since it assigns both Detail and SubReport, which are
		/// used below.
		/// </summary>
		public r04_RC_Conversion()
		{
			InitializeReport();
            this.Detail.Format += new EventHandler(Detail_Format);

            // Each new outer report creates its own r04_RC_sr_Conversion instance for the
            // subreport control.
            this.SubReport.Report = new r04_RC_sr_Conversion();
		}

        /// <summary>
        /// Adds the Conversion (Net) bookmark to the first entry of Sections each time Detail
        /// formats.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            //---------------------------------------------------
            // set bookmark
            //---------------------------------------------------

            Sections[0].AddBookmark("Conversion (Net)");
        }

#region ActiveReports Designer generated code

        private PageHeader PageHeader;
        private GroupHeader GroupHeader1;
        private Label lblTitle;
        private Label lblSubTitle;
        private Detail Detail;
        private SubReport SubReport;
        private GroupFooter GroupFooter1;
        private PageFooter PageFooter;

        /// <summary>
        /// Sections are found by name and controls by index within their section; these indices
        /// must track the control order in the embedded layout.
        /// </summary>
        public void InitializeReport()
        {
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RothConversion.r04_RC_Conversion.rpx");
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
            this.lblSubTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[1]));
            this.SubReport = ((DataDynamics.ActiveReports.SubReport)(this.Detail.Controls[0]));
        }

#endregion
    }
}
