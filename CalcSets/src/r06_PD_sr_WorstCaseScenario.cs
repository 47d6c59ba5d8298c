/*
 * Renders a table report from Globals.PDresults.WorstCaseValues, with its layout loaded from an
 * embedded .rpx resource. InitializeReport binds the section and control fields before the
 * constructor hooks its two events. ReportStart writes the two survivor option headings from
 * Globals.Client.PDvalues and then sets the data source. Detail.Format normalizes numeric text box
 * formats for every row. The order matters because Detail is only assigned inside
 * InitializeReport.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	public class r06_PD_sr_WorstCaseScenario : DataDynamics.ActiveReports.ActiveReport
	{
        private PageHeader PageHeader;
        private GroupHeader GroupHeader1;
        /// <summary>
        /// Header controls at GroupHeader1.Controls indexes 0 to 18; the code changes the text of
        /// only lblOption2 and lblOption3.
        /// </summary>
        private Line Line5;
        private Label lblAge;
        private Label lblSpouse1;
        private Label lblAmount1;
        private Label lblSurvivor2;
        private Label lblAmount2;
        private Line Line15;
        private Line Line16;
        private Line Line3;
        private Label lblOption2;
        private Label lblOption3;
        private Line Line17;
        private Label lblIncome2;
        private Label lblIncome1;
        private Label lblSurvivor1;
        private Label lblNeeded1;
        private Label lblNeeded2;
        private Line Line4;
        private Line Line7;
        private Detail Detail;
        private Line Line;
        private Line Line1;
        private TextBox txtAge;
        private TextBox txtAmountNeeded2;
        private TextBox txtIncome3;
        private TextBox txtAmountNeeded3;
        private TextBox txtIncome2;
        private Line Line2;
        private Line Line6;
        /// <summary>
        /// Detail.Controls indexes 9 and 10; both are text boxes, so the Format handler checks
        /// their formats like the others.
        /// </summary>
        private TextBox txtOption2AgeIndicator;
        private TextBox TextBox;
        private GroupFooter GroupFooter1;
        private Line Line12;
        private PageFooter PageFooter;

        public r06_PD_sr_WorstCaseScenario()
		{
			// Must precede the event hooks, since Detail is null until this assigns it.
			InitializeReport();

            ReportStart += Report_Start;
            Detail.Format += Detail_Format;
		}

        private void Report_Start(object sender, System.EventArgs eArgs)
        {
            CalcPDvalues thisPD = Globals.Client.PDvalues;
            // A percentage of 62.5 is written with two decimals, giving "Joint & 62.50% survivor
            // benefit."; the "%" sign is appended as literal text.
            lblOption2.Text = "Joint & " + thisPD.Option2SurvivorBenefitPercentage.ToString("0.00") + "% survivor benefit.";
            lblOption3.Text = "Joint & " + thisPD.Option3SurvivorBenefitPercentage.ToString("0.00") + "% survivor benefit.";

            // The source is reset to null before the worst-case collection is attached, and each
            // item then produces one Detail row.
            this.DataSource = null;
            this.DataSource = Globals.PDresults.WorstCaseValues;
        }

        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            TextBox thisTextBox;
            // Runs before each detail row is rendered. The exact type comparison limits the check
            // to plain TextBox controls, so Line controls are passed over.
            foreach (var oField in Detail.Controls)
            {
                try
                {
                    if (oField.GetType() == typeof(TextBox))
                    {

                        thisTextBox = (TextBox)oField;
                        // Formats that are null or lack '#' stay as designed. The rest switch to
                        // whole numbers with thousands separators and parenthesized negatives, so
                        // 98765.4 shows as 98,765 and -500 as (500).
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
            // Control fields are bound by position in each section's Controls collection, so the
            // layout's control order must match these indexes exactly or the casts fail.
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionDimensions.r06_PD_sr_WorstCaseScenario.rpx");
            this.PageHeader = (PageHeader)this.Sections["PageHeader"];
            this.GroupHeader1 = (GroupHeader)this.Sections["GroupHeader1"];
            this.Detail = (Detail)this.Sections["Detail"];
            this.GroupFooter1 = (GroupFooter)this.Sections["GroupFooter1"];
            this.PageFooter = (PageFooter)this.Sections["PageFooter"];
            this.Line5 = (Line)GroupHeader1.Controls[0];
            this.lblAge = (Label)GroupHeader1.Controls[1];
            this.lblSpouse1 = (Label)GroupHeader1.Controls[2];
            this.lblAmount1 = (Label)GroupHeader1.Controls[3];
            this.lblSurvivor2 = (Label)GroupHeader1.Controls[4];
            this.lblAmount2 = (Label)GroupHeader1.Controls[5];
            this.Line15 = (Line)GroupHeader1.Controls[6];
            this.Line16 = (Line)GroupHeader1.Controls[7];
            this.Line3 = (Line)GroupHeader1.Controls[8];
            this.lblOption2 = (Label)GroupHeader1.Controls[9];
            this.lblOption3 = (Label)GroupHeader1.Controls[10];
            this.Line17 = (Line)GroupHeader1.Controls[11];
            this.lblIncome2 = (Label)GroupHeader1.Controls[12];
            this.lblIncome1 = (Label)GroupHeader1.Controls[13];
            this.lblSurvivor1 = (Label)GroupHeader1.Controls[14];
            this.lblNeeded1 = (Label)GroupHeader1.Controls[15];
            this.lblNeeded2 = (Label)GroupHeader1.Controls[16];
            this.Line4 = (Line)GroupHeader1.Controls[17];
            this.Line7 = (Line)GroupHeader1.Controls[18];
            this.Line = (Line)Detail.Controls[0];
            this.Line1 = (Line)Detail.Controls[1];
            this.txtAge = (TextBox)Detail.Controls[2];
            this.txtAmountNeeded2 = (TextBox)Detail.Controls[3];
            this.txtIncome3 = (TextBox)Detail.Controls[4];
            this.txtAmountNeeded3 = (TextBox)Detail.Controls[5];
            this.txtIncome2 = (TextBox)Detail.Controls[6];
            this.Line2 = (Line)Detail.Controls[7];
            this.Line6 = (Line)Detail.Controls[8];
            this.txtOption2AgeIndicator = (TextBox)Detail.Controls[9];
            this.TextBox = (TextBox)Detail.Controls[10];
            this.Line12 = (Line)GroupFooter1.Controls[0];
        }


        #endregion
    }
}
