/*
 * Builds the inflation report's cover page from a layout embedded as a resource. The constructor
 * first binds section and control fields through InitializeReport, then fills the cover labels and
 * logo from Globals.Client and Globals.Configuration.ReportCustomization, so both must be assigned
 * before the report is created. When the Detail section formats, a handler adds a navigation
 * bookmark for the cover.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
    /// <summary>
    /// Summary description for r00_Inflation_Title.
    /// </summary>
    public partial class r00_Inflation_Title : ActiveReport
    {
		/// <summary>
		/// Order matters: the control fields are null until InitializeReport binds them, so every
		/// Text or Image assignment below must come after it.
		/// </summary>
		public r00_Inflation_Title()
		{
			InitializeReport();
            this.Detail.Format += new EventHandler(Detail_Format);

            // Reading Globals.Client here throws NullReferenceException if no client has been
            // loaded before the cover is constructed.
            CoverName.Text = Globals.Client.CoverName;
            // The date is the machine's current local date at construction time, in the short date
            // pattern of the current culture.
            lblReportDate.Text = DateTime.Now.ToShortDateString();
            // The logo comes from ReportImageGet on the customization settings; the prepared-by
            // block and the six cover text lines that follow are copied straight from the same
            // settings.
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

        /// <summary>
        /// Runs each time Detail is formatted and adds a bookmark named Cover Page to the first
        /// entry of the Sections collection.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            //---------------------------------------------------
            // set bookmark
            //---------------------------------------------------

            Sections[0].AddBookmark("Cover Page");
        }

#region ActiveReports Designer generated code

        private PageHeader PageHeader;
        private Detail Detail;
        private Label CoverPageCaption;
        private Label Label1;
        private Label CoverName;
        private Label lblReportDate;
        private Label Label4;
        private Shape Shape;
        private Label AdvisorName;
        private Label AdvisorAddress1;
        private Label AdvisorAddress2;
        private Label AdvisorPhone;
        private Picture Logo;
        private Label lblLine4;
        private Label lblLine3;
        private Label lblLine2;
        private Label lblLine1;
        private Label lblLine5;
        private Label lblLine6;
        private PageFooter PageFooter;

        /// <summary>
        /// Loads the layout from the named resource in this type's assembly, then casts sections by
        /// name and controls by position. Positions must match the control order stored in the
        /// layout file: moving or inserting a control there shifts every later index and mis-binds
        /// fields or fails the cast.
        /// </summary>
        public void InitializeReport()
        {
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.Inflation.r00_Inflation_Title.rpx");
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            this.CoverPageCaption = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
            this.Label1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
            this.CoverName = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
            this.lblReportDate = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
            this.Label4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
            this.Shape = ((DataDynamics.ActiveReports.Shape)(this.Detail.Controls[5]));
            this.AdvisorName = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
            this.AdvisorAddress1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
            this.AdvisorAddress2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
            this.AdvisorPhone = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
            this.Logo = ((DataDynamics.ActiveReports.Picture)(this.Detail.Controls[10]));
            this.lblLine4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[11]));
            this.lblLine3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
            this.lblLine2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[13]));
            this.lblLine1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[14]));
            this.lblLine5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[15]));
            this.lblLine6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[16]));
        }

#endregion

    }
}
