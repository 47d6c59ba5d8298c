/*
 * Builds a report cover page. The layout is loaded from an embedded resource, its sections and
 * controls are bound to fields by position, and the constructor then fills those controls from
 * global client and configuration data. Each value is copied into its control once, when the
 * report object is constructed, so later changes to Globals do not reach an existing instance.
 * Each time the Detail section formats, a cover page bookmark is added, so the page can be reached
 * from the document's bookmark list.
 */
using System;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r00_PD_Title.
	/// </summary>
	public class r00_PD_Title : DataDynamics.ActiveReports.ActiveReport
	{
    /// <summary>
    /// Section and control fields stay null until InitializeReport binds them by position from the
    /// loaded layout. CoverPageCaption, Label1, Label4 and Shape are bound but never written by
    /// this class, so they keep whatever the layout stores.
    /// </summary>
    private DataDynamics.ActiveReports.PageHeader PageHeader;
    private DataDynamics.ActiveReports.Detail Detail;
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
    private DataDynamics.ActiveReports.PageFooter PageFooter;

		public r00_PD_Title()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
      // This subscription and every Text assignment below dereference fields that InitializeReport
      // sets, so they must follow that call or they throw NullReferenceException.
      this.Detail.Format += new System.EventHandler(this.Detail_Format);

      // Fetch the client's name and the report date.
      this.CoverName.Text      = Globals.Client.CoverName;
      // Uses the machine clock at construction time, not at render time, formatted with the
      // current culture's short date pattern.
      this.lblReportDate.Text  = System.DateTime.Now.ToShortDateString();

      // Fetch customized branding information
      this.Logo.Image          = Globals.Configuration.ReportCustomization.ReportImageGet();

      // Fetch customized report cover page information
      this.AdvisorName.Text      = Globals.Configuration.ReportCustomization.PreparedBy;
      // Address lines and phone are copied as-is, with no formatting, trimming or fallback, so an
      // empty configured value leaves its label blank.
      this.AdvisorAddress1.Text  = Globals.Configuration.ReportCustomization.PreparedByAddressLine1;
      this.AdvisorAddress2.Text  = Globals.Configuration.ReportCustomization.PreparedByAddressLine2;
      this.AdvisorPhone.Text     = Globals.Configuration.ReportCustomization.PreparedByPhone;

      // Fetch multiple lines of customized text
      this.lblLine1.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine1;
      // The six cover text lines map one-to-one by name onto lblLine1 to lblLine6. Their controls
      // sit at layout positions 14, 13, 12, 11, 15 and 16, so name order and position order
      // differ.
      this.lblLine2.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine2;
      this.lblLine3.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine3;
      this.lblLine4.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine4;
      this.lblLine5.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine5;
      this.lblLine6.Text = Globals.Configuration.ReportCustomization.ReportCoverTextLine6;
		}

    private void Detail_Format(object sender, System.EventArgs eArgs) {
      // Runs on each format pass of the Detail section. The bookmark text is what the viewer lists
      // for this page, and the bookmark points at this section.
      this.Sections["Detail"].AddBookmark("Cover Page");
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    public void InitializeReport()
    {
      // Loads the layout from the resource of this name in the assembly of the runtime type. The
      // name must match the embedded resource exactly, otherwise loading fails and none of the
      // bindings below can succeed.
      base.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionDimensions.r00_PD_Title.rpx");
      this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
      this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
      this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
      // Controls are picked by index in the Detail section's stored order. Adding, removing or
      // reordering controls in the layout shifts these indices, and a control of a different type
      // makes the cast throw InvalidCastException.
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
