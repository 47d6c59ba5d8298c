/*
 * Renders a lump-sum versus single-life pension comparison table as an ActiveReports report whose
 * layout comes from an embedded .rpx resource. The constructor first loads that layout and binds
 * the section and control fields by position, then subscribes to ReportStart and to the detail
 * section's Format event. When a run starts, the data source is set to a table held in
 * Globals.LSVPresults and the header labels are filled from the client's LSVP inputs. As each
 * detail row is laid out, number formats that use '#' are replaced with one common pattern.
 */
using System;
using System.Linq;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets {
  /// <summary>
  /// Every control field below is assigned in InitializeReport from the loaded layout rather than
  /// created in code, so each is null until that method has run.
  /// </summary>
  public class r02_LSVP_sr_LumpVsSingleLife : DataDynamics.ActiveReports.ActiveReport {
    private DataDynamics.ActiveReports.PageHeader PageHeader;
    private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
    private DataDynamics.ActiveReports.Label lblAge1;
    private DataDynamics.ActiveReports.Label lblAge2;
    private DataDynamics.ActiveReports.Line Line2;
    private DataDynamics.ActiveReports.Line Line3;
    private DataDynamics.ActiveReports.Line Line6;
    private DataDynamics.ActiveReports.Label lblBenef;
    private DataDynamics.ActiveReports.Label lblCl;
    private DataDynamics.ActiveReports.Label lblSpendable2;
    private DataDynamics.ActiveReports.Label lblIncome2;
    private DataDynamics.ActiveReports.Label lblNet;
    private DataDynamics.ActiveReports.Label lblTaxAt2;
    private DataDynamics.ActiveReports.Label lblAnnuityTaxRate;
    private DataDynamics.ActiveReports.Label lblLess2;
    private DataDynamics.ActiveReports.Label lblIncreasePercent2;
    private DataDynamics.ActiveReports.Label lblIncrease;
    private DataDynamics.ActiveReports.Label lblBenefit;
    private DataDynamics.ActiveReports.Label lblAnnual3;
    private DataDynamics.ActiveReports.Label lblBalance;
    private DataDynamics.ActiveReports.Label lblAccountBalance;
    private DataDynamics.ActiveReports.Label lblAccount;
    private DataDynamics.ActiveReports.Label lblEarnings;
    private DataDynamics.ActiveReports.Label lblEarningsRate;
    private DataDynamics.ActiveReports.Label lblAnnual1;
    private DataDynamics.ActiveReports.Label lblPayout;
    private DataDynamics.ActiveReports.Label lblAmount;
    private DataDynamics.ActiveReports.Label lblAnnual2;
    private DataDynamics.ActiveReports.Label lblTaxAt1;
    private DataDynamics.ActiveReports.Label lblLumpTax;
    private DataDynamics.ActiveReports.Label lblLess;
    private DataDynamics.ActiveReports.Label lblSpendable1;
    private DataDynamics.ActiveReports.Label lblIncome1;
    private DataDynamics.ActiveReports.Line Line4;
    private DataDynamics.ActiveReports.Line Line5;
    private DataDynamics.ActiveReports.TextBox txtLumpReduction;
    private DataDynamics.ActiveReports.Label lblRolloverStatus;
    private DataDynamics.ActiveReports.Detail Detail;
    private DataDynamics.ActiveReports.Line Line;
    private DataDynamics.ActiveReports.Line Line1;
    private DataDynamics.ActiveReports.TextBox txtAge1;
    private DataDynamics.ActiveReports.TextBox txtAge;
    private DataDynamics.ActiveReports.TextBox txtLumpAnnualPayout;
    private DataDynamics.ActiveReports.TextBox txtSpendableIncome;
    private DataDynamics.ActiveReports.TextBox txtAnnuityBenefit;
    private DataDynamics.ActiveReports.TextBox txtNetSpendableIncome;
    private DataDynamics.ActiveReports.TextBox txtLifeExpectancyIndicator;
    private DataDynamics.ActiveReports.TextBox txtAnnuityTax;
    private DataDynamics.ActiveReports.Line Line7;
    private DataDynamics.ActiveReports.TextBox txtLumpTax;
    private DataDynamics.ActiveReports.TextBox txtLumpBalance;
    private DataDynamics.ActiveReports.TextBox TextBox1;
    private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
    private DataDynamics.ActiveReports.Line Line8;
    private DataDynamics.ActiveReports.PageFooter PageFooter;

    public r02_LSVP_sr_LumpVsSingleLife() {
      // InitializeReport must come before the handler hookup on the next line, because Detail
      // stays null until the layout is loaded and its sections are fetched; swapping the two would
      // throw when Format is subscribed.
      InitializeReport();
      this.ReportStart += new EventHandler(Report_Start);
      this.Detail.Format += new EventHandler(Detail_Format);
    }

    /// <summary>
    /// Runs at the start of a report run, so the table and header values reflect the global state
    /// at that moment, not at construction.
    /// </summary>
    void Report_Start(object sender, EventArgs eArgs) {
      DataSource = null;
      // Each row of this table drives one pass of the detail section and so one call of
      // Detail_Format.
      DataSource = Globals.LSVPresults.LumpVsSingleTable;
      // The heading names the account type from the FullyTaxableDistribution flag: true shows a
      // fully taxable distribution, false an IRA rollover account.
      if (Globals.Client.LSVPvalues.FullyTaxableDistribution) {
        lblRolloverStatus.Text = "Fully Taxable Distribution";
      } else {
        lblRolloverStatus.Text = "IRA Rollover Account";
      }

      txtLumpReduction.Text = Globals.Client.LSVPvalues.LumpSumReduction.ToString("C0");
      // C0 gives whole currency in the current culture, so a distribution of 250000.75 shows as
      // "$250,001" under en-US.
      lblAccountBalance.Text = Globals.Client.LSVPvalues.LumpSumDistributionAmount.ToString("C0");
      // Rates are printed with two decimals and a literal percent sign, with no scaling, so a
      // stored 6.5 shows as "6.50%". These inputs are therefore expected on a percent scale, not
      // as fractions.
      lblEarningsRate.Text = (Globals.Client.LSVPvalues.LumpSumAccountRateOfReturn).ToString("0.00") + "%";
      lblLumpTax.Text = Globals.Client.LSVPvalues.LumpSumDistributionTaxRate.ToString("0.00") + "%";
      lblAnnuityTaxRate.Text = Globals.Client.LSVPvalues.PensionIncomeTaxRate.ToString("0.00") + "%";
      lblIncreasePercent2.Text = Globals.Client.LSVPvalues.PensionAnnualIncreaseRate.ToString("0.00") + "%";
      // This sets the text the reduction box finally shows, so a reduction of 15000 reads "Less
      // $15,000 tax or other costs."
      txtLumpReduction.Text = "Less " + Globals.Client.LSVPvalues.LumpSumReduction.ToString("C0") + " tax or other costs.";
    }

    /// <summary>
    /// Runs as each detail row is formatted, rewriting the output format of the detail text boxes
    /// before their values are drawn.
    /// </summary>
    void Detail_Format(object sender, EventArgs eArgs) {
      foreach (var ctrl in Detail.Controls) {
        // The exact-type comparison skips any control that merely derives from TextBox, and the
        // lines in the section are passed over.
        if (ctrl.GetType() == typeof(TextBox)) {
          var txt = (TextBox)ctrl;

          // Only formats containing '#' are touched; a null format, or one like "C0", is left as
          // it is. The replacement shows thousands separators, no decimals and negatives in
          // parentheses, so 56789 prints as "56,789" and -1234 as "(1,234)". Since the new pattern
          // also contains '#', later rows assign the same pattern again.
          if (txt.OutputFormat != null && txt.OutputFormat.Contains("#")) {
            txt.OutputFormat = @"#,##0;(#,##0)";
          }
        }
      }
    }

    /// <summary>
    /// Loads the layout from the embedded resource named in the call, found through this type's
    /// assembly, then fetches sections by name and controls by their index within each section.
    /// </summary>
    public void InitializeReport() {
      this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionVsLumpSum.r02_LSVP_sr_LumpVsSingleLife.rpx");
      this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
      this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
      this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
      this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
      this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
      // Each cast depends on the control order stored in the .rpx file. If controls are added,
      // removed or reordered there, a cast throws InvalidCastException, or, where the types still
      // match, a field names a different control and Report_Start writes text to the wrong label.
      this.lblAge1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
      this.lblAge2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[1]));
      this.Line2 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[2]));
      this.Line3 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[3]));
      this.Line6 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[4]));
      this.lblBenef = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[5]));
      this.lblCl = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[6]));
      this.lblSpendable2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[7]));
      this.lblIncome2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[8]));
      this.lblNet = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[9]));
      this.lblTaxAt2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[10]));
      this.lblAnnuityTaxRate = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[11]));
      this.lblLess2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[12]));
      this.lblIncreasePercent2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[13]));
      this.lblIncrease = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[14]));
      this.lblBenefit = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[15]));
      this.lblAnnual3 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[16]));
      this.lblBalance = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[17]));
      this.lblAccountBalance = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[18]));
      this.lblAccount = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[19]));
      this.lblEarnings = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[20]));
      this.lblEarningsRate = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[21]));
      this.lblAnnual1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[22]));
      this.lblPayout = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[23]));
      this.lblAmount = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[24]));
      this.lblAnnual2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[25]));
      this.lblTaxAt1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[26]));
      this.lblLumpTax = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[27]));
      this.lblLess = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[28]));
      this.lblSpendable1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[29]));
      this.lblIncome1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[30]));
      this.Line4 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[31]));
      this.Line5 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[32]));
      this.txtLumpReduction = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[33]));
      this.lblRolloverStatus = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[34]));
      // The detail text boxes bound here are among those Detail_Format walks on every row, so
      // their layout formats may be replaced there.
      this.Line = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[0]));
      this.Line1 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[1]));
      this.txtAge1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[2]));
      this.txtAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[3]));
      this.txtLumpAnnualPayout = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[4]));
      this.txtSpendableIncome = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[5]));
      this.txtAnnuityBenefit = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[6]));
      this.txtNetSpendableIncome = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[7]));
      this.txtLifeExpectancyIndicator = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[8]));
      this.txtAnnuityTax = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[9]));
      this.Line7 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[10]));
      this.txtLumpTax = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[11]));
      this.txtLumpBalance = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[12]));
      this.TextBox1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[13]));
      // The group footer contributes a single line at index 0, which nothing in this class changes
      // after binding.
      this.Line8 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[0]));
    }
  }
}
