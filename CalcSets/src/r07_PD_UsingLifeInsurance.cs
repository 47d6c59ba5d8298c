/*
 * Builds the "Using Life Insurance" page of the PensionDimensions report set. After
 * InitializeReport loads the embedded layout and binds the fields, the constructor hooks the
 * Detail format handler. It then plugs a new r07_PD_sr_UsingLifeInsurance into the Detail
 * section's subreport control. No title or paragraph label is given text in code, so all of the
 * page's wording comes from the rpx layout. At run time the handler only adds a bookmark when
 * Detail formats.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r07_PD_UsingLifeInsurance.
	/// </summary>
	public class r07_PD_UsingLifeInsurance : DataDynamics.ActiveReports.ActiveReport
	{
		public r07_PD_UsingLifeInsurance()
		{
			//
			// Required for designer support
			//
			InitializeReport();

            // This must follow InitializeReport, which is where Detail and SubReport stop being
            // null; subscribing earlier would throw NullReferenceException.
            this.Detail.Format += Detail_Format;
            
            
            // A new subreport object per instance keeps two copies of this page from sharing one
            // embedded report.
            this.SubReport.Report = new r07_PD_sr_UsingLifeInsurance();
		}
		
		#region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
        private DataDynamics.ActiveReports.Label lblTitle = null;
        private DataDynamics.ActiveReports.Label lblPara1a = null;
        private DataDynamics.ActiveReports.Label lblPara1b = null;
        private DataDynamics.ActiveReports.Label lblPara1c = null;
        private DataDynamics.ActiveReports.Label lblToBuild = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.SubReport SubReport = null;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
        private DataDynamics.ActiveReports.Label lblPara2a = null;
        private DataDynamics.ActiveReports.Label lblPara2b = null;
        private DataDynamics.ActiveReports.Label lblPara2c = null;
        private DataDynamics.ActiveReports.Label lblPara2d = null;
        private DataDynamics.ActiveReports.PageFooter PageFooter = null;

        /// <summary>
        /// Adds the page's bookmark to the first section in the Sections collection each time
        /// Detail is formatted.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            Sections[0].AddBookmark("Using Life Insurance");
        }
		
		public void InitializeReport()
		{
			// This layout lives under PensionDimensions rather than PensionVsLumpSum, and the
			// string must equal the embedded resource name.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionDimensions.r07_PD_UsingLifeInsurance.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// GroupHeader1 holds the title, the three opening paragraph labels and lblToBuild at
			// indices 0 to 4, and GroupFooter1 holds the closing paragraphs at 0 to 3. Each index
			// must follow the rpx control order within its own section.
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
			this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[1]));
			this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[2]));
			this.lblPara1c = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[3]));
			this.lblToBuild = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[4]));
			this.SubReport = ((DataDynamics.ActiveReports.SubReport)(this.Detail.Controls[0]));
			this.lblPara2a = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[0]));
			this.lblPara2b = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[1]));
			this.lblPara2c = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[2]));
			this.lblPara2d = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[3]));
		}

		#endregion
	}
}
