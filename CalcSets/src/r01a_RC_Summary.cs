/*
 * Fills in a summary report comparing three columns, IRA, RothIn and RothOut, at one chosen age,
 * first as unadjusted future values and then as discounted present values. The constructor calls
 * InitializeReport. That method loads the layout from an embedded rpx resource, binds each field
 * to a section or control by name or position, and hooks Detail_Format. When the Detail section
 * formats, the handler reads the shared values in Globals.Client.RCvalues and Globals.RCResults.
 * It writes them as currency or percentage text into a grid of text boxes, hides one row when it
 * has nothing to show, and colours negative percentages red.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	    /// <summary>
	    /// Report whose controls come from the rpx layout rather than from code. Every value it
	    /// shows is taken from the Globals objects at format time, so those must be filled before
	    /// the report runs.
	    /// </summary>
	    public class r01a_RC_Summary : DataDynamics.ActiveReports.ActiveReport
	    {
                   /// <summary>
                   /// The layout and event wiring must be in place before the report runs, because
                   /// every control field is null until InitializeReport assigns it.
                   /// </summary>
                   public r01a_RC_Summary()
		   {
		           InitializeReport();
		   }
		    /// <summary>
		    /// Runs when the Detail section formats and copies the calculated results into the
		    /// controls. It reads the globals each time it runs, so it always shows whatever they
		    /// hold at that moment.
		    /// </summary>
		    private void Detail_Format(object sender, System.EventArgs eArgs)
		    {
				// Adds a bookmark labelled Summary to Sections[0], the first section in the
				// report's section collection, so the rendered document has a "Summary" entry in
				// its bookmark list.
				this.Sections[0].AddBookmark("Summary");

			// Both global objects are dereferenced with no null check, so Client, RCvalues or
			// RCResults being null throws a NullReferenceException the first time one of them is
			// used below.
			CalcRothValues rothValues = Globals.Client.RCvalues;
			CalcRothResults rothResults = Globals.RCResults;
			
				// The age is converted with a plain ToString, so it appears as stored, for example
				// 65 gives "following results at the age of 65.".
				lblSelectedAge1.Text = "following results at the age of " + rothValues.AgeToShowPVFV.ToString() + ".";

				// The same age is repeated in both section headings so the future and present
				// value grids name the age they describe.
				lblFutureValueResults.Text = "Unadjusted Future Value Results at age " + rothValues.AgeToShowPVFV.ToString() + ":";
				lblPresentValueResults.Text = "Discounted Present Value Results at age " + rothValues.AgeToShowPVFV.ToString() + ":";
				
				// The rate is shown with two decimals and a "%" appended, so it must already be
				// held as a percentage. For example, 5 prints "at 5.00%", while a fraction such as
				// 0.05 would print "at 0.05%".
				lblAssumedRate.Text = "at " + rothValues.NPVDiscountRate.ToString("0.00") + "% in order to show comparable results after adjustment for the effect of the time value of money.";

				// Future Value Results

				lblFVestimatedTax.Text = rothResults.FVtaxOnIRA;
				// Each grid row below fills three boxes, one per column, from the matching IRA,
				// RothIn and RothOut fields. "C0" formats as currency in the current culture with
				// no decimals, so 12345.6 shows as $12,346 under en-US. The estimated-tax label
				// just above takes FVtaxOnIRA as a ready-made string with no formatting.
				txtG1FV1IRA.Text = rothResults.SummaryFutureValues.FV_Income.IRA.ToString("C0");
				txtG1FV1RothIn.Text = rothResults.SummaryFutureValues.FV_Income.RothIn.ToString("C0");
				txtG1FV1RothOut.Text = rothResults.SummaryFutureValues.FV_Income.RothOut.ToString("C0");

				// Row 2 shows the IRA funds remaining for each column.
				txtG1FV2IRA.Text = rothResults.SummaryFutureValues.FV_IRA_FundsRemaining.IRA.ToString("C0");
				txtG1FV2RothIn.Text = rothResults.SummaryFutureValues.FV_IRA_FundsRemaining.RothIn.ToString("C0");
				txtG1FV2RothOut.Text = rothResults.SummaryFutureValues.FV_IRA_FundsRemaining.RothOut.ToString("C0");

				// The estimated-tax row sits between the IRA and Roth rows and uses the same
				// three-column pattern.
				txtG1FVETIRA.Text = rothResults.SummaryFutureValues.FV_EstimatedTaxOnIRA.IRA.ToString("C0");
				txtG1FVETRothIn.Text = rothResults.SummaryFutureValues.FV_EstimatedTaxOnIRA.RothIn.ToString("C0");
				txtG1FVETRothOut.Text = rothResults.SummaryFutureValues.FV_EstimatedTaxOnIRA.RothOut.ToString("C0");

				// Row 3 shows the Roth funds remaining for each column.
				txtG1FV3IRA.Text = rothResults.SummaryFutureValues.FV_Roth_FundsRemaining.IRA.ToString("C0");
				txtG1FV3RothIn.Text = rothResults.SummaryFutureValues.FV_Roth_FundsRemaining.RothIn.ToString("C0");
				txtG1FV3RothOut.Text = rothResults.SummaryFutureValues.FV_Roth_FundsRemaining.RothOut.ToString("C0");

				// Row 4 shows the taxable funds remaining for each column.
				txtG1FV4IRA.Text = rothResults.SummaryFutureValues.FV_Taxable_FundsRemaining.IRA.ToString("C0");
				txtG1FV4RothIn.Text = rothResults.SummaryFutureValues.FV_Taxable_FundsRemaining.RothIn.ToString("C0");
				txtG1FV4RothOut.Text = rothResults.SummaryFutureValues.FV_Taxable_FundsRemaining.RothOut.ToString("C0");

				// Totals are copied as supplied by the results object and are not summed here, so
				// they only match the rows above if the results object keeps them consistent.
				txtG1FVTIRA.Text = rothResults.SummaryFutureValues.FV_Totals.IRA.ToString("C0");
				txtG1FVTRothIn.Text = rothResults.SummaryFutureValues.FV_Totals.RothIn.ToString("C0");
				txtG1FVTRothOut.Text = rothResults.SummaryFutureValues.FV_Totals.RothOut.ToString("C0");

				// hide portion of future value of IRA if no partial amount remaining

				if(rothResults.PortionRemainingIRA.IRA+rothResults.PortionRemainingIRA.RothIn+rothResults.PortionRemainingIRA.RothOut > 0)
				{
					// The partial-remaining row is filled only when the three PortionRemainingIRA
					// values add up to more than zero. For example, 0, 0 and 500 show the row,
					// while 0, 0 and 0, or 100, -100 and 0, sum to zero or less and hide it even
					// if single entries are nonzero.
					this.txtG1FVRIRA.Text = rothResults.PortionRemainingIRA.IRA.ToString("C0");
					this.txtG1FVRRothIn.Text = rothResults.PortionRemainingIRA.RothIn.ToString("C0");
					this.txtG1FVRRothOut.Text = rothResults.PortionRemainingIRA.RothOut.ToString("C0");
				}
				else		// portion IRA remaining = 0, hide controls
				{
					// Hiding sets Visible to false on the label and all three boxes, and their
					// text is never assigned in this branch. Nothing in this class sets Visible
					// back to true, so once hidden the row stays hidden on this report instance.
					this.lblPortionRemaining.Visible = false;
					this.txtG1FVRIRA.Visible = false;
					this.txtG1FVRRothIn.Visible = false;
					this.txtG1FVRRothOut.Visible = false;
				}

				// Present Value Results

				lblPVestimatedTax.Text = rothResults.PVtaxOnIRA;
				// The present value grid mirrors the future value grid row for row, with the same
				// "C0" currency formatting. Its estimated-tax label is again a preformatted string
				// taken from PVtaxOnIRA.
				txtG1PV1IRA.Text = rothResults.SummaryPresentValues.PV_NVPofIncome.IRA.ToString("C0");
				txtG1PV1RothIn.Text = rothResults.SummaryPresentValues.PV_NVPofIncome.RothIn.ToString("C0");
				txtG1PV1RothOut.Text = rothResults.SummaryPresentValues.PV_NVPofIncome.RothOut.ToString("C0");

				// Row 2 shows the present value of the IRA for each column.
				txtG1PV2IRA.Text = rothResults.SummaryPresentValues.PV_PresentValueIRA.IRA.ToString("C0");
				txtG1PV2RothIn.Text = rothResults.SummaryPresentValues.PV_PresentValueIRA.RothIn.ToString("C0");
				txtG1PV2RothOut.Text = rothResults.SummaryPresentValues.PV_PresentValueIRA.RothOut.ToString("C0");

				// The estimated-tax row in present value terms, with one box per column.
				txtG1PVETIRA.Text = rothResults.SummaryPresentValues.PV_EstimatedTaxOnIRA.IRA.ToString("C0");
				txtG1PVETRothIn.Text = rothResults.SummaryPresentValues.PV_EstimatedTaxOnIRA.RothIn.ToString("C0");
				txtG1PVETRothOut.Text = rothResults.SummaryPresentValues.PV_EstimatedTaxOnIRA.RothOut.ToString("C0");

				// Row 3 shows the present value of the Roth for each column.
				txtG1PV3IRA.Text = rothResults.SummaryPresentValues.PV_PresentValueRoth.IRA.ToString("C0");
				txtG1PV3RothIn.Text = rothResults.SummaryPresentValues.PV_PresentValueRoth.RothIn.ToString("C0");
				txtG1PV3RothOut.Text = rothResults.SummaryPresentValues.PV_PresentValueRoth.RothOut.ToString("C0");

				// Row 4 reads PV_PresetValueTaxable, the taxable-funds figure in present value
				// terms.
				txtG1PV4IRA.Text = rothResults.SummaryPresentValues.PV_PresetValueTaxable.IRA.ToString("C0");
				txtG1PV4RothIn.Text = rothResults.SummaryPresentValues.PV_PresetValueTaxable.RothIn.ToString("C0");
				txtG1PV4RothOut.Text = rothResults.SummaryPresentValues.PV_PresetValueTaxable.RothOut.ToString("C0");

				// Present value totals are copied directly from the results object, like the
				// future value totals.
				txtG1PVTIRA.Text = rothResults.SummaryPresentValues.PV_Totals.IRA.ToString("C0");
				txtG1PVTRothIn.Text = rothResults.SummaryPresentValues.PV_Totals.RothIn.ToString("C0");
				txtG1PVTRothOut.Text = rothResults.SummaryPresentValues.PV_Totals.RothOut.ToString("C0");

				// Shown with two decimals and a literal "%", so -3.456 becomes "-3.46%" and 12
				// becomes "12.00%".
				txtInsideConversionValue.Text = rothResults.InsideConversionValue.ToString("0.00") + "%";
				// Both branches set the colour on every run, so the text is red only when the
				// value is below zero. Exactly zero prints in black.
				if(rothResults.InsideConversionValue < 0)		//negative percentage shown in red
					txtInsideConversionValue.ForeColor = System.Drawing.Color.Red;
				else
					txtInsideConversionValue.ForeColor = System.Drawing.Color.Black;

				// Same formatting and red-when-negative rule as the inside value, applied to the
				// outside conversion value.
				txtOutsideConversionValue.Text = rothResults.OutsideConversionValue.ToString("0.00") + "%";
				if(rothResults.OutsideConversionValue < 0)
					txtOutsideConversionValue.ForeColor = System.Drawing.Color.Red;
				else
					txtOutsideConversionValue.ForeColor = System.Drawing.Color.Black;
			
				

		    }

		   #region ActiveReports Designer generated code
		/// <summary>
		/// The fields in this region are assigned only in InitializeReport. Most of the Label and
		/// Line fields are never touched by Detail_Format, so their text, position and appearance
		/// come entirely from the rpx layout.
		/// </summary>
		private PageHeader PageHeader;
		private Detail Detail;
		private Label lblTitle;
		private TextBox txtG1FV1RothOut;
		private Label lblCurrentBalance;
		private Label Label1;
		private Label Label;
		private Label Label3;
		private Label Label4;
		private Label Label5;
		/// <summary>
		/// Receives the age sentence at format time; lblSelectedAge2 beside it is bound but never
		/// written here.
		/// </summary>
		private Label lblSelectedAge1;
		private Label Label6;
		private Label Label8;
		private Label Label9;
		private Label Label10;
		private Label Label11;
		private Label Label12;
		private Line Line;
		private TextBox txtG1FV1RothIn;
		private TextBox txtG1FV1IRA;
		private Label lblSelectedAge2;
		private TextBox txtG1FV2IRA;
		private TextBox txtG1FV2RothIn;
		private TextBox txtG1FV2RothOut;
		private Label Label14;
		private TextBox txtG1FVTIRA;
		private TextBox txtG1FVTRothIn;
		private TextBox txtG1FVTRothOut;
		/// <summary>
		/// One of the two section headings whose text the handler rebuilds with the chosen age.
		/// </summary>
		private Label lblFutureValueResults;
		private TextBox txtG1PV1RothOut;
		private Label Label13;
		private Label Label17;
		private Label Label19;
		private Label Label20;
		private Label Label22;
		private Label Label23;
		private Line Line1;
		private TextBox txtG1PV1RothIn;
		private TextBox txtG1PV1IRA;
		private Label Label24;
		private TextBox txtG1PV3IRA;
		private TextBox txtG1PV3RothIn;
		private TextBox txtG1PV3RothOut;
		private Label Label25;
		private TextBox txtG1PVTIRA;
		private TextBox txtG1PVTRothIn;
		private TextBox txtG1PVTRothOut;
		private Label lblPresentValueResults;
		private Label Label16;
		private Label Label27;
		/// <summary>
		/// Receives the discount-rate sentence built from NPVDiscountRate.
		/// </summary>
		private Label lblAssumedRate;
		private Label Label29;
		private Line Line2;
		private Label Label30;
		private Label Label31;
		private Label Label32;
		private Line Line3;
		private Label Label33;
		private Line Line4;
		private Line Line5;
		private Line Line6;
		private Line Line7;
		private Line Line8;
		private Line Line9;
		private Line Line10;
		private Line Line11;
		private Line Line12;
		private Line Line13;
		private Line Line14;
		private Line Line15;
		private Label Label34;
		private TextBox txtG1PV2IRA;
		private TextBox txtG1PV2RothIn;
		private TextBox txtG1PV2RothOut;
		private TextBox txtG1FV3IRA;
		private TextBox txtG1FV3RothIn;
		private TextBox txtG1FV3RothOut;
		private Label Label35;
		private Label Label36;
		/// <summary>
		/// Holds the preformatted future value tax string; lblPVestimatedTax is its present value
		/// counterpart.
		/// </summary>
		private Label lblFVestimatedTax;
		private TextBox txtG1FVETIRA;
		private TextBox txtG1FVETRothIn;
		private TextBox txtG1FVETRothOut;
		private Label lblPVestimatedTax;
		private TextBox txtG1PVETIRA;
		private TextBox txtG1PVETRothIn;
		private TextBox txtG1PVETRothOut;
		private Label Label15;
		private TextBox txtG1FV4IRA;
		private TextBox txtG1FV4RothIn;
		private TextBox txtG1FV4RothOut;
		/// <summary>
		/// The label for the partial-remaining row. It and the three txtG1FVR boxes after it are
		/// hidden together when that row sums to zero or less.
		/// </summary>
		private Label lblPortionRemaining;
		private TextBox txtG1FVRIRA;
		private TextBox txtG1FVRRothIn;
		private TextBox txtG1FVRRothOut;
		private Label Label38;
		private TextBox txtG1PV4IRA;
		private TextBox txtG1PV4RothIn;
		private TextBox txtG1PV4RothOut;
		private Label Label7;
		private Label Label18;
		/// <summary>
		/// The two percentage boxes, the only controls whose ForeColor the handler changes.
		/// </summary>
		private TextBox txtInsideConversionValue;
		private TextBox txtOutsideConversionValue;
                /// <summary>
                /// Bound by section name, like PageHeader and Detail; nothing in this class writes
                /// to it.
                /// </summary>
                private PageFooter PageFooter;

	        /// <summary>
	        /// Binds the report to its layout and must run before the report formats. It loads the
	        /// rpx first, because the sections and controls it then looks up only exist after
	        /// LoadLayout.
	        /// </summary>
	        public void InitializeReport()
	        {
                    // Loads the layout from an embedded resource found through this type's
                    // assembly. The name string must exactly match the manifest resource name, so
                    // moving or renaming the rpx in the project requires changing this string.
                    this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RothConversion.r01a_RC_Summary.rpx");
                    // Sections are looked up by their names in the layout; a cast fails here if a
                    // section of that name has a different kind.
                    this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
                    this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
                    this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
                    // Controls are bound by position in Detail.Controls, so each index depends on
                    // the control order saved in the rpx. Adding, removing or reordering a control
                    // shifts every later index. That either throws InvalidCastException when the
                    // types differ, or silently binds the wrong control when they match.
                    this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
                    this.txtG1FV1RothOut = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[1]));
                    this.lblCurrentBalance = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
                    this.Label1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
                    this.Label = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
                    this.Label3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
                    this.Label4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
                    this.Label5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
                    this.lblSelectedAge1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
                    this.Label6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
                    this.Label8 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[10]));
                    this.Label9 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[11]));
                    this.Label10 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
                    this.Label11 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[13]));
                    this.Label12 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[14]));
                    // Position 15 is a Line, so the index sequence mixes labels, text boxes and
                    // lines in layout order rather than grouping by type.
                    this.Line = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[15]));
                    this.txtG1FV1RothIn = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[16]));
                    this.txtG1FV1IRA = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[17]));
                    this.lblSelectedAge2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[18]));
                    this.txtG1FV2IRA = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[19]));
                    this.txtG1FV2RothIn = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[20]));
                    this.txtG1FV2RothOut = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[21]));
                    this.Label14 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[22]));
                    this.txtG1FVTIRA = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[23]));
                    this.txtG1FVTRothIn = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[24]));
                    this.txtG1FVTRothOut = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[25]));
                    this.lblFutureValueResults = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[26]));
                    this.txtG1PV1RothOut = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[27]));
                    this.Label13 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[28]));
                    this.Label17 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[29]));
                    this.Label19 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[30]));
                    this.Label20 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[31]));
                    this.Label22 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[32]));
                    this.Label23 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[33]));
                    this.Line1 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[34]));
                    this.txtG1PV1RothIn = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[35]));
                    this.txtG1PV1IRA = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[36]));
                    this.Label24 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[37]));
                    this.txtG1PV3IRA = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[38]));
                    this.txtG1PV3RothIn = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[39]));
                    this.txtG1PV3RothOut = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[40]));
                    this.Label25 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[41]));
                    this.txtG1PVTIRA = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[42]));
                    this.txtG1PVTRothIn = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[43]));
                    this.txtG1PVTRothOut = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[44]));
                    this.lblPresentValueResults = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[45]));
                    this.Label16 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[46]));
                    this.Label27 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[47]));
                    this.lblAssumedRate = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[48]));
                    this.Label29 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[49]));
                    this.Line2 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[50]));
                    this.Label30 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[51]));
                    this.Label31 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[52]));
                    this.Label32 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[53]));
                    this.Line3 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[54]));
                    this.Label33 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[55]));
                    this.Line4 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[56]));
                    this.Line5 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[57]));
                    this.Line6 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[58]));
                    this.Line7 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[59]));
                    this.Line8 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[60]));
                    this.Line9 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[61]));
                    this.Line10 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[62]));
                    this.Line11 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[63]));
                    this.Line12 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[64]));
                    this.Line13 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[65]));
                    this.Line14 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[66]));
                    this.Line15 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[67]));
                    this.Label34 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[68]));
                    this.txtG1PV2IRA = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[69]));
                    this.txtG1PV2RothIn = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[70]));
                    this.txtG1PV2RothOut = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[71]));
                    this.txtG1FV3IRA = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[72]));
                    this.txtG1FV3RothIn = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[73]));
                    this.txtG1FV3RothOut = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[74]));
                    this.Label35 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[75]));
                    this.Label36 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[76]));
                    this.lblFVestimatedTax = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[77]));
                    this.txtG1FVETIRA = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[78]));
                    this.txtG1FVETRothIn = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[79]));
                    this.txtG1FVETRothOut = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[80]));
                    this.lblPVestimatedTax = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[81]));
                    this.txtG1PVETIRA = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[82]));
                    this.txtG1PVETRothIn = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[83]));
                    this.txtG1PVETRothOut = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[84]));
                    this.Label15 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[85]));
                    this.txtG1FV4IRA = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[86]));
                    this.txtG1FV4RothIn = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[87]));
                    this.txtG1FV4RothOut = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[88]));
                    this.lblPortionRemaining = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[89]));
                    this.txtG1FVRIRA = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[90]));
                    this.txtG1FVRRothIn = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[91]));
                    this.txtG1FVRRothOut = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[92]));
                    this.Label38 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[93]));
                    this.txtG1PV4IRA = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[94]));
                    this.txtG1PV4RothIn = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[95]));
                    this.txtG1PV4RothOut = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[96]));
                    this.Label7 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[97]));
                    this.Label18 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[98]));
                    // The last two positions, 99 and 100, hold the percentage boxes, so the Detail
                    // section is expected to contain at least 101 controls.
                    this.txtInsideConversionValue = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[99]));
                    this.txtOutsideConversionValue = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[100]));
                    // The Format handler is attached only after every field is bound, because
                    // Detail_Format writes to these fields and would fail on any that were still
                    // null.
                    this.Detail.Format += new System.EventHandler(this.Detail_Format);

	        }
	        #endregion
	    }
}
