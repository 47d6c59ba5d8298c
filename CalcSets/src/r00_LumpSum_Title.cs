/*
 * Builds a one-page cover report. The layout is loaded from an embedded layout resource and each
 * control field is bound by position; the constructor then fills the labels and logo from
 * Globals.Client and Globals.Configuration.ReportCustomization. All of these values are set once,
 * when the object is constructed, so changes made to those globals afterwards do not reach an
 * instance that already exists. Each time the detail section formats, a bookmark is added for the
 * cover.
 */
namespace CalcSets
{
	#region " Imports "

	using System;
	using System.Drawing;
	using System.ComponentModel;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;

	#endregion

	public class r00_LumpSum_Title : DataDynamics.ActiveReports.ActiveReport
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
	

		/// <summary>
		/// InitializeReport must run first, because it assigns every control field that the
		/// statements below dereference.
		/// </summary>
		public r00_LumpSum_Title()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();

            this.Detail.Format += new EventHandler(Detail_Format);

            // My Code
            this.CoverName.Text = Globals.Client.CoverName;
            // The date is taken at construction time, in the current culture's short date pattern,
            // so a report built one day and run later shows the construction date.
            this.lblReportDate.Text = System.DateTime.Now.ToShortDateString();

            this.Logo.Image = Globals.Configuration.ReportCustomization.ReportImageGet();

            this.AdvisorName.Text = Globals.Configuration.ReportCustomization.PreparedBy;
            this.AdvisorAddress1.Text = Globals.Configuration.ReportCustomization.PreparedByAddressLine1;
            this.AdvisorAddress2.Text = Globals.Configuration.ReportCustomization.PreparedByAddressLine2;
            this.AdvisorPhone.Text = Globals.Configuration.ReportCustomization.PreparedByPhone;

            // The six cover text lines map one to one onto lblLine1 through lblLine6. In the
            // layout these controls sit in the order 4, 3, 2, 1, 5, 6 (see InitializeReport), so
            // each one is matched by field name, not by position.
            this.lblLine1.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine1;
            this.lblLine2.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine2;
            this.lblLine3.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine3;
            this.lblLine4.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine4;
            this.lblLine5.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine5;
            this.lblLine6.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine6;

        }

        /// <summary>
        /// Adds the bookmark to the first entry of Sections, whose order follows the layout. This
        /// runs on every format of the detail section, so a detail that formats more than once adds
        /// one bookmark per pass.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            this.Sections[0].AddBookmark("Cover Page");
        }

		#region ActiveReport Designer generated code
        /// <summary>
        /// Loads the layout from the named manifest resource in this type's assembly, then binds
        /// each field by section name and control index. The indexes must match the control order
        /// saved in the layout. Moving or inserting a control there shifts them: where the type
        /// differs the cast throws, and where it does not the field is silently bound to the wrong
        /// control.
        /// </summary>
        public void InitializeReport()
        {
			this.LoadLayout(this.GetType(), "EvtaRia.ReportSets.LumpSum.r00_LumpSum_Title.rpx");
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
