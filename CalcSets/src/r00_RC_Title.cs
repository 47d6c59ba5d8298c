/*
 * Builds a one-page cover report on ActiveReports. InitializeReport loads the layout from the
 * embedded resource named in LoadLayout and binds each field to a control by its position. The
 * constructor then copies values from Globals into those controls: the client cover name, today's
 * date, the logo image, the prepared-by lines and six cover text lines. Because the values are
 * copied once at construction, later changes to Globals do not reach a report that has already
 * been built. When the Detail section formats, a "Cover Page" bookmark is added so the rendered
 * document has an entry for this page.
 */
using System;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	public class r00_RC_Title : DataDynamics.ActiveReports.ActiveReport
	{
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


		public r00_RC_Title()
		{
			// InitializeReport must run first. Until it does, Detail and every label field are
			// null, so subscribing to Format or setting Text before it would throw a
			// NullReferenceException.
			InitializeReport();
			this.Detail.Format += new EventHandler(Detail_Format);
			CoverName.Text =  Globals.Client.CoverName;
			// The date is taken when the report object is built, not when it is printed, and uses
			// the short date pattern of the current culture.
			lblReportDate.Text = DateTime.Now.ToShortDateString();
			Logo.Image = Globals.Configuration.ReportCustomization.ReportImageGet();
			AdvisorName.Text = Globals.Configuration.ReportCustomization.PreparedBy;
			AdvisorAddress1.Text = Globals.Configuration.ReportCustomization.PreparedByAddressLine1;
			AdvisorAddress2.Text = Globals.Configuration.ReportCustomization.PreparedByAddressLine2;
			AdvisorPhone.Text = Globals.Configuration.ReportCustomization.PreparedByPhone;
			// The six cover text lines go to lblLine1 through lblLine6 by name. The layout stores
			// these labels in the order 4, 3, 2, 1, 5, 6, so it is the field binding below, not
			// layout order, that decides which text lands where.
			lblLine1.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine1;
			lblLine2.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine2;
			lblLine3.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine3;
			lblLine4.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine4;
			lblLine5.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine5;
			lblLine6.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine6;

		}

		/// <summary>
		/// Adds the bookmark through Sections[0], the first section of the loaded layout, rather
		/// than through sender. The handler runs each time Detail formats, and each run adds one
		/// entry.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			this.Sections[0].AddBookmark("Cover Page");
		}

		public void InitializeReport()
		{
			// The resource name must match the embedded .rpx exactly, since the section names and
			// control positions used below come from that file.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RothConversion.r00_RC_Title.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// Controls are bound by index in the order the layout stores them. Detail must hold at
			// least 17 controls, with a Shape at 5 and a Picture at 10. Reordering controls in the
			// layout either breaks these casts or silently swaps which label gets which text.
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
