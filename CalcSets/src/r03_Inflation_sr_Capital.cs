/*
 * Builds the inflation report section that shows, by age, the income and capital needed to keep a
 * monthly spending goal's purchasing power. The constructor loads the report layout and wires two
 * events. At report start, the headings are filled from the client's inflation inputs in Globals,
 * and the rows are bound to the computed inflation-effect list. As each detail row formats,
 * numeric text boxes are reformatted and any "Infinity" result is blanked. The field assignments
 * in InitializeReport depend on the section names and control order in the embedded layout.
 */
using System;
using System.Windows.Forms;

using SpreadsheetGear;

using DataDynamics;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r03_Inflation_sr_Capital.
	/// </summary>
	public class r03_Inflation_sr_Capital : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// These fields are filled only by InitializeReport, which looks up sections and controls
		/// in the loaded layout, so they are null until it has run.
		/// </summary>
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label lblAge;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Line Line9;
		private DataDynamics.ActiveReports.Label lblHead1;
		private DataDynamics.ActiveReports.Label lblHead2;
		private DataDynamics.ActiveReports.Label lblAfterTax;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.Label lblBeforeTax;
		private DataDynamics.ActiveReports.Label lblYieldRequired;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.Label lblHead3;
		private DataDynamics.ActiveReports.Line Line7;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.TextBox txtAge;
		private DataDynamics.ActiveReports.TextBox txtYieldAfterTax;
		private DataDynamics.ActiveReports.TextBox txtIncreasedIncome;
		private DataDynamics.ActiveReports.TextBox txtCapitalRequired;
		private DataDynamics.ActiveReports.TextBox txtYieldBeforeTax;
		private DataDynamics.ActiveReports.Label lblPct1;
		private DataDynamics.ActiveReports.Label lblPct2;
		private DataDynamics.ActiveReports.TextBox TextBox;
		private DataDynamics.ActiveReports.Line Line6;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Line Line8;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		public r03_Inflation_sr_Capital()
        {
			// This must run before the handlers are attached, because Detail is null until
			// InitializeReport assigns it from the layout.
			InitializeReport();
            // Attach event handling methods
            this.ReportStart += new EventHandler(this.Report_Start);
            this.Detail.Format += new EventHandler(this.Detail_Format);
        }

        /// <summary>
        /// Reads the shared Globals when the report starts, so the client's inflation inputs and
        /// results must already be computed before the report runs.
        /// </summary>
        private void Report_Start(object sender, EventArgs eArgs)
        {
            CalcInflationValues iv = Globals.Client.INFvalues;
            CalcInflationResults ir = Globals.INFresults;

            // Clearing DataSource before assigning it makes the report rebind to the current
            // InflationEffectValues list each time it starts.
            this.DataSource = null;
            this.DataSource = ir.InflationEffectValues;
            // "C0" formats currency with no decimals in the current culture, so a goal of 2500
            // shows as "$2,500" under en-US.
            this.lblHead1.Text = "Increased income required to maintain " + iv.SpendableMonthlyIncomeGoal.ToString("C0") + " monthly purchasing power";
            this.lblHead2.Text = "Capital required to maintain " + iv.SpendableMonthlyIncomeGoal.ToString("C0") + " monthly purchasing power";
            // The rate is formatted as a plain number with "%" appended after it, so a
            // DividendRate of 7.5 prints "Actual balance ... at 7.50%".
            this.lblHead3.Text = "Actual balance if interest or dividend rate remains constant at " + iv.DividendRate.ToString("0.00") + "%";

            this.lblYieldRequired.Text = "Yield required on " + iv.ExistingCapital.ToString("C0") + " to maintain purchasing power";
            this.lblBeforeTax.Text = "Before tax at " + iv.IncomeTaxRate.ToString("0.00") + "%";
        }

        /// <summary>
        /// Runs once for each data row, before that row is rendered, and adjusts the text boxes the
        /// layout placed in the Detail section.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            DataDynamics.ActiveReports.TextBox txt;

            foreach (DataDynamics.ActiveReports.ARControl c in this.Detail.Controls)
            {
                try
                {
                    // Uses an exact type comparison, so only controls whose runtime type is
                    // exactly TextBox are handled and labels and lines are skipped.
                    if (c.GetType() == typeof(DataDynamics.ActiveReports.TextBox))
                    {
                        txt = (DataDynamics.ActiveReports.TextBox)c;
                        if (txt.OutputFormat != null)
                        {
                            if (txt.OutputFormat.Contains("#"))
                            {
                                // Any pattern containing "#" is replaced with a whole-number
                                // format that uses thousands separators and puts negatives in
                                // parentheses, so -1234.5 shows as "(1,235)".
                                txt.OutputFormat = "#,##0;(#,##0)";
                            }

                            // Handle divide by zero errors.
                            if (txt.Text.Contains("Infinity"))
                            {
                                // A division by zero in the results yields a text of "Infinity",
                                // which is blanked here. The check only runs for text boxes that
                                // have an OutputFormat.
                                txt.Text = "";
                                // The percent labels are shared Detail controls, and nothing in
                                // this class sets them visible again, so once hidden they stay
                                // hidden for the rows that follow.
                                this.lblPct1.Visible = false;
                                this.lblPct2.Visible = false;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Write the reason it failed to a string
                    string e = ex.Message;
                }
            }
        }

        public void InitializeReport()
        {
            // Loads the .rpx layout from a resource embedded in the assembly that holds this type,
            // and it must finish before any section or control below can be looked up.
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.Inflation.r03_Inflation_sr_Capital.rpx");
            this.PageHeader = (DataDynamics.ActiveReports.PageHeader)this.Sections["PageHeader"];
            this.GroupHeader1 = (DataDynamics.ActiveReports.GroupHeader)this.Sections["GroupHeader1"];
            this.Detail = (DataDynamics.ActiveReports.Detail)this.Sections["Detail"];
            this.GroupFooter1 = (DataDynamics.ActiveReports.GroupFooter)this.Sections["GroupFooter1"];
            this.PageFooter = (DataDynamics.ActiveReports.PageFooter)this.Sections["PageFooter"];

            // Controls are taken by position, so reordering controls in the layout's GroupHeader1
            // would bind these fields to the wrong control or throw InvalidCastException.
            this.lblAge = (DataDynamics.ActiveReports.Label)this.GroupHeader1.Controls[0];
            this.Line3 = (DataDynamics.ActiveReports.Line)this.GroupHeader1.Controls[1];
            this.Line2 = (DataDynamics.ActiveReports.Line)this.GroupHeader1.Controls[2];
            this.Line9 = (DataDynamics.ActiveReports.Line)this.GroupHeader1.Controls[3];
            this.lblHead1 = (DataDynamics.ActiveReports.Label)this.GroupHeader1.Controls[4];
            this.lblHead2 = (DataDynamics.ActiveReports.Label)this.GroupHeader1.Controls[5];
            this.lblAfterTax = (DataDynamics.ActiveReports.Label)this.GroupHeader1.Controls[6];
            this.Line4 = (DataDynamics.ActiveReports.Line)this.GroupHeader1.Controls[7];
            this.lblBeforeTax = (DataDynamics.ActiveReports.Label)this.GroupHeader1.Controls[8];
            this.lblYieldRequired = (DataDynamics.ActiveReports.Label)this.GroupHeader1.Controls[9];
            this.Line5 = (DataDynamics.ActiveReports.Line)this.GroupHeader1.Controls[10];
            this.lblHead3 = (DataDynamics.ActiveReports.Label)this.GroupHeader1.Controls[11];
            this.Line7 = (DataDynamics.ActiveReports.Line)this.GroupHeader1.Controls[12];

            // The Detail indices must match the layout in the same way, and Detail_Format also
            // uses lblPct1 and lblPct2 from here.
            this.Line = (DataDynamics.ActiveReports.Line)this.Detail.Controls[0];
            this.Line1 = (DataDynamics.ActiveReports.Line)this.Detail.Controls[1];
            this.txtAge = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[2];
            this.txtYieldAfterTax = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[3];
            this.txtIncreasedIncome = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[4];
            this.txtCapitalRequired = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[5];
            this.txtYieldBeforeTax = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[6];
            this.lblPct1 = (DataDynamics.ActiveReports.Label)this.Detail.Controls[7];
            this.lblPct2 = (DataDynamics.ActiveReports.Label)this.Detail.Controls[8];
            this.TextBox = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[9];
            this.Line6 = (DataDynamics.ActiveReports.Line)this.Detail.Controls[10];

            // GroupFooter1 holds a single control, a line, at index 0.
            this.Line8 = (DataDynamics.ActiveReports.Line)this.GroupFooter1.Controls[0];
        }
	}
}
