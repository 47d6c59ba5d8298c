/*
 * Builds the report's cover page from an embedded ActiveReports layout and fills it from the
 * global client data and report customization settings. The constructor loads the layout and binds
 * fields to Detail controls by index, hooks the Detail format event, then sets each label's text
 * and alignment and the logo image and sizing. All cover text labels share the one configured
 * cover alignment. When Detail formats, a "Cover Page" bookmark is added so the page shows in the
 * document's bookmark list.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
namespace CalcSets
{
	public class Cover_Page : ActiveReport
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Label CoverPageCaption;
		private DataDynamics.ActiveReports.Label lblPreparedFor;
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

		public Cover_Page()
		{
			// Must run first: every field used below is null until InitializeReport binds it to a
			// layout control.
			InitializeReport();
			this.Detail.Format += new EventHandler(this.Detail_Format);
			this.CoverName.Alignment = Globals.Configuration.ReportCustomization.AR_ReportCoverTextAlignment;
			this.lblPreparedFor.Alignment = Globals.Configuration.ReportCustomization.AR_ReportCoverTextAlignment;
			this.lblReportDate.Alignment = Globals.Configuration.ReportCustomization.AR_ReportCoverTextAlignment;
			// Values are copied once at construction, so later changes to Globals.Client or the
			// customization settings do not reach an already built cover page.
			this.CoverName.Text = Globals.Client.CoverName;
			this.CoverPageCaption.Text = Globals.ActiveReportSpec.ReportTitle;
			this.CoverPageCaption.Alignment = Globals.Configuration.ReportCustomization.AR_ReportCoverTextAlignment;
			// The stored CoverPageDate is used only when the flag is set; otherwise the date is
			// taken at construction time. Both use the current culture's short date format.
			if(Globals.Client.UseAlternateReportDate == true)
			{
				this.lblReportDate.Text = Globals.Client.CoverPageDate.ToShortDateString();
			}
			else 
			{
				this.lblReportDate.Text = System.DateTime.Now.ToShortDateString();
			}
			this.Logo.Image = Globals.Configuration.ReportCustomization.ReportImageGet();
			// Maps the WinForms size mode onto ActiveReports: CenterImage and Normal both clip,
			// StretchImage stretches, Zoom zooms, and all four center the picture. Any other mode,
			// such as AutoSize, matches no case and leaves the logo's size mode and alignment as
			// the layout file defines them.
			switch(Globals.Configuration.ReportCustomization.PictureAlignment)
			{
				case System.Windows.Forms.PictureBoxSizeMode.CenterImage:
					this.Logo.SizeMode = SizeModes.Clip;
					this.Logo.PictureAlignment = PictureAlignment.Center;
					break;
				case System.Windows.Forms.PictureBoxSizeMode.Normal:
					this.Logo.SizeMode = SizeModes.Clip;
					this.Logo.PictureAlignment = PictureAlignment.Center;
					break;
				case System.Windows.Forms.PictureBoxSizeMode.StretchImage:
					this.Logo.SizeMode = SizeModes.Stretch;
					this.Logo.PictureAlignment = PictureAlignment.Center;
					break;
				case System.Windows.Forms.PictureBoxSizeMode.Zoom:
					this.Logo.SizeMode = SizeModes.Zoom;
					this.Logo.PictureAlignment = PictureAlignment.Center;
					break;
			}
			this.AdvisorName.Alignment = Globals.Configuration.ReportCustomization.AR_ReportCoverTextAlignment;
			this.AdvisorAddress1.Alignment = Globals.Configuration.ReportCustomization.AR_ReportCoverTextAlignment;
			this.AdvisorAddress2.Alignment = Globals.Configuration.ReportCustomization.AR_ReportCoverTextAlignment;
			this.AdvisorPhone.Alignment = Globals.Configuration.ReportCustomization.AR_ReportCoverTextAlignment;

			// Advisor lines come straight from the customization settings, so an empty setting
			// prints an empty line.
			this.AdvisorName.Text = Globals.Configuration.ReportCustomization.PreparedBy;
			this.AdvisorAddress1.Text = Globals.Configuration.ReportCustomization.PreparedByAddressLine1;
			this.AdvisorAddress2.Text = Globals.Configuration.ReportCustomization.PreparedByAddressLine2;
			this.AdvisorPhone.Text = Globals.Configuration.ReportCustomization.PreparedByPhone;

			this.lblLine1.Alignment = Globals.Configuration.ReportCustomization.AR_ReportCoverTextAlignment;
			this.lblLine2.Alignment = Globals.Configuration.ReportCustomization.AR_ReportCoverTextAlignment;
			this.lblLine3.Alignment = Globals.Configuration.ReportCustomization.AR_ReportCoverTextAlignment;
			this.lblLine4.Alignment = Globals.Configuration.ReportCustomization.AR_ReportCoverTextAlignment;
			this.lblLine5.Alignment = Globals.Configuration.ReportCustomization.AR_ReportCoverTextAlignment;
			this.lblLine6.Alignment = Globals.Configuration.ReportCustomization.AR_ReportCoverTextAlignment;

			this.lblLine1.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine1;
			this.lblLine2.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine2;
			this.lblLine3.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine3;
			this.lblLine4.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine4;
			this.lblLine5.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine5;
			this.lblLine6.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine6;

		}

		/// <summary>
		/// Runs each time Detail is formatted, adding the bookmark to the report's first section
		/// (index 0) rather than to Detail.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			this.Sections[0].AddBookmark("Cover Page");
		}

		/// <summary>
		/// Loads the embedded .rpx layout by resource name and binds fields by section name and
		/// control index. The indices must follow the control order in the layout file: if it
		/// changes, a cast fails with InvalidCastException (Controls[5] must be a Shape and
		/// Controls[10] a Picture) or a label receives another label's text. Label4 and Shape are
		/// bound but never set in the constructor, so their content comes from the layout alone.
		/// </summary>
		public void InitializeReport() {
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.CommonReportPages.Cover_Page.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			this.CoverPageCaption = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
			this.lblPreparedFor = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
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
