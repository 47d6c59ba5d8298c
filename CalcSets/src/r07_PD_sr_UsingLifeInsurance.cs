/*
 * Prints the life-insurance grid, with one Detail row for each entry of
 * Globals.PDresults.UsingLifeInsuranceValues. The grid sits under a header whose two option labels
 * show the survivor benefit percentages from Globals.Client.PDvalues. The constructor loads the
 * layout, binds fields by position and attaches the ReportStart and Detail.Format handlers. At
 * report start the header text is filled and the data source is bound. As each row is formatted,
 * the numeric text boxes in Detail are switched to a whole-number format. Both global objects must
 * be filled before the report runs.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	public class r07_PD_sr_UsingLifeInsurance : DataDynamics.ActiveReports.ActiveReport
	{
        private PageHeader PageHeader;
        private GroupHeader GroupHeader1;
        private Line Line5;
        private Label lblAge;
        private Label lblYour;
        private Label lblCash1;
        private Label lblSurvivor2;
        private Label lblCash2;
        private Line Line15;
        private Line Line16;
        private Line Line3;
        private Label lblOption2;
        private Label lblOption3;
        private Line Line17;
        private Label lblAccount2;
        private Label lblAccount1;
        private Label lblSurvivor1;
        private Label lblValue1;
        private Label lblValue2;
        private Line Line4;
        private Line Line7;
        private Label lblYearly1;
        private Label lblPremium1;
        private Label Label;
        private Label Label1;
        private Detail Detail;
        private Line Line;
        private Line Line1;
        private TextBox txtAge;
        private TextBox txtOption2CashValue;
        private TextBox txtOption3SurvivorAccount;
        private TextBox txtOption3CashValue;
        private TextBox txtOption2SurvivorAccount;
        private Line Line2;
        private Line Line6;
        private TextBox txtOption2YearlyPremium;
        private TextBox txtOption3YearlyPremium;
        private GroupFooter GroupFooter1;
        private Line Line12;
        private PageFooter PageFooter;

		/// <summary>
		/// InitializeReport has to run before the handlers are attached, because Detail is only
		/// assigned once the layout is loaded.
		/// </summary>
		public r07_PD_sr_UsingLifeInsurance()
		{
			// Required for Windows Form Designer support
			InitializeReport();

            this.ReportStart += new System.EventHandler(Report_Start);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
        }

        /// <summary>
        /// ReportStart fires before any section is formatted, so the header labels and the data
        /// source are ready for the first page. The "0.00" format always shows two decimals: a
        /// percentage of 50 becomes "Joint &amp; 50.00% survivor benefit." and 66.666 becomes
        /// "66.67".
        /// </summary>
        private void Report_Start(object sender, System.EventArgs eArgs)
        {
            // Assign the subordinate values to each grid

            //1. Assign values to sections
            CalcPDvalues PDvalues = Globals.Client.PDvalues;

            lblOption2.Text = "Joint & " + PDvalues.Option2SurvivorBenefitPercentage.ToString("0.00") + "% survivor benefit." ;
            lblOption3.Text = "Joint & " + PDvalues.Option3SurvivorBenefitPercentage.ToString("0.00") + "% survivor benefit.";


            //2. Assign grid data to detail
            DataSource = null;
            // The binding is first cleared and then set to the life-insurance rows, and each
            // element of that collection prints as one Detail row.
            DataSource = Globals.PDresults.UsingLifeInsuranceValues;
        }

        /// <summary>
        /// Runs before each Detail row is printed and rewrites the number format of that section's
        /// text boxes, leaving lines and other controls untouched.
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
                    // The exact type test skips lines, and it would also skip any control of a
                    // type derived from TextBox.
                    if (o.GetType() == typeof(DataDynamics.ActiveReports.TextBox))
                    {
                        tbox = (DataDynamics.ActiveReports.TextBox)o;

                        if (tbox.OutputFormat != null)
                        {
                            // Only formats containing "#" are replaced, so a format such as "0.00"
                            // is kept. The new format also contains "#", so every later row just
                            // sets the same value again.
                            if (tbox.OutputFormat.Contains("#"))
                            {
                                // This format adds thousands separators, shows no decimals and
                                // puts negatives in parentheses: 1234.56 prints "1,235", -2500
                                // prints "(2,500)" and 0 prints "0".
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


        public void InitializeReport()
		{
			// Each index below must match the control order in the embedded layout, because a
			// moved control makes a cast throw or binds the wrong field.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionDimensions.r07_PD_sr_UsingLifeInsurance.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			this.Line5 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[0]));
			this.lblAge = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[1]));
			this.lblYour = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[2]));
			this.lblCash1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[3]));
			this.lblSurvivor2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[4]));
			this.lblCash2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[5]));
			this.Line15 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[6]));
			this.Line16 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[7]));
			this.Line3 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[8]));
			this.lblOption2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[9]));
			this.lblOption3 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[10]));
			this.Line17 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[11]));
			this.lblAccount2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[12]));
			this.lblAccount1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[13]));
			this.lblSurvivor1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[14]));
			this.lblValue1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[15]));
			this.lblValue2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[16]));
			this.Line4 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[17]));
			this.Line7 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[18]));
			this.lblYearly1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[19]));
			this.lblPremium1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[20]));
			this.Label = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[21]));
			this.Label1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[22]));
			// The Detail indexes follow layout order rather than column grouping: the option 2 and
			// option 3 boxes are interleaved, so any layout edit means rechecking each index.
			this.Line = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[0]));
			this.Line1 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[1]));
			this.txtAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[2]));
			this.txtOption2CashValue = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[3]));
			this.txtOption3SurvivorAccount = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[4]));
			this.txtOption3CashValue = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[5]));
			this.txtOption2SurvivorAccount = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[6]));
			this.Line2 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[7]));
			this.Line6 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[8]));
			this.txtOption2YearlyPremium = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[9]));
			this.txtOption3YearlyPremium = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[10]));
			this.Line12 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[0]));
		}
	}
}
