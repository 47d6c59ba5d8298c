/*
 * Binds a table of amortized retirement-income rows from
 * Globals.RMDresults.AmortizedIncome.AmortizedOptionTableValues into an ActiveReports layout
 * loaded from an embedded .rpx resource. The constructor first loads the layout and binds the
 * section and control fields, then hooks two handlers. Report_Start sets the data source when the
 * report begins. Detail_Format then runs for each row and forces a whole-number currency style
 * onto the numeric detail boxes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r07_RMD72t_sr_AmortizedIncome.
	/// </summary>
	public class r07_RMD72t_sr_AmortizedIncome : DataDynamics.ActiveReports.ActiveReport
    {
        /// <summary>
        /// Each field is assigned only in InitializeReport, by section name or by position in a
        /// section's Controls collection, so none is usable until that method has run.
        /// </summary>
        private PageHeader PageHeader;
        private GroupHeader GroupHeader1;
        private Label lblAge;
        private Line Line3;
        private Line Line5;
        private Label lblAnnual;
        private Label lblDistribution;
        private Label lblIncomeTax;
        private Label lblTax;
        private Label lblSpendable;
        private Label lblIncome;
        private Label lblNet;
        private Label lblProjected;
        private Label lblAccount1;
        private Label lblBalance;
        private Label lblBeginning;
        private Label lblPlanned;
        private Label lblAdditions;
        private Label lblAccount2;
        private Label lblEarnings;
        private Line Line13;
        private Line Line14;
        private Detail Detail;
        private Line Line;
        private Line Line1;
        private TextBox txtAge;
        private TextBox txtAnnualDistributions;
        private TextBox txtProjectedIncomeTax;
        private TextBox txtNetSpendableIncome;
        private TextBox txtBeginningAccountBalance;
        private TextBox txtPlannedAdditions;
        private TextBox txtAccountEarnings;
        private Line Line2;
        private Line Line6;
        private Line Line9;
        private GroupFooter GroupFooter1;
        private TextBox txtTotalDistributions;
        private TextBox txtTotalProjectedTax;
        private TextBox txtTotalSpendableIncome;
        private Label lblTotal;
        private Line Line4;
        private Line Line7;
        private Line Line8;
        private TextBox txtTotalPlannedAdditions;
        private TextBox txtTotalAccountEarnings;
        private Line Line11;
        private Line Line12;
        private Line Line10;
        private PageFooter PageFooter;

	    /// <summary>
	    /// InitializeReport must run before these subscriptions, because it is what assigns the
	    /// Detail field; subscribing to this.Detail.Format any earlier would throw
	    /// NullReferenceException.
	    /// </summary>
	    public r07_RMD72t_sr_AmortizedIncome()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
            ReportStart += new EventHandler(Report_Start);
            this.Detail.Format += new EventHandler(this.Detail_Format);
		}

        /// <summary>
        /// Because this runs when processing starts, the rows come from whatever the global holds
        /// at that moment, not at construction time; DataSource is cleared to null before the new
        /// list is assigned.
        /// </summary>
        private void Report_Start(object sender, System.EventArgs eArgs)
        {
            this.DataSource = null;
            this.DataSource = Globals.RMDresults.AmortizedIncome.AmortizedOptionTableValues;
        }

        /// <summary>
        /// Runs as the detail band is laid out for each bound row, so the format rewrite is
        /// repeated on every row.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            TextBox txt;
            foreach (object c in this.Detail.Controls)
            {
                // The exact type comparison skips Line controls, and it also skips any control
                // whose class derives from TextBox.
                if (c.GetType() == typeof(DataDynamics.ActiveReports.TextBox))
                {
                    txt = (TextBox)c;
                    // Only boxes whose layout format contains '#' count as numeric; a null format,
                    // or one without '#', keeps its own setting.
                    if (txt.OutputFormat != null && txt.OutputFormat.Contains("#"))
                    {
                        // Prints whole numbers with thousands separators and shows negatives in
                        // parentheses: 1234.56 becomes 1,235, -500 becomes (500), and 0 becomes 0.
                        txt.OutputFormat = "#,##0;(#,##0)";
                    }
                }
            }
        }

        public void InitializeReport()
        {
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RMD72t.r07_RMD72t_sr_AmortizedIncome.rpx");

            this.PageHeader = (PageHeader)this.Sections["PageHeader"];
            this.GroupHeader1 = (GroupHeader)this.Sections["GroupHeader1"];
            this.Detail = (Detail)this.Sections["Detail"];
            this.GroupFooter1 = (GroupFooter)this.Sections["GroupFooter1"];
            this.PageFooter = (PageFooter)this.Sections["PageFooter"];

            // Controls are bound by position, so these indexes must mirror the control order in
            // the layout. Reordering the layout either throws InvalidCastException or silently
            // binds a different control of the same type.
            this.lblAge = (Label)this.GroupHeader1.Controls[0];
            this.Line3 = (Line)this.GroupHeader1.Controls[1];
            this.Line5 = (Line)this.GroupHeader1.Controls[2];
            this.lblAnnual = (Label)this.GroupHeader1.Controls[3];
            this.lblDistribution = (Label)this.GroupHeader1.Controls[4];
            this.lblIncomeTax = (Label)this.GroupHeader1.Controls[5];
            this.lblTax = (Label)this.GroupHeader1.Controls[6];
            this.lblSpendable = (Label)this.GroupHeader1.Controls[7];
            this.lblIncome = (Label)this.GroupHeader1.Controls[8];
            this.lblNet = (Label)this.GroupHeader1.Controls[9];
            this.lblProjected = (Label)this.GroupHeader1.Controls[10];
            this.lblAccount1 = (Label)this.GroupHeader1.Controls[11];
            this.lblBalance = (Label)this.GroupHeader1.Controls[12];
            this.lblBeginning = (Label)this.GroupHeader1.Controls[13];
            this.lblPlanned = (Label)this.GroupHeader1.Controls[14];
            this.lblAdditions = (Label)this.GroupHeader1.Controls[15];
            this.lblAccount2 = (Label)this.GroupHeader1.Controls[16];
            this.lblEarnings = (Label)this.GroupHeader1.Controls[17];
            this.Line13 = (Line)this.GroupHeader1.Controls[18];
            this.Line14 = (Line)this.GroupHeader1.Controls[19];

            // The detail band holds two lines, then the seven numeric boxes from age through
            // account earnings at indexes 2 to 8, then three more lines.
            this.Line = (Line)this.Detail.Controls[0];
            this.Line1 = (Line)this.Detail.Controls[1];
            this.txtAge = (TextBox)this.Detail.Controls[2];
            this.txtAnnualDistributions = (TextBox)this.Detail.Controls[3];
            this.txtProjectedIncomeTax = (TextBox)this.Detail.Controls[4];
            this.txtNetSpendableIncome = (TextBox)this.Detail.Controls[5];
            this.txtBeginningAccountBalance = (TextBox)this.Detail.Controls[6];
            this.txtPlannedAdditions = (TextBox)this.Detail.Controls[7];
            this.txtAccountEarnings = (TextBox)this.Detail.Controls[8];
            this.Line2 = (Line)this.Detail.Controls[9];
            this.Line6 = (Line)this.Detail.Controls[10];
            this.Line9 = (Line)this.Detail.Controls[11];

            // Detail_Format never reaches the footer, so the '#,##0;(#,##0)' rewrite does not
            // apply to these total boxes.
            this.txtTotalDistributions = (TextBox)this.GroupFooter1.Controls[0];
            this.txtTotalProjectedTax = (TextBox)this.GroupFooter1.Controls[1];
            this.txtTotalSpendableIncome = (TextBox)this.GroupFooter1.Controls[2];
            this.lblTotal = (Label)this.GroupFooter1.Controls[3];
            this.Line4 = (Line)this.GroupFooter1.Controls[4];
            this.Line7 = (Line)this.GroupFooter1.Controls[5];
            this.Line8 = (Line)this.GroupFooter1.Controls[6];
            this.txtTotalPlannedAdditions = (TextBox)this.GroupFooter1.Controls[7];
            this.txtTotalAccountEarnings = (TextBox)this.GroupFooter1.Controls[8];
            this.Line11 = (Line)this.GroupFooter1.Controls[9];
            this.Line12 = (Line)this.GroupFooter1.Controls[10];
            this.Line10 = (Line)this.GroupFooter1.Controls[11];
        }
    }
}
