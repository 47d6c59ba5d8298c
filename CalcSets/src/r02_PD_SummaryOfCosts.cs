/*
 * Fills a one-page summary table from the calculation results held in Globals.PDresults.
 * InitializeReport loads the embedded layout and binds 55 Detail controls by position. The
 * constructor then hooks Detail_Format, which at render time adds a "Summary of Costs" bookmark
 * and writes each figure into its text box. Values come in pairs, with the 1 and 2 suffixes going
 * to matching text box pairs; percentages are shown as 0.00% and amounts as whole currency.
 * Globals.PDresults and Globals.Client must be set before the report formats, because nothing is
 * read from them until Format fires.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
namespace CalcSets
{
	public class r02_PD_SummaryOfCosts : DataDynamics.ActiveReports.ActiveReport
	{
		private PageHeader PageHeader;
		private Detail Detail;
		private Label lblTitle;
		private Label lblPara1a;
		private Label lblPara1b;
		private Label lblMonthlyIncomePayable;
		private Label lblLumSum;
		private Label lblMonthlyBenefitIfSingle;
		private Label lblJointAnd1;
		private Label lblJointAnd2;
		private Label lblBenefit2;
		private Label lblBenefit1;
		private TextBox txtMonthly1;
		private TextBox txtMonthly2;
		private Label lblReducedBenefitSurvivor;
		private TextBox txtReduced1;
		private TextBox txtReduced2;
		private Label lblMonthlyDifference;
		private TextBox txtDifference1;
		private TextBox txtDifference2;
		private Label lblAnnualCost;
		private TextBox txtAnnual1;
		private TextBox txtAnnual2;
		private Label lblPara2b;
		private Label lblPara2a;
		private Label lblRetirementIncomeIndiv1;
		private Label lblIndiv1LifeExp;
		private Label lblIndiv2LifeExp;
		private Label lblIndiv1IncomeDuration;
		private Label lblIndiv2SurvivorBenefits;
		private Label lblPara3a;
		private Label lblPara3b;
		private Label lblTotalIncome;
		private Label lblMonthyBenefit;
		private Label lblJointAnd3;
		private Label lblJointAnd4;
		private Label lblBenefit4;
		private Label lblBenefit3;
		private TextBox txtLifetimeBenefit1;
		private TextBox txtLifetimeBenefit2;
		private Label lblLifetimeIncome;
		private TextBox txtLifetimeIncome1;
		private TextBox txtLifetimeIncome2;
		private Label lblCostOfOptions;
		private TextBox txtTotalCost1;
		private TextBox txtTotalCost2;
		private Label lblNote2;
		private Label lblNote1;
		private Label lblNote3;
		private TextBox txtPercentA1;
		private TextBox txtPercentA2;
		private Label lblSurvivor1;
		private Label lblSurvivor2;
		private Label lblSurvivor3;
		private Label lblSurvivor4;
		private TextBox txtPercentB1;
		private TextBox txtPercentB2;
		private PageFooter PageFooter;

		public r02_PD_SummaryOfCosts()
		{
			// Format is hooked only after InitializeReport has assigned Detail; in the other order
			// this line would throw a NullReferenceException.
			InitializeReport();
			this.Detail.Format += new EventHandler(Detail_Format);

		}

		#region ActiveReports Designer generated code

		/// <summary>
		/// Runs when ActiveReports formats Detail, so the values reflect Globals at render time
		/// rather than at construction. If Globals.PDresults or its SummaryOfCosts is null, the
		/// first member access throws.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{

			// As in the other reports, the bookmark goes on Sections[0] and is added again on
			// every Format pass.
			this.Sections[0].AddBookmark("Summary of Costs");
			// The local results and the later direct Globals.PDresults reads refer to the same
			// object unless the global is reassigned while this handler runs.
			CalcPDresults results = Globals.PDresults;
			// Only Person1's first name is appended. A null FirstName concatenates as an empty
			// string, leaving the caption ending in "payable to ".
			lblMonthlyIncomePayable.Text = "Monthly income payable to " + Globals.Client.Person1.FirstName;
			// The custom "0.00%" format multiplies by 100 and keeps two decimals, so a stored
			// 0.125 prints as 12.50%. The values must therefore be fractions; a stored 12.5 would
			// print as 1250.00%.
			this.txtPercentA1.Text = results.SummaryOfCosts.Percent1.ToString("0.00%");
			this.txtPercentA2.Text = results.SummaryOfCosts.Percent2.ToString("0.00%");
			// The B text boxes repeat Percent1 and Percent2, so both percentage rows show the same
			// pair of values.
			this.txtPercentB1.Text = results.SummaryOfCosts.Percent1.ToString("0.00%");
			this.txtPercentB2.Text = results.SummaryOfCosts.Percent2.ToString("0.00%");

			// "C0" formats as currency for the current culture with no decimals, rounding to the
			// nearest whole unit. Under en-US, a MonthlyBenefit1 of 1234.4 prints as $1,234, and a
			// negative value uses the culture's negative currency pattern.
			this.txtMonthly1.Text = results.SummaryOfCosts.MonthlyBenefit1.ToString("C0");
			this.txtMonthly2.Text = results.SummaryOfCosts.MonthlyBenefit2.ToString("C0");
			this.txtReduced1.Text = results.SummaryOfCosts.ReducedBenefit1.ToString("C0");
			this.txtReduced2.Text = results.SummaryOfCosts.ReducedBenefit2.ToString("C0");
			this.txtDifference1.Text = results.SummaryOfCosts.MonthlyDifference1.ToString("C0");
			this.txtDifference2.Text = results.SummaryOfCosts.MonthlyDifference2.ToString("C0");
			this.txtAnnual1.Text = results.SummaryOfCosts.AnnualCost1.ToString("C0");
			this.txtAnnual2.Text = results.SummaryOfCosts.AnnualCost2.ToString("C0");

			// The total income caption is text prepared in the results object, so its wording
			// follows whatever the calculation set.
			lblTotalIncome.Text = results.SummaryOfCosts.CaptionTotalIncome;
			this.txtLifetimeBenefit1.Text = results.SummaryOfCosts.TotalLifetimeBenefit1.ToString("C0");
			this.txtLifetimeBenefit2.Text = results.SummaryOfCosts.TotalLifetimeBenefit2.ToString("C0");
			this.txtLifetimeIncome1.Text = results.SummaryOfCosts.TotalLifetimeIncome1.ToString("C0");
			this.txtLifetimeIncome2.Text = results.SummaryOfCosts.TotalLifetimeIncome2.ToString("C0");
			this.txtTotalCost1.Text = results.SummaryOfCosts.TotalCost1.ToString("C0");
			this.txtTotalCost2.Text = results.SummaryOfCosts.TotalCost2.ToString("C0");

			// These five explanatory sentences and the footnote arrive as finished text from
			// SummaryOfCosts and are shown without further formatting.
			lblRetirementIncomeIndiv1.Text = Globals.PDresults.SummaryOfCosts.Text1;
			lblIndiv1LifeExp.Text = Globals.PDresults.SummaryOfCosts.Text2;
			lblIndiv2LifeExp.Text = Globals.PDresults.SummaryOfCosts.Text3;
			lblIndiv1IncomeDuration.Text = Globals.PDresults.SummaryOfCosts.Text4;
			lblIndiv2SurvivorBenefits.Text = Globals.PDresults.SummaryOfCosts.Text5;

			// Only lblNote2 is filled from the results; lblNote1, lblNote3 and the other static
			// labels keep the text stored in the layout.
			lblNote2.Text = Globals.PDresults.SummaryOfCosts.Footnote;

		}


		/// <summary>
		/// Binds fields to Detail.Controls by index, so the layout must hold at least 55 controls,
		/// with TextBoxes at exactly the positions cast below. Moving or inserting a control in the
		/// layout shifts every later index, which either throws InvalidCastException or puts
		/// figures in the wrong box.
		/// </summary>
		public void InitializeReport()
		{
			// The name must match the embedded resource exactly, including the PensionDimensions
			// folder segment, since every section and control lookup below depends on it.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionDimensions.r02_PD_SummaryOfCosts.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
			this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
			this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
			this.lblMonthlyIncomePayable = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
			this.lblLumSum = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
			this.lblMonthlyBenefitIfSingle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
			this.lblJointAnd1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
			this.lblJointAnd2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
			this.lblBenefit2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
			this.lblBenefit1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
			this.txtMonthly1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[10]));
			this.txtMonthly2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[11]));
			this.lblReducedBenefitSurvivor = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
			this.txtReduced1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[13]));
			this.txtReduced2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[14]));
			this.lblMonthlyDifference = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[15]));
			this.txtDifference1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[16]));
			this.txtDifference2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[17]));
			this.lblAnnualCost = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[18]));
			this.txtAnnual1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[19]));
			this.txtAnnual2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[20]));
			this.lblPara2b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[21]));
			this.lblPara2a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[22]));
			this.lblRetirementIncomeIndiv1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[23]));
			this.lblIndiv1LifeExp = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[24]));
			this.lblIndiv2LifeExp = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[25]));
			this.lblIndiv1IncomeDuration = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[26]));
			this.lblIndiv2SurvivorBenefits = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[27]));
			this.lblPara3a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[28]));
			this.lblPara3b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[29]));
			this.lblTotalIncome = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[30]));
			this.lblMonthyBenefit = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[31]));
			this.lblJointAnd3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[32]));
			this.lblJointAnd4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[33]));
			this.lblBenefit4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[34]));
			this.lblBenefit3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[35]));
			this.txtLifetimeBenefit1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[36]));
			this.txtLifetimeBenefit2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[37]));
			this.lblLifetimeIncome = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[38]));
			this.txtLifetimeIncome1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[39]));
			this.txtLifetimeIncome2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[40]));
			this.lblCostOfOptions = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[41]));
			this.txtTotalCost1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[42]));
			this.txtTotalCost2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[43]));
			this.lblNote2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[44]));
			this.lblNote1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[45]));
			this.lblNote3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[46]));
			// The percent text boxes sit at the end of the list (47, 48, 53, 54), after the notes,
			// so index order here does not follow the order in which Detail_Format fills the
			// boxes.
			this.txtPercentA1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[47]));
			this.txtPercentA2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[48]));
			this.lblSurvivor1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[49]));
			this.lblSurvivor2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[50]));
			this.lblSurvivor3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[51]));
			this.lblSurvivor4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[52]));
			this.txtPercentB1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[53]));
			this.txtPercentB2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[54]));
		}

		#endregion
	}
}
