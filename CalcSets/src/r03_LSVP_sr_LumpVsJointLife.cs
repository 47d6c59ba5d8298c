/*
 * Renders, as a sub-report, a table comparing a lump sum account with a joint life pension. At
 * report start the rows are bound to Globals.LSVPresults.LumpVsJointTable, and the header labels
 * are filled from Globals.Client.LSVPvalues. The Detail section then repeats once per row, and
 * Detail_Format rewrites numeric text box formats before each row prints. InitializeReport maps
 * every section and control from an embedded layout by position, so it must run before any handler
 * touches a field.
 */
using System;
using Microsoft.VisualBasic;
using System.Linq;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Sub-report comparing a lump sum distribution with a joint life pension.
	/// </summary>
	public class r03_LSVP_sr_LumpVsJointLife : ActiveReport
	{
		private PageHeader PageHeader;
		private GroupHeader GroupHeader1;
		private Label lblAge1;
		private Label lblAge2;
		private Line Line2;
		private Line Line3;
		private Line Line6;
		private Label lblBenef;
		private Label lblCl;
		private Label lblSpendable2;
		private Label lblIncome2;
		private Label lblNet;
		private Label lblTaxAt2;
		private Label lblAnnuityTaxRate;
		private Label lblLess2;
		private Label lblIncreasePercent2;
		private Label lblIncrease;
		private Label lblBenefit;
		private Label lblAnnual3;
		private Label lblBalance;
		private Label lblAccountBalance;
		private Label lblAccount;
		private Label lblEarnings;
		private Label lblEarningsRate;
		private Label lblAnnual1;
		private Label lblPayout;
		private Label lblAmount;
		private Label lblAnnual2;
		private Label lblTaxAt1;
		private Label lblLumpTax;
		private Label lblLess;
		private Label lblSpendable1;
		private Label lblIncome1;
		private Line Line4;
		private Line Line5;
		private TextBox txtLumpReduction;
		private Label lblRolloverStatus;
		private Detail Detail;
		private Line Line;
		private Line Line1;
		private TextBox txtAge1;
		private TextBox txtAge;
		private TextBox txtLumpAnnualPayout;
		private TextBox txtSpendableIncome;
		private TextBox txtAnnuityBenefit;
		private TextBox txtNetSpendableIncome;
		private TextBox txtLifeExpectancyIndicator;
		private TextBox txtAnnuityTax;
		private Line Line7;
		private TextBox txtLumpTax;
		private TextBox txtLumpBalance;
		private TextBox TextBox1;
		private GroupFooter GroupFooter1;
		private Line Line8;
		private PageFooter PageFooter;

		public r03_LSVP_sr_LumpVsJointLife()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
			this.ReportStart += Report_Start;
			this.Detail.Format += Detail_Format;
		}

		private void Report_Start(object sender, EventArgs eArgs)
		{
			// The table is read here, at each report start, so it must already be computed in
			// Globals when this sub-report runs.
			this.DataSource = null;
			this.DataSource = Globals.LSVPresults.LumpVsJointTable;
			// The flag picks the header caption: true gives Fully Taxable Distribution, and false
			// gives IRA Rollover Account.
			if (Globals.Client.LSVPvalues.FullyTaxableDistribution) {
				this.lblRolloverStatus.Text = "Fully Taxable Distribution";
			} else {
				this.lblRolloverStatus.Text = "IRA Rollover Account";
			}
			this.txtLumpReduction.Text = (Globals.Client.LSVPvalues.LumpSumReduction).ToString("C0");
			this.lblAccountBalance.Text = Globals.Client.LSVPvalues.LumpSumDistributionAmount.ToString("C0");
			// Rates are printed as stored with two decimals and a percent sign, so the stored
			// values are already percentages; 6.5 becomes 6.50%.
			this.lblEarningsRate.Text = Globals.Client.LSVPvalues.LumpSumAccountRateOfReturn.ToString("0.00") + "%";
			this.lblIncreasePercent2.Text = Globals.Client.LSVPvalues.PensionAnnualIncreaseRate.ToString("0.00") + "%";
			this.lblLumpTax.Text = Globals.Client.LSVPvalues.LumpSumDistributionTaxRate.ToString("0.00") + "%";
			this.lblAnnuityTaxRate.Text = Globals.Client.LSVPvalues.PensionIncomeTaxRate.ToString("0.00") + "%";
			// Replaces the text set earlier in this method, so the header shows a sentence such as
			// Less $5,000 tax or other costs. for a reduction of 5000 under a US culture.
			this.txtLumpReduction.Text = "Less " + Globals.Client.LSVPvalues.LumpSumReduction.ToString("C0") + " tax or other costs.";
		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// Only controls whose exact runtime type is TextBox are touched; subclasses, labels
			// and lines are skipped.
			foreach (object Ctl in this.Detail.Controls) {
				if (Ctl.GetType() == typeof(TextBox)) {
					TextBox txt = (TextBox)Ctl;
					// Any format containing # becomes whole numbers with thousands separators and
					// negatives in parentheses, e.g. 1234.4 shows as 1,234 and -1234.4 as (1,234).
					// Formats without #, such as currency codes, keep their layout setting, and
					// later passes leave the new format as it is.
					if (txt.OutputFormat != null && txt.OutputFormat.Contains("#")) {
						txt.OutputFormat = "#,##0;(#,##0)";
					}
				}
			}
		}

		public void InitializeReport()
		{
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionVsLumpSum.r03_LSVP_sr_LumpVsJoint.rpx");
			this.PageHeader = (PageHeader)this.Sections["PageHeader"];
			this.GroupHeader1 = (GroupHeader)this.Sections["GroupHeader1"];
			this.Detail = (Detail)this.Sections["Detail"];
			this.GroupFooter1 = (GroupFooter)this.Sections["GroupFooter1"];
			this.PageFooter = (PageFooter)this.Sections["PageFooter"];

			// The 35 header controls are read by index, so reordering controls in the .rpx would
			// throw an InvalidCastException or bind a field to the wrong control.
			ControlCollection header = this.GroupHeader1.Controls;
			this.lblAge1 = (Label)header[0];
			this.lblAge2 = (Label)header[1];
			this.Line2 = (Line)header[2];
			this.Line3 = (Line)header[3];
			this.Line6 = (Line)header[4];
			this.lblBenef = (Label)header[5];
			this.lblCl = (Label)header[6];
			this.lblSpendable2 = (Label)header[7];
			this.lblIncome2 = (Label)header[8];
			this.lblNet = (Label)header[9];
			this.lblTaxAt2 = (Label)header[10];
			this.lblAnnuityTaxRate = (Label)header[11];
			this.lblLess2 = (Label)header[12];
			this.lblIncreasePercent2 = (Label)header[13];
			this.lblIncrease = (Label)header[14];
			this.lblBenefit = (Label)header[15];
			this.lblAnnual3 = (Label)header[16];
			this.lblBalance = (Label)header[17];
			this.lblAccountBalance = (Label)header[18];
			this.lblAccount = (Label)header[19];
			this.lblEarnings = (Label)header[20];
			this.lblEarningsRate = (Label)header[21];
			this.lblAnnual1 = (Label)header[22];
			this.lblPayout = (Label)header[23];
			this.lblAmount = (Label)header[24];
			this.lblAnnual2 = (Label)header[25];
			this.lblTaxAt1 = (Label)header[26];
			this.lblLumpTax = (Label)header[27];
			this.lblLess = (Label)header[28];
			this.lblSpendable1 = (Label)header[29];
			this.lblIncome1 = (Label)header[30];
			this.Line4 = (Line)header[31];
			this.Line5 = (Line)header[32];
			this.txtLumpReduction = (TextBox)header[33];
			this.lblRolloverStatus = (Label)header[34];

			// Detail controls follow the same positional rule; these text boxes are the per-row
			// cells that Detail_Format reformats.
			ControlCollection detail = this.Detail.Controls;
			this.Line = (Line)detail[0];
			this.Line1 = (Line)detail[1];
			this.txtAge1 = (TextBox)detail[2];
			this.txtAge = (TextBox)detail[3];
			this.txtLumpAnnualPayout = (TextBox)detail[4];
			this.txtSpendableIncome = (TextBox)detail[5];
			this.txtAnnuityBenefit = (TextBox)detail[6];
			this.txtNetSpendableIncome = (TextBox)detail[7];
			this.txtLifeExpectancyIndicator = (TextBox)detail[8];
			this.txtAnnuityTax = (TextBox)detail[9];
			this.Line7 = (Line)detail[10];
			this.txtLumpTax = (TextBox)detail[11];
			this.txtLumpBalance = (TextBox)detail[12];
			this.TextBox1 = (TextBox)detail[13];

			// The group footer must hold a line as its first control, or this cast fails.
			this.Line8 = (Line)this.GroupFooter1.Controls[0];
		}

	}
}
