/*
 * Builds the lump sum versus pension comparison page as an ActiveReports report. The constructor
 * first loads the .rpx layout from an embedded resource and binds the fields to layout sections by
 * name and to detail controls by index. It then subscribes to ReportStart and Detail.Format. When
 * the report starts, Report_Start copies the shared Globals.Client inputs and the precomputed
 * Globals.LSVPresults into the text boxes and labels, showing money as whole currency units.
 * Nothing here computes or checks those figures, so Globals must be filled before the report runs.
 */
using System;
using CalcSets;

namespace CalcSets
{
	/// <summary>
	/// Lump sum versus pension comparison page.
	/// </summary>
	public class r04_LSVP_Comparison : DataDynamics.ActiveReports.ActiveReport
	{

        #region ActiveReports Designer generated code
        /// <summary>
        /// Section and control references stay null until InitializeReport assigns them from the
        /// loaded layout, so nothing may read them before that call finishes.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        /// <summary>
        /// Detail supplies, through its Controls collection, every control bound by index below,
        /// and its Format event adds the page bookmark.
        /// </summary>
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.Label lblTitle;
        private DataDynamics.ActiveReports.Label Label;
        private DataDynamics.ActiveReports.Label Label1;
        private DataDynamics.ActiveReports.TextBox txtInitialLumpSum;
        private DataDynamics.ActiveReports.Label Label2;
        private DataDynamics.ActiveReports.TextBox txtLumpReduction;
        private DataDynamics.ActiveReports.Label Label3;
        private DataDynamics.ActiveReports.TextBox txtAvailableToInvest;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Label Label4;
        private DataDynamics.ActiveReports.Label Label5;
        private DataDynamics.ActiveReports.TextBox txtPerson1Name;
        private DataDynamics.ActiveReports.Label Label6;
        /// <summary>
        /// The four monthly income boxes form a two by two grid: the single and joint pension
        /// options, each shown for person one and for person two.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtSingleIncomePerson1;
        private DataDynamics.ActiveReports.TextBox txtSingleIncomePerson2;
        private DataDynamics.ActiveReports.TextBox txtJointIncomePerson1;
        private DataDynamics.ActiveReports.TextBox txtJointIncomePerson2;
        private DataDynamics.ActiveReports.Label Label7;
        private DataDynamics.ActiveReports.Label Label8;
        private DataDynamics.ActiveReports.Label Label9;
        private DataDynamics.ActiveReports.Label Label10;
        private DataDynamics.ActiveReports.Label lblAgeIncomeEnds;
        /// <summary>
        /// The age boxes receive strings straight from the results object, so whatever text the
        /// results hold is printed unchanged.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtAgeLumpIncomeEndSingle;
        private DataDynamics.ActiveReports.TextBox txtAgePensionIncomeEndSingle;
        private DataDynamics.ActiveReports.TextBox txtAgeLumpIncomeEndJoint;
        private DataDynamics.ActiveReports.TextBox txtAgePensionIncomeEndJoint;
        private DataDynamics.ActiveReports.Label Label12;
        /// <summary>
        /// Block 1 is the ten year block. Each block has lump sum (LS), single pension (SP) and
        /// joint pension (JP) columns across four rows: total income, remaining balance, total
        /// value and present value.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblBlock1AgeRange;
        private DataDynamics.ActiveReports.Label Label14;
        private DataDynamics.ActiveReports.TextBox txtBlock1LSTotalIncome;
        private DataDynamics.ActiveReports.TextBox txtBlock1SPTotalIncome;
        private DataDynamics.ActiveReports.TextBox txtBlock1JPTotalIncome;
        private DataDynamics.ActiveReports.Label Label15;
        private DataDynamics.ActiveReports.TextBox txtBlock1LSRemainingBalance;
        private DataDynamics.ActiveReports.TextBox txtBlock1SPRemainingBalance;
        private DataDynamics.ActiveReports.TextBox txtBlock1JPRemainingBalance;
        private DataDynamics.ActiveReports.TextBox txtBlock1JPTotalValue;
        private DataDynamics.ActiveReports.TextBox txtBlock1SPTotalValue;
        private DataDynamics.ActiveReports.TextBox txtBlock1LSTotalValue;
        private DataDynamics.ActiveReports.Label Label16;
        private DataDynamics.ActiveReports.Label lblBlock1PresentValue;
        private DataDynamics.ActiveReports.TextBox txtBlock1LSPresentValue;
        private DataDynamics.ActiveReports.TextBox txtBlock1SPPresentValue;
        private DataDynamics.ActiveReports.TextBox txtBlock1JPPresentValue;
        /// <summary>
        /// Block 2 repeats block 1's structure for the twenty five year figures, so a change to one
        /// block's rows or columns has to be mirrored in the others.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblBlock2AgeRange;
        private DataDynamics.ActiveReports.Label Label20;
        private DataDynamics.ActiveReports.TextBox txtBlock2LSTotalIncome;
        private DataDynamics.ActiveReports.TextBox txtBlock2SPTotalIncome;
        private DataDynamics.ActiveReports.TextBox txtBlock2JPTotalIncome;
        private DataDynamics.ActiveReports.Label Label21;
        private DataDynamics.ActiveReports.TextBox txtBlock2LSRemainingBalance;
        private DataDynamics.ActiveReports.TextBox txtBlock2SPRemainingBalance;
        private DataDynamics.ActiveReports.TextBox txtBlock2JPRemainingBalance;
        private DataDynamics.ActiveReports.TextBox txtBlock2JPTotalValue;
        private DataDynamics.ActiveReports.TextBox txtBlock2SPTotalValue;
        private DataDynamics.ActiveReports.TextBox txtBlock2LSTotalValue;
        private DataDynamics.ActiveReports.Label Label22;
        private DataDynamics.ActiveReports.Label lblBlock2PresentValue;
        private DataDynamics.ActiveReports.TextBox txtBlock2LSPresentValue;
        private DataDynamics.ActiveReports.TextBox txtBlock2SPPresentValue;
        private DataDynamics.ActiveReports.TextBox txtBlock2JPPresentValue;
        /// <summary>
        /// Block 3 repeats the same structure for the remaining years after the first two blocks.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblBlock3AgeRange;
        private DataDynamics.ActiveReports.Label Label24;
        private DataDynamics.ActiveReports.TextBox txtBlock3LSTotalIncome;
        private DataDynamics.ActiveReports.TextBox txtBlock3SPTotalIncome;
        private DataDynamics.ActiveReports.TextBox txtBlock3JPTotalIncome;
        private DataDynamics.ActiveReports.Label Label25;
        private DataDynamics.ActiveReports.TextBox txtBlock3LSRemainingBalance;
        private DataDynamics.ActiveReports.TextBox txtBlock3SPRemainingBalance;
        private DataDynamics.ActiveReports.TextBox txtBlock3JPRemainingBalance;
        private DataDynamics.ActiveReports.TextBox txtBlock3JPTotalValue;
        private DataDynamics.ActiveReports.TextBox txtBlock3SPTotalValue;
        private DataDynamics.ActiveReports.TextBox txtBlock3LSTotalValue;
        private DataDynamics.ActiveReports.Label Label26;
        private DataDynamics.ActiveReports.Label lblBlock3PresentValue;
        private DataDynamics.ActiveReports.TextBox txtBlock3LSPresentValue;
        private DataDynamics.ActiveReports.TextBox txtBlock3SPPresentValue;
        private DataDynamics.ActiveReports.TextBox txtBlock3JPPresentValue;
        private DataDynamics.ActiveReports.Label Label28;
        private DataDynamics.ActiveReports.Label Label29;
        private DataDynamics.ActiveReports.Label Label30;
        private DataDynamics.ActiveReports.Label Label31;
        private DataDynamics.ActiveReports.Label Label32;
        private DataDynamics.ActiveReports.Label Label33;
        private DataDynamics.ActiveReports.Label Label34;
        private DataDynamics.ActiveReports.Label Label35;
        private DataDynamics.ActiveReports.Label Label36;
        private DataDynamics.ActiveReports.Label Label37;
        private DataDynamics.ActiveReports.Label Label38;
        private DataDynamics.ActiveReports.TextBox txtPerson2Name;
        private DataDynamics.ActiveReports.Label Label39;
        private DataDynamics.ActiveReports.Label Label40;
        private DataDynamics.ActiveReports.Label Label41;
        private DataDynamics.ActiveReports.Label Label42;
        private DataDynamics.ActiveReports.Label Label43;
        private DataDynamics.ActiveReports.Label Label44;
        private DataDynamics.ActiveReports.Label Label45;
        private DataDynamics.ActiveReports.Label Label46;
        private DataDynamics.ActiveReports.Label Label47;
        private DataDynamics.ActiveReports.Label Label48;
        private DataDynamics.ActiveReports.Label Label49;
        private DataDynamics.ActiveReports.Label Label50;
        private DataDynamics.ActiveReports.Label Label51;
        private DataDynamics.ActiveReports.Label Label52;
        private DataDynamics.ActiveReports.Label Label53;
        private DataDynamics.ActiveReports.Label Label54;
        private DataDynamics.ActiveReports.Label Label55;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Line Line6;
        private DataDynamics.ActiveReports.Line Line7;
        private DataDynamics.ActiveReports.Line Line8;
        private DataDynamics.ActiveReports.Line Line9;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.Line Line11;
        private DataDynamics.ActiveReports.Line Line12;
        private DataDynamics.ActiveReports.Line Line13;
        private DataDynamics.ActiveReports.Line Line14;
        private DataDynamics.ActiveReports.Line Line15;
        private DataDynamics.ActiveReports.Line Line16;
        private DataDynamics.ActiveReports.Line Line17;
        private DataDynamics.ActiveReports.Line Line18;
        /// <summary>
        /// The page footer is bound by section name, not by index.
        /// </summary>
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        #endregion

        /// <summary>
        /// The order of steps matters here: InitializeReport must run first, because it assigns
        /// Detail and every control before the events below can use them.
        /// </summary>
        public r04_LSVP_Comparison()
		{
			// load the report layout and bind its controls
			InitializeReport();
			// Detail is null until InitializeReport casts it from Sections, so subscribing before
			// that call would throw NullReferenceException.
			Detail.Format += new System.EventHandler(Detail_Format);
            // ReportStart is raised before any section is formatted, so the values assigned in
            // Report_Start are already in place when the detail section prints.
            ReportStart += new EventHandler(Report_Start);
		}


        /// <summary>
        /// Fills every data-bearing control from two shared sources: the client's entered values
        /// (distribution, reduction, names, time value of money) and the calculated results. It
        /// dereferences Globals.LSVPresults, Globals.Client, Person1 and Person2 without checks, so
        /// any of them being null throws NullReferenceException and stops the report.
        /// </summary>
        void Report_Start(object sender, EventArgs eArgs)
        {
            // The results are read once into a local, and every later result lookup goes through
            // this same object.
            CalcLSVPresults results = Globals.LSVPresults;

            // "C0" formats as currency in the current culture with no decimals, rounding the
            // fraction away; for example 250000.40 shows as "$250,000" under en-US.
            txtInitialLumpSum.Text = Globals.Client.LSVPvalues.LumpSumDistributionAmount.ToString("C0");
            // The reduction is printed on its own line, then subtracted from the distribution for
            // the available-to-invest line; for example 250,000 minus 50,000 shows "$200,000"
            // under en-US.
            txtLumpReduction.Text = Globals.Client.LSVPvalues.LumpSumReduction.ToString("C0");  
            // lump sum amount
            txtAvailableToInvest.Text = (Globals.Client.LSVPvalues.LumpSumDistributionAmount - Globals.Client.LSVPvalues.LumpSumReduction).ToString("C0");            
            // initial monthly pension income chart 
            txtPerson1Name.Text = Globals.Client.Person1.FirstName;
            // The second name gets a "for " prefix, so the layout caption and this box read as one
            // phrase; an empty FirstName still leaves "for ".
            txtPerson2Name.Text = "for " + Globals.Client.Person2.FirstName;
            // The four monthly pension amounts come only from the results and get the same
            // whole-currency "C0" format as the lump sum figures above.
            txtSingleIncomePerson1.Text = results.MonthlyPensionIncomeSinglePerson1.ToString("C0");
            txtSingleIncomePerson2.Text = results.MonthlyPensionIncomeSinglePerson2.ToString("C0");
            txtJointIncomePerson1.Text = results.MonthlyPensionIncomeJointPerson1.ToString("C0");
            txtJointIncomePerson2.Text = results.MonthlyPensionIncomeJointPerson2.ToString("C0");
            
            // ages when income ends chart
            lblAgeIncomeEnds.Text = Globals.Client.Person1.FirstName + "'s age when income will end under each option:";
            // The ages are assigned as strings with no formatting, unlike the currency values.
            txtAgeLumpIncomeEndSingle.Text = results.AgeLumpIncomeEndSingle;
            txtAgeLumpIncomeEndJoint.Text = results.AgeLumpIncomeEndJoint;
            txtAgePensionIncomeEndSingle.Text = results.AgePensionIncomeEndSingle;
            txtAgePensionIncomeEndJoint.Text = results.AgePensionIncomeEndJoint;

            // 10 year block            
            lblBlock1AgeRange.Text = results.TenYearBlock.AgeRange;
            // In every block the result columns map by name: Column1_LumpSum goes to LS,
            // Column2_Single to SP, and Column3Joint to JP.
            txtBlock1LSTotalIncome.Text = results.TenYearBlock.TotalIncome.Column1_LumpSum.ToString("C0");
            txtBlock1SPTotalIncome.Text = results.TenYearBlock.TotalIncome.Column2_Single.ToString("C0");
            txtBlock1JPTotalIncome.Text = results.TenYearBlock.TotalIncome.Column3Joint.ToString("C0");
            txtBlock1LSRemainingBalance.Text = results.TenYearBlock.RemainingBalance.Column1_LumpSum.ToString("C0");
            // The single and joint remaining balance cells take the results' text properties
            // instead of a formatted number, while the lump sum balance above them is still
            // formatted as "C0".
            txtBlock1SPRemainingBalance.Text = results.TenYearBlock.RemainingBalance.Column2_SingleText;
            txtBlock1JPRemainingBalance.Text = results.TenYearBlock.RemainingBalance.Column3JointText;
            // In the layout the total value controls sit in reverse order (JP at index 36, SP at
            // 37, LS at 38). They are bound by name here, so the order of these assignments does
            // not affect where the values print.
            txtBlock1LSTotalValue.Text = results.TenYearBlock.TotalValue.Column1_LumpSum.ToString("C0");
            txtBlock1SPTotalValue.Text = results.TenYearBlock.TotalValue.Column2_Single.ToString("C0");
            txtBlock1JPTotalValue.Text = results.TenYearBlock.TotalValue.Column3Joint.ToString("C0");
            txtBlock1LSPresentValue.Text = results.TenYearBlock.PresentValue.Column1_LumpSum.ToString("C0");
            txtBlock1SPPresentValue.Text = results.TenYearBlock.PresentValue.Column2_Single.ToString("C0");
            txtBlock1JPPresentValue.Text = results.TenYearBlock.PresentValue.Column3Joint.ToString("C0");
            // The present value caption embeds the rate formatted as "0.00" with a "%" appended; a
            // TimeValueOfMoney of 4.5 gives "Present value* at 4.50%". The decimal separator
            // follows the current culture.
            lblBlock1PresentValue.Text = "Present value* at " + 
                Globals.Client.LSVPvalues.TimeValueOfMoney.ToString("0.00") + "%";
            
            // 25 year block              
            lblBlock2AgeRange.Text = results.TwentyFiveYearBlock.AgeRange;
            // The twenty five year block copies the ten year block line for line, reading from
            // TwentyFiveYearBlock instead of TenYearBlock.
            txtBlock2LSTotalIncome.Text = results.TwentyFiveYearBlock.TotalIncome.Column1_LumpSum.ToString("C0");
            txtBlock2SPTotalIncome.Text = results.TwentyFiveYearBlock.TotalIncome.Column2_Single.ToString("C0");
            txtBlock2JPTotalIncome.Text = results.TwentyFiveYearBlock.TotalIncome.Column3Joint.ToString("C0");
            txtBlock2LSRemainingBalance.Text = results.TwentyFiveYearBlock.RemainingBalance.Column1_LumpSum.ToString("C0");
            // As in block 1, the single and joint remaining balances print their text properties
            // as-is.
            txtBlock2SPRemainingBalance.Text = results.TwentyFiveYearBlock.RemainingBalance.Column2_SingleText;
            txtBlock2JPRemainingBalance.Text = results.TwentyFiveYearBlock.RemainingBalance.Column3JointText;
            txtBlock2LSTotalValue.Text = results.TwentyFiveYearBlock.TotalValue.Column1_LumpSum.ToString("C0");
            txtBlock2SPTotalValue.Text = results.TwentyFiveYearBlock.TotalValue.Column2_Single.ToString("C0");
            txtBlock2JPTotalValue.Text = results.TwentyFiveYearBlock.TotalValue.Column3Joint.ToString("C0");
            txtBlock2LSPresentValue.Text = results.TwentyFiveYearBlock.PresentValue.Column1_LumpSum.ToString("C0");
            txtBlock2SPPresentValue.Text = results.TwentyFiveYearBlock.PresentValue.Column2_Single.ToString("C0");
            txtBlock2JPPresentValue.Text = results.TwentyFiveYearBlock.PresentValue.Column3Joint.ToString("C0");            
            // The same TimeValueOfMoney rate is rebuilt into each block's caption, so all three
            // present value rows state one rate.
            lblBlock2PresentValue.Text = "Present value* at " +
               Globals.Client.LSVPvalues.TimeValueOfMoney.ToString("0.00") + "%";
            
            // remaining years         
            lblBlock3AgeRange.Text = results.RemainingBlock.AgeRange;
            // The remaining-years block fills the third set of controls from RemainingBlock, in
            // the same row and column pattern.
            txtBlock3LSTotalIncome.Text = results.RemainingBlock.TotalIncome.Column1_LumpSum.ToString("C0");
            txtBlock3SPTotalIncome.Text = results.RemainingBlock.TotalIncome.Column2_Single.ToString("C0");
            txtBlock3JPTotalIncome.Text = results.RemainingBlock.TotalIncome.Column3Joint.ToString("C0");
            txtBlock3LSRemainingBalance.Text = results.RemainingBlock.RemainingBalance.Column1_LumpSum.ToString("C0");
            // The single and joint remaining balances here also come from text properties, not
            // from "C0" formatting.
            txtBlock3SPRemainingBalance.Text = results.RemainingBlock.RemainingBalance.Column2_SingleText;
            txtBlock3JPRemainingBalance.Text = results.RemainingBlock.RemainingBalance.Column3JointText;
            txtBlock3LSTotalValue.Text = results.RemainingBlock.TotalValue.Column1_LumpSum.ToString("C0");
            txtBlock3SPTotalValue.Text = results.RemainingBlock.TotalValue.Column2_Single.ToString("C0");
            txtBlock3JPTotalValue.Text = results.RemainingBlock.TotalValue.Column3Joint.ToString("C0");
            txtBlock3LSPresentValue.Text = results.RemainingBlock.PresentValue.Column1_LumpSum.ToString("C0");
            txtBlock3SPPresentValue.Text = results.RemainingBlock.PresentValue.Column2_Single.ToString("C0");
            txtBlock3JPPresentValue.Text = results.RemainingBlock.PresentValue.Column3Joint.ToString("C0");                         
            // After this last caption every data control has been written; the remaining labels
            // and lines keep their layout content.
            lblBlock3PresentValue.Text = "Present value* at " +
                Globals.Client.LSVPvalues.TimeValueOfMoney.ToString("0.00") + "%";                
        }

        /// <summary>
        /// Runs whenever the detail section is formatted and adds the "Comparison" bookmark, which
        /// gives the page an entry in the report's bookmark list.
        /// </summary>
        void Detail_Format(object sender, EventArgs eArgs)
        {
            // Sections[0] is the first section in the report's collection; the bookmark is added
            // there, not to the Detail section that raised the event.
            Sections[0].AddBookmark("Comparison");
        }

        /// <summary>
        /// Loads the layout, then binds every field by casting a section or control. The code file
        /// and the .rpx must stay in step: the section names, the control order and the control
        /// types all have to match.
        /// </summary>
        public void InitializeReport()
        {
            // GetType() makes LoadLayout look for the layout among the embedded resources of this
            // type's assembly, and the resource name must match the embedded .rpx exactly.
            LoadLayout(GetType(), "CalcSets.ReportSets.PensionVsLumpSum.r04_LSVP_Comparison.rpx");

            // sections
            PageHeader = (DataDynamics.ActiveReports.PageHeader)Sections["PageHeader"];
            // The sections are looked up by name, so renaming a section in the layout breaks its
            // cast here.
            Detail = (DataDynamics.ActiveReports.Detail)Sections["Detail"];
            PageFooter = (DataDynamics.ActiveReports.PageFooter)Sections["PageFooter"];

            // detail controls, in layout order
            var controls = Detail.Controls;
            // The detail controls are bound by position. Inserting, removing or reordering a
            // control in the layout shifts every later index: a type mismatch then throws
            // InvalidCastException, while a same-type shift silently binds the wrong control.
            lblTitle = (DataDynamics.ActiveReports.Label)controls[0];
            Label = (DataDynamics.ActiveReports.Label)controls[1];
            Label1 = (DataDynamics.ActiveReports.Label)controls[2];
            txtInitialLumpSum = (DataDynamics.ActiveReports.TextBox)controls[3];
            Label2 = (DataDynamics.ActiveReports.Label)controls[4];
            txtLumpReduction = (DataDynamics.ActiveReports.TextBox)controls[5];
            Label3 = (DataDynamics.ActiveReports.Label)controls[6];
            txtAvailableToInvest = (DataDynamics.ActiveReports.TextBox)controls[7];
            Line = (DataDynamics.ActiveReports.Line)controls[8];
            Label4 = (DataDynamics.ActiveReports.Label)controls[9];
            Label5 = (DataDynamics.ActiveReports.Label)controls[10];
            txtPerson1Name = (DataDynamics.ActiveReports.TextBox)controls[11];
            Label6 = (DataDynamics.ActiveReports.Label)controls[12];
            txtSingleIncomePerson1 = (DataDynamics.ActiveReports.TextBox)controls[13];
            txtSingleIncomePerson2 = (DataDynamics.ActiveReports.TextBox)controls[14];
            txtJointIncomePerson1 = (DataDynamics.ActiveReports.TextBox)controls[15];
            txtJointIncomePerson2 = (DataDynamics.ActiveReports.TextBox)controls[16];
            Label7 = (DataDynamics.ActiveReports.Label)controls[17];
            Label8 = (DataDynamics.ActiveReports.Label)controls[18];
            Label9 = (DataDynamics.ActiveReports.Label)controls[19];
            Label10 = (DataDynamics.ActiveReports.Label)controls[20];
            lblAgeIncomeEnds = (DataDynamics.ActiveReports.Label)controls[21];
            txtAgeLumpIncomeEndSingle = (DataDynamics.ActiveReports.TextBox)controls[22];
            txtAgePensionIncomeEndSingle = (DataDynamics.ActiveReports.TextBox)controls[23];
            txtAgeLumpIncomeEndJoint = (DataDynamics.ActiveReports.TextBox)controls[24];
            txtAgePensionIncomeEndJoint = (DataDynamics.ActiveReports.TextBox)controls[25];
            Label12 = (DataDynamics.ActiveReports.Label)controls[26];
            lblBlock1AgeRange = (DataDynamics.ActiveReports.Label)controls[27];
            Label14 = (DataDynamics.ActiveReports.Label)controls[28];
            txtBlock1LSTotalIncome = (DataDynamics.ActiveReports.TextBox)controls[29];
            txtBlock1SPTotalIncome = (DataDynamics.ActiveReports.TextBox)controls[30];
            txtBlock1JPTotalIncome = (DataDynamics.ActiveReports.TextBox)controls[31];
            Label15 = (DataDynamics.ActiveReports.Label)controls[32];
            txtBlock1LSRemainingBalance = (DataDynamics.ActiveReports.TextBox)controls[33];
            txtBlock1SPRemainingBalance = (DataDynamics.ActiveReports.TextBox)controls[34];
            txtBlock1JPRemainingBalance = (DataDynamics.ActiveReports.TextBox)controls[35];
            // These three casts follow the layout's JP, SP, LS order, not the LS, SP, JP order
            // used by the other rows, and the same pattern repeats for blocks 2 and 3.
            txtBlock1JPTotalValue = (DataDynamics.ActiveReports.TextBox)controls[36];
            txtBlock1SPTotalValue = (DataDynamics.ActiveReports.TextBox)controls[37];
            txtBlock1LSTotalValue = (DataDynamics.ActiveReports.TextBox)controls[38];
            Label16 = (DataDynamics.ActiveReports.Label)controls[39];
            lblBlock1PresentValue = (DataDynamics.ActiveReports.Label)controls[40];
            txtBlock1LSPresentValue = (DataDynamics.ActiveReports.TextBox)controls[41];
            txtBlock1SPPresentValue = (DataDynamics.ActiveReports.TextBox)controls[42];
            txtBlock1JPPresentValue = (DataDynamics.ActiveReports.TextBox)controls[43];
            lblBlock2AgeRange = (DataDynamics.ActiveReports.Label)controls[44];
            Label20 = (DataDynamics.ActiveReports.Label)controls[45];
            txtBlock2LSTotalIncome = (DataDynamics.ActiveReports.TextBox)controls[46];
            txtBlock2SPTotalIncome = (DataDynamics.ActiveReports.TextBox)controls[47];
            txtBlock2JPTotalIncome = (DataDynamics.ActiveReports.TextBox)controls[48];
            Label21 = (DataDynamics.ActiveReports.Label)controls[49];
            txtBlock2LSRemainingBalance = (DataDynamics.ActiveReports.TextBox)controls[50];
            txtBlock2SPRemainingBalance = (DataDynamics.ActiveReports.TextBox)controls[51];
            txtBlock2JPRemainingBalance = (DataDynamics.ActiveReports.TextBox)controls[52];
            txtBlock2JPTotalValue = (DataDynamics.ActiveReports.TextBox)controls[53];
            txtBlock2SPTotalValue = (DataDynamics.ActiveReports.TextBox)controls[54];
            txtBlock2LSTotalValue = (DataDynamics.ActiveReports.TextBox)controls[55];
            Label22 = (DataDynamics.ActiveReports.Label)controls[56];
            lblBlock2PresentValue = (DataDynamics.ActiveReports.Label)controls[57];
            txtBlock2LSPresentValue = (DataDynamics.ActiveReports.TextBox)controls[58];
            txtBlock2SPPresentValue = (DataDynamics.ActiveReports.TextBox)controls[59];
            txtBlock2JPPresentValue = (DataDynamics.ActiveReports.TextBox)controls[60];
            lblBlock3AgeRange = (DataDynamics.ActiveReports.Label)controls[61];
            Label24 = (DataDynamics.ActiveReports.Label)controls[62];
            txtBlock3LSTotalIncome = (DataDynamics.ActiveReports.TextBox)controls[63];
            txtBlock3SPTotalIncome = (DataDynamics.ActiveReports.TextBox)controls[64];
            txtBlock3JPTotalIncome = (DataDynamics.ActiveReports.TextBox)controls[65];
            Label25 = (DataDynamics.ActiveReports.Label)controls[66];
            txtBlock3LSRemainingBalance = (DataDynamics.ActiveReports.TextBox)controls[67];
            txtBlock3SPRemainingBalance = (DataDynamics.ActiveReports.TextBox)controls[68];
            txtBlock3JPRemainingBalance = (DataDynamics.ActiveReports.TextBox)controls[69];
            txtBlock3JPTotalValue = (DataDynamics.ActiveReports.TextBox)controls[70];
            txtBlock3SPTotalValue = (DataDynamics.ActiveReports.TextBox)controls[71];
            txtBlock3LSTotalValue = (DataDynamics.ActiveReports.TextBox)controls[72];
            Label26 = (DataDynamics.ActiveReports.Label)controls[73];
            lblBlock3PresentValue = (DataDynamics.ActiveReports.Label)controls[74];
            txtBlock3LSPresentValue = (DataDynamics.ActiveReports.TextBox)controls[75];
            txtBlock3SPPresentValue = (DataDynamics.ActiveReports.TextBox)controls[76];
            txtBlock3JPPresentValue = (DataDynamics.ActiveReports.TextBox)controls[77];
            Label28 = (DataDynamics.ActiveReports.Label)controls[78];
            Label29 = (DataDynamics.ActiveReports.Label)controls[79];
            Label30 = (DataDynamics.ActiveReports.Label)controls[80];
            Label31 = (DataDynamics.ActiveReports.Label)controls[81];
            Label32 = (DataDynamics.ActiveReports.Label)controls[82];
            Label33 = (DataDynamics.ActiveReports.Label)controls[83];
            Label34 = (DataDynamics.ActiveReports.Label)controls[84];
            Label35 = (DataDynamics.ActiveReports.Label)controls[85];
            Label36 = (DataDynamics.ActiveReports.Label)controls[86];
            Label37 = (DataDynamics.ActiveReports.Label)controls[87];
            Label38 = (DataDynamics.ActiveReports.Label)controls[88];
            // txtPerson2Name sits at index 89 among the captions rather than next to
            // txtPerson1Name at index 11, so an index cannot be inferred from how the fields are
            // grouped.
            txtPerson2Name = (DataDynamics.ActiveReports.TextBox)controls[89];
            Label39 = (DataDynamics.ActiveReports.Label)controls[90];
            Label40 = (DataDynamics.ActiveReports.Label)controls[91];
            Label41 = (DataDynamics.ActiveReports.Label)controls[92];
            Label42 = (DataDynamics.ActiveReports.Label)controls[93];
            Label43 = (DataDynamics.ActiveReports.Label)controls[94];
            Label44 = (DataDynamics.ActiveReports.Label)controls[95];
            Label45 = (DataDynamics.ActiveReports.Label)controls[96];
            Label46 = (DataDynamics.ActiveReports.Label)controls[97];
            Label47 = (DataDynamics.ActiveReports.Label)controls[98];
            Label48 = (DataDynamics.ActiveReports.Label)controls[99];
            Label49 = (DataDynamics.ActiveReports.Label)controls[100];
            Label50 = (DataDynamics.ActiveReports.Label)controls[101];
            Label51 = (DataDynamics.ActiveReports.Label)controls[102];
            Label52 = (DataDynamics.ActiveReports.Label)controls[103];
            Label53 = (DataDynamics.ActiveReports.Label)controls[104];
            Label54 = (DataDynamics.ActiveReports.Label)controls[105];
            Label55 = (DataDynamics.ActiveReports.Label)controls[106];
            // The last index read is 124, so the layout's detail section must hold at least 125
            // controls; if it holds fewer, reading an index past the end fails during
            // construction.
            Line1 = (DataDynamics.ActiveReports.Line)controls[107];
            Line2 = (DataDynamics.ActiveReports.Line)controls[108];
            Line3 = (DataDynamics.ActiveReports.Line)controls[109];
            Line4 = (DataDynamics.ActiveReports.Line)controls[110];
            Line5 = (DataDynamics.ActiveReports.Line)controls[111];
            Line6 = (DataDynamics.ActiveReports.Line)controls[112];
            Line7 = (DataDynamics.ActiveReports.Line)controls[113];
            Line8 = (DataDynamics.ActiveReports.Line)controls[114];
            Line9 = (DataDynamics.ActiveReports.Line)controls[115];
            Line10 = (DataDynamics.ActiveReports.Line)controls[116];
            Line11 = (DataDynamics.ActiveReports.Line)controls[117];
            Line12 = (DataDynamics.ActiveReports.Line)controls[118];
            Line13 = (DataDynamics.ActiveReports.Line)controls[119];
            Line14 = (DataDynamics.ActiveReports.Line)controls[120];
            Line15 = (DataDynamics.ActiveReports.Line)controls[121];
            Line16 = (DataDynamics.ActiveReports.Line)controls[122];
            Line17 = (DataDynamics.ActiveReports.Line)controls[123];
            Line18 = (DataDynamics.ActiveReports.Line)controls[124];
        }
    }
}
