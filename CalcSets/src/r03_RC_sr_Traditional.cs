/*
 * Produces a year-by-year table from Globals.RCResults.TraditionalValues, with one detail row per
 * item. A group header carries beginning balances, earnings rates and column captions, and a group
 * footer holds the combined footnotes. When the report starts, Report_Start binds the data source
 * and copies the header and footer texts from Globals.RCResults and Globals.Client.RCvalues, so
 * both globals must be filled before the report runs. As each detail row formats, Detail_Format
 * rewrites the number format of its text boxes so that amounts show as whole numbers with
 * negatives in parentheses.
 */
namespace CalcSets
{
	#region " Imports "

	using System;
	using System.ComponentModel;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;

	#endregion

	public class r03_RC_sr_Traditional : DataDynamics.ActiveReports.ActiveReport
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label lblAge;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.Label lblAnnual1;
		private DataDynamics.ActiveReports.Label lblWithdrawals;
		private DataDynamics.ActiveReports.Label lblTradColK;
		private DataDynamics.ActiveReports.Label lblAfter;
		private DataDynamics.ActiveReports.Label lblTradColL;
		private DataDynamics.ActiveReports.Label lblGrowth;
		private DataDynamics.ActiveReports.TextBox txtEarningsRateHeader;
		private DataDynamics.ActiveReports.Label lblIRA;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Line Line9;
		private DataDynamics.ActiveReports.Label lblColEHeader;
		private DataDynamics.ActiveReports.TextBox txtBeginningBalance;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.Label lblAnnual2;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.TextBox txtRothEarningsRateHeader;
		private DataDynamics.ActiveReports.Line Line7;
		private DataDynamics.ActiveReports.Line Line12;
		private DataDynamics.ActiveReports.Label lblRoth;
		private DataDynamics.ActiveReports.Line Line13;
		private DataDynamics.ActiveReports.TextBox txtRothBeginningBalance;
		private DataDynamics.ActiveReports.Label lblSection3Header;
		private DataDynamics.ActiveReports.Label lblTradColM;
		private DataDynamics.ActiveReports.TextBox txtTaxableAccountStartBalance;
		private DataDynamics.ActiveReports.TextBox txtTaxableEarningsRateHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.TextBox txtAge;
		private DataDynamics.ActiveReports.TextBox txtAnnualDistributions;
		private DataDynamics.ActiveReports.TextBox txtProjectedIncomeTax;
		private DataDynamics.ActiveReports.TextBox txtNetSpendableIncome;
		private DataDynamics.ActiveReports.TextBox txtBeginningAccountBalance;
		private DataDynamics.ActiveReports.TextBox txtAccountEarnings;
		private DataDynamics.ActiveReports.Line Line10;
		private DataDynamics.ActiveReports.TextBox TextBox1;
		private DataDynamics.ActiveReports.TextBox TextBox2;
		private DataDynamics.ActiveReports.TextBox TextBox3;
		private DataDynamics.ActiveReports.Line Line14;
		private DataDynamics.ActiveReports.Line Line15;
		private DataDynamics.ActiveReports.TextBox TextBox6;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.Line Line6;
		private DataDynamics.ActiveReports.Line Line8;
		private DataDynamics.ActiveReports.Line Line11;
		private DataDynamics.ActiveReports.Line Line16;
		private DataDynamics.ActiveReports.Line Line17;
		private DataDynamics.ActiveReports.Label lblFootnote;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
	

		/// <summary>
		/// InitializeReport comes first because the Detail.Format subscription below dereferences
		/// this.Detail, which stays null until the layout is bound.
		/// </summary>
		public r03_RC_sr_Traditional()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
            this.ReportStart += new EventHandler(Report_Start);
            this.Detail.Format += new EventHandler(Detail_Format);
        }

        /// <summary>
        /// Runs once when the report starts, before any section is formatted, so the data source
        /// and header texts are in place before the group header and the first detail row print.
        /// </summary>
        private void Report_Start(object sender, EventArgs eArgs)
        {
            // The source is cleared and then set to TraditionalValues, whose items become the
            // detail rows. The header and footer texts set below are plain strings and are not
            // bound to data fields.
            this.DataSource = null;
            this.DataSource = Globals.RCResults.TraditionalValues;

            // My Code
            this.lblColEHeader.Text = Globals.RCResults.TradColEHeader;
            // Rates use two fixed decimals, so an IRArate of 6.5 shows as "at 6.50%". The percent
            // sign is appended to the value as is, so the value is shown as a percent figure
            // rather than as a fraction.
            this.txtEarningsRateHeader.Text = "at " + Globals.Client.RCvalues.IRArate.ToString("0.00") + "%";
            // "C0" is currency with no decimals in the current culture; under en-US an IRAbalance
            // of 125000.4 shows as "$125,000".
            this.txtBeginningBalance.Text = Globals.Client.RCvalues.IRAbalance.ToString("C0");

            this.txtRothBeginningBalance.Text = Globals.Client.RCvalues.ExistingRothBalance.ToString("C0");
            this.txtRothEarningsRateHeader.Text = "at " + Globals.Client.RCvalues.RothRate.ToString("0.00") + "%";

            // Unlike the IRA and Roth rate headers, this one has no "at " prefix, so a rate of
            // 4.25 shows as "4.25%".
            this.txtTaxableEarningsRateHeader.Text = Globals.Client.RCvalues.TaxableCurrentRateOfReturn.ToString("0.00") + "%";

            this.lblTradColK.Text = Globals.RCResults.TradColKHeader;
            this.lblTradColL.Text = Globals.RCResults.TradColLHeader;
            this.lblTradColM.Text = Globals.RCResults.TradColMHeader;
            this.lblSection3Header.Text = Globals.RCResults.TradSection3Header;

            this.txtTaxableAccountStartBalance.Text = Globals.Client.RCvalues.TaxableAcctBalanceAtFirstYear.ToString("C0");

            // Joins up to three footnotes, adding a CR LF only after the first or the second when
            // that footnote is non-empty, so an empty one leaves no blank line. For example, "A",
            // "", "C" gives A, line break, C. The third footnote gets no separator of its own, so
            // "A", "B", "" ends with a line break after B.
            this.lblFootnote.Text = Globals.RCResults.TradFootnote1
                + (Globals.RCResults.TradFootnote1.Length > 0 ? "\r\n" : "")
                + Globals.RCResults.TradFootnote2
                + (Globals.RCResults.TradFootnote2.Length > 0 ? "\r\n" : "")
                + Globals.RCResults.TradFootnote3;
        }

        /// <summary>
        /// Runs each time a detail row is formatted and walks every control in the detail section,
        /// including the lines, but acts only on text boxes. Reassigning the format on every row
        /// does no harm: after the first pass the format already holds "#,##0;(#,##0)", which still
        /// contains "#", so later rows set the same value again.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            foreach (object objControl in this.Detail.Controls)
            {
                try
                {
                    // The exact type test matches DataDynamics.ActiveReports.TextBox, the only
                    // TextBox the usings bring in, but not any subclass of it; the Line controls
                    // fall through.
                    if (objControl.GetType() == typeof(TextBox))
                    {
                        TextBox objTextBox = (TextBox)objControl;
                        // Only formats that contain "#" are replaced. A null format is skipped by
                        // the first test, and formats without "#", such as "0.00" or "C0", keep
                        // their own display.
                        if (objTextBox.OutputFormat != null && objTextBox.OutputFormat.Contains("#"))
                        {
                            // The positive pattern comes first and the negative second: 12345.6
                            // prints as "12,346" and -2500 as "(2,500)". Zero uses the first
                            // pattern and prints "0".
                            objTextBox.OutputFormat = "#,##0;(#,##0)";
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception on one control ends handling of that control only; the loop
                    // goes on to the next one.
                    string strError = ex.Message;
                }
            }
        }

        #region ActiveReport Designer generated code
        /// <summary>
        /// Binds fields by section name and by index into each section's Controls, in the saved
        /// layout order: GroupHeader1 controls 0 to 28, Detail 0 to 14 and GroupFooter1 0 to 6,
        /// while the page header and footer bind no controls. Reordering controls in the layout
        /// shifts these indexes and either breaks the casts or binds the wrong control.
        /// </summary>
        public void InitializeReport()
        {
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RothConversion.r03_RC_sr_Traditional.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			this.lblAge = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
			this.Line3 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[1]));
			this.Line5 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[2]));
			this.lblAnnual1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[3]));
			this.lblWithdrawals = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[4]));
			this.lblTradColK = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[5]));
			this.lblAfter = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[6]));
			this.lblTradColL = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[7]));
			this.lblGrowth = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[8]));
			this.txtEarningsRateHeader = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[9]));
			this.lblIRA = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[10]));
			this.Line2 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[11]));
			this.Line9 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[12]));
			this.lblColEHeader = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[13]));
			this.txtBeginningBalance = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[14]));
			this.Label = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[15]));
			this.lblAnnual2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[16]));
			this.Label2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[17]));
			this.Label3 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[18]));
			this.txtRothEarningsRateHeader = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[19]));
			this.Line7 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[20]));
			this.Line12 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[21]));
			this.lblRoth = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[22]));
			this.Line13 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[23]));
			this.txtRothBeginningBalance = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[24]));
			this.lblSection3Header = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[25]));
			this.lblTradColM = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[26]));
			this.txtTaxableAccountStartBalance = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[27]));
			this.txtTaxableEarningsRateHeader = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[28]));
			this.Line = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[0]));
			this.Line1 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[1]));
			this.txtAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[2]));
			this.txtAnnualDistributions = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[3]));
			this.txtProjectedIncomeTax = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[4]));
			this.txtNetSpendableIncome = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[5]));
			this.txtBeginningAccountBalance = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[6]));
			this.txtAccountEarnings = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[7]));
			this.Line10 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[8]));
			this.TextBox1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[9]));
			this.TextBox2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[10]));
			this.TextBox3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[11]));
			this.Line14 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[12]));
			this.Line15 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[13]));
			this.TextBox6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[14]));
			this.Line4 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[0]));
			this.Line6 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[1]));
			this.Line8 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[2]));
			this.Line11 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[3]));
			this.Line16 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[4]));
			this.Line17 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[5]));
			this.lblFootnote = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[6]));
        }

		#endregion
	}
}
