/*
 * Pushes one client's pension-option inputs into a spreadsheet model, recalculates it, and copies
 * the computed figures into plain result objects that reports and charts read. BindAndCalculate
 * opens the two workbooks on first use and holds the workbook-set lock while it does three things
 * in order. It writes input cells on the Tables sheet, runs a full recalculation, then reads fixed
 * cells and row blocks from the PD sheet into SummaryOfCosts, the two MonthlyPensionValues, the
 * three row lists and LifetimeIncomeValues. Apart from their constructors, the nested value
 * classes only store values, except the two ReportChart methods, which build column charts from
 * values already filled in and label them from Globals.Client. The results hold calculated figures
 * only after a call to BindAndCalculate has returned true.
 */
using System;
using System.Collections.Generic;
using SpreadsheetGear;
using Dundas.Charting.WinControl;

namespace CalcSets
{
    public class CalcPDresults
    {
        /// <summary>
        /// Created by the first BindAndCalculate and kept afterwards, so later calls reuse the same
        /// opened workbooks and only overwrite the input cells.
        /// </summary>
        private CalcBook PDBook = null;
        /// <summary>
        /// Input sheet: the Tables worksheet of the first opened workbook, looked up once and then
        /// cached.
        /// </summary>
        private IWorksheet TablesSheet = null;
        /// <summary>
        /// Output sheet: the PD worksheet of the second opened workbook, read only after the full
        /// recalculation.
        /// </summary>
        private IWorksheet PDsheet = null;

        /// <summary>
        /// Exposes the workbook set behind PDBook for locking and recalculation. PDBook stays null
        /// until BindAndCalculate runs, so reading this property before then dereferences null.
        /// </summary>
        public IWorkbookSet PDWorkBook
        {
            get { return PDBook.WorkBookSet; }
        }

        /// <summary>
        /// Figures for the summary-of-costs report. Numeric fields ending in 1 are read from column
        /// DB and those ending in 2 from column DC of the same PD row, for example AnnualCost1 from
        /// DB18 and AnnualCost2 from DC18. The text fields come from column CX or CW and stay null
        /// until BindAndCalculate assigns them.
        /// </summary>
        public class SummaryOfCostValues
        {
            public string CaptionTotalIncome;
            public double Percent1;
            public double Percent2;
            public double MonthlyBenefit1;
            public double MonthlyBenefit2;
            public double ReducedBenefit1;
            public double ReducedBenefit2;
            public double MonthlyDifference1;
            public double MonthlyDifference2;
            public double AnnualCost1;
            public double AnnualCost2;
            public string Text1;
            public string Text2;
            public string Text3;
            public string Text4;
            public string Text5;
            public string Footnote;
            public double TotalLifetimeBenefit1;
            public double TotalLifetimeBenefit2;
            public double TotalLifetimeIncome1;
            public double TotalLifetimeIncome2;
            public double TotalCost1;
            public double TotalCost2;
        }

        /// <summary>
        /// Created once in the constructor and overwritten field by field on every successful
        /// BindAndCalculate.
        /// </summary>
        public SummaryOfCostValues SummaryOfCosts;

        /// <summary>
        /// Monthly benefit table plus chart figures for one report page. The class is used twice,
        /// once for the worker-and-spouse view and once for the worker-only view, and each instance
        /// reads from its own PD column block.
        /// </summary>
        public class MonthlyPensionValues
        {
            /// <summary>
            /// One row of the monthly benefit table. SingleLifeSpouse is text, not a number,
            /// because BindAndCalculate fills it from the cell one row above the single-life figure
            /// using the String decoration type.
            /// </summary>
            public class PensionRowValueSet
            {
                private double _AgeYou = 0;
                private double _AgeSpouse = 0;
                private double _SingleLifeYou = 0;
                private string _SingleLifeSpouse = "";
                private double _Option2BenefitYou = 0;
                private double _Option2BenefitSpouse = 0;
                private double _Option3BenefitYou = 0;
                private double _Option3BenefitSpouse = 0;
                public PensionRowValueSet()
                { }

                public double AgeYou
                {
                    get { return _AgeYou; }
                    set { _AgeYou = value; }
                }
                public double AgeSpouse
                {
                    get { return _AgeSpouse; }
                    set { _AgeSpouse = value; }
                }
                public double SingleLifeYou
                {
                    get { return _SingleLifeYou; }
                    set { _SingleLifeYou = value; }
                }
                public string SingleLifeSpouse
                {
                    get { return _SingleLifeSpouse; }
                    set { _SingleLifeSpouse = value; }
                }
                public double Option2BenefitYou
                {
                    get { return _Option2BenefitYou; }
                    set { _Option2BenefitYou = value; }
                }
                public double Option2BenefitSpouse
                {
                    get { return _Option2BenefitSpouse; }
                    set { _Option2BenefitSpouse = value; }
                }
                public double Option3BenefitYou
                {
                    get { return _Option3BenefitYou; }
                    set { _Option3BenefitYou = value; }
                }
                public double Option3BenefitSpouse
                {
                    get { return _Option3BenefitSpouse; }
                    set { _Option3BenefitSpouse = value; }
                }
            }

            public string SubTitle;
            public string Column2Caption;
            public string Column3Caption;
            /// <summary>
            /// Rows in sheet order. BindAndCalculate clears this list and refills it with 46 rows,
            /// one for each PD row from 10 through 55.
            /// </summary>
            public List<PensionRowValueSet> PensionRowValues;
            /// <summary>
            /// ColumnHead fields hold the row-9 figures above each benefit column, and the
            /// You/Spouse Total fields hold the row-56 figures below them. In the joint view,
            /// Option2Total and Option3Total come from row 57.
            /// </summary>
            public double SingleLifeYouColumnHead = 0;
            public double SingleLifeYouTotal = 0;
            public double Option2YouColumnHead = 0;
            public double Option2SpouseColumnHead = 0;
            public double Option3YouColumnHead = 0;
            public double Option3SpouseColumnHead = 0;
            public double Option2YouTotal = 0;
            public double Option2SpouseTotal = 0;
            public double Option2Total = 0;
            public double Option3YouTotal = 0;
            public double Option3SpouseTotal = 0;
            public double Option3Total = 0;
            public string Footnote;
            /// <summary>
            /// Chart inputs: the WorkerIncome fields feed the Worker Income series and the Cost
            /// fields feed the Cost of Option series of ReportChart. BindAndCalculate fills them
            /// from GF74:GF76 and GG74:GG76 only for MonthlyBenefitForYouAndSpouse, so in
            /// MonthlyBenefitForYou they keep the zero set here.
            /// </summary>
            public double WorkerIncomeSingle = 0;
            public double WorkerIncomeOpt2 = 0;
            public double WorkerIncomeOpt3 = 0;
            public double CostSingle = 0;
            public double CostOpt2 = 0;
            public double CostOpt3 = 0;

            /// <summary>
            /// Starts every text field as an empty string and every number at zero, and gives
            /// PensionRowValues an empty list, so a report built before any calculation shows
            /// blanks rather than hitting null.
            /// </summary>
            public MonthlyPensionValues()
            {
                SubTitle = "";
                Column2Caption = "";
                Column3Caption = "";
                PensionRowValues = new List<PensionRowValueSet>();
                SingleLifeYouColumnHead = 0;
                SingleLifeYouTotal = 0;
                Option2YouColumnHead = 0;
                Option2SpouseColumnHead = 0;
                Option3YouColumnHead = 0;
                Option3SpouseColumnHead = 0;
                Option2Total = 0;
                Option2SpouseTotal = 0;
                Option2YouTotal = 0;
                Option3Total = 0;
                Option3SpouseTotal = 0;
                Option3YouTotal = 0;
                Footnote = "";
                WorkerIncomeSingle = 0;
                WorkerIncomeOpt2 = 0;
                WorkerIncomeOpt3 = 0;
                CostSingle = 0;
                CostOpt2 = 0;
                CostOpt3 = 0;
            }

            /// <summary>
            /// Builds a two-series column chart that compares worker income with option cost across
            /// three categories: Single Option, then the option 2 and option 3 survivor
            /// percentages. It reads only fields already set on this object plus Globals.Client, so
            /// it shows real figures only after BindAndCalculate has filled them.
            /// </summary>
            public Chart ReportChart(System.Drawing.SizeF SizeNeeded)
            {
                Chart chart1 = new Chart();
                // SizeNeeded is scaled by 100 and converted to whole pixels, so 6.5 by 3.25
                // becomes 650 by 325.
                chart1.Size = new System.Drawing.Size(Convert.ToInt32(SizeNeeded.Width * 100), Convert.ToInt32(SizeNeeded.Height * 100));
                chart1.BorderSkin.PageColor = System.Drawing.Color.AliceBlue;
                chart1.SoftShadows = false;
                // A fresh chart area gets Times New Roman 9.75 pt axis text, and its X axis has no
                // major gridlines.
                ChartArea ca = new ChartArea();
                ca.AxisX.TitleFont = new System.Drawing.Font("Times New Roman", 9.75F);
                ca.AxisX.TitleColor = System.Drawing.Color.Black;
                ca.AxisX.LabelStyle.Font = new System.Drawing.Font("Times New Roman", 9.75F);
                ca.AxisX.MajorGrid.Enabled = false;
                ca.AxisY.TitleFont = new System.Drawing.Font("Times New Roman", 9.75F);
                ca.AxisY.TitleColor = System.Drawing.Color.Black;
                ca.AxisY.LabelStyle.Font = new System.Drawing.Font("Times New Roman", 9.75F);
                // Y-axis labels use whole dollars with thousands grouping, so 12345.6 shows as
                // $12,346.
                ca.AxisY.LabelStyle.Format = "$#,##0";
                chart1.ChartAreas.Add(ca);
                // Relies on the new chart already having a legend at index 0. The legend is docked
                // below the plot area, outside it, and laid out as a single row.
                chart1.Legends[0].Alignment = System.Drawing.StringAlignment.Center;
                chart1.Legends[0].Docking = LegendDocking.Bottom;
                chart1.Legends[0].DockInsideChartArea = false;
                chart1.Legends[0].LegendStyle = LegendStyle.Row;
                chart1.Legends[0].Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);

                // Worker Income is added first and Cost of Option second. Both use string X
                // values, so each category is a text label rather than a number.
                Dundas.Charting.WinControl.Series ChartSeries = new Dundas.Charting.WinControl.Series("Worker Income");
                ChartSeries.ChartType = "Column";
                ChartSeries.Color = System.Drawing.Color.ForestGreen;
                ChartSeries.XValueType = Dundas.Charting.WinControl.ChartValueTypes.String;
                ChartSeries.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
                chart1.Series.Add(ChartSeries);
                Dundas.Charting.WinControl.Series ChartSeries2 = new Dundas.Charting.WinControl.Series("Cost of Option");
                ChartSeries2.ChartType = "Column";
                ChartSeries2.Color = System.Drawing.Color.Red;
                ChartSeries2.XValueType = Dundas.Charting.WinControl.ChartValueTypes.String;
                ChartSeries2.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
                chart1.Series.Add(ChartSeries2);

                ChartSeries.Points.AddXY("Single Option", WorkerIncomeSingle);
                // Category labels take the survivor percentages from Globals.Client, not from the
                // client passed to BindAndCalculate, and format them with no decimals, so 66.67
                // shows as 67%. Both series use the same three labels in the same order.
                ChartSeries.Points.AddXY(Globals.Client.PDvalues.Option2SurvivorBenefitPercentage.ToString("0") + "%", WorkerIncomeOpt2);
                ChartSeries.Points.AddXY(Globals.Client.PDvalues.Option3SurvivorBenefitPercentage.ToString("0") + "%", WorkerIncomeOpt3);
                ChartSeries2.Points.AddXY("Single Option", CostSingle);
                ChartSeries2.Points.AddXY(Globals.Client.PDvalues.Option2SurvivorBenefitPercentage.ToString("0") + "%", CostOpt2);
                ChartSeries2.Points.AddXY(Globals.Client.PDvalues.Option3SurvivorBenefitPercentage.ToString("0") + "%", CostOpt3);

                chart1.Refresh();

                return chart1;
            }

        }
        /// <summary>
        /// Worker-and-spouse view, read from the PD block that starts at DI. It is the only view
        /// whose SubTitle, Option2Total, Option3Total and chart figures are filled.
        /// </summary>
        public MonthlyPensionValues MonthlyBenefitForYouAndSpouse;
        /// <summary>
        /// Worker-only view, read from the PD block that starts at DV with the same row layout. Its
        /// footnote is read from the same DI59 cell as the joint view.
        /// </summary>
        public MonthlyPensionValues MonthlyBenefitForYou;


        /// <summary>
        /// One row of the building-a-fund table, read from PD rows 13 to 45. In the sheet, the two
        /// ages sit between the option 2 figures and the option 3 figures.
        /// </summary>
        public class BuildingFundRowValueSet
        {
             private double _AgeYou = 0;
             private double _AgeSpouse = 0;
             private double _Option2AccountBalance = 0;
             private double _Option2InvestMonthly = 0;
             private double _Option3AccountBalance = 0;
             private double _Option3InvestMonthly = 0;
            public BuildingFundRowValueSet()
            {}

            public double AgeYou
            {
                get { return _AgeYou; }
                set { _AgeYou = value; }
            }
            public double AgeSpouse
            {
                get { return _AgeSpouse; }
                set { _AgeSpouse = value; }
            }
            public double Option2AccountBalance
            {
                get { return _Option2AccountBalance; }
                set { _Option2AccountBalance = value; }
            }
            public double Option2InvestMonthly
            {
                get { return _Option2InvestMonthly; }
                set { _Option2InvestMonthly = value; }
            }
            public double Option3AccountBalance
            {
                get { return _Option3AccountBalance; }
                set { _Option3AccountBalance = value; }
            }
            public double Option3InvestMonthly
            {
                get { return _Option3InvestMonthly; }
                set { _Option3InvestMonthly = value; }
            }
        }
        /// <summary>
        /// Cleared and refilled with 33 rows on each BindAndCalculate.
        /// </summary>
        public List<BuildingFundRowValueSet> BuildingFundRowValues;

        /// <summary>
        /// One row of the worst-case table. The AgeIndicator fields are read as text and the others
        /// as numbers, and both options share a single SpouseAge.
        /// </summary>
        public class WorstCaseRowValueSet
        {
            private double _Option2SurvivorIncome = 0;
            private string _Option2AgeIndicator = "";
            private double _Option2AmountNeeded = 0;
            private double _SpouseAge = 0;
            private double _Option3SurvivorIncome = 0;
            private string _Option3AgeIndicator = "";
            private double _Option3AmountNeeded = 0;
            public WorstCaseRowValueSet()
            {
            }
            public double Option2SurvivorIncome
            {
                get { return _Option2SurvivorIncome; }
                set { _Option2SurvivorIncome = value; }
            }
            public string Option2AgeIndicator
            {
                get { return _Option2AgeIndicator; }
                set { _Option2AgeIndicator = value; }
            }
            public double Option2AmountNeeded
            {
                get { return _Option2AmountNeeded; }
                set { _Option2AmountNeeded = value; }
            }
            public double SpouseAge
            {
                get { return _SpouseAge; }
                set { _SpouseAge = value; }
            }
            public double Option3SurvivorIncome
            {
                get { return _Option3SurvivorIncome; }
                set { _Option3SurvivorIncome = value; }
            }
            public string Option3AgeIndicator
            {
                get { return _Option3AgeIndicator; }
                set { _Option3AgeIndicator = value; }
            }
            public double Option3AmountNeeded
            {
                get { return _Option3AmountNeeded; }
                set { _Option3AmountNeeded = value; }
            }

        }
        /// <summary>
        /// Cleared and refilled with 41 rows, PD rows 13 to 53, on each BindAndCalculate.
        /// </summary>
        public List<WorstCaseRowValueSet> WorstCaseValues;

        /// <summary>
        /// One row of the life-insurance table, with a single Age shared by both options' premium,
        /// survivor account and cash value figures.
        /// </summary>
        public class UsingLifeInsuranceRowValueSet
        {
            private double _Option2YearlyPremium = 0;
            private double _Option2SurvivorAccount = 0;
            private double _Option2CashValue = 0;
            private double _Age = 0;
            private double _Option3YearlyPremium = 0;
            private double _Option3SurvivorAccount = 0;
            private double _Option3CashValue = 0;

            public UsingLifeInsuranceRowValueSet()
            { }
            public double Option2YearlyPremium
            {
                get { return _Option2YearlyPremium; }
                set { _Option2YearlyPremium = value; }
            }
            public double Option2SurvivorAccount
            {
                get { return _Option2SurvivorAccount; }
                set { _Option2SurvivorAccount = value; }
            }
            public double Option2CashValue
            {
                get { return _Option2CashValue; }
                set { _Option2CashValue = value; }
            }
            public double Age
            {
                get { return _Age; }
                set { _Age = value; }
            }
            public double Option3YearlyPremium
            {
                get { return _Option3YearlyPremium; }
                set { _Option3YearlyPremium = value; }
            }
            public double Option3SurvivorAccount
            {
                get { return _Option3SurvivorAccount; }
                set { _Option3SurvivorAccount = value; }
            }
            public double Option3CashValue
            {
                get { return _Option3CashValue; }
                set { _Option3CashValue = value; }
            }
        }
        /// <summary>
        /// Cleared and refilled with 41 rows, PD rows 13 to 53, on each BindAndCalculate.
        /// </summary>
        public List<UsingLifeInsuranceRowValueSet> UsingLifeInsuranceValues;

        /// <summary>
        /// Lifetime-income table with two rows each for the single-life option, option 2 and option
        /// 3. ReportChart plots the Row1 totals as the Worker dies first series and the Row2 totals
        /// as the Spouse dies first series.
        /// </summary>
        public class LifetimeIncomeValueSet
        {
            /// <summary>
            /// Caption, pension benefit, life insurance and total for one table row, read from PD
            /// columns HA, HD, HF and HH of the same row.
            /// </summary>
            public class LifetimeIncomeRowValueSet
            {
                public string Caption;
                public double PensionBenefit;
                public double LifeInsurance;
                public double TotalBenefit;

                public LifetimeIncomeRowValueSet()
                {
                    Caption = "";
                    PensionBenefit = 0;
                    LifeInsurance = 0;
                    TotalBenefit = 0;
                }
            }
            public LifetimeIncomeRowValueSet SingleLifeRow1;
            public LifetimeIncomeRowValueSet SingleLifeRow2;
            public string Option2Caption;
            public LifetimeIncomeRowValueSet Option2Row1;
            public LifetimeIncomeRowValueSet Option2Row2;
            public string Option3Caption;
            public LifetimeIncomeRowValueSet Option3Row1;
            public LifetimeIncomeRowValueSet Option3Row2;
            /// <summary>
            /// The constructor does not set this, so it stays null until BindAndCalculate reads
            /// HA47.
            /// </summary>
            public string Footnote;

            /// <summary>
            /// Uses the same chart layout as MonthlyPensionValues.ReportChart but plots the
            /// TotalBenefit of the Row1 and Row2 entries, and the red and green colours are
            /// assigned the other way round from that chart. The constructor creates every row
            /// object, so this method can run before a calculation, but all totals are then zero.
            /// </summary>
            public Chart ReportChart(System.Drawing.SizeF SizeNeeded)
            {
                Chart chart1 = new Chart();
                chart1.Size = new System.Drawing.Size(Convert.ToInt32(SizeNeeded.Width * 100), Convert.ToInt32(SizeNeeded.Height * 100));
                chart1.BorderSkin.PageColor = System.Drawing.Color.AliceBlue;
                chart1.SoftShadows = false;
                ChartArea ca = new ChartArea();
                ca.AxisX.TitleFont = new System.Drawing.Font("Times New Roman", 9.75F);
                ca.AxisX.TitleColor = System.Drawing.Color.Black;
                ca.AxisX.LabelStyle.Font = new System.Drawing.Font("Times New Roman", 9.75F);
                ca.AxisX.MajorGrid.Enabled = false;
                ca.AxisY.TitleFont = new System.Drawing.Font("Times New Roman", 9.75F);
                ca.AxisY.TitleColor = System.Drawing.Color.Black;
                ca.AxisY.LabelStyle.Font = new System.Drawing.Font("Times New Roman", 9.75F);
                ca.AxisY.LabelStyle.Format = "$#,##0";
                chart1.ChartAreas.Add(ca);
                chart1.Legends[0].Alignment = System.Drawing.StringAlignment.Center;
                chart1.Legends[0].Docking = LegendDocking.Bottom;
                chart1.Legends[0].DockInsideChartArea = false;
                chart1.Legends[0].LegendStyle = LegendStyle.Row;
                chart1.Legends[0].Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);

                Dundas.Charting.WinControl.Series ChartSeries = new Dundas.Charting.WinControl.Series("Worker dies first");
                ChartSeries.ChartType = "Column";
                ChartSeries.Color = System.Drawing.Color.Red;
                ChartSeries.XValueType = Dundas.Charting.WinControl.ChartValueTypes.String;
                ChartSeries.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
                chart1.Series.Add(ChartSeries);
                Dundas.Charting.WinControl.Series ChartSeries2 = new Dundas.Charting.WinControl.Series("Spouse dies first");
                ChartSeries2.ChartType = "Column";
                ChartSeries2.Color = System.Drawing.Color.ForestGreen;
                ChartSeries2.XValueType = Dundas.Charting.WinControl.ChartValueTypes.String;
                ChartSeries2.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
                chart1.Series.Add(ChartSeries2);

                // Here the first category is labelled Single + Ins. instead of Single Option. The
                // option labels again come from the Globals.Client percentages formatted with no
                // decimals.
                ChartSeries.Points.AddXY("Single + Ins.", SingleLifeRow1.TotalBenefit);
                ChartSeries.Points.AddXY(Globals.Client.PDvalues.Option2SurvivorBenefitPercentage.ToString("0") + "%", Option2Row1.TotalBenefit);
                ChartSeries.Points.AddXY(Globals.Client.PDvalues.Option3SurvivorBenefitPercentage.ToString("0") + "%", Option3Row1.TotalBenefit);
                ChartSeries2.Points.AddXY("Single + Ins.", SingleLifeRow2.TotalBenefit);
                ChartSeries2.Points.AddXY(Globals.Client.PDvalues.Option2SurvivorBenefitPercentage.ToString("0") + "%", Option2Row2.TotalBenefit);
                ChartSeries2.Points.AddXY(Globals.Client.PDvalues.Option3SurvivorBenefitPercentage.ToString("0") + "%", Option3Row2.TotalBenefit);

                chart1.Refresh();

                return chart1;
            }

            /// <summary>
            /// Creates all six row objects up front so BindAndCalculate and ReportChart can use
            /// their fields directly without null checks.
            /// </summary>
            public LifetimeIncomeValueSet()
            {
                SingleLifeRow1 = new LifetimeIncomeRowValueSet();
                SingleLifeRow2 = new LifetimeIncomeRowValueSet();
                Option2Caption = "";
                Option2Row1 = new LifetimeIncomeRowValueSet();
                Option2Row2 = new LifetimeIncomeRowValueSet();
                Option3Caption = "";
                Option3Row1 = new LifetimeIncomeRowValueSet();
                Option3Row2 = new LifetimeIncomeRowValueSet();
            }
        }

        public LifetimeIncomeValueSet LifetimeIncomeValues;

        /// <summary>
        /// Creates every result container empty. The spreadsheet book itself is not opened until
        /// BindAndCalculate.
        /// </summary>
        public CalcPDresults()
        {
            SummaryOfCosts = new SummaryOfCostValues();
            MonthlyBenefitForYou = new MonthlyPensionValues();
            MonthlyBenefitForYouAndSpouse = new MonthlyPensionValues();
            BuildingFundRowValues = new List<BuildingFundRowValueSet>();
            WorstCaseValues = new List<WorstCaseRowValueSet>();
            UsingLifeInsuranceValues = new List<UsingLifeInsuranceRowValueSet>();
            LifetimeIncomeValues = new LifetimeIncomeValueSet();
        }

        /// <summary>
        /// Writes Client's inputs into the Tables sheet, recalculates, and copies the outputs from
        /// the PD sheet into this object's result fields. If anything throws, it logs the error and
        /// returns false. Fields assigned before the failure keep their new values and the rest
        /// keep their previous ones, so the results are then a mix of old and new.
        /// </summary>
        public bool BindAndCalculate(ClientData Client)
        {
            bool ret = true;
            // Tracks whether GetLock returned, so the finally block releases only a lock this call
            // actually holds.
            bool locked = false;
            try
            {
                // The first call opens calcsheet.xls and then PensionDimensions.xls, and the
                // workbook indexes 0 and 1 used below depend on that order. Each workbook's
                // FullName is set to its bare file name right after it opens.
                if (PDBook == null)
                {
                    PDBook = new CalcBook();
                    PDBook.OpenBook("calcsheet.xls");
                    PDBook.WorkBookSet.Workbooks[0].FullName = "calcsheet.xls";
                    PDBook.OpenBook("PensionDimensions.xls");
                    PDBook.WorkBookSet.Workbooks[1].FullName = "PensionDimensions.xls";
                }
                // The sheet references are cached separately from the book, and once set they are
                // reused on every later call.
                if (TablesSheet == null)
                { TablesSheet = PDBook.WorkBookSet.Workbooks[0].Worksheets["Tables"]; }
                if (PDsheet == null)
                { PDsheet = PDBook.WorkBookSet.Workbooks[1].Worksheets["PD"]; }
                // Holds the workbook-set lock from the first input write through the last output
                // read.
                PDWorkBook.GetLock();
                locked = true;

                // Populate Tables values
                CalcBook.SetCellString(TablesSheet, "E8", Client.Person1.FirstName);
                // Married is stored as 1 or 0. Person2's fields are written whether or not Married
                // is true, so Person2 must be non-null for the call to succeed.
                CalcBook.SetCellNumber(TablesSheet, "AB8", Client.Married == true ? 1 : 0);
                CalcBook.SetCellString(TablesSheet, "AD8", Client.Person2.FirstName);
                CalcBook.SetCellString(TablesSheet, "G8", Client.Person1.LastName);
                // Birth dates go in as ToShortDateString text, which follows the current culture's
                // date format.
                CalcBook.SetCellString(TablesSheet, "H8", Client.Person1.BirthDate.ToShortDateString());
                CalcBook.SetCellNumber(TablesSheet, "AV8", Client.Person1.Age);
                CalcBook.SetCellString(TablesSheet, "AG8", Client.Person2.BirthDate.ToShortDateString());
                CalcBook.SetCellNumber(TablesSheet, "AW8", Client.Person2.Age);
                CalcBook.SetCellNumber(TablesSheet, "DP13", Client.Person1.LifeExpectancy);
                CalcBook.SetCellNumber(TablesSheet, "DQ13", Client.Person2.LifeExpectancy);
                CalcBook.SetCellNumber(TablesSheet, "I13", Client.Person1.AltLifeExpectancy);
                CalcBook.SetCellNumber(TablesSheet, "Q13", Client.Person2.AltLifeExpectancy);

                // The option inputs fill row 33 of Tables from B33 across to AB33, one PDvalues
                // property per column, ending with the policy cash values for years 1 to 5, 10, 15
                // and 20.
                CalcBook.SetCellNumber(TablesSheet, "H13", Client.PDvalues.AgeToStartPensionIncome);
                CalcBook.SetCellNumber(TablesSheet, "B33", Client.PDvalues.YearsToExtendBeneficiaryIncome);
                CalcBook.SetCellNumber(TablesSheet, "C33", Client.PDvalues.CostOfLivingIncreaseRate);
                CalcBook.SetCellNumber(TablesSheet, "D33", Client.PDvalues.InterestRateAssumption);
                CalcBook.SetCellNumber(TablesSheet, "E33", Client.PDvalues.Option1Income);
                CalcBook.SetCellNumber(TablesSheet, "F33", Client.PDvalues.Option2WorkerIncome);
                CalcBook.SetCellNumber(TablesSheet, "G33", Client.PDvalues.Option2SurvivorBenefitPercentage);
                CalcBook.SetCellNumber(TablesSheet, "H33", Client.PDvalues.Option3WorkerIncome);
                CalcBook.SetCellNumber(TablesSheet, "I33", Client.PDvalues.Option3SurvivorBenefitPercentage);
                CalcBook.SetCellNumber(TablesSheet, "J33", Client.PDvalues.YearsOfCoveredService);
                CalcBook.SetCellNumber(TablesSheet, "K33", Client.PDvalues.CurrentCoveredSalary);
                CalcBook.SetCellNumber(TablesSheet, "L33", Client.PDvalues.EstimatedPayIncreaseRate);
                CalcBook.SetCellNumber(TablesSheet, "M33", Client.PDvalues.NumberOfYearsForHighestAverageSalary);
                CalcBook.SetCellNumber(TablesSheet, "N33", Client.PDvalues.SalaryPerYearOfServicePercentage);
                CalcBook.SetCellNumber(TablesSheet, "O33", Client.PDvalues.MaxCreditableYearsOfService);
                CalcBook.SetCellNumber(TablesSheet, "P33", Client.PDvalues.Option2Factor);
                CalcBook.SetCellNumber(TablesSheet, "Q33", Client.PDvalues.Option3Factor);
                CalcBook.SetCellNumber(TablesSheet, "R33", Client.PDvalues.AnnualPremiumsK);
                CalcBook.SetCellNumber(TablesSheet, "S33", Client.PDvalues.AnnualPolicyFee);
                CalcBook.SetCellNumber(TablesSheet, "T33", Client.PDvalues.YearsToPayPremium);
                CalcBook.SetCellNumber(TablesSheet, "U33", Client.PDvalues.PolicyCashValueYear1);
                CalcBook.SetCellNumber(TablesSheet, "V33", Client.PDvalues.PolicyCashValueYear2);
                CalcBook.SetCellNumber(TablesSheet, "W33", Client.PDvalues.PolicyCashValueYear3);
                CalcBook.SetCellNumber(TablesSheet, "X33", Client.PDvalues.PolicyCashValueYear4);
                CalcBook.SetCellNumber(TablesSheet, "Y33", Client.PDvalues.PolicyCashValueYear5);
                CalcBook.SetCellNumber(TablesSheet, "Z33", Client.PDvalues.PolicyCashValueYear10);
                CalcBook.SetCellNumber(TablesSheet, "AA33", Client.PDvalues.PolicyCashValueYear15);
                CalcBook.SetCellNumber(TablesSheet, "AB33", Client.PDvalues.PolicyCashValueYear20);

                // Recalculates every formula in the workbook set. It must follow all input writes
                // and precede all reads, or the PD cells would still hold results for the previous
                // inputs.
                PDWorkBook.CalculateFull();

                // Populate summary of cost items for first report
                SummaryOfCosts.Percent1 = CalcBook.GetCellNumber(PDsheet, "DB10");
                SummaryOfCosts.Percent2 = CalcBook.GetCellNumber(PDsheet, "DC10");
                SummaryOfCosts.MonthlyBenefit1 = CalcBook.GetCellNumber(PDsheet, "DB14");
                SummaryOfCosts.MonthlyBenefit2 = CalcBook.GetCellNumber(PDsheet, "DC14");
                SummaryOfCosts.ReducedBenefit1 = CalcBook.GetCellNumber(PDsheet, "DB15");
                SummaryOfCosts.ReducedBenefit2 = CalcBook.GetCellNumber(PDsheet, "DC15");
                SummaryOfCosts.MonthlyDifference1 = CalcBook.GetCellNumber(PDsheet, "DB17");
                SummaryOfCosts.MonthlyDifference2 = CalcBook.GetCellNumber(PDsheet, "DC17");
                SummaryOfCosts.AnnualCost1 = CalcBook.GetCellNumber(PDsheet, "DB18");
                SummaryOfCosts.AnnualCost2 = CalcBook.GetCellNumber(PDsheet, "DC18");
                SummaryOfCosts.Text1 = CalcBook.GetCellString(PDsheet, "CX24");
                SummaryOfCosts.Text2 = CalcBook.GetCellString(PDsheet, "CX25");
                SummaryOfCosts.Text3 = CalcBook.GetCellString(PDsheet, "CX26");
                SummaryOfCosts.Text4 = CalcBook.GetCellString(PDsheet, "CX27");
                SummaryOfCosts.Text5 = CalcBook.GetCellString(PDsheet, "CX28");
                SummaryOfCosts.Footnote = CalcBook.GetCellString(PDsheet, "CX45");
                SummaryOfCosts.CaptionTotalIncome = CalcBook.GetCellString(PDsheet, "CW36");
                SummaryOfCosts.TotalLifetimeBenefit1 = CalcBook.GetCellNumber(PDsheet, "DB37");
                SummaryOfCosts.TotalLifetimeBenefit2 = CalcBook.GetCellNumber(PDsheet, "DC37");
                SummaryOfCosts.TotalLifetimeIncome1 = CalcBook.GetCellNumber(PDsheet, "DB38");
                SummaryOfCosts.TotalLifetimeIncome2 = CalcBook.GetCellNumber(PDsheet, "DC38");
                SummaryOfCosts.TotalCost1 = CalcBook.GetCellNumber(PDsheet, "DB40");
                SummaryOfCosts.TotalCost2 = CalcBook.GetCellNumber(PDsheet, "DC40");

                // Monthly Benefit for you and spouse
                MonthlyBenefitForYouAndSpouse.SubTitle = CalcBook.GetCellString(PDsheet, "DI5");
                MonthlyBenefitForYouAndSpouse.Column2Caption = CalcBook.GetCellString(PDsheet, "DM7");
                MonthlyBenefitForYouAndSpouse.Column3Caption = CalcBook.GetCellString(PDsheet, "DQ6");
                MonthlyBenefitForYouAndSpouse.SingleLifeYouColumnHead = CalcBook.GetCellNumber(PDsheet, "DK9");
                MonthlyBenefitForYouAndSpouse.Option2YouColumnHead = CalcBook.GetCellNumber(PDsheet, "DN9");
                MonthlyBenefitForYouAndSpouse.Option2SpouseColumnHead = CalcBook.GetCellNumber(PDsheet, "DO9");
                MonthlyBenefitForYouAndSpouse.Option3YouColumnHead = CalcBook.GetCellNumber(PDsheet, "DQ9");
                MonthlyBenefitForYouAndSpouse.Option3SpouseColumnHead = CalcBook.GetCellNumber(PDsheet, "DR9");
                // SpreadsheetGear range columns are zero-based, so DI gives 112 and startColumn is
                // 113. The loop passes r, and startColumn plus fixed offsets, to CalcBook's
                // row-and-column overload, skipping offsets 3, 4 and 7.
                int startColumn = PDsheet.Cells["DI10"].Column + 1;
                // Cleared first so that repeated calls do not append a second set of rows.
                MonthlyBenefitForYouAndSpouse.PensionRowValues.Clear();
                // r runs from 10 to 55, giving 46 rows. The bound stops just before 56, the row
                // number used in the totals addresses read after the loop.
                for (int r = 10; r < 56; r++)
                {
                    MonthlyPensionValues.PensionRowValueSet newrow = new MonthlyPensionValues.PensionRowValueSet();
                    newrow.AgeYou = CalcBook.GetCellNumber(PDsheet, r, startColumn);
                    newrow.AgeSpouse = CalcBook.GetCellNumber(PDsheet, r, startColumn + 1);
                    newrow.SingleLifeYou = CalcBook.GetCellNumber(PDsheet, r, startColumn + 2);
                    // Reads the single-life column one row above r as String-decorated text, so
                    // when r is 10 it reads row 9.
                    newrow.SingleLifeSpouse = CalcBook.GetCellValue(PDsheet, r - 1, startColumn + 2,CalcBook.CellDecorationType.String);
                    newrow.Option2BenefitYou = CalcBook.GetCellNumber(PDsheet, r, startColumn + 5);
                    newrow.Option2BenefitSpouse = CalcBook.GetCellNumber(PDsheet, r, startColumn + 6);
                    newrow.Option3BenefitYou = CalcBook.GetCellNumber(PDsheet, r, startColumn + 8);
                    newrow.Option3BenefitSpouse = CalcBook.GetCellNumber(PDsheet, r, startColumn + 9);
                    MonthlyBenefitForYouAndSpouse.PensionRowValues.Add(newrow);
                }
                // The You and Spouse totals come from row 56, and DO57 and DR57 supply the
                // combined Option2Total and Option3Total.
                MonthlyBenefitForYouAndSpouse.SingleLifeYouTotal = CalcBook.GetCellNumber(PDsheet, "DK56");
                MonthlyBenefitForYouAndSpouse.Option2YouTotal = CalcBook.GetCellNumber(PDsheet, "DN56");
                MonthlyBenefitForYouAndSpouse.Option2SpouseTotal = CalcBook.GetCellNumber(PDsheet, "DO56");
                MonthlyBenefitForYouAndSpouse.Option2Total = CalcBook.GetCellNumber(PDsheet, "DO57");
                MonthlyBenefitForYouAndSpouse.Option3YouTotal = CalcBook.GetCellNumber(PDsheet, "DQ56");
                MonthlyBenefitForYouAndSpouse.Option3SpouseTotal = CalcBook.GetCellNumber(PDsheet, "DR56");
                MonthlyBenefitForYouAndSpouse.Option3Total = CalcBook.GetCellNumber(PDsheet, "DR57");
                MonthlyBenefitForYouAndSpouse.Footnote = CalcBook.GetCellString(PDsheet, "DI59");
                // The chart figures are read in single, option 2, option 3 order, matching the
                // category order ReportChart adds its points in.
                MonthlyBenefitForYouAndSpouse.WorkerIncomeSingle = CalcBook.GetCellNumber(PDsheet, "GF74");
                MonthlyBenefitForYouAndSpouse.WorkerIncomeOpt2 = CalcBook.GetCellNumber(PDsheet, "GF75");
                MonthlyBenefitForYouAndSpouse.WorkerIncomeOpt3 = CalcBook.GetCellNumber(PDsheet, "GF76");
                MonthlyBenefitForYouAndSpouse.CostSingle = CalcBook.GetCellNumber(PDsheet, "GG74");
                MonthlyBenefitForYouAndSpouse.CostOpt2 = CalcBook.GetCellNumber(PDsheet, "GG75");
                MonthlyBenefitForYouAndSpouse.CostOpt3 = CalcBook.GetCellNumber(PDsheet, "GG76");
                
                // Monthly Benefit for you only
                MonthlyBenefitForYou.Column2Caption = CalcBook.GetCellString(PDsheet, "EA7");
                MonthlyBenefitForYou.Column3Caption = CalcBook.GetCellString(PDsheet, "ED7");
                MonthlyBenefitForYou.SingleLifeYouColumnHead = CalcBook.GetCellNumber(PDsheet, "DX9");
                MonthlyBenefitForYou.Option2YouColumnHead = CalcBook.GetCellNumber(PDsheet, "EA9");
                MonthlyBenefitForYou.Option2SpouseColumnHead = CalcBook.GetCellNumber(PDsheet, "EB9");
                MonthlyBenefitForYou.Option3YouColumnHead = CalcBook.GetCellNumber(PDsheet, "ED9");
                MonthlyBenefitForYou.Option3SpouseColumnHead = CalcBook.GetCellNumber(PDsheet, "EE9");
                // Uses the same offsets and rows as the joint block. DV is zero-based column 125,
                // so startColumn is 126.
                startColumn = PDsheet.Cells["DV10"].Column + 1;
                MonthlyBenefitForYou.PensionRowValues.Clear();
                for (int r = 10; r < 56; r++)
                {
                    MonthlyPensionValues.PensionRowValueSet newrow = new MonthlyPensionValues.PensionRowValueSet();
                    newrow.AgeYou = CalcBook.GetCellNumber(PDsheet, r, startColumn);
                    newrow.AgeSpouse = CalcBook.GetCellNumber(PDsheet, r, startColumn + 1);
                    newrow.SingleLifeYou = CalcBook.GetCellNumber(PDsheet, r, startColumn + 2);
                    newrow.SingleLifeSpouse = CalcBook.GetCellValue(PDsheet, r - 1, startColumn + 2,CalcBook.CellDecorationType.String);
                    newrow.Option2BenefitYou = CalcBook.GetCellNumber(PDsheet, r, startColumn + 5);
                    newrow.Option2BenefitSpouse = CalcBook.GetCellNumber(PDsheet, r, startColumn + 6);
                    newrow.Option3BenefitYou = CalcBook.GetCellNumber(PDsheet, r, startColumn + 8);
                    newrow.Option3BenefitSpouse = CalcBook.GetCellNumber(PDsheet, r, startColumn + 9);
                    MonthlyBenefitForYou.PensionRowValues.Add(newrow);
                }
                MonthlyBenefitForYou.SingleLifeYouTotal = CalcBook.GetCellNumber(PDsheet, "DX56");
                MonthlyBenefitForYou.Option2YouTotal = CalcBook.GetCellNumber(PDsheet, "EA56");
                MonthlyBenefitForYou.Option2SpouseTotal = CalcBook.GetCellNumber(PDsheet, "EB56");
                MonthlyBenefitForYou.Option3YouTotal = CalcBook.GetCellNumber(PDsheet, "ED56");
                MonthlyBenefitForYou.Option3SpouseTotal = CalcBook.GetCellNumber(PDsheet, "EE56");
                MonthlyBenefitForYou.Footnote = CalcBook.GetCellString(PDsheet, "DI59");

                // Value for Building a Fund With Your Current Benefit
                startColumn = PDsheet.Cells["EH13"].Column + 1;
                BuildingFundRowValues.Clear();
                // r runs from 13 to 45, giving 33 rows.
                for (int r = 13; r < 46; r++)
                {
                    BuildingFundRowValueSet newrow = new BuildingFundRowValueSet();
                    newrow.Option2InvestMonthly = CalcBook.GetCellNumber(PDsheet, r, startColumn);
                    newrow.Option2AccountBalance = CalcBook.GetCellNumber(PDsheet, r, startColumn + 1);
                    newrow.AgeYou = CalcBook.GetCellNumber(PDsheet, r, startColumn + 3);
                    newrow.AgeSpouse = CalcBook.GetCellNumber(PDsheet, r, startColumn + 4);
                    newrow.Option3InvestMonthly = CalcBook.GetCellNumber(PDsheet, r, startColumn + 6);
                    newrow.Option3AccountBalance = CalcBook.GetCellNumber(PDsheet, r, startColumn + 7);
                    BuildingFundRowValues.Add(newrow);
                }

                // Value for the Worst Case Scenario
                startColumn = PDsheet.Cells["ET13"].Column + 1;
                WorstCaseValues.Clear();
                // r runs from 13 to 53, giving 41 rows.
                for (int r = 13; r < 54; r++)
                {
                    WorstCaseRowValueSet newrow = new WorstCaseRowValueSet();
                    newrow.Option2SurvivorIncome = CalcBook.GetCellNumber(PDsheet, r, startColumn);
                    newrow.Option2AgeIndicator = CalcBook.GetCellString(PDsheet, r, startColumn + 1);
                    newrow.Option2AmountNeeded = CalcBook.GetCellNumber(PDsheet, r, startColumn + 2);
                    newrow.SpouseAge = CalcBook.GetCellNumber(PDsheet, r, startColumn + 4);
                    newrow.Option3SurvivorIncome = CalcBook.GetCellNumber(PDsheet, r, startColumn + 6);
                    newrow.Option3AgeIndicator = CalcBook.GetCellString(PDsheet, r, startColumn + 7);
                    newrow.Option3AmountNeeded = CalcBook.GetCellNumber(PDsheet, r, startColumn + 8);
                    WorstCaseValues.Add(newrow);
                }

                // Values for using Life Insurance to Boost your Pension
                startColumn = PDsheet.Cells["FK13"].Column + 1;
                UsingLifeInsuranceValues.Clear();
                for (int r = 13; r < 54; r++)
                {
                    UsingLifeInsuranceRowValueSet newrow = new UsingLifeInsuranceRowValueSet();
                    newrow.Option2YearlyPremium = CalcBook.GetCellNumber(PDsheet, r, startColumn);
                    newrow.Option2SurvivorAccount = CalcBook.GetCellNumber(PDsheet, r, startColumn + 1);
                    newrow.Option2CashValue = CalcBook.GetCellNumber(PDsheet, r, startColumn + 2);
                    newrow.Age = CalcBook.GetCellNumber(PDsheet, r, startColumn + 4);
                    newrow.Option3YearlyPremium = CalcBook.GetCellNumber(PDsheet, r, startColumn + 5);
                    newrow.Option3SurvivorAccount = CalcBook.GetCellNumber(PDsheet, r, startColumn + 6);
                    newrow.Option3CashValue = CalcBook.GetCellNumber(PDsheet, r, startColumn + 7);
                    UsingLifeInsuranceValues.Add(newrow);
                }

                // Values for Supplementing your lifetime income.
                LifetimeIncomeValues.SingleLifeRow1.Caption = CalcBook.GetCellString(PDsheet, "HA35");
                LifetimeIncomeValues.SingleLifeRow1.PensionBenefit = CalcBook.GetCellNumber(PDsheet, "HD35");
                LifetimeIncomeValues.SingleLifeRow1.LifeInsurance = CalcBook.GetCellNumber(PDsheet, "HF35");
                LifetimeIncomeValues.SingleLifeRow1.TotalBenefit = CalcBook.GetCellNumber(PDsheet, "HH35");
                
                LifetimeIncomeValues.SingleLifeRow2.Caption = CalcBook.GetCellString(PDsheet, "HA36");
                LifetimeIncomeValues.SingleLifeRow2.PensionBenefit = CalcBook.GetCellNumber(PDsheet, "HD36");
                LifetimeIncomeValues.SingleLifeRow2.LifeInsurance = CalcBook.GetCellNumber(PDsheet, "HF36");
                LifetimeIncomeValues.SingleLifeRow2.TotalBenefit = CalcBook.GetCellNumber(PDsheet, "HH36");
                
                LifetimeIncomeValues.Option2Caption = CalcBook.GetCellString(PDsheet, "HA38");
                LifetimeIncomeValues.Option2Row1.Caption = CalcBook.GetCellString(PDsheet, "HA39");
                LifetimeIncomeValues.Option2Row1.PensionBenefit = CalcBook.GetCellNumber(PDsheet, "HD39");
                LifetimeIncomeValues.Option2Row1.LifeInsurance = CalcBook.GetCellNumber(PDsheet, "HF39");
                LifetimeIncomeValues.Option2Row1.TotalBenefit = CalcBook.GetCellNumber(PDsheet, "HH39");

                LifetimeIncomeValues.Option2Row2.Caption = CalcBook.GetCellString(PDsheet, "HA40");
                LifetimeIncomeValues.Option2Row2.PensionBenefit = CalcBook.GetCellNumber(PDsheet, "HD40");
                LifetimeIncomeValues.Option2Row2.LifeInsurance = CalcBook.GetCellNumber(PDsheet, "HF40");
                LifetimeIncomeValues.Option2Row2.TotalBenefit = CalcBook.GetCellNumber(PDsheet, "HH40");

                LifetimeIncomeValues.Option3Caption = CalcBook.GetCellString(PDsheet, "HA42");
                LifetimeIncomeValues.Option3Row1.Caption = CalcBook.GetCellString(PDsheet, "HA43");
                LifetimeIncomeValues.Option3Row1.PensionBenefit = CalcBook.GetCellNumber(PDsheet, "HD43");
                LifetimeIncomeValues.Option3Row1.LifeInsurance = CalcBook.GetCellNumber(PDsheet, "HF43");
                LifetimeIncomeValues.Option3Row1.TotalBenefit = CalcBook.GetCellNumber(PDsheet, "HH43");

                LifetimeIncomeValues.Option3Row2.Caption = CalcBook.GetCellString(PDsheet, "HA44");
                LifetimeIncomeValues.Option3Row2.PensionBenefit = CalcBook.GetCellNumber(PDsheet, "HD44");
                LifetimeIncomeValues.Option3Row2.LifeInsurance = CalcBook.GetCellNumber(PDsheet, "HF44");
                LifetimeIncomeValues.Option3Row2.TotalBenefit = CalcBook.GetCellNumber(PDsheet, "HH44");

                LifetimeIncomeValues.Footnote = CalcBook.GetCellString(PDsheet, "HA47");

            }
            catch (System.Exception Ex)
            {
                // Any exception from opening, writing, recalculating or reading is logged under
                // this label and turned into a false return instead of propagating to the caller.
                ErrorRecorder.LogError(Ex, "CalcPensionDimensions::BindAndCalculate", System.Diagnostics.EventLogEntryType.Error);
                ret = false;
            }

            finally
            {
                // Releases only if GetLock returned, so a failure before that point, such as while
                // opening a workbook, does not release a lock that was never taken.
                if (locked)
                {
                    PDWorkBook.ReleaseLock();
                }
            }
            // True only when every step, from opening the workbooks through the last read,
            // completed without an exception.
            return ret;
        }

    }
}
