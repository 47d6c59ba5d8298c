/*
 * Loads a report layout whose Detail section holds one subreport, gives that subreport a new
 * r04a_LumpSum_sr_TenYrAmortized instance, and adds the "Ten Year Average - Amortized" bookmark
 * whenever Detail is formatted.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
  public class r04a_LumpSum_TenYrAmortized : DataDynamics.ActiveReports.ActiveReport
  {
    private PageHeader PageHeader;
    private GroupHeader GroupHeader1;
    private Label lblTitle;
    private Detail Detail;
    private SubReport SubReport;
    private GroupFooter GroupFooter1;
    private TextBox txtFootnote1;
    private TextBox txtFootnote2;
    private PageFooter PageFooter;

    /// <summary>
    /// InitializeReport has to run first, because Detail and SubReport stay null until it binds
    /// them, and both the handler and the subreport assignment depend on them.
    /// </summary>
    public r04a_LumpSum_TenYrAmortized()
		{
			// Required for Windows Form Designer support
			InitializeReport();

      this.Detail.Format += new System.EventHandler(this.Detail_Format);

			SubReport.Report = new r04a_LumpSum_sr_TenYrAmortized();
    }

    /// <summary>
    /// The bookmark is added to the first entry of the Sections collection, not to Detail itself.
    /// </summary>
    private void Detail_Format(object sender, System.EventArgs eArgs)
    {
      this.Sections[0].AddBookmark("Ten Year Average - Amortized");
    }

    public void InitializeReport()
		{
			// Sections are found by name but controls by position, so the control order in the
			// layout resource must match these indexes or a cast fails.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.LumpSum.r04a_LumpSum_TenYrAmortized.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
			this.SubReport = ((DataDynamics.ActiveReports.SubReport)(this.Detail.Controls[0]));
			this.txtFootnote1 = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[0]));
			this.txtFootnote2 = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[1]));
		}
	}
}
