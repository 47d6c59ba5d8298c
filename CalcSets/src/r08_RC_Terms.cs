/*
 * Prints a single-page explanation of terms for the Roth-conversion set. Its labels are bound by
 * position, and InitializeReport attaches Detail_Format as soon as the layout is loaded. Each time
 * Detail is formatted, the handler adds a "Terms Explained" bookmark and rewrites the taxation
 * paragraph from Globals.Client.RCvalues. That object must therefore be set before the report
 * runs.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
  public class r08_RC_Terms : DataDynamics.ActiveReports.ActiveReport
  {
    private PageHeader PageHeader;
    private Detail Detail;
    private Label lblTitle;
    private Label lblPara1a;
    private Label lblConversionDetails;
    private Label Label;
    private Label Label1;
    private Label Label2;
    private Label Label3;
    private Label Label4;
    private Label Label5;
    private Label Label6;
    private Label Label7;
    private Label Label8;
    private Label lblTaxation1;
    private PageFooter PageFooter;

    public r08_RC_Terms()
		{
			// Required for Windows Form Designer support
			InitializeReport();
    }

    /// <summary>
    /// The paragraph is built at format time, not stored in the layout, because it depends on the
    /// client's current values.
    /// </summary>
    private void Detail_Format(object sender, System.EventArgs eArgs)
    {
        this.Sections[0].AddBookmark("Terms Explained");

        // The sunset flag selects one of two texts that differ only in how they describe the
        // bracket base. Both append the index rate with two decimals, so a rate of 2.5 reads
        // "2.50%".
        if (Globals.Client.RCvalues.IncomeTaxSunsetHappens)
        {
            lblTaxation1.Text = "Taxes are computed using IRS tax brackets which revert to 2001 levels in 2011. Brackets are indexed in future years at " + Globals.Client.RCvalues.IndexRateOnTaxBrackets.ToString("0.00") + "%. Taxable household income is applied to the tax brackets first, then withdrawals then conversions. Refer to the Tax Analysis page for details.";
        }
        else
        {
            lblTaxation1.Text = "Taxes are computed using 2010 IRS tax brackets. Brackets are indexed in future years at " + Globals.Client.RCvalues.IndexRateOnTaxBrackets.ToString("0.00") + "%. Taxable household income is applied to the tax brackets first, then withdrawals then conversions. Refer to the Tax Analysis page for details.";
        }
   
    }

    public void InitializeReport()
		{
			// Every control here sits in Detail, so lblTaxation1 must stay at position 12 of the
			// layout for the handler to write to the right label.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RothConversion.r08_RC_Terms.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
			this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
			this.lblConversionDetails = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
			this.Label = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
			this.Label1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
			this.Label2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
			this.Label3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
			this.Label4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
			this.Label5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
			this.Label6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
			this.Label7 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[10]));
			this.Label8 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[11]));
			this.lblTaxation1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}
	}
}
