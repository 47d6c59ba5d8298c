/*
 * Shows a static distribution options page. Every control is a label whose text comes from the
 * loaded layout, and the class only binds those labels and adds a bookmark. The constructor loads
 * the layout and binds sections and controls by position, and each format pass of the Detail
 * section adds a bookmark for this page. No global data is read, so the page content changes only
 * by editing the layout resource.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r10_RMD72t_DistributionOptions.
	/// </summary>
	public class r10_RMD72t_DistributionOptions : DataDynamics.ActiveReports.ActiveReport
	{
    /// <summary>
    /// Every field is bound by InitializeReport and none is written afterwards, so changing what a
    /// label says means editing the layout, not this class.
    /// </summary>
    private DataDynamics.ActiveReports.PageHeader PageHeader;
    private DataDynamics.ActiveReports.Detail Detail;
    private Label lblTitle;
    private Label lblMinimumDistribution;
    private Label lblMin1;
    private Label lblMin2;
    private Label lblMin3;
    private Label Label;
    private Label lblAmort1;
    private Label lblAmort2;
    private Label lblAmort3;
    private Label lblAnn;
    private Label lblAnn1;
    private Label lblAnn2;
    private Label lblAnn3;
    private Label lblEnd1;
    private Label lblEnd2;
    private Label lblEnd3;
    private Label lblMin4;
    private Label lblMin5;
    private Label lblAmort4;
    private Label lblAmort5;
    private Label lblEnd4;
    private Label lblEnd5;
    private Label lblEnd6;
    private DataDynamics.ActiveReports.PageFooter PageFooter;

		public r10_RMD72t_DistributionOptions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
      // Must follow InitializeReport, because Detail is null until the layout is loaded and that
      // section is fetched.
      this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}

    /// <summary>
    /// Adding the bookmark is the only work done at format time, and its text is what the bookmark
    /// list shows for this page.
    /// </summary>
    private void Detail_Format(object sender, System.EventArgs eArgs) {
      // Matrix Report anchor
      this.Sections["Detail"].AddBookmark("Distribution Options");
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    public void InitializeReport()
    {
      // The resource name must match the embedded layout resource exactly, including its namespace
      // prefix. If no resource has this name, loading fails and every binding below is left
      // without a section to read from.
      base.LoadLayout(this.GetType(), "EvtaRia.ReportSets.RMD72t.r10_RMD72t_DistributionOptions.rpx");
      this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
      this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
      this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
      // Labels are taken by index in the Detail section's stored order, from 0 to 22. Reordering,
      // adding or removing a control in the layout shifts these positions, so every later index
      // would need updating.
      this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
      this.lblMinimumDistribution = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
      this.lblMin1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
      this.lblMin2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
      this.lblMin3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
      this.Label = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
      this.lblAmort1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
      this.lblAmort2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
      this.lblAmort3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
      this.lblAnn = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
      this.lblAnn1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[10]));
      this.lblAnn2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[11]));
      this.lblAnn3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
      this.lblEnd1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[13]));
      this.lblEnd2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[14]));
      this.lblEnd3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[15]));
      this.lblMin4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[16]));
      this.lblMin5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[17]));
      this.lblAmort4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[18]));
      this.lblAmort5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[19]));
      this.lblEnd4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[20]));
      this.lblEnd5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[21]));
      this.lblEnd6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[22]));
    }
  }
}
