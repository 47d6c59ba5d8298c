/*
 * Builds a ten-year minimum-distribution table from the lump-sum results, meant to be hosted
 * inside a parent report. The constructor first binds every layout control by index in
 * InitializeReport and then attaches two handlers. Report_Start runs before rendering: it binds
 * the payout rows as the data source and fills the three header boxes from Globals.LSresults and
 * Globals.Client.LSvalues. Detail_Format then runs for each row and rewrites number formats on the
 * row text boxes. Both globals must be populated before the report starts, or Report_Start throws
 * on the first member access.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
namespace CalcSets {
	/// <summary>
	/// Summary description for _04b_LumpSum_sr_TenYrMinDist.
	/// </summary>
	public class r04b_LumpSum_sr_TenYrMinDist : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// Each field below gets its value from a positional cast in InitializeReport. Its
		/// declaration order here has no effect; only the control's index in the layout counts.
		/// </summary>
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label lblAge;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.Label lblAnnual;
		private DataDynamics.ActiveReports.Label lblPayout;
		private DataDynamics.ActiveReports.Label lblIncomeTax;
		private DataDynamics.ActiveReports.Label lblTax;
		private DataDynamics.ActiveReports.Label lblAfter;
		private DataDynamics.ActiveReports.Label lblTaxHeader;
		private DataDynamics.ActiveReports.Label lblSpendable;
		private DataDynamics.ActiveReports.Label lblLess;
		private DataDynamics.ActiveReports.Label lblAccount1;
		private DataDynamics.ActiveReports.Label lblBalance;
		private DataDynamics.ActiveReports.Label lblAccount2;
		private DataDynamics.ActiveReports.Label lblEarnings;
		private DataDynamics.ActiveReports.TextBox txtHeaderAge;
		private DataDynamics.ActiveReports.TextBox txtCapitalAccountHeader;
		private DataDynamics.ActiveReports.TextBox txtEarningsRateHeader;
		private DataDynamics.ActiveReports.Label lblMinimum;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Line Line6;
		private DataDynamics.ActiveReports.Line Line9;
		private DataDynamics.ActiveReports.Label lblYears;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Shape Shape;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.TextBox txtAge;
		private DataDynamics.ActiveReports.TextBox txtAnnualDistributions;
		private DataDynamics.ActiveReports.TextBox txtProjectedIncomeTax;
		private DataDynamics.ActiveReports.TextBox txtNetSpendableIncome;
		private DataDynamics.ActiveReports.TextBox txtAccountBalance;
		private DataDynamics.ActiveReports.TextBox txtAccountEarnings;
		private DataDynamics.ActiveReports.TextBox txtLifeExp;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		/// <summary>
		/// The footer total boxes are never touched by Detail_Format, which walks only
		/// Detail.Controls, so they keep whatever format the layout gives them.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtTotalDistributions;
		private DataDynamics.ActiveReports.TextBox txtTotalProjectedTax;
		private DataDynamics.ActiveReports.TextBox txtTotalSpendableIncome;
		private DataDynamics.ActiveReports.Label lblTotal;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.Line Line7;
		private DataDynamics.ActiveReports.Line Line8;
		private DataDynamics.ActiveReports.TextBox txtTotalAccountEarnings;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		/// <summary>
		/// InitializeReport has to run first because Detail is null until the layout is bound, and
		/// the Format hookup below dereferences it.
		/// </summary>
		public r04b_LumpSum_sr_TenYrMinDist()
		{
			InitializeReport();
			// ReportStart is attached after InitializeReport so that the header text boxes it
			// writes already exist.
			this.ReportStart += new System.EventHandler(this.Report_Start);
			// If Detail were still null at this point, this line would throw a
			// NullReferenceException inside the constructor.
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}

		/// <summary>
		/// Reads the shared globals afresh on every run, so a report built earlier still shows the
		/// results current at render time. A null LSresults, TenYearMinimumDistribution or
		/// Client.LSvalues throws here.
		/// </summary>
		private void Report_Start(object sender, EventArgs eArgs)
		{
			// Clearing DataSource first makes the report rebind to the current
			// minimum-distribution rows each time it runs.
			this.DataSource = null;
			this.DataSource = Globals.LSresults.TenYearMinimumDistribution.PayoutValueRows;
			// "C0" uses the current culture's currency symbol and drops decimals, e.g. 250000.75
			// prints as $250,001 under en-US.
			this.txtCapitalAccountHeader.Text = Globals.LSresults.TenYearMinimumDistribution.CapitalAccount.ToString("C0");
			// Plain ToString follows the current culture with no padding, so an age of 59 prints
			// as "59".
			this.txtHeaderAge.Text = Globals.Client.LSvalues.ParticipateAgeAtDistribution.ToString();
			// Unlike the amortized table, the header rate comes from the client's input value
			// rather than from the result object, printed with two decimals, e.g. 5 becomes
			// "5.00%".
			this.txtEarningsRateHeader.Text =   Globals.Client.LSvalues.TenYearAverageInterestRate.ToString("0.00") + "%";
		}

		/// <summary>
		/// Runs once per row, forcing every text box whose format contains '#' to whole numbers
		/// with negatives in parentheses, e.g. -980.4 prints as (980).
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// Only Detail controls are scanned, so the header boxes filled in Report_Start and the
			// footer totals are left alone.
			foreach (object aControl in this.Detail.Controls)
			{
				try
				{
					// The exact type check leaves Labels, Lines and the Shape untouched.
					if (aControl.GetType() == typeof(DataDynamics.ActiveReports.TextBox))
					{
						// This cast cannot fail, because the exact type was matched on the line
						// above.
						DataDynamics.ActiveReports.TextBox txt = (DataDynamics.ActiveReports.TextBox)aControl;
						// txtLifeExp and any other box without '#' in its format keeps its layout
						// format, so values such as fractional life expectancies are not rounded
						// here.
						if (txt.OutputFormat != null && txt.OutputFormat.Contains("#") == true)
						{
							// The positive section rounds to whole units with grouping, e.g.
							// 1234.6 prints as 1,235. After the first row the layout format is
							// already replaced, and because the new format still contains '#',
							// later rows simply assign the same string again.
							txt.OutputFormat = "#,##0;(#,##0)";
						}
					}
				}
				catch (Exception ex)
				{
					// Errors on a single control are swallowed so the remaining controls are still
					// formatted.
					string e = ex.Message;
				}
			}
		}

        /// <summary>
        /// LoadLayout locates the .rpx as an embedded resource by its full manifest name. Renaming
        /// the folder, the namespace or the file changes that name and breaks the load.
        /// </summary>
        public void InitializeReport()
        {
			// Controls are bound by position in each section of the embedded layout; this table
			// has two extra header labels (22, 23) and one extra detail box (9) compared with the
			// amortized table.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.LumpSum.r04b_LumpSum_sr_TenYrMinDist.rpx");
			// Each string key must match a section name defined in the layout file.
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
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
			this.lblBalance = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[12]));
			this.lblAccount2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[13]));
			this.lblEarnings = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[14]));
			this.txtHeaderAge = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[15]));
			this.txtCapitalAccountHeader = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[16]));
			this.txtEarningsRateHeader = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[17]));
			this.lblMinimum = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[18]));
			this.Line2 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[19]));
			this.Line6 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[20]));
			this.Line9 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[21]));
			this.lblYears = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[22]));
			this.Label = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[23]));
			// Detail indexes restart at zero. The Shape and two Lines come before the text boxes,
			// so a new background element inserted ahead of them would shift every row box.
			this.Shape = ((DataDynamics.ActiveReports.Shape)(this.Detail.Controls[0]));
			this.Line = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[1]));
			this.Line1 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[2]));
			this.txtAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[3]));
			this.txtAnnualDistributions = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[4]));
			this.txtProjectedIncomeTax = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[5]));
			this.txtNetSpendableIncome = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[6]));
			this.txtAccountBalance = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[7]));
			this.txtAccountEarnings = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[8]));
			this.txtLifeExp = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[9]));
			// The footer mixes text boxes (indexes 0 to 2 and 7) with a label and lines (3 to 6).
			// Reordering these in the layout makes a cast throw or binds a field to the wrong
			// control.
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
