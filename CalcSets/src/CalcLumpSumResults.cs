/*
 * Pushes a client's personal details and lump-sum distribution choices into a spreadsheet model,
 * recalculates it, and copies the results into plain result objects that reports and charts can
 * read. BindAndCalculate does this work. It opens the two workbooks once, takes the workbook-set
 * lock, writes inputs into the Tables sheet, runs a full calculation, and then reads fixed cell
 * ranges from the Lump sheet. The nested value classes hold those results. Most start empty or
 * zero, so they can be read before any calculation has run. Four of them can also turn their
 * values into a Dundas chart, and TenYearActive decides whether that chart shows a ten-year column
 * or line.
 */
using System;
using System.Collections.Generic;


using System.Drawing.Imaging;
using SpreadsheetGear;
using System.Diagnostics;
using System.Windows.Forms;
using Dundas.Charting.WinControl;


namespace CalcSets {
	/// <summary>
	/// Holds one reusable calculation model and the latest results taken from it. Callers run
	/// BindAndCalculate first and then read the public result fields. A later call overwrites those
	/// fields in place rather than making new result objects.
	/// </summary>
	public class CalcLumpSumResults {

		/// <summary>
		/// Created on the first BindAndCalculate and kept afterward, so both workbooks are opened
		/// from file only once per instance.
		/// </summary>
		private CalcBook LSBook;
		/// <summary>
		/// Sheet that receives every input cell. It is cached after the first lookup in the first
		/// workbook.
		/// </summary>
		private IWorksheet TablesSheet;
		/// <summary>
		/// Sheet that all results are read from. It is cached after the first lookup in the second
		/// workbook.
		/// </summary>
		private IWorksheet LumpSheet;
		/// <summary>
		/// True when Lump!G48 is greater than zero after the last calculation. The ReportChart
		/// methods take it to decide whether to add the ten-year category or series.
		/// </summary>
		public bool TenYearActive = false;

		/// <summary>
		/// Three-way comparison figures, already formatted as strings by CalcBook.GetCellValue, one
		/// string per treatment for each measure.
		/// </summary>
		public IllustrationValues DistributionIllustration = new IllustrationValues();
		public AssumptionValues Assumptions = new AssumptionValues();
		
		/// <summary>
		/// Year-by-year payout tables, one for each pairing of tax treatment (fully taxable,
		/// ten-year average, IRA rollover) with payout style (amortized level payout or minimum
		/// distribution).
		/// </summary>
		public PayoutValues FullyTaxableAmortizedLevelPayout = new PayoutValues();
		public PayoutValues TenYearAmortizedLevelPayout = new PayoutValues();
		public PayoutValues TenYearMinimumDistribution = new PayoutValues();
		public PayoutValues IRARolloverAmortizedLevelPayout = new PayoutValues();
		public PayoutValues FullyTaxableMinimumDistribution = new PayoutValues();
		public PayoutValues IRARolloverMinimumDistribution = new PayoutValues();

		/// <summary>
		/// Raw numbers behind the four report charts. Each class draws its own chart from these
		/// fields.
		/// </summary>
		public TaxesOnLumpSumDistributionValues TaxChartValues = new TaxesOnLumpSumDistributionValues();
		public FundsAvailableAtRetirementValues RetirementFundValues = new FundsAvailableAtRetirementValues();
		public SpendableIncomeValues SpendableIncome = new SpendableIncomeValues();
		public AnnualDistributionValues AnnualDistributions= new AnnualDistributionValues();


		/// <summary>
		/// Reads through LSBook, so it throws a NullReferenceException until BindAndCalculate has
		/// created the book.
		/// </summary>
		public IWorkbookSet LSWorkBook { get { return LSBook.WorkBookSet; } }

		/// <summary>
		/// Returns true when inputs were written, the book recalculated and all results read. It
		/// returns false after logging any exception. On failure the result fields may hold a mix
		/// of new and older values, because they are updated one by one. Person data comes from the
		/// Client argument, while the lump-sum inputs come from Globals.Client.LSvalues.
		/// </summary>
		public bool BindAndCalculate(ClientData Client) {
			bool retVal = true;
			try {
				// The code relies on Workbooks[0] being the first book opened and Workbooks[1] the
				// second. Reordering these two OpenBook calls would swap which book the Tables and
				// Lump lookups below use.
				if (LSBook == null) {
					LSBook = new CalcBook();
					LSBook.OpenBook("calcsheet.xls");
					LSBook.WorkBookSet.Workbooks[0].FullName = "calcsheet.xls";
					LSBook.OpenBook("Lump.xls");
					LSBook.WorkBookSet.Workbooks[1].FullName = "Lump.xls";
				}
				// The cached sheet references stay valid only as long as LSBook keeps the same
				// workbook set. Both are looked up by sheet name.
				if (TablesSheet == null) {
					TablesSheet = LSBook.WorkBookSet.Workbooks[0].Worksheets["Tables"];
				}
				if (LumpSheet == null) {
					LumpSheet = LSBook.WorkBookSet.Workbooks[1].Worksheets["Lump"];
				}

				// Taken before any cell is written and released in the finally block. This keeps
				// input writes, the recalculation and the result reads as one unit for this
				// workbook set.
				LSWorkBook.GetLock();

				// Gives a local name to the lump-sum inputs, which are written to row 48 of the
				// Tables sheet below.
				CalcLumpSumValues LSvalues = Globals.Client.LSvalues;

				// Personal details go into fixed Tables cells. The birth date is written as a
				// short date string, not as a number.
				CalcBook.SetCellString(TablesSheet, "E8", Client.Person1.FirstName);
				CalcBook.SetCellString(TablesSheet, "G8", Client.Person1.LastName);
				CalcBook.SetCellString(TablesSheet, "H8", Client.Person1.BirthDate.ToShortDateString());
				CalcBook.SetCellNumber(TablesSheet, "AV8", Client.Person1.Age);
				CalcBook.SetCellNumber(TablesSheet, "DP13", Client.Person1.LifeExpectancy);
				CalcBook.SetCellNumber(TablesSheet, "I13", Client.Person1.AltLifeExpectancy);
				// Yes/no inputs are written as 1 or 0 so the sheet formulas can use them as
				// numbers.
				CalcBook.SetCellNumber(TablesSheet, "AB8", Client.Married ? 1 : 0);

				// Row 48 holds the distribution scenario inputs, one column per setting from B to
				// AG. Column H is not written here.
				CalcBook.SetCellNumber(TablesSheet, "B48", LSvalues.YearDistributionToBeReceived);
				CalcBook.SetCellNumber(TablesSheet, "C48", LSvalues.ParticipateAgeAtDistribution);
				CalcBook.SetCellNumber(TablesSheet, "D48", LSvalues.BeneficiaryAgeAtDistribution);
				CalcBook.SetCellNumber(TablesSheet, "E48", LSvalues.AgeToStartIncomePayout);
				CalcBook.SetCellNumber(TablesSheet, "F48", LSvalues.BeneficiaryIsSpouse ? 1 : 0);
				CalcBook.SetCellNumber(TablesSheet, "G48", LSvalues.ExemptFromEarlyDistributionPenalty ? 1 : 0);
				CalcBook.SetCellNumber(TablesSheet, "I48", LSvalues.InPlans5YearsOrMore ? 1 : 0);
				CalcBook.SetCellNumber(TablesSheet, "J48", LSvalues.RetirementPlanDistributionAmount);
				CalcBook.SetCellNumber(TablesSheet, "O48", LSvalues.OtherTaxableIncomeYearDistAmt);
				CalcBook.SetCellNumber(TablesSheet, "P48", LSvalues.OtherTaxableIncomeDuringPayoutAmt);
				// The filing status enum is written as its underlying integer, so the enum's
				// numbering has to match the codes the sheet expects.
				CalcBook.SetCellNumber(TablesSheet, "Q48", (int)LSvalues.FederalIncomeTaxFilingStatus);
				CalcBook.SetCellNumber(TablesSheet, "R48", LSvalues.DistributionDueToJobChange ? 1 : 0);
				CalcBook.SetCellNumber(TablesSheet, "S48", LSvalues.NPVDiscountRate);
				CalcBook.SetCellNumber(TablesSheet, "T48", LSvalues.NonIraRolloverStateTaxAdjustmentAmt);
				CalcBook.SetCellNumber(TablesSheet, "U48", LSvalues.IraRolloverStateTaxAdjustmentAmt);
				CalcBook.SetCellNumber(TablesSheet, "V48", LSvalues.MarginalStateTaxRate);
				CalcBook.SetCellNumber(TablesSheet, "W48", LSvalues.OptionalAnnualLevelPayout);
				CalcBook.SetCellNumber(TablesSheet, "X48", LSvalues.IncludeNPVofIncomeOnSummarySheet ? 1 : 0);
				// Unlike the other flags, this one is written as 2 when set and 1 when not, so it
				// should not be treated as a 1/0 switch.
				CalcBook.SetCellNumber(TablesSheet, "Y48", LSvalues.MinDistReduceByOne ? 2 : 1);
				CalcBook.SetCellNumber(TablesSheet, "Z48", LSvalues.TaxBreakpointIndexRate);
				CalcBook.SetCellNumber(TablesSheet, "AA48", LSvalues.NoSpecialTreatmentInterestRate);
				CalcBook.SetCellNumber(TablesSheet, "AB48", LSvalues.NoSpecialTreatmentPortionTaxableBeforePayout);
				CalcBook.SetCellNumber(TablesSheet, "AC48", LSvalues.NoSpecialTreamenttPortionTaxableDuringPayout);
				CalcBook.SetCellNumber(TablesSheet, "AD48", LSvalues.TenYearAverageInterestRate);
				CalcBook.SetCellNumber(TablesSheet, "AE48", LSvalues.TenYearAveragePortionTaxableBeforePayout);
				CalcBook.SetCellNumber(TablesSheet, "AF48", LSvalues.TenYearAveragePortionTaxableDuringPayout);
				CalcBook.SetCellNumber(TablesSheet, "AG48", LSvalues.IRARolloverInterestRate);
				// This flag goes to BW13 rather than row 48, next to the life expectancy inputs in
				// row 13.
				CalcBook.SetCellNumber(TablesSheet, "BW13", LSvalues.SunsetHappens ? 1 : 0);

				// All reads below depend on this full recalculation. Reading before it would
				// return values computed from the previous client's inputs.
				LSWorkBook.CalculateFull();

				// Decided by the sheet's own result in G48, not by any input, and reused by every
				// chart.
				TenYearActive = (CalcBook.GetCellNumber(LumpSheet, "G48") > 0.0);

				//DistributionIllustration
				DistributionIllustration.LumpSumDistAmount = new IllustrationValues.ResultTrio(LumpSheet, 95, CalcBook.CellDecorationType.WholeMoney);
				// Each ResultTrio reads columns E, F and G of one Lump row. For example, row 96
				// fills NoSpecialTaxTreatment from E96, TenYearAverage from F96 and IRARollover
				// from G96, each formatted with the decoration given.
				DistributionIllustration.MinimumDistAllowance = new IllustrationValues.ResultTrio(LumpSheet, 96, CalcBook.CellDecorationType.WholeNumber);
				DistributionIllustration.LumpSumTaxable = new IllustrationValues.ResultTrio(LumpSheet, 97, CalcBook.CellDecorationType.WholeNumber);
				DistributionIllustration.OrdinaryIncomeTax = new IllustrationValues.ResultTrio(LumpSheet, 99, CalcBook.CellDecorationType.WholeNumber);
				DistributionIllustration.TenYearAverageTax = new IllustrationValues.ResultTrio(LumpSheet, 100, CalcBook.CellDecorationType.WholeNumber);
				DistributionIllustration.EarlyDistributionTax = new IllustrationValues.ResultTrio(LumpSheet, 101, CalcBook.CellDecorationType.WholeNumber);
				DistributionIllustration.StateOtherTax = new IllustrationValues.ResultTrio(LumpSheet, 102, CalcBook.CellDecorationType.WholeNumber);
				DistributionIllustration.AvailableToInvestAfterTax = new IllustrationValues.ResultTrio(LumpSheet, 103, CalcBook.CellDecorationType.WholeMoney);
				// Rows 109 to 112 use Percent formatting. Rows 113 and 114 go back to whole
				// numbers and whole money.
				DistributionIllustration.AnnualInterestRate = new IllustrationValues.ResultTrio(LumpSheet, 109, CalcBook.CellDecorationType.Percent);
				DistributionIllustration.PortionTaxable = new IllustrationValues.ResultTrio(LumpSheet, 110, CalcBook.CellDecorationType.Percent);
				DistributionIllustration.EstimatedEffectiveRate = new IllustrationValues.ResultTrio(LumpSheet, 111, CalcBook.CellDecorationType.Percent);
				DistributionIllustration.AfterTaxRate = new IllustrationValues.ResultTrio(LumpSheet, 112, CalcBook.CellDecorationType.Percent);
				DistributionIllustration.YearsToAccumulate = new IllustrationValues.ResultTrio(LumpSheet, 113, CalcBook.CellDecorationType.WholeNumber);
				DistributionIllustration.ValueAtAge60 = new IllustrationValues.ResultTrio(LumpSheet, 114, CalcBook.CellDecorationType.WholeMoney);

				// IncomeSummary is a class, so summ refers to the same object held in
				// LevelIncomeSummary, and the assignments below change that object in place.
				IllustrationValues.IncomeSummary summ = DistributionIllustration.LevelIncomeSummary;
				summ.MonthlyIncome = new IllustrationValues.ResultTrio(LumpSheet, 119, CalcBook.CellDecorationType.WholeMoney);
				summ.TotalBeforeTaxDistributions = new IllustrationValues.ResultTrio(LumpSheet, 121, CalcBook.CellDecorationType.WholeNumber);
				summ.TotalAfterTaxDistributions = new IllustrationValues.ResultTrio(LumpSheet, 122, CalcBook.CellDecorationType.WholeNumber);
				summ.NetPresentValueOfIncome = new IllustrationValues.ResultTrio(LumpSheet, 123, CalcBook.CellDecorationType.WholeNumber);

				// Reusing summ now points it at the minimum distribution summary, so the next four
				// assignments fill that object instead.
				summ = DistributionIllustration.MinimumDistributionSummary;
				summ.MonthlyIncome = new IllustrationValues.ResultTrio(LumpSheet, 127, CalcBook.CellDecorationType.WholeMoney);
				summ.TotalBeforeTaxDistributions = new IllustrationValues.ResultTrio(LumpSheet, 130, CalcBook.CellDecorationType.WholeNumber);
				summ.TotalAfterTaxDistributions = new IllustrationValues.ResultTrio(LumpSheet, 131, CalcBook.CellDecorationType.WholeNumber);
				summ.NetPresentValueOfIncome = new IllustrationValues.ResultTrio(LumpSheet, 132, CalcBook.CellDecorationType.WholeNumber);


				//Assumptions
				Assumptions.DiscountRate = CalcBook.GetCellNumber(LumpSheet, "P103");
				// These assumptions are raw numbers taken straight from column P, except the state
				// rate below.
				Assumptions.LevelIncomePayableUntilAge = CalcBook.GetCellNumber(LumpSheet, "P94");
				Assumptions.FederalIncomeTaxOnOtherIncome = CalcBook.GetCellNumber(LumpSheet, "P99");
				Assumptions.TaxBracket = CalcBook.GetCellNumber(LumpSheet, "P100");
				// The state tax rate is kept as the cell's text rather than a number, so the sheet
				// decides how it is worded.
				Assumptions.StateTaxRate = CalcBook.GetCellString(LumpSheet, "L101");

				//FullyTaxableAmortizedLevelPayout
				FullyTaxableAmortizedLevelPayout.AccountEarningsRate = LSvalues.NoSpecialTreatmentInterestRate;
				// The rate is copied from the inputs, not read back from the sheet. The starting
				// capital comes from L30, the row just above the table.
				FullyTaxableAmortizedLevelPayout.CapitalAccount = CalcBook.GetCellNumber(LumpSheet, "L30");
				// Cleared first because this object is reused, and a repeat call would otherwise
				// append a second set of rows.
				FullyTaxableAmortizedLevelPayout.PayoutValueRows.Clear();
				// Reads rows 32 to 71, which is 40 rows, from columns K to P. Row 31 is skipped,
				// and LifeExp stays 0 in this level-payout layout.
				for (int x = 32; x < 72; x++) {
					PayoutValueRow row = new PayoutValueRow();
					row.Age = CalcBook.GetCellNumber(LumpSheet, "K" + x.ToString());
					row.CapitalAccount = CalcBook.GetCellNumber(LumpSheet, "L" + x.ToString());
					row.AccountEarnings = CalcBook.GetCellNumber(LumpSheet, "M" + x.ToString());
					row.AnnualPayout = CalcBook.GetCellNumber(LumpSheet, "N" + x.ToString());
					row.IncomeTax = CalcBook.GetCellNumber(LumpSheet, "O" + x.ToString());
					row.SpendableAfterTax = CalcBook.GetCellNumber(LumpSheet, "P" + x.ToString());
					FullyTaxableAmortizedLevelPayout.PayoutValueRows.Add(row);
				}
				// Footnote text is kept only for the fully taxable level payout. The other payout
				// objects keep their footnotes from construction.
				FullyTaxableAmortizedLevelPayout.Footnote1 = CalcBook.GetCellString(LumpSheet, "K74");
				FullyTaxableAmortizedLevelPayout.Footnote2 = CalcBook.GetCellString(LumpSheet, "K75");

				//TenYearMinimumDistribution
				TenYearMinimumDistribution.AccountEarningsRate = LSvalues.TenYearAverageInterestRate;
				// Minimum distribution tables use columns BB to BH, which add a life expectancy
				// column (BC) that the level-payout tables in K to P do not have.
				TenYearMinimumDistribution.CapitalAccount = CalcBook.GetCellNumber(LumpSheet, "BD137");
				TenYearMinimumDistribution.PayoutValueRows.Clear();
				// Rows 138 through 188 are read, which is 51 rows, with the capital account header
				// in BD137.
				for (int x = 138; x < 189; x++) {
					PayoutValueRow row = new PayoutValueRow();
					row.Age = CalcBook.GetCellNumber(LumpSheet, "BB" + x.ToString());
					// Life expectancy is filled only for the minimum distribution tables, since
					// only their layout has column BC.
					row.LifeExp = CalcBook.GetCellNumber(LumpSheet, "BC" + x.ToString());
					row.CapitalAccount = CalcBook.GetCellNumber(LumpSheet, "BD" + x.ToString());
					row.AccountEarnings = CalcBook.GetCellNumber(LumpSheet, "BE" + x.ToString());
					row.AnnualPayout = CalcBook.GetCellNumber(LumpSheet, "BF" + x.ToString());
					row.IncomeTax = CalcBook.GetCellNumber(LumpSheet, "BG" + x.ToString());
					row.SpendableAfterTax = CalcBook.GetCellNumber(LumpSheet, "BH" + x.ToString());
					TenYearMinimumDistribution.PayoutValueRows.Add(row);
				}

				//TenYearAmortizedLevelPayout
				TenYearAmortizedLevelPayout.AccountEarningsRate = LSvalues.TenYearAverageInterestRate;
				// The starting capital is in L138 and the table begins at row 140, so row 139 is
				// not read.
				TenYearAmortizedLevelPayout.CapitalAccount = CalcBook.GetCellNumber(LumpSheet, "L138");
				TenYearAmortizedLevelPayout.PayoutValueRows.Clear();
				// Rows 140 to 179, which is 40 rows, in the same K to P layout as the fully
				// taxable level payout.
				for (int x = 140; x < 180; x++) {
					PayoutValueRow row = new PayoutValueRow();
					row.Age = CalcBook.GetCellNumber(LumpSheet, "K" + x.ToString());
					row.CapitalAccount = CalcBook.GetCellNumber(LumpSheet, "L" + x.ToString());
					row.AccountEarnings = CalcBook.GetCellNumber(LumpSheet, "M" + x.ToString());
					row.AnnualPayout = CalcBook.GetCellNumber(LumpSheet, "N" + x.ToString());
					row.IncomeTax = CalcBook.GetCellNumber(LumpSheet, "O" + x.ToString());
					row.SpendableAfterTax = CalcBook.GetCellNumber(LumpSheet, "P" + x.ToString());
					TenYearAmortizedLevelPayout.PayoutValueRows.Add(row);
				}

				//IRARolloverAmortizedLevelPayout
				IRARolloverAmortizedLevelPayout.AccountEarningsRate = LSvalues.IRARolloverInterestRate;
				// Same layout as the other level-payout tables, shifted down: capital in L198 and
				// data from row 200.
				IRARolloverAmortizedLevelPayout.CapitalAccount = CalcBook.GetCellNumber(LumpSheet, "L198");
				IRARolloverAmortizedLevelPayout.PayoutValueRows.Clear();
				// Rows 200 to 239, which is 40 rows.
				for (int x = 200; x < 240; x++) {
					PayoutValueRow row = new PayoutValueRow();
					row.Age = CalcBook.GetCellNumber(LumpSheet, "K" + x.ToString());
					row.CapitalAccount = CalcBook.GetCellNumber(LumpSheet, "L" + x.ToString());
					row.AccountEarnings = CalcBook.GetCellNumber(LumpSheet, "M" + x.ToString());
					row.AnnualPayout = CalcBook.GetCellNumber(LumpSheet, "N" + x.ToString());
					row.IncomeTax = CalcBook.GetCellNumber(LumpSheet, "O" + x.ToString());
					row.SpendableAfterTax = CalcBook.GetCellNumber(LumpSheet, "P" + x.ToString());
					IRARolloverAmortizedLevelPayout.PayoutValueRows.Add(row);
				}

				//FullyTaxableMinimumDistribution
				FullyTaxableMinimumDistribution.AccountEarningsRate = LSvalues.NoSpecialTreatmentInterestRate;
				// The starting capital is in BD29 and the rows follow right after it, with no gap
				// row.
				FullyTaxableMinimumDistribution.CapitalAccount = CalcBook.GetCellNumber(LumpSheet, "BD29");
				FullyTaxableMinimumDistribution.PayoutValueRows.Clear();
				// Rows 30 to 77, which is 48 rows. This table is longer than the 40-row
				// level-payout tables.
				for (int x = 30; x < 78; x++) {
					PayoutValueRow row = new PayoutValueRow();
					row.Age = CalcBook.GetCellNumber(LumpSheet, "BB" + x.ToString());
					row.LifeExp = CalcBook.GetCellNumber(LumpSheet, "BC" + x.ToString());
					row.CapitalAccount = CalcBook.GetCellNumber(LumpSheet, "BD" + x.ToString());
					row.AccountEarnings = CalcBook.GetCellNumber(LumpSheet, "BE" + x.ToString());
					row.AnnualPayout = CalcBook.GetCellNumber(LumpSheet, "BF" + x.ToString());
					row.IncomeTax = CalcBook.GetCellNumber(LumpSheet, "BG" + x.ToString());
					row.SpendableAfterTax = CalcBook.GetCellNumber(LumpSheet, "BH" + x.ToString());
					FullyTaxableMinimumDistribution.PayoutValueRows.Add(row);
				}

				//IRARolloverMinimumDistribution
				IRARolloverMinimumDistribution.AccountEarningsRate = LSvalues.IRARolloverInterestRate;
				// The starting capital is in BD198, and reading starts in the very next row.
				IRARolloverMinimumDistribution.CapitalAccount = CalcBook.GetCellNumber(LumpSheet, "BD198");
				IRARolloverMinimumDistribution.PayoutValueRows.Clear();
				// Rows 199 to 249, which is 51 rows.
				for (int x = 199; x < 250; x++) {
					PayoutValueRow row = new PayoutValueRow();
					row.Age = CalcBook.GetCellNumber(LumpSheet, "BB" + x.ToString());
					row.LifeExp = CalcBook.GetCellNumber(LumpSheet, "BC" + x.ToString());
					row.CapitalAccount = CalcBook.GetCellNumber(LumpSheet, "BD" + x.ToString());
					row.AccountEarnings = CalcBook.GetCellNumber(LumpSheet, "BE" + x.ToString());
					row.AnnualPayout = CalcBook.GetCellNumber(LumpSheet, "BF" + x.ToString());
					row.IncomeTax = CalcBook.GetCellNumber(LumpSheet, "BG" + x.ToString());
					row.SpendableAfterTax = CalcBook.GetCellNumber(LumpSheet, "BH" + x.ToString());
					IRARolloverMinimumDistribution.PayoutValueRows.Add(row);
				}

				//TaxChartValues
				TaxChartValues.InvestableCash = CalcBook.GetCellNumber(LumpSheet, "CA14");
				// The cells form a block where column CA holds the investable amounts and CB the
				// tax paid. Row 14 is cash, 15 is ten-year average and 16 is IRA.
				TaxChartValues.Investable10year = CalcBook.GetCellNumber(LumpSheet, "CA15");
				TaxChartValues.InvestableIRA = CalcBook.GetCellNumber(LumpSheet, "CA16");
				TaxChartValues.TaxPaidCash = CalcBook.GetCellNumber(LumpSheet, "CB14");
				TaxChartValues.TaxPaid10year = CalcBook.GetCellNumber(LumpSheet, "CB15");
				TaxChartValues.TaxPaidIRA = CalcBook.GetCellNumber(LumpSheet, "CB16");

				//RetirementFundValues
				RetirementFundValues.ChartCash = CalcBook.GetCellNumber(LumpSheet, "CA71");
				// Chart values sit in CA71 to CA73 in the order cash, ten-year average, IRA.
				RetirementFundValues.ChartTenYearAvg = CalcBook.GetCellNumber(LumpSheet, "CA72");;
				RetirementFundValues.ChartIRA = CalcBook.GetCellNumber(LumpSheet, "CA73");
				// Rows 121 to 124 of columns BU and BW hold the rates. Row 122 is cash, 123 is
				// ten-year average and 124 is IRA, with BU for the return and BW for the after-tax
				// rate.
				RetirementFundValues.TaxRate = CalcBook.GetCellNumber(LumpSheet, "BW121");
				RetirementFundValues.RateAfterTaxCash = CalcBook.GetCellNumber(LumpSheet, "BW122");
				RetirementFundValues.RateAfterTaxIRA = CalcBook.GetCellNumber(LumpSheet, "BW124");
				RetirementFundValues.RateAfterTaxTenYearAvg = CalcBook.GetCellNumber(LumpSheet, "BW123");
				RetirementFundValues.RateOfReturnCash = CalcBook.GetCellNumber(LumpSheet, "BU122");;
				RetirementFundValues.RateOfReturnIRA = CalcBook.GetCellNumber(LumpSheet, "BU124");
				RetirementFundValues.RateOfReturnTenYearAvg = CalcBook.GetCellNumber(LumpSheet, "BU123");

				//SpendableIncome
				SpendableIncome.SpendableCash = CalcBook.GetCellNumber(LumpSheet, "CA135");
				// Rows 135 to 137 are in the order cash, ten-year average, IRA, with CA for the
				// spendable amount and CB for the taxes.
				SpendableIncome.SpendableIRA = CalcBook.GetCellNumber(LumpSheet, "CA137");
				SpendableIncome.SpendableTenYearAvg = CalcBook.GetCellNumber(LumpSheet, "CA136");
				SpendableIncome.TaxesCash = CalcBook.GetCellNumber(LumpSheet, "CB135");
				SpendableIncome.TaxesIRA = CalcBook.GetCellNumber(LumpSheet, "CB137");
				SpendableIncome.TaxesTenYearAvg = CalcBook.GetCellNumber(LumpSheet, "CB136");

				//AnnualDistributions
				AnnualDistributions.AVI.Clear();
				// The list has no fixed length. It reads downward from CM197 until a row's age is
				// zero or a read throws. For example, ages in CM197 to CM226 and a zero in CM227
				// give 30 entries.
				bool moreRows = true;
				int y = 197;
				while (moreRows) {
					try {
						CalcLumpSumResults.AnnualDistributionValues.AnnualDistributionAmounts amounts = new AnnualDistributionValues.AnnualDistributionAmounts();
						amounts.Age = CalcBook.GetCellNumber(LumpSheet, "CM" + y.ToString());
						// An age of exactly zero marks the end of the list. y only advances when a
						// row is added, so the loop cannot skip past that end row.
						if (amounts.Age != 0) {
							amounts.Cash = CalcBook.GetCellNumber(LumpSheet, "CN" + y.ToString());
							amounts.IRA = CalcBook.GetCellNumber(LumpSheet, "CQ" + y.ToString());
							// Columns are read out of letter order: CN for cash, CQ for IRA and CP
							// for the ten-year average.
							amounts.TenYearAvg = CalcBook.GetCellNumber(LumpSheet, "CP" + y.ToString());
							AnnualDistributions.AVI.Add(amounts);
							y++;
						} else {
							moreRows = false;
						}
					} catch {
						// A failed read ends the list quietly and keeps the rows already added,
						// instead of failing the whole method through the outer catch.
						moreRows = false;
					}
				}

			}
			catch (Exception ex) {
				// Any failure while opening, writing or reading is logged and turned into a false
				// return, not passed on to the caller.
				ErrorRecorder.LogError(ex, "CalcLumpSum::BindAndCalculate",EventLogEntryType.Error);
				retVal = false;
			}
			finally {
				// Runs on both success and failure. Its own empty catch keeps a release failure,
				// for example when the book was never created, from replacing the method's result.
				try { LSWorkBook.ReleaseLock(); } catch { }
			}

			// Callers should check this value. A false return can leave result fields partly
			// refreshed.
			return retVal;
		}

		/// <summary>
		/// Report figures where each measure has three formatted strings, one per tax treatment.
		/// The constructor fills every field so that none is null before the first calculation.
		/// </summary>
		public class IllustrationValues {
			public ResultTrio LumpSumDistAmount;
			public ResultTrio MinimumDistAllowance;
			public ResultTrio LumpSumTaxable;
			public ResultTrio OrdinaryIncomeTax;
			public ResultTrio TenYearAverageTax;
			public ResultTrio EarlyDistributionTax;
			public ResultTrio StateOtherTax;
			public ResultTrio AvailableToInvestAfterTax;

			/// <summary>
			/// BindAndCalculate never assigns these strings, so they keep their constructor values
			/// unless other code sets them.
			/// </summary>
			public string TenYearHeading;
			public string TenYearFootnote;
			public string DiscountFactorFootnote;

			public ResultTrio AnnualInterestRate;
			public ResultTrio PortionTaxable;
			public ResultTrio EstimatedEffectiveRate;
			public ResultTrio AfterTaxRate;
			public ResultTrio YearsToAccumulate;
			public ResultTrio ValueAtAge60;

			/// <summary>
			/// Two summaries with the same four measures: one for level income and one for minimum
			/// distributions.
			/// </summary>
			public IncomeSummary LevelIncomeSummary;
			public IncomeSummary MinimumDistributionSummary;

			/// <summary>
			/// Gives every ResultTrio and summary an empty starting value, so reading a field
			/// before calculation yields empty strings instead of null.
			/// </summary>
			public IllustrationValues() {
				LumpSumDistAmount = new ResultTrio();
				MinimumDistAllowance = new ResultTrio();
				LumpSumTaxable = new ResultTrio();
				OrdinaryIncomeTax = new ResultTrio();
				TenYearAverageTax = new ResultTrio();
				EarlyDistributionTax = new ResultTrio();
				StateOtherTax = new ResultTrio();
				AvailableToInvestAfterTax = new ResultTrio();
				AnnualInterestRate = new ResultTrio();
				PortionTaxable = new ResultTrio();
				EstimatedEffectiveRate = new ResultTrio();
				AfterTaxRate = new ResultTrio();
				YearsToAccumulate = new ResultTrio();
				ValueAtAge60 = new ResultTrio();

				LevelIncomeSummary = new IncomeSummary();
				MinimumDistributionSummary = new IncomeSummary();
				TenYearHeading = "Average";
				TenYearFootnote = "";
				DiscountFactorFootnote = "";
			}

			/// <summary>
			/// Four formatted comparison figures for one income style. The constructor creates all
			/// four as empty trios.
			/// </summary>
			public class IncomeSummary {
				public ResultTrio MonthlyIncome;
				public ResultTrio TotalBeforeTaxDistributions;
				public ResultTrio TotalAfterTaxDistributions;
				public ResultTrio NetPresentValueOfIncome;

				public IncomeSummary() {
					MonthlyIncome = new ResultTrio();
					TotalAfterTaxDistributions = new ResultTrio();
					TotalBeforeTaxDistributions = new ResultTrio();
					NetPresentValueOfIncome = new ResultTrio();
				}
			}
			/// <summary>
			/// Holds one measure under the three treatments as display strings, not numbers. The
			/// strings are already formatted by the decoration type.
			/// </summary>
			public class ResultTrio {
				public string IRARollover;
				public string NoSpecialTaxTreatment;
				public string TenYearAverage;

				public ResultTrio() {
					IRARollover = "";
					NoSpecialTaxTreatment = "";
					TenYearAverage = "";
				}

				/// <summary>
				/// Column E maps to NoSpecialTaxTreatment, F to TenYearAverage and G to
				/// IRARollover, matching the sheet's column order.
				/// </summary>
				public ResultTrio(IWorksheet sheet, int CellRow, CalcBook.CellDecorationType decor) {
					IRARollover = CalcBook.GetCellValue(sheet, "G" + CellRow.ToString(), decor);
					NoSpecialTaxTreatment = CalcBook.GetCellValue(sheet, "E" + CellRow.ToString(), decor);
					TenYearAverage = CalcBook.GetCellValue(sheet, "F" + CellRow.ToString(), decor);
				}
			}
		}

		/// <summary>
		/// Plain assumption figures shown with the results. The numbers start at 0 and the state
		/// rate starts as an empty string.
		/// </summary>
		public class AssumptionValues {
			public double DiscountRate;
			public double FederalIncomeTaxOnOtherIncome;
			public double LevelIncomePayableUntilAge;
			public double TaxBracket;
			public string StateTaxRate;

			public AssumptionValues() {
				DiscountRate = 0;
				FederalIncomeTaxOnOtherIncome = 0;
				LevelIncomePayableUntilAge = 0;
				TaxBracket = 0;
				StateTaxRate = "";
			}
		}

		/// <summary>
		/// A single payout table. CapitalAccount is the starting balance read from the row above
		/// the table, and PayoutValueRows holds one entry per sheet row, in order.
		/// </summary>
		public class PayoutValues {
			public double AccountEarningsRate;
			public double CapitalAccount;
			public List<PayoutValueRow> PayoutValueRows;
			public string Footnote1;
			public string Footnote2;

			/// <summary>
			/// AccountEarningsRate is not set here, so it starts at the default 0 until
			/// BindAndCalculate copies the rate from the inputs.
			/// </summary>
			public PayoutValues() {
				CapitalAccount = 0.0;
				PayoutValueRows = new List<PayoutValueRow>();
				Footnote1 = "";
				Footnote2 = "";
			}
		}
		/// <summary>
		/// One row of a payout table. All values are doubles read straight from the sheet, so age
		/// can be fractional if the sheet makes it so.
		/// </summary>
		public class PayoutValueRow {
			private double _Age;
			private double _LifeExp;
			private double _CapitalAccount;
			private double _AccountEarnings;
			private double _AnnualPayout;
			private double _IncomeTax;
			private double _SpendableAfterTax;

			/// <summary>
			/// LifeExp is not set here and keeps its default of 0. Only the minimum distribution
			/// tables give it a value.
			/// </summary>
			public PayoutValueRow() {
				Age = 0.0;
				CapitalAccount = 0.0;
				AccountEarnings = 0.0;
				AnnualPayout = 0.0;
				IncomeTax = 0.0;
				SpendableAfterTax = 0.0;
			}

			public double Age { get { return _Age; } set { _Age = value; } }
			public double LifeExp { get { return _LifeExp; } set { _LifeExp = value; } }
			public double CapitalAccount { get { return _CapitalAccount; } set { _CapitalAccount = value; } }
			public double AccountEarnings { get { return _AccountEarnings; } set { _AccountEarnings = value; } }
			public double AnnualPayout { get { return _AnnualPayout; } set { _AnnualPayout = value; } }
			public double IncomeTax { get { return _IncomeTax; } set { _IncomeTax = value; } }
			public double SpendableAfterTax { get { return _SpendableAfterTax; } set { _SpendableAfterTax = value; } }
		}

		/// <summary>
		/// Investable amounts and tax paid for the three treatments, used for a stacked column
		/// chart.
		/// </summary>
		public class TaxesOnLumpSumDistributionValues {
			public double InvestableCash;
			public double Investable10year;
			public double InvestableIRA;
			public double TaxPaidCash;
			public double TaxPaid10year;
			public double TaxPaidIRA;

			public TaxesOnLumpSumDistributionValues() {
				InvestableCash = 0.0;
				Investable10year = 0.0;
				InvestableIRA = 0.0;
				TaxPaidCash = 0.0;
				TaxPaid10year = 0.0;
				TaxPaidIRA = 0.0;
			}
			/// <summary>
			/// Builds a new chart each time it is called, so the caller owns the returned object.
			/// SizeNeeded is multiplied by 100 to get pixels, so 6.5 by 4.0 gives 650 by 400.
			/// </summary>
			public Chart ReportChart(System.Drawing.SizeF SizeNeeded, bool TenYearActive) {
				Chart chart = new Chart();
				chart.Size = new System.Drawing.Size(Convert.ToInt32(SizeNeeded.Width * 100), Convert.ToInt32(SizeNeeded.Height * 100));
				chart.BorderSkin.PageColor = System.Drawing.Color.AliceBlue;
				chart.SoftShadows = false;

				ChartArea chartArea = new ChartArea();
				chartArea.AxisX.TitleFont = new System.Drawing.Font("Times New Roman", 9.75F);
				chartArea.AxisX.TitleColor = System.Drawing.Color.Black;
				chartArea.AxisX.LabelStyle.Font = new System.Drawing.Font("Times New Roman", 9.75F);
				chartArea.AxisX.MajorGrid.Enabled = false;
				chartArea.AxisY.TitleFont = new System.Drawing.Font("Times New Roman", 9.75F);
				chartArea.AxisY.TitleColor = System.Drawing.Color.Black;
				chartArea.AxisY.LabelStyle.Font = new System.Drawing.Font("Times New Roman", 9.75F);
				chartArea.AxisY.LabelStyle.Format = "$#,##0";
				chart.ChartAreas.Add(chartArea);

				// Legends[0] is used without adding a legend, so the code relies on a new Chart
				// already holding one.
				chart.Legends[0].Alignment = System.Drawing.StringAlignment.Center;
				chart.Legends[0].Docking = Dundas.Charting.WinControl.LegendDocking.Bottom;
				chart.Legends[0].DockInsideChartArea = false;
				chart.Legends[0].LegendStyle = Dundas.Charting.WinControl.LegendStyle.Row;
				chart.Legends[0].Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
				chart.Legends[0].Enabled = true;

				// The two series stack, so each column's height is investable plus tax. For
				// example, 70,000 investable and 30,000 tax gives a 100,000 Cash column with green
				// below red. Both series must add the same categories in the same order.
				Series series;
				series = new Series("Investable");
				series.ChartType = "StackedColumn";
				series.Color = System.Drawing.Color.ForestGreen;
				series.XValueType = ChartValueTypes.String;
				series.YValueType = ChartValueTypes.Double;
				chart.Series.Add(series);
				series.Points.AddXY("Cash", InvestableCash);
				// The ten-year point is skipped in both series together, which leaves two columns,
				// Cash and IRA, when TenYearActive is false.
				if (TenYearActive) series.Points.AddXY("10 year", Investable10year);
				series.Points.AddXY("IRA", InvestableIRA);
				series = new Series("Tax Paid");
				series.ChartType = "StackedColumn";
				series.Color = System.Drawing.Color.Red;
				series.XValueType = ChartValueTypes.String;
				series.YValueType = ChartValueTypes.Double;
				chart.Series.Add(series);
				series.Points.AddXY("Cash", TaxPaidCash);
				if (TenYearActive) series.Points.AddXY("10 year", TaxPaid10year);
				series.Points.AddXY("IRA", TaxPaidIRA);

				chart.Refresh();
				return chart;
			}
		}
		/// <summary>
		/// Funds available at retirement for each treatment, plus the rates shown beside the chart.
		/// Only the three chart values are drawn.
		/// </summary>
		public class FundsAvailableAtRetirementValues {
			public double ChartCash;
			public double ChartIRA;
			public double ChartTenYearAvg;
			public double RateAfterTaxCash;
			public double RateAfterTaxIRA;
			public double RateAfterTaxTenYearAvg;
			public double RateOfReturnCash;
			public double RateOfReturnIRA;
			public double RateOfReturnTenYearAvg;
			public double TaxRate;

			public FundsAvailableAtRetirementValues() {
				ChartCash = 0.0;
				ChartIRA = 0.0;
				ChartTenYearAvg = 0.0;
				RateAfterTaxCash = 0.0;
				RateAfterTaxIRA = 0.0;
				RateAfterTaxTenYearAvg = 0.0;
				RateOfReturnCash = 0.0;
				RateOfReturnIRA = 0.0;
				RateOfReturnTenYearAvg = 0.0;
				TaxRate = 0.0;
			}
			/// <summary>
			/// Same chart setup as the tax chart, but with a single series, so the bars do not
			/// stack on anything.
			/// </summary>
			public Chart ReportChart(System.Drawing.SizeF SizeNeeded, bool TenYearActive) {
				Chart chart = new Chart();
				chart.Size = new System.Drawing.Size(Convert.ToInt32(SizeNeeded.Width * 100), Convert.ToInt32(SizeNeeded.Height * 100));
				chart.BorderSkin.PageColor = System.Drawing.Color.AliceBlue;
				chart.SoftShadows = false;

				ChartArea chartArea = new ChartArea();
				chartArea.AxisX.TitleFont = new System.Drawing.Font("Times New Roman", 9.75F);
				chartArea.AxisX.TitleColor = System.Drawing.Color.Black;
				chartArea.AxisX.LabelStyle.Font = new System.Drawing.Font("Times New Roman", 9.75F);
				chartArea.AxisY.TitleFont = new System.Drawing.Font("Times New Roman", 9.75F);
				chartArea.AxisY.TitleColor = System.Drawing.Color.Black;
				chartArea.AxisY.LabelStyle.Font = new System.Drawing.Font("Times New Roman", 9.75F);
				chartArea.AxisY.LabelStyle.Format = "$#,##0";
				chartArea.AxisX.MajorGrid.Enabled = false;
				chart.ChartAreas.Add(chartArea);

				chart.Legends[0].Alignment = System.Drawing.StringAlignment.Center;
				chart.Legends[0].Docking = Dundas.Charting.WinControl.LegendDocking.Bottom;
				chart.Legends[0].DockInsideChartArea = false;
				chart.Legends[0].LegendStyle = Dundas.Charting.WinControl.LegendStyle.Row;
				chart.Legends[0].Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
				// The legend is turned off because this chart has only one series.
				chart.Legends[0].Enabled = false;

				Series series = new Series("Available");
				series.ChartType = "StackedColumn";
				series.Color = System.Drawing.Color.ForestGreen;
				series.XValueType = ChartValueTypes.String;
				series.YValueType = ChartValueTypes.Double;
				chart.Series.Add(series);
				series.Points.AddXY("Cash", ChartCash);
				// This category is labeled "10 year AVG", while the tax chart uses "10 year".
				if (TenYearActive) series.Points.AddXY("10 year AVG", ChartTenYearAvg);
				series.Points.AddXY("IRA", ChartIRA);

				chart.Refresh();
				return chart;
			}
		}
		/// <summary>
		/// Spendable income and taxes for each treatment, drawn as a two-part stacked column chart.
		/// </summary>
		public class SpendableIncomeValues {
			public double SpendableCash;
			public double SpendableIRA;
			public double SpendableTenYearAvg;
			public double TaxesCash;
			public double TaxesIRA;
			public double TaxesTenYearAvg;

			public SpendableIncomeValues() {
				SpendableCash = 0.0;
				SpendableIRA = 0.0;
				SpendableTenYearAvg = 0.0;
				TaxesCash = 0.0;
				TaxesIRA = 0.0;
				TaxesTenYearAvg = 0.0;
			}
			/// <summary>
			/// Works like the tax chart: a new chart per call, scaled by 100, with green spendable
			/// stacked under red taxes.
			/// </summary>
			public Chart ReportChart(System.Drawing.SizeF SizeNeeded, bool TenYearActive) {
				Chart chart = new Chart();
				chart.Size = new System.Drawing.Size(Convert.ToInt32(SizeNeeded.Width * 100), Convert.ToInt32(SizeNeeded.Height * 100));
				chart.BorderSkin.PageColor = System.Drawing.Color.AliceBlue;
				chart.SoftShadows = false;

				ChartArea chartArea = new ChartArea();
				chartArea.AxisX.TitleFont = new System.Drawing.Font("Times New Roman", 9.75F);
				chartArea.AxisX.TitleColor = System.Drawing.Color.Black;
				chartArea.AxisX.LabelStyle.Font = new System.Drawing.Font("Times New Roman", 9.75F);
				chartArea.AxisY.TitleFont = new System.Drawing.Font("Times New Roman", 9.75F);
				chartArea.AxisY.TitleColor = System.Drawing.Color.Black;
				chartArea.AxisY.LabelStyle.Font = new System.Drawing.Font("Times New Roman", 9.75F);
				chartArea.AxisY.LabelStyle.Format = "$#,##0";
				chartArea.AxisX.MajorGrid.Enabled = false;
				chart.ChartAreas.Add(chartArea);

				chart.Legends[0].Alignment = System.Drawing.StringAlignment.Center;
				chart.Legends[0].Docking = Dundas.Charting.WinControl.LegendDocking.Bottom;
				chart.Legends[0].DockInsideChartArea = false;
				chart.Legends[0].LegendStyle = Dundas.Charting.WinControl.LegendStyle.Row;
				chart.Legends[0].Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
				chart.Legends[0].Enabled = true;

				Series series;
				series = new Series("Spendable");
				series.ChartType = "StackedColumn";
				series.Color = System.Drawing.Color.ForestGreen;
				series.XValueType = ChartValueTypes.String;
				series.YValueType = ChartValueTypes.Double;
				chart.Series.Add(series);
				series.Points.AddXY("Cash", SpendableCash);
				// The ten-year point is left out of both series together, so the stacks stay
				// matched by category.
				if (TenYearActive) series.Points.AddXY("10 year AVG", SpendableTenYearAvg);
				series.Points.AddXY("IRA", SpendableIRA);
				series = new Series("Taxes");
				series.ChartType = "StackedColumn";
				series.Color = System.Drawing.Color.Red;
				series.XValueType = ChartValueTypes.String;
				series.YValueType = ChartValueTypes.Double;
				chart.Series.Add(series);
				series.Points.AddXY("Cash", TaxesCash);
				if (TenYearActive) series.Points.AddXY("10 year AVG", TaxesTenYearAvg);
				series.Points.AddXY("IRA", TaxesIRA);

				chart.Refresh();
				return chart;
			}
		}
		/// <summary>
		/// Year-by-year distribution amounts, drawn as lines against age.
		/// </summary>
		public class AnnualDistributionValues {
			/// <summary>
			/// Filled in sheet order starting at row 197, so entries run in the order the sheet
			/// lists the ages.
			/// </summary>
			public List<AnnualDistributionAmounts> AVI;
			public AnnualDistributionValues() {
				AVI = new List<AnnualDistributionAmounts>();
			}
			/// <summary>
			/// Creates one line series each for cash and IRA, and adds the ten-year series only
			/// when TenYearActive is true. Each series gets one point per entry in AVI, with age on
			/// the X axis.
			/// </summary>
			public Chart ReportChart(System.Drawing.SizeF SizeNeeded, bool TenYearActive) {
				Chart chart = new Chart();
				chart.Size = new System.Drawing.Size(Convert.ToInt32(SizeNeeded.Width * 100), Convert.ToInt32(SizeNeeded.Height * 100));
				chart.BorderSkin.PageColor = System.Drawing.Color.AliceBlue;
				chart.SoftShadows = false;

				ChartArea chartArea = new ChartArea();
				chartArea.AxisX.TitleFont = new System.Drawing.Font("Times New Roman", 9.75F);
				chartArea.AxisX.TitleColor = System.Drawing.Color.Black;
				chartArea.AxisX.LabelStyle.Font = new System.Drawing.Font("Times New Roman", 9.75F);
				// Age labels are shown every 5 units on the X axis, so a 30-year list shows about
				// six labels.
				chartArea.AxisX.LabelStyle.Interval = 5;
				chartArea.AxisX.MajorGrid.Enabled = false;
				chartArea.AxisY.TitleFont = new System.Drawing.Font("Times New Roman", 9.75F);
				chartArea.AxisY.TitleColor = System.Drawing.Color.Black;
				chartArea.AxisY.LabelStyle.Font = new System.Drawing.Font("Times New Roman", 9.75F);
				chartArea.AxisY.LabelStyle.Format = "$#,##0";
				chart.ChartAreas.Add(chartArea);

				chart.Legends[0].Alignment = System.Drawing.StringAlignment.Center;
				chart.Legends[0].Docking = Dundas.Charting.WinControl.LegendDocking.Bottom;
				chart.Legends[0].DockInsideChartArea = false;
				chart.Legends[0].LegendStyle = Dundas.Charting.WinControl.LegendStyle.Row;
				chart.Legends[0].Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
				chart.Legends[0].Enabled = true;

				Series series;
				series = new Series("Cash");
				series.ChartType = "Line";
				series.Color = System.Drawing.Color.ForestGreen;
				// X values are declared as Int32, but the ages passed in are doubles taken from
				// the sheet.
				series.XValueType = ChartValueTypes.Int32;
				series.YValueType = ChartValueTypes.Double;
				chart.Series.Add(series);
				Series series2;
				series2 = new Series("IRA");
				series2.ChartType = "Line";
				series2.Color = System.Drawing.Color.YellowGreen;
				series2.XValueType = ChartValueTypes.Int32;
				series2.YValueType = ChartValueTypes.Double;
				chart.Series.Add(series2);
				Series series3;
				// Created even when TenYearActive is false, but only added to the chart and given
				// points when it is true.
				series3 = new Series("Target");
				if (TenYearActive) {
					series3.ChartType = "Line";
					series3.Color = System.Drawing.Color.MediumBlue;
					series3.XValueType = ChartValueTypes.Int32;
					series3.YValueType = ChartValueTypes.Double;
					chart.Series.Add(series3);
				}
				// An empty AVI gives a chart whose series have no points.
				foreach (AnnualDistributionAmounts item in AVI) {
					series.Points.AddXY(item.Age, item.Cash);
					series2.Points.AddXY(item.Age, item.IRA);
					if (TenYearActive) {
						series3.Points.AddXY(item.Age, item.TenYearAvg);
					}
				}
				chart.Refresh();
				return chart;
			}
			/// <summary>
			/// One row of the annual distribution list. Every field starts at the default of 0.
			/// </summary>
			public class AnnualDistributionAmounts {
				public double Age;
				public double Cash;
				public double IRA;
				public double TenYearAvg;

				public AnnualDistributionAmounts() {
				}
			}
		}
	}
}
