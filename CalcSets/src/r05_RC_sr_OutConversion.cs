/*
 * Renders a table with one row per record of a conversion projection, with assumption values above
 * the rows and a footnote below them. InitializeReport loads the .rpx layout and binds the header,
 * detail and footer controls by position, and the constructor then hooks Report_Start and
 * Detail_Format. Report_Start binds the report to Globals.RCResults.GrossConversionValues. It also
 * fills the header's rates, starting balances, column headings and footnote from
 * Globals.Client.RCvalues and Globals.RCResults. Detail_Format runs for each formatted detail row
 * and rewrites numeric text-box patterns to whole numbers with negatives in parentheses.
 */
using System;
using System.Linq;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using SpreadsheetGear;

namespace CalcSets
{
    public class r05_RC_sr_OutConversion : DataDynamics.ActiveReports.ActiveReport
    {
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        /// <summary>
        /// Holds the column headings, rates and starting balances that Report_Start fills. Its
        /// controls are bound from index 0 to 31.
        /// </summary>
        private GroupHeader GroupHeader1;
        private Label lblAge;
        private Line Line5;
        private Label lblBalance1;
        private Label lblRoth2;
        private Label lblWithdrawal2;
        private Label lblTaxOn2;
        private Label lblColNHeader;
        private Label lblColOHeader;
        private Label lblGrowth1;
        private Label lblAtPercent1;
        private Label lblIRAaccount;
        private Label lblSection3Header;
        private Label lblRothAccount;
        private Label lblLessRoth;
        private Label lblConversion;
        private Label lblGrowth2;
        private Label lblAtPercent2;
        private Label lblIRA;
        private Label lblWithdrawal1;
        private Label lblBalance2;
        private Label lblConv;
        private TextBox txtIRABalance;
        private TextBox txtRothBalance;
        private Line Line13;
        private Line Line9;
        private Line Line4;
        private Label lblTaxableAccountGrowth;
        private Label lblColMHeader;
        private Line Line8;
        private Line Line10;
        private TextBox txtTaxableAccountStartBalance;
        private Line Line11;
        /// <summary>
        /// Repeats once for each record of the data source, and its text boxes are the ones
        /// Detail_Format reformats.
        /// </summary>
        private Detail Detail;
        private Line Line;
        private Line Line1;
        private TextBox txtAge;
        private TextBox DetailTextBox2;
        private TextBox txtRothGrowth;
        private TextBox txtProjectedIncomeTax;
        private TextBox txtNetSpendableIncome;
        private TextBox txtIRABeginYearBalance;
        private TextBox txtBeginningAccountBalance;
        private TextBox txtPlannedAdditions;
        private TextBox txtAccountEarnings;
        private Line Line2;
        private Line Line6;
        private TextBox txtConversionTax;
        private TextBox TextBox1;
        private TextBox TextBox2;
        private Line Line12;
        /// <summary>
        /// Holds lblFootnote, whose text Report_Start builds from two footnote parts.
        /// </summary>
        private GroupFooter GroupFooter1;
        private Line Line7;
        private Label lblFootnote;
        private Line Line3;
        private Line Line14;
        private Line Line15;
        private Line Line16;
        private Line Line18;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

        public r05_RC_sr_OutConversion()
            : base()
        {
            // InitializeReport must run first. Detail is null until InitializeReport assigns it,
            // and subscribing to its Format event through null would throw.
            InitializeReport();
            // ReportStart fires before any section is formatted, so the data source and header
            // text set there are in place for the first page.
            this.ReportStart += new System.EventHandler(this.Report_Start);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
        }

        private void Report_Start(object sender, EventArgs eArgs)
        {

            // The report is bound to the GrossConversionValues collection, and each item of that
            // collection produces one Detail row.
            this.DataSource = null;
            this.DataSource = Globals.RCResults.GrossConversionValues;

            // Rates print with two decimals, so an IRArate of 6 gives "at 6.00%" and a RothRate of
            // 4.25 gives "at 4.25%".
            lblAtPercent1.Text = "at " + Globals.Client.RCvalues.IRArate.ToString("0.00") + "%";
            lblAtPercent2.Text = "at " + Globals.Client.RCvalues.RothRate.ToString("0.00") + "%";
            // Unlike the two labels above, this label holds only the number and the percent sign,
            // with no "at " prefix.
            lblTaxableAccountGrowth.Text = Globals.Client.RCvalues.TaxableCurrentRateOfReturn.ToString("0.00") + "%";
            // "C0" formats as currency with no decimals in the current culture. For example,
            // 125000.6 shows as $125,001 under en-US.
            this.txtTaxableAccountStartBalance.Text = Globals.Client.RCvalues.TaxableAcctBalanceAtFirstYear.ToString("C0");
            this.txtRothBalance.Text = Globals.Client.RCvalues.ExistingRothBalance.ToString("C0");
            // The IRA heading, the section heading and the three column headings are copied as-is
            // from RCResults. Their wording is therefore set by whatever fills those properties,
            // not by the layout.
            this.lblIRA.Text = Globals.RCResults.GrossIRAheader;
            this.txtIRABalance.Text = Globals.Client.RCvalues.IRAbalance.ToString("C0");
            this.lblSection3Header.Text = Globals.RCResults.GrossSection3Header;
            this.lblColMHeader.Text = Globals.RCResults.GrossColMHeader;
            this.lblColNHeader.Text = Globals.RCResults.GrossColNHeader;
            this.lblColOHeader.Text = Globals.RCResults.GrossColOHeader;
            // The line break is added only when Footnote1 has text. Footnote1 "A" with Footnote2
            // "B" gives "A\r\nB", while an empty Footnote1 gives just "B" with no blank first
            // line. Footnote1 must not be null, because its Length is read.
            this.lblFootnote.Text = Globals.RCResults.GrossConversionFootnote1 + (Globals.RCResults.GrossConversionFootnote1.Length > 0 ? "\r\n" : "")
                                    + Globals.RCResults.GrossConversionFootnote2;
        }

        /// <summary>
        /// Runs for each formatted Detail row and walks every control in the section, changing only
        /// text boxes.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            foreach (object child in this.Detail.Controls)
            {
                // Any exception for one control is caught inside the loop, so the remaining
                // controls are still processed.
                try
                {
                    // This is an exact type test. Only controls whose runtime type is TextBox
                    // itself match, so Line controls and any TextBox subclasses are passed over.
                    if (child.GetType() == typeof(TextBox))
                    {
                        TextBox tb = (TextBox)child;
                        // Only text boxes whose pattern already contains '#' are changed. Boxes
                        // with no OutputFormat, or with a pattern such as "C0", keep their own
                        // format.
                        if (tb.OutputFormat != null && tb.OutputFormat.Contains("#"))
                        {
                            // The pattern gives whole numbers with thousands separators and
                            // negatives in parentheses: 1234567.8 shows as 1,234,568 and -1500 as
                            // (1,500). After the first row the pattern still contains '#', so
                            // later rows pass the test and get the same value again.
                            tb.OutputFormat = "#,##0;(#,##0)";
                        }
                    }
                }
                catch (Exception ex)
                {
                    string s = ex.Message;
                }
            }
        }

        /// <summary>
        /// Sections are fetched by name and controls by their index within each section. The field
        /// bindings therefore depend on the section names and the control order in the .rpx
        /// resource.
        /// </summary>
        public void InitializeReport()
        {
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RothConversion.r05_RC_sr_OutConversion.rpx");
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            // GroupHeader1 indices 0 to 31 follow layout order. If a control is moved, the cast
            // throws InvalidCastException when the types differ, or binds the wrong control when
            // they match. For example, swapping indices 9 and 16 would put the IRA rate where the
            // Roth rate belongs.
            this.lblAge = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
            this.Line5 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[1]));
            this.lblBalance1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[2]));
            this.lblRoth2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[3]));
            this.lblWithdrawal2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[4]));
            this.lblTaxOn2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[5]));
            this.lblColNHeader = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[6]));
            this.lblColOHeader = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[7]));
            this.lblGrowth1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[8]));
            this.lblAtPercent1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[9]));
            this.lblIRAaccount = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[10]));
            this.lblSection3Header = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[11]));
            this.lblRothAccount = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[12]));
            this.lblLessRoth = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[13]));
            this.lblConversion = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[14]));
            this.lblGrowth2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[15]));
            this.lblAtPercent2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[16]));
            this.lblIRA = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[17]));
            this.lblWithdrawal1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[18]));
            this.lblBalance2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[19]));
            this.lblConv = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[20]));
            this.txtIRABalance = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[21]));
            this.txtRothBalance = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[22]));
            this.Line13 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[23]));
            this.Line9 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[24]));
            this.Line4 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[25]));
            this.lblTaxableAccountGrowth = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[26]));
            this.lblColMHeader = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[27]));
            this.Line8 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[28]));
            this.Line10 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[29]));
            this.txtTaxableAccountStartBalance = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[30]));
            this.Line11 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[31]));
            // Detail indices 0 to 16. The text boxes among them are the ones Detail_Format may
            // reformat.
            this.Line = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[0]));
            this.Line1 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[1]));
            this.txtAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[2]));
            this.DetailTextBox2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[3]));
            this.txtRothGrowth = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[4]));
            this.txtProjectedIncomeTax = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[5]));
            this.txtNetSpendableIncome = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[6]));
            this.txtIRABeginYearBalance = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[7]));
            this.txtBeginningAccountBalance = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[8]));
            this.txtPlannedAdditions = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[9]));
            this.txtAccountEarnings = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[10]));
            this.Line2 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[11]));
            this.Line6 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[12]));
            this.txtConversionTax = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[13]));
            this.TextBox1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[14]));
            this.TextBox2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[15]));
            this.Line12 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[16]));
            // GroupFooter1 indices 0 to 6. Index 1 must be the Label that receives the combined
            // footnote.
            this.Line7 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[0]));
            this.lblFootnote = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[1]));
            this.Line3 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[2]));
            this.Line14 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[3]));
            this.Line15 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[4]));
            this.Line16 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[5]));
            this.Line18 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[6]));

        }

    }
}
