/*
 * Lays out a report from an embedded .rpx resource, binds its rows to
 * Globals.RCResults.NetConversionValues, and fills its header and footer labels from
 * Globals.Client.RCvalues and Globals.RCResults. The constructor runs InitializeReport, which
 * loads the layout and ties each field to its section or control, before subscribing to
 * ReportStart and Detail.Format, because Detail is null until then. ReportStart fires once to bind
 * data and write header and footer text; Detail.Format fires for each data row and rewrites number
 * formats on the detail textboxes. Those globals must hold current results before the report runs.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
    /// <summary>
    /// Summary description for r04_RC_sr_Conversion.
    /// </summary>
    public class r04_RC_sr_Conversion : ActiveReport
    {
        public r04_RC_sr_Conversion()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeReport();

            this.ReportStart += new EventHandler(Report_Start);
            this.Detail.Format += new EventHandler(Detail_Format);
        }

        /// <summary>
        /// Runs once as the report starts, before any rows are formatted. The data source is
        /// cleared and then set to the current results, and each header text is rewritten from the
        /// globals, replacing values from an earlier run. The footnote joins the two footnote texts
        /// with a line break only when the first is non-empty, so an empty first footnote leaves no
        /// blank line.
        /// </summary>
        void Report_Start(object sender, EventArgs eArgs)
        {
            this.DataSource = null;
            this.DataSource = Globals.RCResults.NetConversionValues;

            // Rates get two decimals and a literal percent sign rather than a percent format, so a
            // value of 6.5 appears as "at 6.50%" and is not multiplied by 100.
            this.lblAtPercent1.Text = "at " + Globals.Client.RCvalues.IRArate.ToString("0.00") + "%";
            this.lblAtPercent2.Text = "at " + Globals.Client.RCvalues.RothRate.ToString("0.00") + "%";

            // "C0" uses the current culture's currency with no decimals, so 125000.4 shows as
            // "$125,000" under a US culture.
            this.txtRothBalance.Text = Globals.Client.RCvalues.ExistingRothBalance.ToString("C0");
            this.txtIRABalance.Text = Globals.Client.RCvalues.IRAbalance.ToString("C0");

            // Column and section headers come from the result object, so their wording follows the
            // calculation rather than the layout; only the IRA label gets a fixed " Withdrawal"
            // suffix.
            this.lblIRA.Text = Globals.RCResults.NetIRAheader + " Withdrawal";
            this.lblColFHeader.Text = Globals.RCResults.NetColFHeader;
            this.lblSection3Header.Text = Globals.RCResults.NetSection3Header;
            this.lblColNHeader.Text = Globals.RCResults.NetColNHeader;
            this.lblColOHeader.Text = Globals.RCResults.NetColOHeader;
            this.lblColPHeader.Text = Globals.RCResults.NetColPHeader;

            // Formatted like the rates above: a plain two-decimal number with "%" appended.
            this.lblTaxableAccountGrowth.Text = Globals.Client.RCvalues.TaxableCurrentRateOfReturn.ToString("0.00") + "%";
            this.txtTaxableAccountStartBalance.Text = Globals.Client.RCvalues.TaxableAcctBalanceAtFirstYear.ToString("C0");

            //Scripted Footnote
            this.lblFootnote.Text = Globals.RCResults.NetConversionFootnote1 +
                (Globals.RCResults.NetConversionFootnote1.Length > 0 ? "\r\n" : "") +
                Globals.RCResults.NetConversionFootnote2;

        }

        /// <summary>
        /// Fires for each detail row. Every TextBox in Detail whose OutputFormat contains a '#'
        /// gets "#,##0;(#,##0)", which shows 1234.6 as "1,235" and -1234 as "(1,234)". Formats
        /// without '#', such as "0.00" or "C0", keep what they have, as do null formats and
        /// controls whose type is not exactly TextBox, since subclasses fail the exact type test.
        /// </summary>
        void Detail_Format(object sender, EventArgs eArgs)
        {
            foreach (Object oControl in this.Detail.Controls)
            {
                try
                {
                    if (oControl.GetType() == typeof(DataDynamics.ActiveReports.TextBox))
                    {
                        DataDynamics.ActiveReports.TextBox tb = (DataDynamics.ActiveReports.TextBox)oControl;
                        if (tb.OutputFormat != null && tb.OutputFormat.Contains("#"))
                        {
                            // The new format is stored on the control itself, so it persists for
                            // later rows; from the second row on it already contains '#' and is
                            // set again to the same value.
                            tb.OutputFormat = "#,##0;(#,##0)";
                        }
                    }
                }
                catch (Exception Ex)
                {
                    // Exceptions are caught per control, so a failure on one control does not stop
                    // the loop from reformatting the rest.
                    string msg = Ex.Message;
                }
            }
        }

        /// <summary>
        /// Loads the layout from the embedded resource
        /// "CalcSets.ReportSets.RothConversion.r04_RC_sr_Conversion.rpx" through this type's
        /// assembly, then assigns each field from the loaded sections. Sections are found by name,
        /// but controls are taken by index, so the control order in the .rpx must match these
        /// lines. A moved control of a different type makes its cast throw, and one of the same
        /// type silently binds to the wrong field.
        /// </summary>
        public void InitializeReport()
        {
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RothConversion.r04_RC_sr_Conversion.rpx");
            // Section fields are assigned before any controls, because the control lines below
            // read from GroupHeader1, Detail and GroupFooter1.
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            // GroupHeader1 controls 0 through 29; Report_Start writes into the header labels and
            // the textboxes txtIRABalance, txtRothBalance and txtTaxableAccountStartBalance taken
            // from here.
            this.lblAge = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
            this.Line5 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[1]));
            this.lblColFHeader = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[2]));
            this.lblRoth2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[3]));
            this.lblTaxOn2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[4]));
            this.lblColOHeader = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[5]));
            this.lblColPHeader = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[6]));
            this.lblGrowth1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[7]));
            this.lblAtPercent1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[8]));
            this.lblIRAaccount = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[9]));
            this.lblSection3Header = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[10]));
            this.lblRothAccount = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[11]));
            this.lblLessRoth = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[12]));
            this.lblConversion = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[13]));
            this.lblGrowth2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[14]));
            this.lblAtPercent2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[15]));
            this.lblBalance2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[16]));
            this.lblConv = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[17]));
            this.txtIRABalance = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[18]));
            this.txtRothBalance = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[19]));
            this.Line13 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[20]));
            this.Line9 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[21]));
            this.Line4 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[22]));
            this.lblColNHeader = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[23]));
            this.Line8 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[24]));
            this.Line10 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[25]));
            this.txtTaxableAccountStartBalance = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[26]));
            this.lblTaxableAccountGrowth = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[27]));
            this.Line3 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[28]));
            this.lblIRA = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[29]));
            // Detail controls 0 through 16, the set Detail_Format walks through on every row.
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
            this.Line11 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[16]));
            // GroupFooter1 controls 0 through 6, including lblFootnote, which Report_Start fills
            // with the joined footnotes.
            this.Line7 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[0]));
            this.lblFootnote = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[1]));
            this.Line12 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[2]));
            this.Line14 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[3]));
            this.Line15 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[4]));
            this.Line16 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[5]));
            this.Line17 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[6]));
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Every field starts null and is set only in InitializeReport, so none may be used before
        /// the constructor has called it.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
        private DataDynamics.ActiveReports.Label lblAge = null;
        private DataDynamics.ActiveReports.Line Line5 = null;
        private DataDynamics.ActiveReports.Label lblColFHeader = null;
        private DataDynamics.ActiveReports.Label lblRoth2 = null;
        private DataDynamics.ActiveReports.Label lblTaxOn2 = null;
        private DataDynamics.ActiveReports.Label lblColOHeader = null;
        private DataDynamics.ActiveReports.Label lblColPHeader = null;
        private DataDynamics.ActiveReports.Label lblGrowth1 = null;
        private DataDynamics.ActiveReports.Label lblAtPercent1 = null;
        private DataDynamics.ActiveReports.Label lblIRAaccount = null;
        private DataDynamics.ActiveReports.Label lblSection3Header = null;
        private DataDynamics.ActiveReports.Label lblRothAccount = null;
        private DataDynamics.ActiveReports.Label lblLessRoth = null;
        private DataDynamics.ActiveReports.Label lblConversion = null;
        private DataDynamics.ActiveReports.Label lblGrowth2 = null;
        private DataDynamics.ActiveReports.Label lblAtPercent2 = null;
        private DataDynamics.ActiveReports.Label lblBalance2 = null;
        private DataDynamics.ActiveReports.Label lblConv = null;
        private DataDynamics.ActiveReports.TextBox txtIRABalance = null;
        private DataDynamics.ActiveReports.TextBox txtRothBalance = null;
        private DataDynamics.ActiveReports.Line Line13 = null;
        private DataDynamics.ActiveReports.Line Line9 = null;
        private DataDynamics.ActiveReports.Line Line4 = null;
        private DataDynamics.ActiveReports.Label lblColNHeader = null;
        private DataDynamics.ActiveReports.Line Line8 = null;
        private DataDynamics.ActiveReports.Line Line10 = null;
        private DataDynamics.ActiveReports.TextBox txtTaxableAccountStartBalance = null;
        private DataDynamics.ActiveReports.Label lblTaxableAccountGrowth = null;
        private DataDynamics.ActiveReports.Line Line3 = null;
        private DataDynamics.ActiveReports.Label lblIRA = null;
        /// <summary>
        /// The section whose Format event the constructor subscribes to and whose Controls
        /// collection Detail_Format iterates.
        /// </summary>
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.Line Line = null;
        private DataDynamics.ActiveReports.Line Line1 = null;
        private DataDynamics.ActiveReports.TextBox txtAge = null;
        private DataDynamics.ActiveReports.TextBox DetailTextBox2 = null;
        private DataDynamics.ActiveReports.TextBox txtRothGrowth = null;
        private DataDynamics.ActiveReports.TextBox txtProjectedIncomeTax = null;
        private DataDynamics.ActiveReports.TextBox txtNetSpendableIncome = null;
        private DataDynamics.ActiveReports.TextBox txtIRABeginYearBalance = null;
        private DataDynamics.ActiveReports.TextBox txtBeginningAccountBalance = null;
        private DataDynamics.ActiveReports.TextBox txtPlannedAdditions = null;
        private DataDynamics.ActiveReports.TextBox txtAccountEarnings = null;
        private DataDynamics.ActiveReports.Line Line2 = null;
        private DataDynamics.ActiveReports.Line Line6 = null;
        private DataDynamics.ActiveReports.TextBox txtConversionTax = null;
        private DataDynamics.ActiveReports.TextBox TextBox1 = null;
        private DataDynamics.ActiveReports.TextBox TextBox2 = null;
        private DataDynamics.ActiveReports.Line Line11 = null;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
        private DataDynamics.ActiveReports.Line Line7 = null;
        private DataDynamics.ActiveReports.Label lblFootnote = null;
        private DataDynamics.ActiveReports.Line Line12 = null;
        private DataDynamics.ActiveReports.Line Line14 = null;
        private DataDynamics.ActiveReports.Line Line15 = null;
        private DataDynamics.ActiveReports.Line Line16 = null;
        private DataDynamics.ActiveReports.Line Line17 = null;
        private DataDynamics.ActiveReports.PageFooter PageFooter = null;
        #endregion
    }
}
