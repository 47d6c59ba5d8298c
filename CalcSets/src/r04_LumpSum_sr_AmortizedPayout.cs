/*
 * Drives a subreport that prints one detail row per entry of the fully taxable amortized level
 * payout held in the global lump sum results. The constructor loads the layout from an embedded
 * .rpx resource, binds named sections and indexed controls to fields, and then hooks two events.
 * At report start the data source is bound to the payout rows and three header text boxes are
 * filled from the global results and client values. As each detail row is formatted, detail text
 * boxes whose format contains # are switched to whole numbers with thousands separators.
 */
namespace CalcSets
{
	/// <summary>
	/// Summary description for r04_LumpSum_sr_AmortizedPayout.
	/// </summary>
	public class r04_LumpSum_sr_AmortizedPayout : DataDynamics.ActiveReports.ActiveReport
	{
        /// <summary>
        /// Subreport for the level payout schedule of the fully taxable lump sum. Its rows and header
        /// values are read from the global results and client values, so those must be filled
        /// before the report runs.
        /// </summary>
        public r04_LumpSum_sr_AmortizedPayout()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
            // Report_Start fires before any section is formatted, so the data source and the
            // header text are in place before the group header prints.
            ReportStart += new System.EventHandler(this.Report_Start);

            // Detail is null until InitializeReport assigns it from the loaded layout, so this
            // hookup must stay after that call or it throws a NullReferenceException.
            Detail.Format += new System.EventHandler(this.Detail_Format);		
		}

        /// <summary>
        /// Binds the rows and fills the header; it reads Globals on every run, so the values shown
        /// are those present when the run starts.
        /// </summary>
        void Report_Start(object sender,System.EventArgs eArgs)
        {
            // Clearing the source before assigning it makes each run bind to whatever list
            // PayoutValueRows holds at this moment.
            DataSource = null;
            // Each element of PayoutValueRows becomes one detail row, in list order.
            DataSource = Globals.LSresults.FullyTaxableAmortizedLevelPayout.PayoutValueRows;

            // C0 is currency with no decimals in the current culture, e.g. 250000 shows as
            // $250,000 under US English.
            txtCapitalAccountHeader.Text = Globals.LSresults.FullyTaxableAmortizedLevelPayout.CapitalAccount.ToString("C0");
            // The % sign is appended literally and nothing is multiplied, so the stored value must
            // already be in percent: 5.5 shows as 5.50%, while 0.055 would show as 0.06%.
            txtEarningsRateHeader.Text = Globals.Client.LSvalues.NoSpecialTreatmentInterestRate.ToString("0.00") + "%";
            // Age uses default formatting, with no padding or separators.
            txtHeaderAge.Text = Globals.Client.LSvalues.ParticipateAgeAtDistribution.ToString();
        }//End Report_Start

        /// <summary>
        /// Runs each time a detail row is formatted, so the loop repeats for every row. After the
        /// first pass each matching format already equals the replacement, which still contains #,
        /// so later passes assign the same value again.
        /// </summary>
        void Detail_Format(object sender,System.EventArgs eArgs)
        {
            foreach (object obj in Detail.Controls)
            {
                // An exception from one control is caught here so that the loop goes on to the
                // next control.
                try
                {
                    // The check is for the exact TextBox type, so the shape, the lines and any
                    // subclass of TextBox are skipped.
                    if (obj.GetType() != typeof(DataDynamics.ActiveReports.TextBox)) continue;
                    var Txt = (DataDynamics.ActiveReports.TextBox)obj;
                    // Text boxes with no output format keep their default display.
                    if ((Txt.OutputFormat == null)) continue;
                    // The replacement prints whole numbers with thousands separators and puts
                    // negatives in parentheses: 1234567.4 shows as 1,234,567 and -2500 as (2,500).
                    // Formats without #, such as ones built only from 0 or a standard code like C,
                    // are left alone.
                    if (Txt.OutputFormat.Contains("#")) Txt.OutputFormat = "#,##0;(#,##0)";
                }//Try
                catch(System.Exception excep)
                {
                    string AbortingError = excep.Message;
                }//Catch
            }//Each Field in Detail Band
        }//End Detail_Format

		#region ActiveReports Designer generated code
        /// <summary>
        /// These section and control fields all stay null until InitializeReport assigns them from
        /// the loaded layout.
        /// </summary>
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
        /// <summary>
        /// Sections are found by name, but controls are found by position. Each index must
        /// therefore match the control order in the .rpx file. Reordering or inserting controls in
        /// the designer makes these casts throw InvalidCastException or binds a field to the wrong
        /// control.
        /// </summary>
        public void InitializeReport()
        {
            // The resource name must match the embedded .rpx file's namespace-qualified name, or
            // loading fails while the report is being constructed.
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.LumpSum.r04_LumpSum_sr_AmortizedPayout.rpx");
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
            this.lblCapital = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[12]));
            this.lblAccount2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[13]));
            this.lblEarnings = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[14]));
            // Indexes 15 to 17 are the three header text boxes that Report_Start writes, so a
            // layout change that shifts them breaks the header.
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
            // Detail indexes 3 to 8 are the text boxes that Detail_Format reformats on each row.
            // The shape and the two lines at 0 to 2 fail its type check.
            this.txtAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[3]));
            this.txtAnnualDistributions = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[4]));
            this.txtProjectedIncomeTax = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[5]));
            this.txtNetSpendableIncome = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[6]));
            this.txtBeginningAccountBalance = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[7]));
            this.txtAccountEarnings = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[8]));
            // The footer text boxes are bound from the layout only, and no code here writes to
            // them.
            this.txtTotalDistributions = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[0]));
            this.txtTotalProjectedTax = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[1]));
            this.txtTotalSpendableIncome = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[2]));
            this.lblTotal = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[3]));
            this.Line4 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[4]));
            this.Line7 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[5]));
            this.Line8 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[6]));
            this.txtTotalAccountEarnings = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[7]));
        }
		#endregion
	}
}
