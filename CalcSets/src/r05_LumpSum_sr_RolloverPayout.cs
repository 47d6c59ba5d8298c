/*
 * Produces the year-by-year table of the amortized IRA rollover payout that the parent rollover
 * report shows in its subreport. At report start it binds the rows precomputed in
 * Globals.LSresults.IRARolloverAmortizedLevelPayout as the data source and fills the group header
 * with the capital account, starting age and earnings rate. As each detail row formats, numeric
 * text boxes get a whole-number format with parentheses for negatives. Layout and control fields
 * come from an embedded .rpx and are bound by position in InitializeReport, which the constructor
 * calls before wiring the events.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	public class r05_LumpSum_sr_RolloverPayout : DataDynamics.ActiveReports.ActiveReport
	{

	    #region Description

	    //The subreport to r05_LumpSum_RolloverPayout.

	    #endregion

	    #region Designer generated code

		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
		private DataDynamics.ActiveReports.Label lblAge = null;
		private DataDynamics.ActiveReports.Line Line3 = null;
		private DataDynamics.ActiveReports.Line Line5 = null;
		private DataDynamics.ActiveReports.Label lblAnnual = null;
		private DataDynamics.ActiveReports.Label lblPayout = null;
		private DataDynamics.ActiveReports.Label lblIncomeTax = null;
		private DataDynamics.ActiveReports.Label lblTax = null;
		private DataDynamics.ActiveReports.Label lblAfter = null;
		private DataDynamics.ActiveReports.Label lblTaxHeader = null;
		private DataDynamics.ActiveReports.Label lblSpendable = null;
		private DataDynamics.ActiveReports.Label lblLess = null;
		private DataDynamics.ActiveReports.Label lblAccount1 = null;
		private DataDynamics.ActiveReports.Label lblCapital = null;
		private DataDynamics.ActiveReports.Label lblAccount2 = null;
		private DataDynamics.ActiveReports.Label lblEarnings = null;
		private DataDynamics.ActiveReports.TextBox txtHeaderAge = null;
		private DataDynamics.ActiveReports.TextBox txtCapitalAccountHeader = null;
		private DataDynamics.ActiveReports.TextBox txtEarningsRateHeader = null;
		private DataDynamics.ActiveReports.Label lblLevel = null;
		private DataDynamics.ActiveReports.Line Line2 = null;
		private DataDynamics.ActiveReports.Line Line6 = null;
		private DataDynamics.ActiveReports.Line Line9 = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.Shape Shape = null;
		private DataDynamics.ActiveReports.Line Line = null;
		private DataDynamics.ActiveReports.Line Line1 = null;
		private DataDynamics.ActiveReports.TextBox txtAge = null;
		private DataDynamics.ActiveReports.TextBox txtAnnualDistributions = null;
		private DataDynamics.ActiveReports.TextBox txtProjectedIncomeTax = null;
		private DataDynamics.ActiveReports.TextBox txtNetSpendableIncome = null;
		private DataDynamics.ActiveReports.TextBox txtBeginningAccountBalance = null;
		private DataDynamics.ActiveReports.TextBox txtAccountEarnings = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
		private DataDynamics.ActiveReports.TextBox txtTotalDistributions = null;
		private DataDynamics.ActiveReports.TextBox txtTotalProjectedTax = null;
		private DataDynamics.ActiveReports.TextBox txtTotalSpendableIncome = null;
		private DataDynamics.ActiveReports.Label lblTotal = null;
		private DataDynamics.ActiveReports.Line Line4 = null;
		private DataDynamics.ActiveReports.Line Line7 = null;
		private DataDynamics.ActiveReports.Line Line8 = null;
		private DataDynamics.ActiveReports.TextBox txtTotalAccountEarnings = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;

	    #endregion

		public r05_LumpSum_sr_RolloverPayout()
		{
			// Events are wired after InitializeReport because Detail is only assigned there.
			InitializeReport();
			ReportStart += Report_Start;
			Detail.Format += Detail_Format;
		}

		/// <summary>
		/// Runs once when the report starts, before any rows are read, so the data source and
		/// header text are in place for the first page.
		/// </summary>
		private void Report_Start(object sender, EventArgs eArgs)
		{
			this.DataSource = null;	// force rebuild

			// Calc series given IRA rollover beginning balance, age last deposits are made,
			//  age of beginning account balance and age of ending account balance (age last make withdrawals)
			this.DataSource = Globals.LSresults.IRARolloverAmortizedLevelPayout.PayoutValueRows;

			// C0 gives the culture's currency with no decimals, e.g. 250000.4 becomes $250,000
			// under an en-US culture.
			this.txtCapitalAccountHeader.Text = Globals.LSresults.IRARolloverAmortizedLevelPayout.CapitalAccount.ToString("C0");
			this.txtHeaderAge.Text = Globals.Client.LSvalues.ParticipateAgeAtDistribution.ToString();
			// AccountEarningsRate is treated as already in percent units: 6.5 prints as 6.50%,
			// because the sign is appended rather than produced by a % format, which would
			// multiply by 100.
			this.txtEarningsRateHeader.Text = Globals.LSresults.IRARolloverAmortizedLevelPayout.AccountEarningsRate.ToString("0.00") + "%";
		}

		/// <summary>
		/// Runs as each detail row is formatted. Every text box whose format contains # gets
		/// #,##0;(#,##0), so 12345.6 shows as 12,346 and -500 as (500). A null format or a pattern
		/// without #, such as 0.00, is left as set in the layout. Reapplying on later rows changes
		/// nothing, since the new format also contains #.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{ 
			foreach (object ctl in Detail.Controls)
			{
				// An exception for one control is caught here so the remaining controls still get
				// their format.
				try
				{
					// The exact-type test matches only TextBox itself, so this section's Shape and
					// Line controls, and any TextBox subclass, are passed over.
					if (ctl.GetType() == typeof(TextBox))
					{
						TextBox txt = (TextBox)ctl;
						if(txt.OutputFormat != null && txt.OutputFormat.Contains("#"))
						{
							txt.OutputFormat = "#,##0;(#,##0)";
						}
					}
				}
				catch(Exception ex)
				{
					string x = ex.Message;
				}
			}
		}

		public void InitializeReport() 
		{
			// Every lookup below depends on this layout, because section names and control order
			// come from the .rpx.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.LumpSum.r05_LumpSum_sr_RolloverPayout.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// Indexes follow the saved order of controls in each section. If that order changes, a
			// cast throws InvalidCastException when an index lands on a control of another type,
			// and a swap between controls of the same type silently binds the wrong field.
			this.lblAge = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
			this.Line3 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[1]));
			this.Line5 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[2]));
			this.lblAnnual = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[3]));
			this.lblPayout = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[4]));
			this.lblIncomeTax = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[5]));
			this.lblTax = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[6]));
			this.lblAfter = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[7]));
			this.lblTaxHeader = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[8]));
			this.lblSpendable = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[9]));
			this.lblLess = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[10]));
			this.lblAccount1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[11]));
			this.lblCapital = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[12]));
			this.lblAccount2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[13]));
			this.lblEarnings = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[14]));
			this.txtHeaderAge = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[15]));
			this.txtCapitalAccountHeader = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[16]));
			this.txtEarningsRateHeader = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[17]));
			this.lblLevel = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[18]));
			this.Line2 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[19]));
			this.Line6 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[20]));
			this.Line9 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[21]));
			this.Shape = ((DataDynamics.ActiveReports.Shape)(this.Detail.Controls[0]));
			this.Line = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[1]));
			this.Line1 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[2]));
			// Detail.Controls[3] through [8] are the six per-row text boxes that Detail_Format
			// reformats; indexes 0 to 2 are the shape and lines it skips.
			this.txtAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[3]));
			this.txtAnnualDistributions = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[4]));
			this.txtProjectedIncomeTax = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[5]));
			this.txtNetSpendableIncome = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[6]));
			this.txtBeginningAccountBalance = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[7]));
			this.txtAccountEarnings = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[8]));
			// The footer totals are bound by index like the rest, and this class sets none of
			// their values.
			this.txtTotalDistributions = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[0]));
			this.txtTotalProjectedTax = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[1]));
			this.txtTotalSpendableIncome = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[2]));
			this.lblTotal = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[3]));
			this.Line4 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[4]));
			this.Line7 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[5]));
			this.Line8 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[6]));
			this.txtTotalAccountEarnings = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[7]));
		}
	}
}
