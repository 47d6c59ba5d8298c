/*
 * Renders a table report from Globals.PDresults.BuildingFundRowValues, using a layout loaded from
 * an embedded .rpx resource. The constructor binds the section and control fields, then hooks two
 * events. ReportStart fills the two option header labels and attaches the data source.
 * Detail.Format rewrites numeric text box formats before each row prints. InitializeReport must
 * run before the handlers are hooked, since Detail stays null until then.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	public class r05_PD_sr_BuildingAFund : DataDynamics.ActiveReports.ActiveReport
	{
        private PageHeader PageHeader;
        private GroupHeader GroupHeader1;
        /// <summary>
        /// Header controls, in the order of GroupHeader1.Controls indexes 0 to 19; only lblOption2
        /// and lblOption3 are changed in code.
        /// </summary>
        private Label lblYou1;
        private Line Line5;
        private Label lblAge;
        private Label lblSpouse1;
        private Label lblAccount1;
        private Label lblInvest2;
        private Label lblAccount2;
        private Line Line15;
        private Line Line16;
        private Line Line3;
        private Label lblOption2;
        private Label lblOption3;
        private Line Line17;
        private Label lblMonthly2;
        private Label lblMonthly1;
        private Label lblInvest1;
        private Label lblBalance;
        private Label lblBalance2;
        private Line Line4;
        private Line Line7;
        private Detail Detail;
        private Line Line;
        private Line Line1;
        private TextBox txtAge;
        private TextBox txtAnnualDistributions;
        private TextBox txtProjectedIncomeTax;
        private TextBox txtNetSpendableIncome;
        private TextBox txtRMDage;
        private TextBox txtPlannedAdditions;
        private Line Line2;
        private Line Line6;
        private GroupFooter GroupFooter1;
        private Line Line12;
        private PageFooter PageFooter;

        public r05_PD_sr_BuildingAFund()
		{
			// Runs first because it assigns Detail, which the Format subscription below
			// dereferences.
			InitializeReport();

            ReportStart += Report_Start;
            Detail.Format += Detail_Format;
		}

        private void Report_Start(object sender, System.EventArgs eArgs)
        {
            // Each survivor percentage is formatted to two decimals, so a value of 50 renders as
            // "Joint & 50.00% survivor benefit."
            CalcPDvalues thisPD = Globals.Client.PDvalues;
            lblOption2.Text = "Joint & " + thisPD.Option2SurvivorBenefitPercentage.ToString("0.00") + "% survivor benefit.";
            lblOption3.Text = "Joint & " + thisPD.Option3SurvivorBenefitPercentage.ToString("0.00") + "% survivor benefit.";

            // Clearing the source first drops any earlier binding; each item of the new collection
            // becomes one Detail row.
            this.DataSource = null;
            this.DataSource = Globals.PDresults.BuildingFundRowValues;
        }

        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            TextBox thisTextBox;
            // Called for every detail row. Only controls whose runtime type is exactly TextBox are
            // checked, so lines and TextBox subclasses are skipped.
            foreach (var oField in Detail.Controls)
            {
                // An exception on one control is caught so the loop continues with the next
                // control; its message is only kept in a local.
                try
                {
                    if (oField.GetType() == typeof(TextBox))
                    {

                        thisTextBox = (TextBox)oField;
                        // Null formats and formats without '#' keep their designed format. Others
                        // become whole numbers with thousands separators and parentheses for
                        // negatives, so 1234.56 prints as 1,235 and -1234 as (1,234). The new
                        // format still contains '#', so later rows assign the same string again.
                        if ((thisTextBox.OutputFormat != null) && (thisTextBox.OutputFormat.Contains("#")))
                        {
                            thisTextBox.OutputFormat = "#,##0;(#,##0)";
                        }
                    }
                }
                catch (Exception oExp)
                {

                    string smsg = oExp.Message;
                }
            }

        }
        #region Active Reports Designer generated code

        public void InitializeReport()
        {
            // Sections are looked up by name and controls by position within each section.
            // Reordering controls in the .rpx shifts these indexes, and a type mismatch makes the
            // cast throw InvalidCastException.
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionDimensions.r05_PD_sr_BuildingAFund.rpx");
            this.PageHeader = (PageHeader)this.Sections["PageHeader"];
            this.GroupHeader1 = (GroupHeader)this.Sections["GroupHeader1"];
            this.Detail = (Detail)this.Sections["Detail"];
            this.GroupFooter1 = (GroupFooter)this.Sections["GroupFooter1"];
            this.PageFooter = (PageFooter)this.Sections["PageFooter"];
            this.lblYou1 = (Label)GroupHeader1.Controls[0];
            this.Line5 = (Line)GroupHeader1.Controls[1];
            this.lblAge = (Label)GroupHeader1.Controls[2];
            this.lblSpouse1 = (Label)GroupHeader1.Controls[3];
            this.lblAccount1 = (Label)GroupHeader1.Controls[4];
            this.lblInvest2 = (Label)GroupHeader1.Controls[5];
            this.lblAccount2 = (Label)GroupHeader1.Controls[6];
            this.Line15 = (Line)GroupHeader1.Controls[7];
            this.Line16 = (Line)GroupHeader1.Controls[8];
            this.Line3 = (Line)GroupHeader1.Controls[9];
            this.lblOption2 = (Label)GroupHeader1.Controls[10];
            this.lblOption3 = (Label)GroupHeader1.Controls[11];
            this.Line17 = (Line)GroupHeader1.Controls[12];
            this.lblMonthly2 = (Label)GroupHeader1.Controls[13];
            this.lblMonthly1 = (Label)GroupHeader1.Controls[14];
            this.lblInvest1 = (Label)GroupHeader1.Controls[15];
            this.lblBalance = (Label)GroupHeader1.Controls[16];
            this.lblBalance2 = (Label)GroupHeader1.Controls[17];
            this.Line4 = (Line)GroupHeader1.Controls[18];
            this.Line7 = (Line)GroupHeader1.Controls[19];
            this.Line = (Line)Detail.Controls[0];
            this.Line1 = (Line)Detail.Controls[1];
            this.txtAge = (TextBox)Detail.Controls[2];
            this.txtAnnualDistributions = (TextBox)Detail.Controls[3];
            this.txtProjectedIncomeTax = (TextBox)Detail.Controls[4];
            this.txtNetSpendableIncome = (TextBox)Detail.Controls[5];
            this.txtRMDage = (TextBox)Detail.Controls[6];
            this.txtPlannedAdditions = (TextBox)Detail.Controls[7];
            this.Line2 = (Line)Detail.Controls[8];
            this.Line6 = (Line)Detail.Controls[9];
            this.Line12 = (Line)GroupFooter1.Controls[0];
        }


        #endregion
    }
}
