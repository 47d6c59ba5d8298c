/*
 * Renders a payment options page: the client's current age, starting age, plan value and required
 * number of years, followed by three groups of computed payout figures. Those groups cover minimum
 * distribution, amortization and annuity, each with an account value at payout age and annual and
 * monthly amounts. The constructor loads the layout and binds sections and controls by position,
 * and the figures are written only when the Detail section formats. The handler reads
 * Globals.RMDresults.PaymentOptions and Globals.Client, formats each number, writes it into its
 * textbox, and adds a bookmark. Because the figures are read at format time rather than in the
 * constructor, Globals.RMDresults must hold finished results before the report is run, not merely
 * before it is created.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r04_RMD72t_PaymentOptions.
	/// </summary>
	public class r04_RMD72t_PaymentOptions : DataDynamics.ActiveReports.ActiveReport
	{
    /// <summary>
    /// Only the txt fields and lblPreparedFor receive values in this class. The lblAssumption,
    /// lblLife, lblAmort, lblAnn and lblNote labels are bound but never written, so their wording
    /// lives in the layout.
    /// </summary>
    private DataDynamics.ActiveReports.PageHeader PageHeader;
    private DataDynamics.ActiveReports.Detail Detail;
    private Label lblTitle;
    private Label lblPara2a;
    private Label lblPara2b;
    private Label lblPara2c;
    private Label lblPreparedFor;
    private Label lblAssumption1;
    private Label lblAssumption2;
    private Label lblAssumption3;
    private Label lblAssumption4;
    private TextBox txtAge;
    private TextBox txtAgeStartPayout;
    private TextBox txtCurrentPlanValue;
    private TextBox txtNumberOfYears;
    private Label lblLife1;
    private Label lblLife2;
    private Label lblLife3;
    private TextBox txtMinDistAccountValue;
    private Label lblLife4;
    private TextBox txtMinDistAnnualPayoutFirstYear;
    private Label lblLife5;
    private TextBox txtMinDistMonthlyPayout;
    private Label lblAmort1;
    private Label lblAmort3;
    private TextBox txtAmortRate;
    private Label lblAmort4;
    private TextBox txtAmortPayoutValue;
    private Label lblAmort5;
    private TextBox txtAmortAnnualDist;
    private Label lblAmort6;
    private TextBox txtAmortMonthlyDist;
    private Label lblAnn1;
    private Label lblAnn3;
    private TextBox txtAnnuityRate;
    private Label lblAnn4;
    private TextBox txtAnnuityPayoutValue;
    private Label lblAnn5;
    private TextBox txtAnnuityAnnualDist;
    private Label lblAnn6;
    private TextBox txtAnnuityMonthlyDist;
    private Label lblPaymentCap;
    private TextBox txtPaymentAgeRange;
    private Label lblAmortCap;
    private TextBox txtAmortLevelPayout;
    private Label lblAnnuDiv;
    private Label lblAnnDiv;
    private TextBox txtAnnuityDivisor;
    private Label lblNote4;
    private Label lblNote3;
    private Label lblNote2;
    private Label lblNote1;
    private DataDynamics.ActiveReports.PageFooter PageFooter;

		public r04_RMD72t_PaymentOptions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
      // Data is filled in the Format handler rather than here, so the constructor only wires the
      // handler, after InitializeReport has bound Detail.
      this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}

    private void Detail_Format(object sender, System.EventArgs eArgs) {
      // Takes one local reference for the whole fill. If Globals.RMDresults or its PaymentOptions
      // is null, the first dereference below throws NullReferenceException.
      CalcRMDresults rmdResults = Globals.RMDresults;

      // Matrix Report anchor
      this.Sections["Detail"].AddBookmark("Payment Options");

      // Fill textboxes.
      this.lblPreparedFor.Text  = "Prepared for " + Globals.Client.CoverName;

      // Ages and the year count use plain ToString(), so they appear as bare numbers with no unit
      // text.
      this.txtAge.Text                          = rmdResults.PaymentOptions.AgeNow.ToString();
      this.txtAgeStartPayout.Text               = rmdResults.PaymentOptions.AgeStart.ToString();
      // C0 is the current culture's currency format with no decimals and it rounds. For example,
      // 123456.7 under en-US shows as "$123,457".
      this.txtCurrentPlanValue.Text             = rmdResults.PaymentOptions.CurrentPlanValue.ToString("C0");
      this.txtNumberOfYears.Text                = rmdResults.PaymentOptions.RequiredNumberOfYears.ToString();

      // PaymentAgeRange arrives as a ready-made string and is shown unchanged. The same holds for
      // AmortLevelPayout and AnnuityPayoutDivisorFactor below, so their format is fixed wherever
      // those strings are built.
      this.txtPaymentAgeRange.Text              = rmdResults.PaymentOptions.PaymentAgeRange;
      this.txtMinDistAccountValue.Text          = rmdResults.PaymentOptions.MinDistAccountValueAtPayoutAge.ToString("C0");
      this.txtMinDistAnnualPayoutFirstYear.Text = rmdResults.PaymentOptions.MinDistAnnualPayoutAmountFirstYear.ToString("C0");
      this.txtMinDistMonthlyPayout.Text         = rmdResults.PaymentOptions.MinDistMonthlyDistribution.ToString("C0");

      this.txtAmortLevelPayout.Text             = rmdResults.PaymentOptions.AmortLevelPayout;
      // The 0.00% format multiplies by 100 and keeps two decimals, so a stored rate of 0.055 shows
      // as 5.50%. The rate must therefore be held as a fraction, not as a whole percentage.
      this.txtAmortRate.Text                    = rmdResults.PaymentOptions.AmortAssumedInterestRate.ToString("0.00%");
      this.txtAmortPayoutValue.Text             = rmdResults.PaymentOptions.AmortAccountValueAtPayoutAge.ToString("C0");
      // Monthly is assigned before annual here, unlike the annuity block. The order has no effect
      // because each line writes its own control.
      this.txtAmortMonthlyDist.Text             = rmdResults.PaymentOptions.AmortMonthlyDistribution.ToString("C0");
      this.txtAmortAnnualDist.Text              = rmdResults.PaymentOptions.AmortAnnualDistribution.ToString("C0");

      // The annuity rate uses the same fraction-to-percent rule as the amortization rate, and its
      // dollar amounts use the same rounding C0 format.
      this.txtAnnuityRate.Text                  = rmdResults.PaymentOptions.AnnuityAssumedInterestRate.ToString("0.00%");
      this.txtAnnuityDivisor.Text               = rmdResults.PaymentOptions.AnnuityPayoutDivisorFactor;
      this.txtAnnuityPayoutValue.Text           = rmdResults.PaymentOptions.AnnuityAccountValueAtPayoutAge.ToString("C0");
      this.txtAnnuityAnnualDist.Text            = rmdResults.PaymentOptions.AnnuityAnnualDistribution.ToString("C0");
      this.txtAnnuityMonthlyDist.Text           = rmdResults.PaymentOptions.AnnuityMonthlyDistribution.ToString("C0");
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    public void InitializeReport()
    {
      // The resource name must match the embedded layout resource exactly; if it does not,
      // LoadLayout fails and none of the sections or controls below can be bound.
      base.LoadLayout(this.GetType(), "CalcSets.ReportSets.RMD72t.r04_RMD72t_PaymentOptions.rpx");
      this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
      this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
      this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
      // Detail controls are taken by index in the layout's stored order. Any change to that order
      // in the layout must be mirrored here, or a field gets the wrong control or the cast throws
      // InvalidCastException.
      this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
      this.lblPara2a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
      this.lblPara2b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
      this.lblPara2c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
      this.lblPreparedFor = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
      this.lblAssumption1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
      this.lblAssumption2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
      this.lblAssumption3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
      this.lblAssumption4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
      this.txtAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[9]));
      this.txtAgeStartPayout = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[10]));
      this.txtCurrentPlanValue = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[11]));
      this.txtNumberOfYears = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[12]));
      this.lblLife1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[13]));
      this.lblLife2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[14]));
      this.lblLife3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[15]));
      this.txtMinDistAccountValue = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[16]));
      this.lblLife4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[17]));
      this.txtMinDistAnnualPayoutFirstYear = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[18]));
      this.lblLife5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[19]));
      this.txtMinDistMonthlyPayout = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[20]));
      this.lblAmort1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[21]));
      this.lblAmort3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[22]));
      this.txtAmortRate = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[23]));
      this.lblAmort4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[24]));
      this.txtAmortPayoutValue = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[25]));
      this.lblAmort5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[26]));
      this.txtAmortAnnualDist = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[27]));
      this.lblAmort6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[28]));
      this.txtAmortMonthlyDist = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[29]));
      this.lblAnn1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[30]));
      this.lblAnn3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[31]));
      this.txtAnnuityRate = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[32]));
      this.lblAnn4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[33]));
      this.txtAnnuityPayoutValue = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[34]));
      this.lblAnn5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[35]));
      this.txtAnnuityAnnualDist = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[36]));
      this.lblAnn6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[37]));
      this.txtAnnuityMonthlyDist = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[38]));
      // These three textboxes sit after all the annuity controls in stored order, at 39 to 41. The
      // fill code groups them with the payment, amortization and annuity figures, but their
      // indices do not follow that grouping.
      this.txtPaymentAgeRange = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[39]));
      this.txtAmortLevelPayout = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[40]));
      this.txtAnnuityDivisor = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[41]));
      // The footer notes are indexed within PageFooter.Controls, a separate list from Detail, so
      // numbering restarts at zero. They are bound in reverse name order, with lblNote4 at index
      // 0.
      this.lblNote4 = ((DataDynamics.ActiveReports.Label)(this.PageFooter.Controls[0]));
      this.lblNote3 = ((DataDynamics.ActiveReports.Label)(this.PageFooter.Controls[1]));
      this.lblNote2 = ((DataDynamics.ActiveReports.Label)(this.PageFooter.Controls[2]));
      this.lblNote1 = ((DataDynamics.ActiveReports.Label)(this.PageFooter.Controls[3]));
    }
  }

}
