/*
 * Builds the cover page of a report. The constructor loads the layout from an embedded .rpx
 * resource and maps its controls to fields. It then fills the labels from the client's cover name,
 * the current date and the report customization settings in Globals.Configuration. A handler on
 * the Detail section adds a bookmark each time that section formats, giving the cover an entry in
 * the report's bookmark list.
 */
using System;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
namespace CalcSets {
	/// <summary>
	/// Summary description for r00_RMD72t_72t_Title.
	/// </summary>
	public class r00_RMD72t_72t_Title : DataDynamics.ActiveReports.ActiveReport {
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
		public r00_RMD72t_72t_Title() {
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
			// The handler is attached after InitializeReport because Detail is only set once the
			// layout has been loaded.
			this.Detail.Format += new System.EventHandler( this.Detail_Format );

			// Texts are copied once at construction, so later changes to the client or the
			// customization settings do not reach an existing instance.
			this.CoverName.Text = Globals.Client.CoverName;
			// Short date in the current culture, taken when the report object is created rather
			// than when it is later run.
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

		private void Detail_Format( object sender, EventArgs eArgs ) {
			// The bookmark goes on Sections[0], the first section the layout defines, and is added
			// on every Detail format pass.
			this.Sections[0].AddBookmark( "Cover Page" );
		}

		/// <summary>
		/// Control indexes must match the order of controls in each section of the .rpx layout.
		/// Reordering the layout without updating these casts assigns the wrong control or throws
		/// InvalidCastException.
		/// </summary>
		public void InitializeReport() {
			// Loads the layout from a manifest resource resolved through this type's assembly; the
			// name must match the embedded resource exactly.
			this.LoadLayout( this.GetType(), "CalcSets.ReportSets.RMD72t.r00_RMD72t_72t_Title.rpx" );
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
	}
}
