/*
 * Prints the Roth-conversion tax analysis grid, with one Detail row for each entry of
 * Globals.RCResults.TaxReportValues. Each row shows age, initial taxable income, two interest
 * columns and six bracket columns. The constructor loads the layout, binds fields by position and
 * attaches the ReportStart and Detail.Format handlers. At report start the data source is bound,
 * and four header and footer texts are copied from the same results object: the bracket header,
 * the bracket index header, the bracket footnote and the sunset footnote. As each row is
 * formatted, numeric text boxes in Detail are switched to a whole-number format. Globals.RCResults
 * must be filled before the report runs.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	public class r07_RC_sr_TaxAnalysis : DataDynamics.ActiveReports.ActiveReport
	{
        private PageHeader PageHeader;
        private GroupHeader GroupHeader1;
        private Label lblAge;
        private Line Line5;
        private Label lblGrossConversion;
        private Label lblBracketHeader;
        private Label lblTaxableAmounts;
        private Line Line13;
        private Line Line9;
        private Line Line8;
        private Line Line10;
        private Label lblTB6;
        private TextBox lblTB5;
        private Label lblTB4;
        private Label lblTB3;
        private Label lblTB2;
        private Label lblTB1;
        private Label lblNetConversion;
        private Label lblNoConversion;
        private Label lblBracketIndexHeader;
        private Line Line2;
        private Detail Detail;
        private Line Line;
        private Line Line1;
        private TextBox txtBracket1;
        private TextBox txtBracket4;
        private TextBox txtAccount1Interest;
        private TextBox txtAccount2Interest;
        private TextBox txtBracket5;
        private TextBox txtBracket3;
        private TextBox txtAge;
        private TextBox txtBracket2;
        private Line Line6;
        private TextBox txtBracket6;
        private TextBox txtInitialTaxableIncome;
        private Line Line3;
        private GroupFooter GroupFooter1;
        private Line Line7;
        private Label lblBracketFootnote;
        private Line Line4;
        private Line Line11;
        private Line Line12;
        private Line Line14;
        private Label lblSunsetFootnote;
        private PageFooter PageFooter;

        /// <summary>
        /// InitializeReport loads the layout and assigns Detail, so it has to come before the
        /// Detail.Format handler is attached. It also attaches the GroupHeader1 handler itself.
        /// </summary>
        public r07_RC_sr_TaxAnalysis()
		{
			// Required for Windows Form Designer support
			InitializeReport();

            this.ReportStart += new System.EventHandler(Report_Start);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
        }


        /// <summary>
        /// ReportStart fires before any section is formatted, so the texts copied here appear from
        /// the first page on.
        /// </summary>
        private void Report_Start(object sender, System.EventArgs eArgs)
        {
            // Assign the subordinate values to each grid

            //2. Assign grid data to detail
            DataSource = null;
            // The binding is cleared and then set to the tax rows, and each element of that
            // collection prints as one Detail row.
            DataSource = Globals.RCResults.TaxReportValues;

            // The header and footnote texts are not fixed in the layout; they come from the
            // results object, so they follow whatever that object holds for this run.
            lblBracketHeader.Text = Globals.RCResults.TaxReportBracketHeader;
            lblBracketIndexHeader.Text = Globals.RCResults.TaxReportBracketIndexHeader;
            lblBracketFootnote.Text = Globals.RCResults.TaxReportBracketFootnote;
            lblSunsetFootnote.Text = Globals.RCResults.SunsetFootnote;
        }

        /// <summary>
        /// Only Detail.Controls is scanned, so lblTB5, a text box in GroupHeader1, keeps whatever
        /// format the layout gives it.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            DataDynamics.ActiveReports.TextBox tbox;
            
            foreach (object o in Detail.Controls)
            {
                // The try sits inside the loop, so an exception on one control does not stop the
                // remaining controls from being processed.
                try
                {
                    // The exact type test skips the lines in Detail, and it would also skip any
                    // type derived from TextBox.
                    if (o.GetType() == typeof(DataDynamics.ActiveReports.TextBox))
                    {
                        tbox = (DataDynamics.ActiveReports.TextBox)o;

                        if (tbox.OutputFormat != null)
                        {
                            // Formats without "#" are left as they are, and a replaced format
                            // still contains "#", so later rows set the same value again.
                            if (tbox.OutputFormat.Contains("#"))
                            {
                                // Bracket amounts lose their decimals and negatives get
                                // parentheses: 999.5 prints "1,000" and -45000 prints "(45,000)".
                                tbox.OutputFormat = "#,##0;(#,##0)";
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    string sMessage = ex.Message;
                }

            }
        }

        private void GroupHeader1_Format(object sender, System.EventArgs eArgs)
        {

        }

        public void InitializeReport()
		{
			// Each index below must match the control order in the embedded layout, because a
			// moved or retyped control makes a cast throw or binds the wrong field.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RothConversion.r07_RC_sr_TaxAnalysis.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			this.lblAge = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
			this.Line5 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[1]));
			this.lblGrossConversion = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[2]));
			this.lblBracketHeader = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[3]));
			this.lblTaxableAmounts = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[4]));
			this.Line13 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[5]));
			this.Line9 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[6]));
			this.Line8 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[7]));
			this.Line10 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[8]));
			this.lblTB6 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[9]));
			// Position 10 of GroupHeader1 is cast to TextBox, not Label, so the layout must hold a
			// text box at that spot.
			this.lblTB5 = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[10]));
			this.lblTB4 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[11]));
			this.lblTB3 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[12]));
			this.lblTB2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[13]));
			this.lblTB1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[14]));
			this.lblNetConversion = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[15]));
			this.lblNoConversion = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[16]));
			this.lblBracketIndexHeader = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[17]));
			this.Line2 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[18]));
			this.Line = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[0]));
			this.Line1 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[1]));
			// The bracket boxes are not in bracket order: Controls[2] is txtBracket1 and
			// Controls[3] is txtBracket4, because the indexes follow the layout.
			this.txtBracket1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[2]));
			this.txtBracket4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[3]));
			this.txtAccount1Interest = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[4]));
			this.txtAccount2Interest = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[5]));
			this.txtBracket5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[6]));
			this.txtBracket3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[7]));
			this.txtAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[8]));
			this.txtBracket2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[9]));
			this.Line6 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[10]));
			this.txtBracket6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[11]));
			this.txtInitialTaxableIncome = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[12]));
			this.Line3 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[13]));
			this.Line7 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[0]));
			this.lblBracketFootnote = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[1]));
			this.Line4 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[2]));
			this.Line11 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[3]));
			this.Line12 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[4]));
			this.Line14 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[5]));
			this.lblSunsetFootnote = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[6]));
			this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
		}
	}
}
