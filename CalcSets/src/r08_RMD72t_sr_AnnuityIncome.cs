/*
 * Renders the annuity option table from Globals.RMDresults.AnnuityIncome.AnnuityOptionTableValues,
 * with its layout read from an embedded .rpx resource. The constructor runs InitializeReport to
 * bind the section and control fields, then subscribes to ReportStart and Detail.Format.
 * ReportStart only attaches the data source; no header text is changed in code. Detail.Format
 * rewrites the number formats of the detail text boxes before each row prints. The group footer's
 * total text boxes are never touched by code, so their formats come from the layout alone.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	public class r08_RMD72t_sr_AnnuityIncome : DataDynamics.ActiveReports.ActiveReport
	{
        private PageHeader PageHeader;
        private GroupHeader GroupHeader1;
        /// <summary>
        /// Header controls bound from GroupHeader1.Controls indexes 0 to 19; none are modified
        /// after loading.
        /// </summary>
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
        /// <summary>
        /// Detail text boxes at Detail.Controls indexes 2 to 8, the only controls whose formats the
        /// Format handler can rewrite.
        /// </summary>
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
        /// <summary>
        /// Footer text boxes at GroupFooter1.Controls indexes 0, 1, 2, 7 and 8; Detail_Format never
        /// visits them, so they keep the layout's formats.
        /// </summary>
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

        public r08_RMD72t_sr_AnnuityIncome()
		{
			// Has to run before the subscriptions below, because Detail is only assigned inside
			// it.
			InitializeReport();

            this.ReportStart += new System.EventHandler(this.Report_Start);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}

        private void Report_Start(object sender, EventArgs eArgs)
        {
            // Any earlier binding is cleared before the table values are attached; each element
            // then becomes one Detail row.
            this.DataSource = null;
            // Every member in this access chain must be non-null when the report starts, or a
            // NullReferenceException is thrown.
            this.DataSource = Globals.RMDresults.AnnuityIncome.AnnuityOptionTableValues;
        }

        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            TextBox thisTextBox;
            // Called once per detail row. Only controls whose runtime type is exactly TextBox pass
            // the check, so the Line controls in Detail are ignored.
            foreach (var oField in Detail.Controls)
            {
                // Nothing here catches exceptions, so one thrown while reading or setting a format
                // leaves the handler and skips the remaining controls.
                if (oField.GetType() == typeof(TextBox))
                {

                    thisTextBox = (TextBox)oField;
                    // A format containing '#' is replaced by whole numbers with thousands
                    // separators and parenthesized negatives, so 1500.75 prints as 1,501 and -2000
                    // as (2,000). Null formats and formats without '#' are left alone.
                    if ((thisTextBox.OutputFormat != null) && (thisTextBox.OutputFormat.Contains("#")))
                    {
                        thisTextBox.OutputFormat = "#,##0;(#,##0)";
                    }
                }
            }

        }

        #region Active Reports Designer generated code

        public void InitializeReport()
        {
            // Sections are fetched by name and controls by their position in each section. If the
            // .rpx order of controls changes, these indexes point at the wrong controls and a
            // mismatched cast throws InvalidCastException.
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RMD72t.r08_RMD72t_sr_AnnuityIncome.rpx");
            this.PageHeader = (PageHeader)this.Sections["PageHeader"];
            this.GroupHeader1 = (GroupHeader)this.Sections["GroupHeader1"];
            this.Detail = (Detail)this.Sections["Detail"];
            this.GroupFooter1 = (GroupFooter)this.Sections["GroupFooter1"];
            this.PageFooter = (PageFooter)this.Sections["PageFooter"];
            this.lblAge = (Label)GroupHeader1.Controls[0];
            this.Line3 = (Line)GroupHeader1.Controls[1];
            this.Line5 = (Line)GroupHeader1.Controls[2];
            this.lblAnnual = (Label)GroupHeader1.Controls[3];
            this.lblDistribution = (Label)GroupHeader1.Controls[4];
            this.lblIncomeTax = (Label)GroupHeader1.Controls[5];
            this.lblTax = (Label)GroupHeader1.Controls[6];
            this.lblSpendable = (Label)GroupHeader1.Controls[7];
            this.lblIncome = (Label)GroupHeader1.Controls[8];
            this.lblNet = (Label)GroupHeader1.Controls[9];
            this.lblProjected = (Label)GroupHeader1.Controls[10];
            this.lblAccount1 = (Label)GroupHeader1.Controls[11];
            this.lblBalance = (Label)GroupHeader1.Controls[12];
            this.lblBeginning = (Label)GroupHeader1.Controls[13];
            this.lblPlanned = (Label)GroupHeader1.Controls[14];
            this.lblAdditions = (Label)GroupHeader1.Controls[15];
            this.lblAccount2 = (Label)GroupHeader1.Controls[16];
            this.lblEarnings = (Label)GroupHeader1.Controls[17];
            this.Line13 = (Line)GroupHeader1.Controls[18];
            this.Line14 = (Line)GroupHeader1.Controls[19];
            this.Line = (Line)Detail.Controls[0];
            this.Line1 = (Line)Detail.Controls[1];
            this.txtAge = (TextBox)Detail.Controls[2];
            this.txtAnnualDistributions = (TextBox)Detail.Controls[3];
            this.txtProjectedIncomeTax = (TextBox)Detail.Controls[4];
            this.txtNetSpendableIncome = (TextBox)Detail.Controls[5];
            this.txtBeginningAccountBalance = (TextBox)Detail.Controls[6];
            this.txtPlannedAdditions = (TextBox)Detail.Controls[7];
            this.txtAccountEarnings = (TextBox)Detail.Controls[8];
            this.Line2 = (Line)Detail.Controls[9];
            this.Line6 = (Line)Detail.Controls[10];
            this.Line9 = (Line)Detail.Controls[11];
            this.txtTotalDistributions = (TextBox)GroupFooter1.Controls[0];
            this.txtTotalProjectedTax = (TextBox)GroupFooter1.Controls[1];
            this.txtTotalSpendableIncome = (TextBox)GroupFooter1.Controls[2];
            this.lblTotal = (Label)GroupFooter1.Controls[3];
            this.Line4 = (Line)GroupFooter1.Controls[4];
            this.Line7 = (Line)GroupFooter1.Controls[5];
            this.Line8 = (Line)GroupFooter1.Controls[6];
            this.txtTotalPlannedAdditions = (TextBox)GroupFooter1.Controls[7];
            this.txtTotalAccountEarnings = (TextBox)GroupFooter1.Controls[8];
            this.Line11 = (Line)GroupFooter1.Controls[9];
            this.Line12 = (Line)GroupFooter1.Controls[10];
            this.Line10 = (Line)GroupFooter1.Controls[11];
        }


        #endregion
    }
}
