/*
 * Prints a table of rows from Globals.LSresults.IRARolloverMinimumDistribution, with one Detail
 * row per payout item, a header group above and a totals footer below. The constructor loads the
 * embedded layout through InitializeReport, which binds each field to a control by section and
 * index, and only then attaches the handlers. Report_Start binds the rows and fills three header
 * text boxes from the results and from the client's lump-sum inputs. Detail_Format then runs for
 * each row and switches every Detail text box whose format contains '#' to a whole-number format
 * with negatives in parentheses.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
    /// <summary>
    /// Summary description for r07_LumpSum_sr_IRARolloverMinDist.
    /// </summary>
    public class r07_LumpSum_sr_IRARolloverMinDist : DataDynamics.ActiveReports.ActiveReport
    {
        /// <summary>
        /// Five sections are bound by name: PageHeader, GroupHeader1, Detail, GroupFooter1 and
        /// PageFooter.
        /// </summary>
        private PageHeader PageHeader;
        private GroupHeader GroupHeader1;
        /// <summary>
        /// The header fields are declared in the same order as their GroupHeader1 indexes, 0 to 23.
        /// </summary>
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
        /// <summary>
        /// These three header boxes are the only header controls given text in code. The other
        /// header labels and lines keep the content from the layout.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtHeaderAge;
        private DataDynamics.ActiveReports.TextBox txtCapitalAccountHeader;
        private DataDynamics.ActiveReports.TextBox txtEarningsRateHeader;
        private DataDynamics.ActiveReports.Label lblMinimum;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Line Line6;
        private DataDynamics.ActiveReports.Line Line9;
        private DataDynamics.ActiveReports.Label lblYears;
        private DataDynamics.ActiveReports.Label Label;
        private Detail Detail;
        private DataDynamics.ActiveReports.Shape Shape;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Line Line1;
        /// <summary>
        /// The seven Detail text boxes sit at indexes 3 to 9. Detail_Format reaches them through
        /// Detail.Controls rather than through these fields.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtAge;
        private DataDynamics.ActiveReports.TextBox txtAnnualDistributions;
        private DataDynamics.ActiveReports.TextBox txtProjectedIncomeTax;
        private DataDynamics.ActiveReports.TextBox txtNetSpendableIncome;
        private DataDynamics.ActiveReports.TextBox txtAccountBalance;
        private DataDynamics.ActiveReports.TextBox txtAccountEarnings;
        private DataDynamics.ActiveReports.TextBox txtLifeExp;
        private GroupFooter GroupFooter1;
        /// <summary>
        /// The footer totals lie outside Detail, so Detail_Format never changes their formats. They
        /// keep whatever output format the layout assigns.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtTotalDistributions;
        private DataDynamics.ActiveReports.TextBox txtTotalProjectedTax;
        private DataDynamics.ActiveReports.TextBox txtTotalSpendableIncome;
        private DataDynamics.ActiveReports.Label lblTotal;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Line Line7;
        private DataDynamics.ActiveReports.Line Line8;
        private DataDynamics.ActiveReports.TextBox txtTotalAccountEarnings;
        private PageFooter PageFooter;

        /// <summary>
        /// InitializeReport must run first: Detail stays null until the layout is loaded, and
        /// subscribing to Detail.Format before that point would throw a NullReferenceException.
        /// </summary>
        public r07_LumpSum_sr_IRARolloverMinDist()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeReport();
            ReportStart += new EventHandler(Report_Start);
            this.Detail.Format += new EventHandler(Detail_Format);
        } //r07_LumpSum_sr_IRARolloverMinDist

        /// <summary>
        /// Resets the data source before binding the current payout rows, so a rerun of the same
        /// instance picks up the latest results.
        /// </summary>
        void Report_Start(object sender, System.EventArgs eArgs)
        {
            this.DataSource = null;
            // Each item in PayoutValueRows produces one Detail pass, so Detail_Format runs once
            // per row. IRARolloverMinimumDistribution must be non-null here, or this line throws
            // before any header is filled.
            this.DataSource = Globals.LSresults.IRARolloverMinimumDistribution.PayoutValueRows;

            // "C0" is currency with no decimals in the current culture, so 125000.4 shows as
            // $125,000 under en-US.
            txtCapitalAccountHeader.Text = Globals.LSresults.IRARolloverMinimumDistribution.CapitalAccount.ToString("C0");
            // The header age comes from the client's lump-sum input values, not from the rows
            // being listed.
            txtHeaderAge.Text = Globals.Client.LSvalues.ParticipateAgeAtDistribution.ToString();
            // The rate is printed as given with "%" appended and is not multiplied by 100. A value
            // of 6.5 shows as "6.50%", while a fraction such as 0.065 would show as "0.07%". The
            // decimal separator follows the current culture.
            txtEarningsRateHeader.Text = Globals.Client.LSvalues.IRARolloverInterestRate.ToString("0.00") + "%";

        } //Report_Start

        /// <summary>
        /// Runs for every row. Any text box whose design-time format contains '#' is switched to
        /// whole numbers with negatives in parentheses, so -1234.5 prints as (1,235).
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // Only an exact TextBox type matches. Derived control types are skipped.
            System.Reflection.MemberInfo textBoxType = typeof(DataDynamics.ActiveReports.TextBox);
            // The loop visits every Detail control, including the Shape at index 0 and the Lines
            // at 1 and 2, which fail the type test and are left alone. Repeating the loop on later
            // rows changes nothing further: the new format also contains '#', so it is simply set
            // to the same value again.
            foreach (object obj in Detail.Controls)
            {
                try
                {
                    // The check compares exact runtime types rather than using an "is" test.
                    if (obj.GetType() == textBoxType)
                    {
                        // This cast cannot fail, because the exact runtime type was checked on the
                        // line above.
                        DataDynamics.ActiveReports.TextBox textBox = (DataDynamics.ActiveReports.TextBox)obj;
                        // Rough rule: A format containing '#' should be a money format.
                        if (textBox.OutputFormat != null && textBox.OutputFormat.Contains("#"))
                            textBox.OutputFormat = "#,##0;(#,##0)";

                    }

                } //try
                catch (Exception ex)
                {
                    // A failure on one control is caught and discarded, so formatting goes on for
                    // the rest.
                    string ex_Msg = ex.Message;

                } //catch (Exception ex)

            } //foreach (object obj in Detail.Controls)

        } //Detail_Format

        #region ActiveReports Designer generated code
        /// <summary>
        /// Binding is by control index within each section. The Detail indexes 3–9 must stay the
        /// text columns, or the cast fails on a Shape or Line.
        /// </summary>
        public void InitializeReport()
        {
            // The resource path places this layout in the LumpSum folder of ReportSets. It must
            // match the embedded .rpx name, or loading fails when the report is constructed.
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.LumpSum.r07_LumpSum_sr_IRARolloverMinDist.rpx");
            // Each section cast must match the section type saved under that name in the layout. A
            // GroupHeader1 saved as another section type would throw InvalidCastException here.
            PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
            Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
            PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            // GroupHeader1 holds 24 controls at indexes 0 to 23: labels, lines, and three text
            // boxes at 15 to 17. Each cast must match the control type found at its slot.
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
            // Indexes 15, 16 and 17 are the boxes that Report_Start fills. Reordering the header
            // controls would put the age, capital and rate text into other controls or make the
            // cast fail.
            this.txtHeaderAge = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[15]));
            this.txtCapitalAccountHeader = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[16]));
            this.txtEarningsRateHeader = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[17]));
            this.lblMinimum = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[18]));
            this.Line2 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[19]));
            this.Line6 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[20]));
            this.Line9 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[21]));
            this.lblYears = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[22]));
            this.Label = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[23]));
            // The Shape and the two Lines take Detail indexes 0 to 2. That is why the row text
            // boxes begin at index 3.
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
            // GroupFooter1 holds eight controls: text boxes at 0 to 2 and 7, a label at 3, and
            // lines at 4 to 6. Each cast depends on that order.
            this.txtTotalDistributions = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[0]));
            this.txtTotalProjectedTax = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[1]));
            this.txtTotalSpendableIncome = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[2]));
            this.lblTotal = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[3]));
            this.Line4 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[4]));
            this.Line7 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[5]));
            this.Line8 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[6]));
            // Index 7 is the earnings total. It sits after the lines rather than beside the other
            // three totals at 0 to 2.
            this.txtTotalAccountEarnings = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[7]));
        }
        #endregion
    }
} //CalcSets namespace
