/*
 * An ActiveReports page that shows a three-column lump-sum distribution comparison: no special tax
 * treatment, ten-year average, and IRA rollover. The constructor calls InitializeReport, which
 * loads the layout and binds each field to a control by its position in the layout, and only then
 * subscribes Detail_Format. When the Detail section formats, Detail_Format reads the shared
 * Globals.LSresults object and copies its strings into the text boxes and labels. No arithmetic
 * happens here, since every value arrives as a string. Visibility is decided per render: the
 * middle column follows results.TenYearActive, and the net-present-value rows also follow a client
 * setting.
 */
using System;
using System.Windows.Forms;
using Drawing = System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using SpreadsheetGear;

namespace CalcSets
{
	/// <summary>
	/// Subclass of ActiveReport whose fields are not built in code but taken from the loaded
	/// layout, so every control field stays null until InitializeReport has run.
	/// </summary>
	public class r03_LumpSum_DistributionIllustration : ActiveReport
	{
		/// <summary>
		/// The three section fields are found by name in InitializeReport ("PageHeader", "Detail",
		/// "PageFooter"), so renaming a section in the layout breaks that cast lookup.
		/// </summary>
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		/// <summary>
		/// Detail is the section whose Format event drives all value filling, and it holds nearly
		/// every control below.
		/// </summary>
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Label lblPara1a;
		private DataDynamics.ActiveReports.Label lblPara1b;
		private DataDynamics.ActiveReports.Label lblTaxCalculations;
		private DataDynamics.ActiveReports.Label lblLumSum;
		private DataDynamics.ActiveReports.Label lblMinDistAllowance;
		private DataDynamics.ActiveReports.Label lblLumpSumTaxable;
		/// <summary>
		/// Text box suffixes 1, 2 and 3 map, by the assignments in Detail_Format, to the
		/// NoSpecialTaxTreatment, TenYearAverage and IRARollover members of each result row.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtMDA1;
		private DataDynamics.ActiveReports.Label lblNoSpecial;
		private DataDynamics.ActiveReports.Label lblTaxCalcFootnote;
		private DataDynamics.ActiveReports.Label lblFutureValueFootnote;
		private DataDynamics.ActiveReports.Label lblTax;
		private DataDynamics.ActiveReports.Label lblTreatment;
		private DataDynamics.ActiveReports.Label lblIRA;
		private DataDynamics.ActiveReports.Label lblRollover;
		private DataDynamics.ActiveReports.Label lblExclusion;
		private DataDynamics.ActiveReports.Label lbl10Year;
		private DataDynamics.ActiveReports.Label lblAverage;
		/// <summary>
		/// The lump-sum amount boxes are declared 3, 1, 2 and bound in that same order from detail
		/// indexes 18, 19 and 20, so field order follows layout order rather than column order.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtLSDA3;
		private DataDynamics.ActiveReports.TextBox txtLSDA1;
		private DataDynamics.ActiveReports.TextBox txtLSDA2;
		private DataDynamics.ActiveReports.TextBox txtMDA2;
		private DataDynamics.ActiveReports.TextBox txtMDA3;
		private DataDynamics.ActiveReports.TextBox txtLST1;
		private DataDynamics.ActiveReports.TextBox txtLST2;
		private DataDynamics.ActiveReports.TextBox txtLST3;
		private DataDynamics.ActiveReports.Label lblOrdinaryIncomeTax;
		private DataDynamics.ActiveReports.TextBox txtOIT1;
		private DataDynamics.ActiveReports.TextBox txtOIT2;
		private DataDynamics.ActiveReports.TextBox txtOIT3;
		/// <summary>
		/// Row label for the ten-year averaging tax; only its column-2 value box is hidden when
		/// ten-year averaging is off, while this label itself stays visible.
		/// </summary>
		private DataDynamics.ActiveReports.Label lbl10yearAverageTax;
		private DataDynamics.ActiveReports.TextBox txtTenYr1;
		private DataDynamics.ActiveReports.TextBox txtTenYr2;
		private DataDynamics.ActiveReports.TextBox txtTenYr3;
		private DataDynamics.ActiveReports.Label lblEarlyDistributionTax;
		private DataDynamics.ActiveReports.TextBox txtEDT1;
		private DataDynamics.ActiveReports.TextBox txtEDT2;
		private DataDynamics.ActiveReports.TextBox txtEDT3;
		private DataDynamics.ActiveReports.Label lblStateTax;
		private DataDynamics.ActiveReports.TextBox txtSOT1;
		private DataDynamics.ActiveReports.TextBox txtSOT2;
		private DataDynamics.ActiveReports.TextBox txtSOT3;
		private DataDynamics.ActiveReports.Label lblAvailableToInvest;
		private DataDynamics.ActiveReports.TextBox txtAIT1;
		private DataDynamics.ActiveReports.TextBox txtAIT2;
		private DataDynamics.ActiveReports.TextBox txtAIT3;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Label lblFutureValueOfAccounts;
		private DataDynamics.ActiveReports.Label lblPara2a;
		private DataDynamics.ActiveReports.Label lblAnnualInterestRate;
		private DataDynamics.ActiveReports.TextBox txtAIR1;
		private DataDynamics.ActiveReports.TextBox txtAIR2;
		private DataDynamics.ActiveReports.TextBox txtAIR3;
		private DataDynamics.ActiveReports.Label lblPortionTaxable;
		private DataDynamics.ActiveReports.TextBox txtPT1;
		private DataDynamics.ActiveReports.TextBox txtPT2;
		private DataDynamics.ActiveReports.TextBox txtPT3;
		private DataDynamics.ActiveReports.Label lblEstimatedEffective;
		private DataDynamics.ActiveReports.TextBox txtEETR1;
		private DataDynamics.ActiveReports.TextBox txtEETR2;
		private DataDynamics.ActiveReports.Label lblAfterTaxRate;
		private DataDynamics.ActiveReports.TextBox txtATRDA1;
		private DataDynamics.ActiveReports.TextBox txtATRDA2;
		private DataDynamics.ActiveReports.TextBox txtATRDA3;
		private DataDynamics.ActiveReports.Label lblYearsToAccumulate;
		private DataDynamics.ActiveReports.TextBox txtYTA1;
		private DataDynamics.ActiveReports.TextBox txtYTA2;
		private DataDynamics.ActiveReports.TextBox txtYTA3;
		private DataDynamics.ActiveReports.Label lblValueAtAge;
		private DataDynamics.ActiveReports.TextBox txtVAA1;
		private DataDynamics.ActiveReports.TextBox txtVAA2;
		private DataDynamics.ActiveReports.TextBox txtVAA3;
		private DataDynamics.ActiveReports.Line Line2;
		/// <summary>
		/// The Level Income Summary fields (prefix LI_) and the Minimum Distribution Summary fields
		/// (prefix MD_) use the same four-row shape: monthly income, before-tax total, after-tax
		/// total and NPV.
		/// </summary>
		private DataDynamics.ActiveReports.Label lblLevelIncomeSummary;
		private DataDynamics.ActiveReports.Label lblMonthlyIncome1;
		private DataDynamics.ActiveReports.TextBox txtLI_MI1;
		private DataDynamics.ActiveReports.TextBox txtLI_MI2;
		private DataDynamics.ActiveReports.TextBox txtLI_MI3;
		private DataDynamics.ActiveReports.Label lblTotalLifetimeDist1;
		private DataDynamics.ActiveReports.Label lblBeforeTax1;
		private DataDynamics.ActiveReports.TextBox txtLI_BT1;
		private DataDynamics.ActiveReports.TextBox txtLI_BT2;
		private DataDynamics.ActiveReports.TextBox txtLI_BT3;
		private DataDynamics.ActiveReports.Label lblAfterTax1;
		private DataDynamics.ActiveReports.TextBox txtLI_AT1;
		private DataDynamics.ActiveReports.TextBox txtLI_AT2;
		private DataDynamics.ActiveReports.TextBox txtLI_AT3;
		/// <summary>
		/// The NPV label and value boxes in both summaries are also switched by the client's
		/// IncludeNPVofIncomeOnSummarySheet flag, not only by TenYearActive.
		/// </summary>
		private DataDynamics.ActiveReports.Label lblNetPresent1;
		private DataDynamics.ActiveReports.TextBox txtLI_NPV1;
		private DataDynamics.ActiveReports.TextBox txtLI_NPV2;
		private DataDynamics.ActiveReports.TextBox txtLI_NPV3;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.Label lblMinimumDistribution;
		private DataDynamics.ActiveReports.Label lblMonthlyIncome2;
		private DataDynamics.ActiveReports.TextBox txtMD_MI1;
		private DataDynamics.ActiveReports.TextBox txtMD_MI2;
		private DataDynamics.ActiveReports.TextBox txtMD_MI3;
		private DataDynamics.ActiveReports.Label lblTotalLifetimeDist2;
		private DataDynamics.ActiveReports.Label lblBeforeTax2;
		private DataDynamics.ActiveReports.TextBox txtMD_BT1;
		private DataDynamics.ActiveReports.TextBox txtMD_BT2;
		private DataDynamics.ActiveReports.TextBox txtMD_BT3;
		private DataDynamics.ActiveReports.Label lblAfterTax2;
		private DataDynamics.ActiveReports.TextBox txtMD_AT1;
		private DataDynamics.ActiveReports.TextBox txtMD_AT2;
		private DataDynamics.ActiveReports.TextBox txtMD_AT3;
		private DataDynamics.ActiveReports.Label lblNetPresent2;
		private DataDynamics.ActiveReports.TextBox txtMD_NPV1;
		private DataDynamics.ActiveReports.TextBox txtMD_NPV2;
		private DataDynamics.ActiveReports.TextBox txtMD_NPV3;
		/// <summary>
		/// Declared apart from txtEETR1/txtEETR2 because it is bound from the last detail index,
		/// 110, after all the summary controls.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtEETR3;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		/// <summary>
		/// Both of these live in the page footer, not the detail section, and are bound from the
		/// footer's own control list.
		/// </summary>
		private DataDynamics.ActiveReports.Label lblDiscountFactorFootnote;
		private DataDynamics.ActiveReports.Label lblNote1;

		/// <summary>
		/// InitializeReport has to come first, because it is the only place that assigns Detail;
		/// subscribing before it would dereference a null field and throw.
		/// </summary>
		public r03_LumpSum_DistributionIllustration()
		{
			InitializeReport();
			// Every value is filled from this handler, so the numbers shown reflect
			// Globals.LSresults as it stands when the section formats, not when the report is
			// constructed.
			Detail.Format += new EventHandler(this.Detail_Format);
		}

		/// <summary>
		/// Fills the detail section each time it formats. It reads one results object and writes
		/// each row's three column strings into the matching boxes. It then applies visibility in
		/// two passes: TenYearActive per row, followed by a final block for the NPV rows. That
		/// final block must stay last, because it overwrites the Visible values set earlier for
		/// those rows.
		/// </summary>
		private void Detail_Format(System.Object sender, System.EventArgs eArgs)
		{
			// Adds a navigation bookmark to the first entry of the report's Sections collection.
			// Because this runs inside the Format handler, it is called once per formatting of the
			// detail section.
			this.Sections[0].AddBookmark("Distribution Illustration");
			// Globals.LSresults must be populated before rendering; if it is null, the first
			// property read below throws.
			CalcLumpSumResults results = Globals.LSresults;
			///-----------------------
			///Assumptions to Age 60
			///-----------------------
			// Conditionals
			lbl10Year.Visible = results.TenYearActive;
			// Report Heading
			lblAverage.Text = results.DistributionIllustration.TenYearHeading;
			// Both the heading text and its visibility come from results, so when ten-year
			// averaging is off the heading is hidden even though its text has been set.
			lblAverage.Visible = results.TenYearActive;
			// Report Footnote
			lblTaxCalcFootnote.Text = results.DistributionIllustration.TenYearFootnote;
			// Lump Sum Distribution Amount
			txtLSDA1.Text = results.DistributionIllustration.LumpSumDistAmount.NoSpecialTaxTreatment;
			// Column-2 text is assigned even when the column will be hidden. The Visible flag on
			// the next line, not an empty string, is what removes it from the page.
			txtLSDA2.Text = results.DistributionIllustration.LumpSumDistAmount.TenYearAverage;
			// Each row repeats this text-then-visibility pair, so adding a row means setting both
			// or the new column-2 box will ignore the TenYearActive toggle.
			txtLSDA2.Visible = results.TenYearActive;
			txtLSDA3.Text = results.DistributionIllustration.LumpSumDistAmount.IRARollover;
			// Minimum Distribution Amount
			txtMDA1.Text = results.DistributionIllustration.MinimumDistAllowance.NoSpecialTaxTreatment;
			// Same three-column pattern as the lump-sum row, with column 2 governed by
			// TenYearActive.
			txtMDA2.Text = results.DistributionIllustration.MinimumDistAllowance.TenYearAverage;
			txtMDA2.Visible = results.TenYearActive;
			txtMDA3.Text = results.DistributionIllustration.MinimumDistAllowance.IRARollover;
			// Lump Sum Taxable
			txtLST1.Text = results.DistributionIllustration.LumpSumTaxable.NoSpecialTaxTreatment;
			txtLST2.Text = results.DistributionIllustration.LumpSumTaxable.TenYearAverage;
			txtLST2.Visible = results.TenYearActive;
			txtLST3.Text = results.DistributionIllustration.LumpSumTaxable.IRARollover;
			// Ordinary Income Tax
			txtOIT1.Text = results.DistributionIllustration.OrdinaryIncomeTax.NoSpecialTaxTreatment;
			txtOIT2.Text = results.DistributionIllustration.OrdinaryIncomeTax.TenYearAverage;
			txtOIT2.Visible = results.TenYearActive;
			txtOIT3.Text = results.DistributionIllustration.OrdinaryIncomeTax.IRARollover;
			// 10 Year Averaging Tax
			txtTenYr1.Text = results.DistributionIllustration.TenYearAverageTax.NoSpecialTaxTreatment;
			// The ten-year averaging tax row still fills columns 1 and 3 from results, so whatever
			// strings results holds for those columns are shown as they are.
			txtTenYr2.Text = results.DistributionIllustration.TenYearAverageTax.TenYearAverage;
			txtTenYr2.Visible = results.TenYearActive;
			txtTenYr3.Text = results.DistributionIllustration.TenYearAverageTax.IRARollover;
			// Early Distribution Tax
			txtEDT1.Text = results.DistributionIllustration.EarlyDistributionTax.NoSpecialTaxTreatment;
			txtEDT2.Text = results.DistributionIllustration.EarlyDistributionTax.TenYearAverage;
			txtEDT2.Visible = results.TenYearActive;
			txtEDT3.Text = results.DistributionIllustration.EarlyDistributionTax.IRARollover;
			// State & Other Tax
			txtSOT1.Text = results.DistributionIllustration.StateOtherTax.NoSpecialTaxTreatment;
			txtSOT2.Text = results.DistributionIllustration.StateOtherTax.TenYearAverage;
			txtSOT2.Visible = results.TenYearActive;
			txtSOT3.Text = results.DistributionIllustration.StateOtherTax.IRARollover;
			// Available to Invest After Tax
			txtAIT1.Text = results.DistributionIllustration.AvailableToInvestAfterTax.NoSpecialTaxTreatment;
			txtAIT2.Text = results.DistributionIllustration.AvailableToInvestAfterTax.TenYearAverage;
			txtAIT2.Visible = results.TenYearActive;
			txtAIT3.Text = results.DistributionIllustration.AvailableToInvestAfterTax.IRARollover;
			//-------------------
			///Annual Growth Rate
			//-------------------
			// Annual Interest Rate
			txtAIR1.Text = results.DistributionIllustration.AnnualInterestRate.NoSpecialTaxTreatment;
			txtAIR2.Text = results.DistributionIllustration.AnnualInterestRate.TenYearAverage;
			txtAIR2.Visible = results.TenYearActive;
			txtAIR3.Text = results.DistributionIllustration.AnnualInterestRate.IRARollover;
			//-------------------
			///Other Assumptions
			//-------------------
			// Portion of Lump Sum Taxable Amount
			txtPT1.Text = results.DistributionIllustration.PortionTaxable.NoSpecialTaxTreatment;
			txtPT2.Text = results.DistributionIllustration.PortionTaxable.TenYearAverage;
			txtPT2.Visible = results.TenYearActive;
			txtPT3.Text = results.DistributionIllustration.PortionTaxable.IRARollover;
			// Estimated Effective Tax Rate
			txtEETR1.Text = results.DistributionIllustration.EstimatedEffectiveRate.NoSpecialTaxTreatment;
			txtEETR2.Text = results.DistributionIllustration.EstimatedEffectiveRate.TenYearAverage;
			txtEETR2.Visible = results.TenYearActive;
			txtEETR3.Text = results.DistributionIllustration.EstimatedEffectiveRate.IRARollover;
			// After-Tax Rate on Distribution Amount
			txtATRDA1.Text = results.DistributionIllustration.AfterTaxRate.NoSpecialTaxTreatment;
			txtATRDA2.Text = results.DistributionIllustration.AfterTaxRate.TenYearAverage;
			txtATRDA2.Visible = results.TenYearActive;
			txtATRDA3.Text = results.DistributionIllustration.AfterTaxRate.IRARollover;
			// Years to Accumulate
			txtYTA1.Text = results.DistributionIllustration.YearsToAccumulate.NoSpecialTaxTreatment;
			txtYTA2.Text = results.DistributionIllustration.YearsToAccumulate.TenYearAverage;
			txtYTA2.Visible = results.TenYearActive;
			txtYTA3.Text = results.DistributionIllustration.YearsToAccumulate.IRARollover;
			//-------------------
			///Value Age 60
			//-------------------
			// Value at Age 60
			lblValueAtAge.Text = "Value at age " + Globals.Client.LSvalues.AgeToStartIncomePayout.ToString();
			txtVAA1.Text = results.DistributionIllustration.ValueAtAge60.NoSpecialTaxTreatment;
			txtVAA2.Text = results.DistributionIllustration.ValueAtAge60.TenYearAverage;
			txtVAA2.Visible = results.TenYearActive;
			txtVAA3.Text = results.DistributionIllustration.ValueAtAge60.IRARollover;
			//-------------------
			///Level Income Summary
			//-------------------
			// Level Income Monthly Income
			txtLI_MI1.Text = results.DistributionIllustration.LevelIncomeSummary.MonthlyIncome.NoSpecialTaxTreatment;
			txtLI_MI2.Text = results.DistributionIllustration.LevelIncomeSummary.MonthlyIncome.TenYearAverage;
			txtLI_MI2.Visible = results.TenYearActive;
			txtLI_MI3.Text = results.DistributionIllustration.LevelIncomeSummary.MonthlyIncome.IRARollover;
			// Level Income Total Before Tax Distributions
			txtLI_BT1.Text = results.DistributionIllustration.LevelIncomeSummary.TotalBeforeTaxDistributions.NoSpecialTaxTreatment;
			txtLI_BT2.Text = results.DistributionIllustration.LevelIncomeSummary.TotalBeforeTaxDistributions.TenYearAverage;
			txtLI_BT2.Visible = results.TenYearActive;
			txtLI_BT3.Text = results.DistributionIllustration.LevelIncomeSummary.TotalBeforeTaxDistributions.IRARollover;
			// Level Income Total After Tax Distributions
			txtLI_AT1.Text = results.DistributionIllustration.LevelIncomeSummary.TotalAfterTaxDistributions.NoSpecialTaxTreatment;
			txtLI_AT2.Text = results.DistributionIllustration.LevelIncomeSummary.TotalAfterTaxDistributions.TenYearAverage;
			txtLI_AT2.Visible = results.TenYearActive;
			txtLI_AT3.Text = results.DistributionIllustration.LevelIncomeSummary.TotalAfterTaxDistributions.IRARollover;
			// Level Income Net Present Value of Income
			txtLI_NPV1.Text = results.DistributionIllustration.LevelIncomeSummary.NetPresentValueOfIncome.NoSpecialTaxTreatment;
			txtLI_NPV2.Text = results.DistributionIllustration.LevelIncomeSummary.NetPresentValueOfIncome.TenYearAverage;
			txtLI_NPV2.Visible = results.TenYearActive;
			txtLI_NPV3.Text = results.DistributionIllustration.LevelIncomeSummary.NetPresentValueOfIncome.IRARollover;
			//-------------------
			///Minimum Distribution Summary
			//-------------------
			// Minimum Distribution Monthly Income
			txtMD_MI1.Text = results.DistributionIllustration.MinimumDistributionSummary.MonthlyIncome.NoSpecialTaxTreatment;
			txtMD_MI2.Text = results.DistributionIllustration.MinimumDistributionSummary.MonthlyIncome.TenYearAverage;
			txtMD_MI2.Visible = results.TenYearActive;
			txtMD_MI3.Text = results.DistributionIllustration.MinimumDistributionSummary.MonthlyIncome.IRARollover;
			// Minimum Distribution Total Before Tax Distributions
			txtMD_BT1.Text = results.DistributionIllustration.MinimumDistributionSummary.TotalBeforeTaxDistributions.NoSpecialTaxTreatment;
			txtMD_BT2.Text = results.DistributionIllustration.MinimumDistributionSummary.TotalBeforeTaxDistributions.TenYearAverage;
			txtMD_BT2.Visible = results.TenYearActive;
			txtMD_BT3.Text = results.DistributionIllustration.MinimumDistributionSummary.TotalBeforeTaxDistributions.IRARollover;
			// Minimum Distribution Total After Tax Distributions
			txtMD_AT1.Text = results.DistributionIllustration.MinimumDistributionSummary.TotalAfterTaxDistributions.NoSpecialTaxTreatment;
			txtMD_AT2.Text = results.DistributionIllustration.MinimumDistributionSummary.TotalAfterTaxDistributions.TenYearAverage;
			txtMD_AT2.Visible = results.TenYearActive;
			txtMD_AT3.Text = results.DistributionIllustration.MinimumDistributionSummary.TotalAfterTaxDistributions.IRARollover;
			// Minimum Distribution Net Present Value of Income
			txtMD_NPV1.Text = results.DistributionIllustration.MinimumDistributionSummary.NetPresentValueOfIncome.NoSpecialTaxTreatment;
			txtMD_NPV2.Text = results.DistributionIllustration.MinimumDistributionSummary.NetPresentValueOfIncome.TenYearAverage;
			txtMD_NPV2.Visible = results.TenYearActive;
			txtMD_NPV3.Text = results.DistributionIllustration.MinimumDistributionSummary.NetPresentValueOfIncome.IRARollover;
			// Hide the NPV line if the box is not checked
			lblNetPresent1.Visible = Globals.Client.LSvalues.IncludeNPVofIncomeOnSummarySheet;
			txtLI_NPV1.Visible = Globals.Client.LSvalues.IncludeNPVofIncomeOnSummarySheet;
			// Combining both conditions keeps the ten-year column hidden when averaging is off,
			// even if the NPV flag is on.
			txtLI_NPV2.Visible = results.TenYearActive && Globals.Client.LSvalues.IncludeNPVofIncomeOnSummarySheet;
			txtLI_NPV3.Visible = Globals.Client.LSvalues.IncludeNPVofIncomeOnSummarySheet;
			// The minimum distribution NPV row applies the same rule as the level income NPV row
			// above.
			lblNetPresent2.Visible = Globals.Client.LSvalues.IncludeNPVofIncomeOnSummarySheet;
			txtMD_NPV1.Visible = Globals.Client.LSvalues.IncludeNPVofIncomeOnSummarySheet;
			txtMD_NPV2.Visible = results.TenYearActive && Globals.Client.LSvalues.IncludeNPVofIncomeOnSummarySheet;
			txtMD_NPV3.Visible = Globals.Client.LSvalues.IncludeNPVofIncomeOnSummarySheet;

            // Discount factor footnote
            lblDiscountFactorFootnote.Text = results.DistributionIllustration.DiscountFactorFootnote;
		}

		/// <summary>
		/// Loads the layout and binds every field by section name and control index. The detail
		/// section must expose at least 111 controls (indexes 0 to 110) and the footer at least 2,
		/// in exactly this order. If the layout is reordered, a cast throws InvalidCastException
		/// when the type differs, or a field silently binds to the wrong control when two adjacent
		/// controls share a type, such as two TextBoxes.
		/// </summary>
		public void InitializeReport()
		{
			// Reads the layout from the resource with this name in the assembly that holds this
			// type, so the resource path must match the embedded .rpx name exactly.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.LumpSum.r03_LumpSum_DistributionIllustration.rpx");
			// The section names must match those in the layout; a missing name leaves nothing
			// valid to cast, and Detail_Format depends on Detail being set.
			this.PageHeader = (DataDynamics.ActiveReports.PageHeader)this.Sections["PageHeader"];
			this.Detail = (DataDynamics.ActiveReports.Detail)this.Sections["Detail"];
			this.PageFooter = (DataDynamics.ActiveReports.PageFooter)this.Sections["PageFooter"];

			// Caches the detail control collection so each following line indexes into the same
			// list.
			var detailControls = this.Detail.Controls;
			this.lblTitle = (DataDynamics.ActiveReports.Label)detailControls[0];
			this.lblPara1a = (DataDynamics.ActiveReports.Label)detailControls[1];
			this.lblPara1b = (DataDynamics.ActiveReports.Label)detailControls[2];
			this.lblTaxCalculations = (DataDynamics.ActiveReports.Label)detailControls[3];
			this.lblLumSum = (DataDynamics.ActiveReports.Label)detailControls[4];
			this.lblMinDistAllowance = (DataDynamics.ActiveReports.Label)detailControls[5];
			this.lblLumpSumTaxable = (DataDynamics.ActiveReports.Label)detailControls[6];
			// txtMDA1 sits at index 7, among the header labels, while txtMDA2 and txtMDA3 sit at
			// 21 and 22; the index, not the name, decides which control is bound.
			this.txtMDA1 = (DataDynamics.ActiveReports.TextBox)detailControls[7];
			this.lblNoSpecial = (DataDynamics.ActiveReports.Label)detailControls[8];
			this.lblTaxCalcFootnote = (DataDynamics.ActiveReports.Label)detailControls[9];
			this.lblFutureValueFootnote = (DataDynamics.ActiveReports.Label)detailControls[10];
			this.lblTax = (DataDynamics.ActiveReports.Label)detailControls[11];
			this.lblTreatment = (DataDynamics.ActiveReports.Label)detailControls[12];
			this.lblIRA = (DataDynamics.ActiveReports.Label)detailControls[13];
			this.lblRollover = (DataDynamics.ActiveReports.Label)detailControls[14];
			this.lblExclusion = (DataDynamics.ActiveReports.Label)detailControls[15];
			this.lbl10Year = (DataDynamics.ActiveReports.Label)detailControls[16];
			this.lblAverage = (DataDynamics.ActiveReports.Label)detailControls[17];
			this.txtLSDA3 = (DataDynamics.ActiveReports.TextBox)detailControls[18];
			this.txtLSDA1 = (DataDynamics.ActiveReports.TextBox)detailControls[19];
			this.txtLSDA2 = (DataDynamics.ActiveReports.TextBox)detailControls[20];
			this.txtMDA2 = (DataDynamics.ActiveReports.TextBox)detailControls[21];
			this.txtMDA3 = (DataDynamics.ActiveReports.TextBox)detailControls[22];
			this.txtLST1 = (DataDynamics.ActiveReports.TextBox)detailControls[23];
			this.txtLST2 = (DataDynamics.ActiveReports.TextBox)detailControls[24];
			this.txtLST3 = (DataDynamics.ActiveReports.TextBox)detailControls[25];
			this.lblOrdinaryIncomeTax = (DataDynamics.ActiveReports.Label)detailControls[26];
			this.txtOIT1 = (DataDynamics.ActiveReports.TextBox)detailControls[27];
			this.txtOIT2 = (DataDynamics.ActiveReports.TextBox)detailControls[28];
			this.txtOIT3 = (DataDynamics.ActiveReports.TextBox)detailControls[29];
			this.lbl10yearAverageTax = (DataDynamics.ActiveReports.Label)detailControls[30];
			this.txtTenYr1 = (DataDynamics.ActiveReports.TextBox)detailControls[31];
			this.txtTenYr2 = (DataDynamics.ActiveReports.TextBox)detailControls[32];
			this.txtTenYr3 = (DataDynamics.ActiveReports.TextBox)detailControls[33];
			this.lblEarlyDistributionTax = (DataDynamics.ActiveReports.Label)detailControls[34];
			this.txtEDT1 = (DataDynamics.ActiveReports.TextBox)detailControls[35];
			this.txtEDT2 = (DataDynamics.ActiveReports.TextBox)detailControls[36];
			this.txtEDT3 = (DataDynamics.ActiveReports.TextBox)detailControls[37];
			this.lblStateTax = (DataDynamics.ActiveReports.Label)detailControls[38];
			this.txtSOT1 = (DataDynamics.ActiveReports.TextBox)detailControls[39];
			this.txtSOT2 = (DataDynamics.ActiveReports.TextBox)detailControls[40];
			this.txtSOT3 = (DataDynamics.ActiveReports.TextBox)detailControls[41];
			this.lblAvailableToInvest = (DataDynamics.ActiveReports.Label)detailControls[42];
			this.txtAIT1 = (DataDynamics.ActiveReports.TextBox)detailControls[43];
			this.txtAIT2 = (DataDynamics.ActiveReports.TextBox)detailControls[44];
			this.txtAIT3 = (DataDynamics.ActiveReports.TextBox)detailControls[45];
			// Line controls are cast as Line, so a text box or label at this index in the layout
			// would throw here.
			this.Line1 = (DataDynamics.ActiveReports.Line)detailControls[46];
			this.lblFutureValueOfAccounts = (DataDynamics.ActiveReports.Label)detailControls[47];
			this.lblPara2a = (DataDynamics.ActiveReports.Label)detailControls[48];
			this.lblAnnualInterestRate = (DataDynamics.ActiveReports.Label)detailControls[49];
			this.txtAIR1 = (DataDynamics.ActiveReports.TextBox)detailControls[50];
			this.txtAIR2 = (DataDynamics.ActiveReports.TextBox)detailControls[51];
			this.txtAIR3 = (DataDynamics.ActiveReports.TextBox)detailControls[52];
			this.lblPortionTaxable = (DataDynamics.ActiveReports.Label)detailControls[53];
			this.txtPT1 = (DataDynamics.ActiveReports.TextBox)detailControls[54];
			this.txtPT2 = (DataDynamics.ActiveReports.TextBox)detailControls[55];
			this.txtPT3 = (DataDynamics.ActiveReports.TextBox)detailControls[56];
			this.lblEstimatedEffective = (DataDynamics.ActiveReports.Label)detailControls[57];
			this.txtEETR1 = (DataDynamics.ActiveReports.TextBox)detailControls[58];
			this.txtEETR2 = (DataDynamics.ActiveReports.TextBox)detailControls[59];
			// Index 60 begins the after-tax rate row right after txtEETR2 at 59; the third
			// effective-rate box is not in this run.
			this.lblAfterTaxRate = (DataDynamics.ActiveReports.Label)detailControls[60];
			this.txtATRDA1 = (DataDynamics.ActiveReports.TextBox)detailControls[61];
			this.txtATRDA2 = (DataDynamics.ActiveReports.TextBox)detailControls[62];
			this.txtATRDA3 = (DataDynamics.ActiveReports.TextBox)detailControls[63];
			this.lblYearsToAccumulate = (DataDynamics.ActiveReports.Label)detailControls[64];
			this.txtYTA1 = (DataDynamics.ActiveReports.TextBox)detailControls[65];
			this.txtYTA2 = (DataDynamics.ActiveReports.TextBox)detailControls[66];
			this.txtYTA3 = (DataDynamics.ActiveReports.TextBox)detailControls[67];
			this.lblValueAtAge = (DataDynamics.ActiveReports.Label)detailControls[68];
			this.txtVAA1 = (DataDynamics.ActiveReports.TextBox)detailControls[69];
			this.txtVAA2 = (DataDynamics.ActiveReports.TextBox)detailControls[70];
			this.txtVAA3 = (DataDynamics.ActiveReports.TextBox)detailControls[71];
			this.Line2 = (DataDynamics.ActiveReports.Line)detailControls[72];
			this.lblLevelIncomeSummary = (DataDynamics.ActiveReports.Label)detailControls[73];
			this.lblMonthlyIncome1 = (DataDynamics.ActiveReports.Label)detailControls[74];
			this.txtLI_MI1 = (DataDynamics.ActiveReports.TextBox)detailControls[75];
			this.txtLI_MI2 = (DataDynamics.ActiveReports.TextBox)detailControls[76];
			this.txtLI_MI3 = (DataDynamics.ActiveReports.TextBox)detailControls[77];
			this.lblTotalLifetimeDist1 = (DataDynamics.ActiveReports.Label)detailControls[78];
			this.lblBeforeTax1 = (DataDynamics.ActiveReports.Label)detailControls[79];
			this.txtLI_BT1 = (DataDynamics.ActiveReports.TextBox)detailControls[80];
			this.txtLI_BT2 = (DataDynamics.ActiveReports.TextBox)detailControls[81];
			this.txtLI_BT3 = (DataDynamics.ActiveReports.TextBox)detailControls[82];
			this.lblAfterTax1 = (DataDynamics.ActiveReports.Label)detailControls[83];
			this.txtLI_AT1 = (DataDynamics.ActiveReports.TextBox)detailControls[84];
			this.txtLI_AT2 = (DataDynamics.ActiveReports.TextBox)detailControls[85];
			this.txtLI_AT3 = (DataDynamics.ActiveReports.TextBox)detailControls[86];
			this.lblNetPresent1 = (DataDynamics.ActiveReports.Label)detailControls[87];
			this.txtLI_NPV1 = (DataDynamics.ActiveReports.TextBox)detailControls[88];
			this.txtLI_NPV2 = (DataDynamics.ActiveReports.TextBox)detailControls[89];
			this.txtLI_NPV3 = (DataDynamics.ActiveReports.TextBox)detailControls[90];
			this.Line = (DataDynamics.ActiveReports.Line)detailControls[91];
			this.lblMinimumDistribution = (DataDynamics.ActiveReports.Label)detailControls[92];
			this.lblMonthlyIncome2 = (DataDynamics.ActiveReports.Label)detailControls[93];
			this.txtMD_MI1 = (DataDynamics.ActiveReports.TextBox)detailControls[94];
			this.txtMD_MI2 = (DataDynamics.ActiveReports.TextBox)detailControls[95];
			this.txtMD_MI3 = (DataDynamics.ActiveReports.TextBox)detailControls[96];
			this.lblTotalLifetimeDist2 = (DataDynamics.ActiveReports.Label)detailControls[97];
			this.lblBeforeTax2 = (DataDynamics.ActiveReports.Label)detailControls[98];
			this.txtMD_BT1 = (DataDynamics.ActiveReports.TextBox)detailControls[99];
			this.txtMD_BT2 = (DataDynamics.ActiveReports.TextBox)detailControls[100];
			this.txtMD_BT3 = (DataDynamics.ActiveReports.TextBox)detailControls[101];
			this.lblAfterTax2 = (DataDynamics.ActiveReports.Label)detailControls[102];
			this.txtMD_AT1 = (DataDynamics.ActiveReports.TextBox)detailControls[103];
			this.txtMD_AT2 = (DataDynamics.ActiveReports.TextBox)detailControls[104];
			this.txtMD_AT3 = (DataDynamics.ActiveReports.TextBox)detailControls[105];
			this.lblNetPresent2 = (DataDynamics.ActiveReports.Label)detailControls[106];
			this.txtMD_NPV1 = (DataDynamics.ActiveReports.TextBox)detailControls[107];
			this.txtMD_NPV2 = (DataDynamics.ActiveReports.TextBox)detailControls[108];
			this.txtMD_NPV3 = (DataDynamics.ActiveReports.TextBox)detailControls[109];
			// The third effective-tax-rate box is the last detail control, index 110, so adding
			// controls to the layout before it shifts this index.
			this.txtEETR3 = (DataDynamics.ActiveReports.TextBox)detailControls[110];

			// Footer controls are indexed separately from the detail list, starting again at 0.
			var footerControls = this.PageFooter.Controls;
			this.lblDiscountFactorFootnote = (DataDynamics.ActiveReports.Label)footerControls[0];
			// lblNote1 is bound here but never assigned in Detail_Format, so it shows whatever
			// text the layout file gives it.
			this.lblNote1 = (DataDynamics.ActiveReports.Label)footerControls[1];
		}
    }
}
