/*
 * Projects retirement income needs under inflation and charts them. CalcInflationValues holds the
 * rates, capital and monthly goal. CalcInflationResults.BindAndCalculate reads them from a
 * ClientData, computes three summary figures, then builds 35 yearly rows in InflationEffectValues,
 * each derived from the row before it. CapitalRequirementChart and PurchasingPowerChart only read
 * those rows, so they show data only after BindAndCalculate has run. Rates are percentages divided
 * by 100 where used, and the income goal is monthly, multiplied by 12 for annual figures.
 */
using System;
using Dundas.Charting.WinControl;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
namespace CalcSets {
	/// <summary>
	/// Inputs for the inflation calculation, all starting at zero. A zero DividendRate or
	/// ExistingCapital makes the double divisions in BindAndCalculate give infinity or NaN rather
	/// than throw.
	/// </summary>
	public class CalcInflationValues {
		/// <summary>
		/// Annual percentage, e.g. 5 for 5%. Both the growth of the capital balance and the
		/// capital-required figures divide or multiply by it.
		/// </summary>
		public double DividendRate;
		public double ExistingCapital;
		/// <summary>
		/// Percentage used to gross up after-tax amounts by dividing by (1 - rate/100), so 25 turns
		/// 3000 into 4000.
		/// </summary>
		public double IncomeTaxRate;
		/// <summary>
		/// Annual percentage, applied once per yearly row and compounding from row to row.
		/// </summary>
		public double InflationRate;
		/// <summary>
		/// Monthly after-tax spending target in currency; annual figures multiply it by 12.
		/// </summary>
		public double SpendableMonthlyIncomeGoal;
		public CalcInflationValues() {
			DividendRate = 0.0;
			ExistingCapital = 0.0;
			IncomeTaxRate = 0.0;
			InflationRate = 0.0;
			SpendableMonthlyIncomeGoal = 0.0;
		}
	}
	/// <summary>
	/// Outputs of the inflation projection: three summary figures plus the year-by-year table that
	/// both chart methods plot.
	/// </summary>
	public class CalcInflationResults {
		public double CapitalIncome;
		public double CapitalRequired;
		public double YieldNeeded;
		/// <summary>
		/// Rebuilt on each BindAndCalculate call. The first entry is the starting year at the
		/// client's current age, followed by 34 projected years.
		/// </summary>
		public List<InflationEffectValueSet> InflationEffectValues;
		/// <summary>
		/// One year of the projection; Age is the x value and the currency fields are the y values
		/// for the charts.
		/// </summary>
		public class InflationEffectValueSet {
			private int _Age;
			private double _Income;
			private double _IncomeNeededBeforeTax;
			private double _PurchasingPower;
			private double _IncomeToMaintainPurchasingPower;
			private double _CapitalBalance;
			private double _CapitalRequired;
			private double _YieldRequiredAfterTax;
			private double _YieldRequiredBeforeTax;
			public InflationEffectValueSet() {
				_Age = 0;
				_Income = 0.0;
				_IncomeNeededBeforeTax = 0.0;
				_PurchasingPower = 0.0;
				_IncomeToMaintainPurchasingPower = 0.0;
				_CapitalBalance = 0.0;
				_CapitalRequired = 0.0;
				_YieldRequiredAfterTax = 0.0;
				_YieldRequiredBeforeTax = 0.0;
			}
			public int Age {
				get { return _Age; }
				set { _Age = value; }
			}
			public double Income {
				get { return _Income; }
				set { _Income = value; }
			}
			public double IncomeNeededBeforeTax {
				get { return _IncomeNeededBeforeTax; }
				set { _IncomeNeededBeforeTax = value; }
			}
			public double PurchasingPower {
				get { return _PurchasingPower; }
				set { _PurchasingPower = value; }
			}
			public double IncomeToMaintainPurchasingPower {
				get { return _IncomeToMaintainPurchasingPower; }
				set { _IncomeToMaintainPurchasingPower = value; }
			}
			public double CapitalBalance {
				get { return _CapitalBalance; }
				set { _CapitalBalance = value; }
			}
			public double CapitalRequired {
				get { return _CapitalRequired; }
				set { _CapitalRequired = value; }
			}
			public double YieldRequiredAfterTax {
				get { return _YieldRequiredAfterTax; }
				set { _YieldRequiredAfterTax = value; }
			}
			public double YieldRequiredBeforeTax {
				get { return _YieldRequiredBeforeTax; }
				set { _YieldRequiredBeforeTax = value; }
			}
		}	// InflationEffectValueSet
		public CalcInflationResults() {
			CapitalIncome = 0.0;
			CapitalRequired = 0.0;
			InflationEffectValues = new List<InflationEffectValueSet>();
		}
		/// <summary>
		/// Fills the summary figures and the yearly table from Client.INFvalues and
		/// Client.Person1.Age. It logs and returns false if anything throws, for example on a null
		/// Client, INFvalues or Person1, and then the table may already be cleared or partly
		/// filled.
		/// </summary>
		public bool BindAndCalculate(ClientData Client) {
			bool bReturn = true;
			CalcInflationValues CalcValues = Client.INFvalues;
			try {
				// Capital whose dividends would pay the annual goal: with a 4000 goal and a 5%
				// dividend, 4000 / 5 * 100 * 12 = 960,000.
				this.CapitalRequired = CalcValues.SpendableMonthlyIncomeGoal / CalcValues.DividendRate * 100.0 * 12;
				// Annual dividend on the existing capital: 800,000 at 5% gives 40,000.
				this.CapitalIncome = CalcValues.ExistingCapital * CalcValues.DividendRate / 100.0;
				// Yield the existing capital must earn to fund the goal: 4000 / 800,000 * 100 * 12
				// = 6 (percent).
				this.YieldNeeded = CalcValues.SpendableMonthlyIncomeGoal / CalcValues.ExistingCapital * 100.0 * 12;
				// Clearing first keeps repeated calls from appending onto rows from an earlier
				// run.
				this.InflationEffectValues.Clear();
				// The first row reflects the present: no inflation is applied yet, so income and
				// purchasing power both equal the goal.
				InflationEffectValueSet FirstYear = new InflationEffectValueSet();
				FirstYear.Age = Client.Person1.Age;
				FirstYear.Income = CalcValues.SpendableMonthlyIncomeGoal;
				FirstYear.IncomeToMaintainPurchasingPower = CalcValues.SpendableMonthlyIncomeGoal * 1.0;
				FirstYear.IncomeNeededBeforeTax = CalcValues.SpendableMonthlyIncomeGoal / (1.0 - CalcValues.IncomeTaxRate / 100.0);
				FirstYear.PurchasingPower = CalcValues.SpendableMonthlyIncomeGoal * 1.0;
				FirstYear.CapitalBalance = CalcValues.ExistingCapital;
				FirstYear.CapitalRequired = this.CapitalRequired;
				FirstYear.YieldRequiredAfterTax = this.YieldNeeded;
				// Tax gross-up: a 6% after-tax yield at a 25% tax rate becomes 6 / 0.75 = 8.
				FirstYear.YieldRequiredBeforeTax = FirstYear.YieldRequiredAfterTax / ( 1.0 - CalcValues.IncomeTaxRate / 100.0 );
				this.InflationEffectValues.Add( FirstYear );
				// 34 passes after the first row give 35 rows. FirstYear is reassigned at the end
				// of each pass, so inside the loop it always means the previous row.
				for ( int iRow = 0; iRow < 34; iRow++) {
					InflationEffectValueSet Next = new InflationEffectValueSet();
					Next.Age = FirstYear.Age + 1;
					Next.Income = CalcValues.SpendableMonthlyIncomeGoal;
					// Inflates the previous year's needed income: 4000 at 3% becomes 4120, then
					// 4243.60.
					Next.IncomeToMaintainPurchasingPower = FirstYear.IncomeToMaintainPurchasingPower * (1.0 + CalcValues.InflationRate / 100.0);
					Next.IncomeNeededBeforeTax = Next.IncomeToMaintainPurchasingPower / ( 1.0 - CalcValues.IncomeTaxRate / 100.0 );
					// Purchasing power of the fixed goal falls by the rate each year: 4000 at 3%
					// becomes 3880, then 3763.60.
					Next.PurchasingPower = FirstYear.PurchasingPower * (1.0 - CalcValues.InflationRate / 100.0);
					// The balance grows by the dividend rate, then pays twelve months of this
					// row's inflated income: 800,000 * 1.05 - 12 * 4120 = 790,560.
					Next.CapitalBalance = FirstYear.CapitalBalance * (1.0 + CalcValues.DividendRate / 100.0 ) - 12.0 * Next.IncomeToMaintainPurchasingPower;
					// Floors a depleted balance at zero. Each later row then grows zero, subtracts
					// income and is floored again, so the balance stays at zero.
					if ( Next.CapitalBalance < 0.0 ) { Next.CapitalBalance = 0.0; }
					// Uses the previous row's inflated income, not this row's, so this column lags
					// the income column by one year.
					Next.CapitalRequired = FirstYear.IncomeToMaintainPurchasingPower / CalcValues.DividendRate * 100.0 * 12.0;
					// Once the balance has been floored at zero, this double division gives
					// infinity instead of throwing.
					Next.YieldRequiredAfterTax = FirstYear.IncomeToMaintainPurchasingPower / Next.CapitalBalance * 100.0 * 12.0;
					Next.YieldRequiredBeforeTax = Next.YieldRequiredAfterTax / ( 1.0 - CalcValues.IncomeTaxRate / 100.0 );
					this.InflationEffectValues.Add(Next);
					FirstYear = Next;
				}
			} catch (Exception ex) {
				ErrorRecorder.LogError( ex, "CalcIV::BindAndCalculate", System.Diagnostics.EventLogEntryType.Error );
				bReturn = false;
			}
			return bReturn;
		}
		/// <summary>
		/// Builds a two-line chart over age from InflationEffectValues: capital required and
		/// capital balance. Each dimension of the size argument is multiplied by 100 and rounded to
		/// an int, so 6.5 by 4 becomes 650 by 400.
		/// </summary>
		public Chart CapitalRequirementChart( SizeF SizeNeeded ) {
			Chart InflChart = new Chart();
			InflChart.Size = new System.Drawing.Size( Convert.ToInt32( SizeNeeded.Width * 100F ), Convert.ToInt32( SizeNeeded.Height * 100F ) );
			// Initial chart options
			InflChart.BorderSkin.PageColor = Color.AliceBlue;
			InflChart.SoftShadows = false;
			// Initialize ChartArea and its axes
			ChartArea CaArea = new ChartArea();
			CaArea.AxisX.TitleFont = new System.Drawing.Font( "Times New Roman", 9.75F );
			CaArea.AxisX.TitleColor = Color.Black;
			CaArea.AxisX.LabelStyle.Font = new System.Drawing.Font( "Times New Roman", 9.75F );
			CaArea.AxisX.LabelStyle.Format = "##0";
			// Age labels and major ticks fall every 5 units along the x axis.
			CaArea.AxisX.LabelStyle.Interval = 5;
			CaArea.AxisX.MajorTickMark.Interval = 5;
			CaArea.AxisX.MajorGrid.Enabled = false;
			CaArea.AxisY.TitleFont = new System.Drawing.Font( "Times New Roman", 9.75F );
			CaArea.AxisY.TitleColor = Color.Black;
			CaArea.AxisY.LabelStyle.Font = new System.Drawing.Font( "Times New Roman", 9.75F );
			CaArea.AxisY.LabelStyle.Format = "$#,##0";
			InflChart.ChartAreas.Add( CaArea );
			// Initialize Legend options
			InflChart.Legends[0].Alignment = System.Drawing.StringAlignment.Center;
			// Indexing Legends[0] requires the new Chart to already hold a legend. It is docked
			// below, outside the plot area.
			InflChart.Legends[0].Docking = LegendDocking.Bottom;
			InflChart.Legends[0].DockInsideChartArea = false;
			InflChart.Legends[0].LegendStyle = LegendStyle.Column;
			InflChart.Legends[0].Font = new System.Drawing.Font( "Times New Roman", 9.75F, System.Drawing.FontStyle.Bold );
			InflChart.Legends[0].Enabled = true;
			// Initialize data series options
			string sLegText = "Capital required to maintain " + Globals.Client.INFvalues.SpendableMonthlyIncomeGoal.ToString("C0") + " monthly purchasing power adjusted for inflation";
			// The legend text reads Globals.Client rather than the client given to
			// BindAndCalculate, so the label matches the plotted rows only when both hold the same
			// INFvalues.
			Series CapitalRequiredData = new Series( sLegText );
			CapitalRequiredData.ChartType = "Line";
			CapitalRequiredData.Color = Color.Black;
			CapitalRequiredData.XValueType = ChartValueTypes.Int32;
			CapitalRequiredData.YValueType = ChartValueTypes.Double;
			InflChart.Series.Add( CapitalRequiredData );
			sLegText = "Capital balance at " + Globals.Client.INFvalues.DividendRate.ToString("0.00") + "% dividend rate less income withdrawals";
			Series CapitalBalanceData = new Series( sLegText );
			CapitalBalanceData.ChartType = "Line";
			CapitalBalanceData.Color = Color.ForestGreen;
			CapitalBalanceData.XValueType = ChartValueTypes.Int32;
			CapitalBalanceData.YValueType = ChartValueTypes.Double;
			InflChart.Series.Add( CapitalBalanceData );
			// Fill data series with the stats
			foreach ( InflationEffectValueSet Stat in this.InflationEffectValues ) {
				// One point per projection row with age on x. Rows whose balance was floored plot
				// at zero.
				CapitalRequiredData.Points.AddXY( Stat.Age, Stat.CapitalRequired );
				CapitalBalanceData.Points.AddXY( Stat.Age, Stat.CapitalBalance );
			}
			InflChart.Refresh();
			return InflChart;
		}
		/// <summary>
		/// Same layout as CapitalRequirementChart, but with a single brown series of purchasing
		/// power by age.
		/// </summary>
		public Chart PurchasingPowerChart( SizeF SizeNeeded ) {
			Chart InflChart = new Chart();
			InflChart.Size = new System.Drawing.Size( Convert.ToInt32( SizeNeeded.Width * 100F ), Convert.ToInt32( SizeNeeded.Height * 100F ) );
			// Initial chart options
			InflChart.BorderSkin.PageColor = Color.AliceBlue;
			InflChart.SoftShadows = false;
			// Initialize ChartArea and its axes
			ChartArea CaArea = new ChartArea();
			CaArea.AxisX.TitleFont = new System.Drawing.Font( "Times New Roman", 9.75F );
			CaArea.AxisX.TitleColor = Color.Black;
			CaArea.AxisX.LabelStyle.Font = new System.Drawing.Font( "Times New Roman", 9.75F );
			CaArea.AxisX.LabelStyle.Format = "##0";
			CaArea.AxisX.LabelStyle.Interval = 5;
			CaArea.AxisX.MajorTickMark.Interval = 5;
			CaArea.AxisX.MajorGrid.Enabled = false;
			CaArea.AxisY.TitleFont = new System.Drawing.Font( "Times New Roman", 9.75F );
			CaArea.AxisY.TitleColor = Color.Black;
			CaArea.AxisY.LabelStyle.Font = new System.Drawing.Font( "Times New Roman", 9.75F );
			CaArea.AxisY.LabelStyle.Format = "$#,##0";
			InflChart.ChartAreas.Add( CaArea );
			// Initialize Legend options
			InflChart.Legends[0].Alignment = System.Drawing.StringAlignment.Center;
			InflChart.Legends[0].Docking = LegendDocking.Bottom;
			InflChart.Legends[0].DockInsideChartArea = false;
			InflChart.Legends[0].LegendStyle = LegendStyle.Column;
			InflChart.Legends[0].Font = new System.Drawing.Font( "Times New Roman", 9.75F, System.Drawing.FontStyle.Bold );
			InflChart.Legends[0].Enabled = true;
			// Initialize data series options
			string sLegText = "Purchasing power of " + Globals.Client.INFvalues.SpendableMonthlyIncomeGoal.ToString("C0") + " spending goal adjusted for inflation";
			// The legend shows the goal as currency without decimals, formatted for the current
			// culture.
			Series PurchasingPowerData = new Series( sLegText );
			PurchasingPowerData.ChartType = "Line";
			PurchasingPowerData.Color = Color.Brown;
			PurchasingPowerData.XValueType = ChartValueTypes.Int32;
			PurchasingPowerData.YValueType = ChartValueTypes.Double;
			InflChart.Series.Add( PurchasingPowerData );
			// Fill data series with the stats
			foreach ( InflationEffectValueSet Stat in this.InflationEffectValues ) {
				PurchasingPowerData.Points.AddXY( Stat.Age, Stat.PurchasingPower );
			}
			InflChart.Refresh();
			return InflChart;
		}
	}	// CalcInflationResults
}	// CalcSets namespace
