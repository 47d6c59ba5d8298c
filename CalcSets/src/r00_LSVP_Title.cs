/*
 * Builds the cover page for the report set whose layout comes from the PensionVsLumpSum resource
 * folder. The constructor first calls InitializeReport, which loads the embedded layout and binds
 * each field to a section by name or to a control by position. Only after that does it fill the
 * labels from Globals.Client and Globals.Configuration.ReportCustomization. Because the text is
 * copied during construction, later changes to those globals do not reach an instance that is
 * already built. When the Detail section formats, a "Cover Page" bookmark is added.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r00_LSVP_Title.
	/// </summary>
	public class r00_LSVP_Title : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// Every field is null until InitializeReport assigns it, so that call must come before the
		/// event hookup and before every label assignment below.
		/// </summary>
		public r00_LSVP_Title()
		{
			//
			// Required for designer support
			//
			InitializeReport();
            this.Detail.Format += Detail_Format;
            CoverName.Text = Globals.Client.CoverName;
            // ToShortDateString follows the current thread culture, so the order and separators
            // depend on regional settings. The value is the moment this object is constructed, not
            // the moment the page is rendered.
            lblReportDate.Text = System.DateTime.Now.ToShortDateString();
            //create picture of logo
            Logo.Image = Globals.Configuration.ReportCustomization.ReportImageGet();

            // get bio data here
            AdvisorName.Text = Globals.Configuration.ReportCustomization.PreparedBy;
            AdvisorAddress1.Text = Globals.Configuration.ReportCustomization.PreparedByAddressLine1;
            AdvisorAddress2.Text = Globals.Configuration.ReportCustomization.PreparedByAddressLine2;
            AdvisorPhone.Text = Globals.Configuration.ReportCustomization.PreparedByPhone;

            // get text for bottom of page
            lblLine1.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine1;
            // The six cover text lines pair with lblLine1 to lblLine6 by name. InitializeReport
            // binds those labels in the order 4, 3, 2, 1, 5, 6, so the pairing here depends on the
            // field names, not on layout position.
            lblLine2.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine2;
            lblLine3.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine3;
            lblLine4.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine4;
            lblLine5.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine5;
            lblLine6.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine6;
        }

        /// <summary>
        /// Runs each time the Detail section is formatted. It puts the bookmark on Sections[0], the
        /// first section in the collection, so the cover gets an entry in the report's bookmark
        /// list.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            Sections[0].AddBookmark("Cover Page");
        }
		
		#region ActiveReports Designer generated code
        /// <summary>
        /// These are the section and control fields bound by InitializeReport. Those the
        /// constructor gives no text (CoverPageCaption, Label1, Label4, Shape) keep whatever the
        /// layout defines.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.Label CoverPageCaption = null;
        private DataDynamics.ActiveReports.Label Label1 = null;
        private DataDynamics.ActiveReports.Label CoverName = null;
        private DataDynamics.ActiveReports.Label lblReportDate = null;
        private DataDynamics.ActiveReports.Label Label4 = null;
        private DataDynamics.ActiveReports.Shape Shape = null;
        private DataDynamics.ActiveReports.Label AdvisorName = null;
        private DataDynamics.ActiveReports.Label AdvisorAddress1 = null;
        private DataDynamics.ActiveReports.Label AdvisorAddress2 = null;
        private DataDynamics.ActiveReports.Label AdvisorPhone = null;
        private DataDynamics.ActiveReports.Picture Logo = null;
        private DataDynamics.ActiveReports.Label lblLine4 = null;
        private DataDynamics.ActiveReports.Label lblLine3 = null;
        private DataDynamics.ActiveReports.Label lblLine2 = null;
        private DataDynamics.ActiveReports.Label lblLine1 = null;
        private DataDynamics.ActiveReports.Label lblLine5 = null;
        private DataDynamics.ActiveReports.Label lblLine6 = null;
        private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		
		public void InitializeReport()
		{
            // LoadLayout reads the rpx embedded in this type's assembly, so the string must equal
            // the embedded resource name exactly.
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionVsLumpSum.r00_LSVP_Title.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// Controls are fetched by position in the Detail section, so the indices must follow
			// the control order in the rpx. If the designer reorders controls, a field binds to
			// the wrong control. A cast throws InvalidCastException when a slot holds another
			// type, such as the Shape at 5 or the Picture at 10.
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
			// Indices 11 to 14 hold lblLine4 down to lblLine1, and lblLine5 and lblLine6 follow at
			// 15 and 16.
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
