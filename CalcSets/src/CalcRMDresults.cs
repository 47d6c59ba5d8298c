/*
 * Feeds a client's RMD and 72t inputs into two SpreadsheetGear workbooks, recalculates them, and
 * copies the results into plain holder objects that reports and charts read. BindAndCalculate
 * opens calcsheet.xls and 72t.xls on first use and caches their worksheets. Under the workbook-set
 * lock it writes participant, beneficiary and assumption cells and a 42-row per-age payout
 * schedule, runs a full calculation, then reads the Target, Monthly and Options sheets into the
 * public fields. IncomeOptionChart draws only from IncomeOptions, so it shows whatever the last
 * BindAndCalculate left there.
 */
using System;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Drawing;
using SpreadsheetGear;
using Dundas.Charting.WinControl;
namespace CalcSets
{
    /// <summary>
    /// Keeps one CalcBook and its worksheet references across calls, so one instance reuses the
    /// opened workbooks. Each BindAndCalculate overwrites the public result fields.
    /// </summary>
    public class CalcRMDresults
    {
        //Following code calculates RMD Results
        CalcBook BookRMD72t = null;
        /// <summary>
        /// Worksheet references are resolved by name on first use and never re-resolved afterwards.
        /// Tables and Rmd72tCalcPayoutAgeSummary come from workbook 0 and the other five from
        /// workbook 1.
        /// </summary>
        IWorksheet AssumptionsSheet = null;
        IWorksheet TablesSheet = null;
        IWorksheet RMDPayoutSheet = null;
        IWorksheet InputsSheet = null;
        IWorksheet MonthlySheet = null;
        IWorksheet OptionsSheet = null;
        IWorksheet TargetSheet = null;
		/// <summary>
		/// Copied from Target sheet cells E28, E29 and E30 after each calculation. They stay 0
		/// until a calculation gets as far as reading them.
		/// </summary>
		public double SpinoffMininumDistribution = 0;
		public double SpinoffAmortizedDistribution = 0;
		public double SpinoffAnnuityDistribution = 0;
        /// <summary>
        /// Replaced by a new instance on each calculation, so a reference taken earlier keeps the
        /// old figures. The other result holders below stay the same objects; their lists are
        /// cleared and refilled in place.
        /// </summary>
        public PaymentOptionsValues PaymentOptions = new PaymentOptionsValues();
        public IncomeOptionsValues IncomeOptions = new IncomeOptionsValues();
        /// <summary>
        /// Two instances of the same shape. The 72t one is filled from Options columns BM–BX and
        /// the RMD one from columns EM–EX.
        /// </summary>
        public MinimumDistributionValues MinimumDistributions72t = new MinimumDistributionValues();
        public MinimumDistributionValues MinimumDistributionsRMD = new MinimumDistributionValues();
        public AmortizedOptionValues AmortizedIncome = new AmortizedOptionValues();
        public AnnuityOptionValues AnnuityIncome = new AnnuityOptionValues();

        /// <summary>
        /// Values start at 1 because IncomeOptionChart subtracts 1 from them to index its title
        /// array, and it also switches on them to pick the plotted column.
        /// </summary>
        public enum IncomeOptionChartType
        {
            MinDist = 1,
            Amortized = 2,
            Annuity = 3
        }
        /// <summary>
        /// One scheduled payout-option change: from Age on, Option and Amount apply.
        /// BindAndCalculate walks a list of these and relies on them being in ascending Age order.
        /// </summary>
        public class OptionChangeValueSet : System.IComparable<OptionChangeValueSet>
        {
            public bool Active;
            private int _Age;
            private ReferenceData.PayoutOptionType _Option;
            public string OptionString;
            private double _Amount;
            //
            public OptionChangeValueSet()
            {
                Active = false;
                Age = 0;
                Option = Globals.Reference.PayoutOptionTypes[0];
                Amount = 0;
            }

            public int Age
            {
                get
                {
                    return _Age;
                }
                set
                {
                    _Age = value;
                }
            }

            public double Amount
            {
                get
                {
                    return _Amount;
                }
                set
                {
                    _Amount = value;
                }
            }

            public ReferenceData.PayoutOptionType Option
            {
                get
                {
                    return _Option;
                }
                set
                {
                    _Option = value;
                }
            }

            /// <summary>
            /// Orders by Age alone, so List.Sort gives the ascending order that BindAndCalculate
            /// walks. Equal ages compare as 0, and their relative order after an unstable sort is
            /// not fixed.
            /// </summary>
            public int CompareTo(OptionChangeValueSet other)
            {
                return (Age.CompareTo(other.Age));
            }
        }
        /// <summary>
        /// Summary figures from the Monthly sheet. Ages, plan value and years come from G12–G15 and
        /// the age-range text from C16. Then come three blocks: minimum distribution (G23–G25),
        /// amortized (C30, G31–G34) and annuity (C39, G40–G43).
        /// </summary>
        public class PaymentOptionsValues
        {
            public double AgeNow = 0;
            public double AgeStart = 0;
            public double CurrentPlanValue = 0;
            public double RequiredNumberOfYears = 0;
            public string PaymentAgeRange = "";
            public double MinDistAccountValueAtPayoutAge = 0;
            public double MinDistAnnualPayoutAmountFirstYear = 0;
            public double MinDistMonthlyDistribution = 0;
            public string AmortLevelPayout = "";
            public double AmortAssumedInterestRate = 0;
            public double AmortAccountValueAtPayoutAge = 0;
            public double AmortAnnualDistribution = 0;
            public double AmortMonthlyDistribution = 0;
            public string AnnuityPayoutDivisorFactor = "";
            public double AnnuityAssumedInterestRate = 0;
            public double AnnuityAccountValueAtPayoutAge = 0;
            public double AnnuityAnnualDistribution = 0;
            public double AnnuityMonthlyDistribution = 0;
            public PaymentOptionsValues()
            {

            }
        }
        /// <summary>
        /// Per-age income comparison from Options columns AE–AO, one entry for each of rows 14–53.
        /// Header text comes from AG7, the projected value from AM7 and the rate text from AE57.
        /// </summary>
        public class IncomeOptionsValues
        {
            public string RetirementAcctValueProjectedToAge = "";
            public double RetirementAcctValueProjected = 0;
            public List<IncomeOptionsTableValueSet> IncomeOptionsTableValues = new List<IncomeOptionsTableValueSet>();
            public string IllustratedInterestRate = "";
            /// <summary>
            /// One row of the comparison table. BenefAge and PBindicator are kept as the text read
            /// from the sheet; every other field is stored as a number.
            /// </summary>
            public class IncomeOptionsTableValueSet
            {
                private double _Year = 0;
                private double _Age = 0;
                private double _RMDage = 0;
                private string _BenefAge;
                private double _LifeExp = 0;
                private double _OptionMinDist = 0;
                private double _OptionAmortized = 0;
                private double _OptionAnnuity = 0;
                private string _PBindicator = "";

                public double Year
                {
                    get
                    {
                        return _Year;
                    }
                    set
                    {
                        _Year = value;
                    }
                }
            
                public double Age
                {
                    get 
                    { 
                    	return _Age;
                    }
                    set
                    {
                        _Age = value;
                    }
         
                }
                
                public double RMDage
                {
                    get
                    {
                        return _RMDage;
                    }
                    set
                    {
                        _RMDage = value;
                    }
                }

                public string BenefAge
                {
                    get
                    {
                        return _BenefAge;
                    }
                    set
                    {
                        _BenefAge = value;
                    }
                }
                
                public double LifeExp
                {
                    get
                    {
                        return _LifeExp;
                    }
                    set
                    {
                        _LifeExp = value;
                    }
                }

                public double OptionMinDist
                {
                    get
                    {
                        return _OptionMinDist;
                    }
                    set
                    {
                        _OptionMinDist = value;
                    }
                }

                public double OptionAmortized
                {
                    get
                    {
                        return _OptionAmortized;
                    }
                    set
                    {
                        _OptionAmortized = value;
                    }
                }

                public double OptionAnnuity
                {
                    get
                    {
                        return _OptionAnnuity;
                    }
                    set
                    {
                        _OptionAnnuity = value;
                    }
                }

                public string PBindicator
                {
                    get
                    {
                        return _PBindicator;
                    }
                    set
                    {
                        _PBindicator = value;
                    }
                }
            }
        }
        /// <summary>
        /// Shared shape for the 72t and RMD minimum-distribution tables. The two life-expectancy
        /// lines come from row 6 and row 7 of the first column, and the footnote from row 55 of the
        /// next column.
        /// </summary>
        public class MinimumDistributionValues
        {
            public string LifeExpectancyTable1 = "";
            public string LifeExpectancyTable2 = "";
            public string RateFootnote = "";
            public List<MinimumDistributionValueSet> MinimumDistributionTableValues = new List<MinimumDistributionValueSet>();
            /// <summary>
            /// One year of a minimum-distribution projection. Tax and net income are read from
            /// columns three places past the annual distribution, so the two columns in between are
            /// not read.
            /// </summary>
            public class MinimumDistributionValueSet
            {
                private double _Age = 0;
                private double _RMDage = 0;
                private string _PBindicator = "";
                private double _LifeExp = 0;
                private double _BeginningAccountBalance = 0;
                private double _AccountEarnings = 0;
                private double _PlannedAddition = 0;
                private double _AnnualDistribution = 0;
                private double _ProjectedIncomeTax = 0;
                private double _NetSpendableIncome = 0;
                

                public double Age
                {
                    get
                    {
                        return _Age;
                    }
                    set
                    {
                        _Age = value;
                    }
                }
                
                public double RMDage
                {
                    get
                    {
                        return _RMDage;
                    }
                    set
                    {
                        _RMDage = value;
                    }
                }

               
                public string PBindicator
                {
                    get
                    {
                        return _PBindicator;
                    }
                    set
                    {
                        _PBindicator = value;
                    }
                }
               
                public double LifeExp
                {
                    get
                    {
                        return _LifeExp;
                    }
                    set
                    {
                        _LifeExp = value;
                    }
                }
                

                public double BeginningAccountBalance
                {
                    get
                    {
                        return _BeginningAccountBalance;
                    }
                    set
                    {
                        _BeginningAccountBalance = value;
                    }
                }
                

                public double AccountEarnings
                {
                    get
                    {
                        return _AccountEarnings;
                    }
                    set
                    {
                        _AccountEarnings = value;
                    }
                }
                

                public double PlannedAddition
                {
                    get
                    {
                        return _PlannedAddition;
                    }
                    set
                    {
                        _PlannedAddition = value;
                    }
                }
                

                public double AnnualDistribution
                {
                    get
                    {
                        return _AnnualDistribution;
                    }
                    set
                    {
                        _AnnualDistribution = value;
                    }
                }
               

                public double ProjectedIncomeTax
                {
                    get
                    {
                        return _ProjectedIncomeTax;
                    }
                    set
                    {
                        _ProjectedIncomeTax = value;
                    }
                }
               

                public double NetSpendableIncome
                {
                    get
                    {
                        return _NetSpendableIncome;
                    }
                    set
                    {
                        _NetSpendableIncome = value;
                    }
                }
            }
        }
        /// <summary>
        /// Amortized projection from Options columns CC–CL. Header text comes from CD6/CD7 and
        /// footnotes from CC55–CC57.
        /// </summary>
        public class AmortizedOptionValues
        {
            public string PayoutStartLifeExp = "";
            public string PayoutInterestRate = "";
            public string Footnote1 = "";
            public string Footnote2 = "";
            public string Footnote3 = "";
            public List<AmortizedOptionValueSet> AmortizedOptionTableValues = new List<AmortizedOptionValueSet>();
            public class AmortizedOptionValueSet
            {
                private double _Age = 0;
                private double _BeginningAccountBalance = 0;
                private double _AccountEarnings = 0;
                private double _PlannedAddition = 0;
                private double _AnnualDistribution = 0;
                private double _ProjectedIncomeTax = 0;
                private double _NetSpendableIncome = 0;

                public double Age
                {
                    get
                    {
                        return _Age;
                    }
                    set
                    {
                        _Age = value;
                    }
                }
                public double BeginningAccountBalance
                {
					get
                    {
                        return _BeginningAccountBalance;
                    }
                    set
                    {
                        _BeginningAccountBalance = value;
                    }
                }

                public double AccountEarnings
                {
                    get
                    {
                        return _AccountEarnings;
                    }
                    set
                    {
                        _AccountEarnings = value;
                    }
                }

                public double PlannedAddition
                {
                    get
                    {
                        return _PlannedAddition;
                    }
                    set
                    {
                        _PlannedAddition = value;
                    }
                }

                public double AnnualDistribution
                {
                    get
                    {
                        return _AnnualDistribution;
                    }
                    set
                    {
                        _AnnualDistribution = value;
                    }
                }

                public double ProjectedIncomeTax
                {
                    get
                    {
                        return _ProjectedIncomeTax;
                    }
                    set
                    {
                        _ProjectedIncomeTax = value;
                    }
                }

                public double NetSpendableIncome
                {
                    get
                    {
                        return _NetSpendableIncome;
                    }
                    set
                    {
                        _NetSpendableIncome = value;
                    }
                }
            }
        }
        /// <summary>
        /// Annuity projection from Options columns CQ–CZ. The three paragraph strings come from
        /// CR5–CR7.
        /// </summary>
        public class AnnuityOptionValues
        {
            public string Para1a = "";
            public string Para1b = "";
            public string Para1c = "";
            public List<AnnuityOptionValueSet> AnnuityOptionTableValues = new List<AnnuityOptionValueSet>();
            public class AnnuityOptionValueSet
            {
                private double _Age = 0;
                private double _BeginningAccountBalance = 0;
                private double _AccountEarnings = 0;
                private double _PlannedAddition = 0;
                private double _AnnualDistribution = 0;
                private double _ProjectedIncomeTax = 0;
                private double _NetSpendableIncome = 0;

                public double Age
                {
                    get
                    {
                        return _Age;
                    }
                    set
                    {
                        _Age = value;
                    }
                }

                public double BeginningAccountBalance
                {
                    get
                    {
                        return _BeginningAccountBalance;
                    }
                    set
                    {
                        _BeginningAccountBalance = value;
                    }
                }

                public double AccountEarnings
                {
                    get
                    {
                        return _AccountEarnings;
                    }
                    set
                    {
                        _AccountEarnings = value;
                    }
                }

                public double PlannedAddition
                {
                    get
                    {
                        return _PlannedAddition;
                    }
                    set
                    {
                        _PlannedAddition = value;
                    }
                }

                public double AnnualDistribution
                {
                    get
                    {
                        return _AnnualDistribution;
                    }
                    set
                    {
                        _AnnualDistribution = value;
                    }
                }

                public double ProjectedIncomeTax
                {
                    get
                    {
                        return _ProjectedIncomeTax;
                    }
                    set
                    {
                        _ProjectedIncomeTax = value;
                    }
                }

                public double NetSpendableIncome
                {
                    get
                    {

                        return _NetSpendableIncome;
                    }
                    set
                    {
                        _NetSpendableIncome = value;
                    }
                }
            }
        }

        /// <summary>
        /// Exposes the workbook set of the shared CalcBook. Before the first BindAndCalculate,
        /// BookRMD72t is null, so reading this property throws NullReferenceException. Its
        /// GetLock/ReleaseLock pair brackets the cell writes, recalculation and reads.
        /// </summary>
        public IWorkbookSet RMDWorkBook
        {
            get
            {
                return BookRMD72t.WorkBookSet;
            }
        }

        /// <summary>
        /// Only zeros the spinoff fields. The workbooks are opened later by BindAndCalculate, so
        /// constructing an instance does no file work.
        /// </summary>
        public CalcRMDresults()
        {
            SpinoffAmortizedDistribution = 0;
            SpinoffAnnuityDistribution = 0;
            SpinoffMininumDistribution = 0;
        }

        /// <summary>
        /// Returns true when inputs were written, the books recalculated and every result read. Any
        /// exception is logged and gives false. On failure, fields assigned before the throw keep
        /// their new values and the rest keep their old ones, so a table list may be cleared or
        /// only partly refilled.
        /// </summary>
        public bool BindAndCalculate(ClientData Client) 
        {
            bool rval = true;
            bool locked = false;
            
            try
            {
                // The open order fixes the indices used below: calcsheet.xls becomes Workbooks[0]
                // and 72t.xls Workbooks[1]. Each FullName is set straight after its open so it
                // lands on the book just added.
                if (BookRMD72t == null)
                {
                    BookRMD72t = new CalcBook();
                    BookRMD72t.OpenBook("calcsheet.xls");
                    BookRMD72t.WorkBookSet.Workbooks[0].FullName = "calcsheet.xls";
                    BookRMD72t.OpenBook("72t.xls");
                    BookRMD72t.WorkBookSet.Workbooks[1].FullName = "72t.xls";
                }

                if (TablesSheet == null)
                {
                    TablesSheet = BookRMD72t.WorkBookSet.Workbooks[0].Worksheets["Tables"];
                }

                if (RMDPayoutSheet == null)
                {
                    RMDPayoutSheet = BookRMD72t.WorkBookSet.Workbooks[0].Worksheets["Rmd72tCalcPayoutAgeSummary"];
                }

                if (AssumptionsSheet == null)
                {
                    AssumptionsSheet = BookRMD72t.WorkBookSet.Workbooks[1].Worksheets["Assumptions"];
                }

                if (InputsSheet == null)
                {
                    InputsSheet = BookRMD72t.WorkBookSet.Workbooks[1].Worksheets["Inputs"];
                }

                if (MonthlySheet == null)
                {
                    MonthlySheet = BookRMD72t.WorkBookSet.Workbooks[1].Worksheets["Monthly"];
                }

                if (OptionsSheet == null)
                {
                    OptionsSheet = BookRMD72t.WorkBookSet.Workbooks[1].Worksheets["Options"];
                }

                if (TargetSheet == null)
                {
                    TargetSheet = BookRMD72t.WorkBookSet.Workbooks[1].Worksheets["Target"];
                }
                
                // The lock is taken only after opening and sheet lookup. locked is set right after
                // GetLock so the finally releases the lock exactly when it was acquired. An
                // exception while opening or looking up sheets therefore skips the release.
                RMDWorkBook.GetLock();
                locked = true;
                
                // Inputs come from the client's RMDvalues object, which also receives
                // NumberOfYearsOfPayments back after the calculation.
                CalcRMDvalues CalcRMD72TObj = Client.RMDvalues;

                // These writes only set input cells. Nothing is computed until CalculateFull, so
                // the order of the writes among themselves does not matter.
                CalcBook.SetCellString(TablesSheet, "E8", CalcRMD72TObj.Participant.Name);
                CalcBook.SetCellString(TablesSheet, "H8", CalcRMD72TObj.Participant.BirthDate.ToShortDateString());
                CalcBook.SetCellNumber(TablesSheet, "I8", CalcRMD72TObj.Participant.GenderCode);
                CalcBook.SetCellNumber(TablesSheet, "AV8", CalcRMD72TObj.Participant.Age);
                CalcBook.SetCellNumber(TablesSheet, "AW8", CalcRMD72TObj.Beneficiary.Age);
                // Writes 1 when the beneficiary is the participant's spouse and 0 for any other
                // status. AB63 below gets the full status code.
                CalcBook.SetCellNumber(TablesSheet, "E18",
                                       CalcRMD72TObj.Beneficiary.BeneficiaryStatus ==
                                       ReferenceData.BeneficiaryStatusCode.IsSpouseOfParticipant
                                           ? 1
                                           : 0);
                CalcBook.SetCellNumber(TablesSheet, "B63", CalcRMD72TObj.Participant.AltLifeExpectancy);
                CalcBook.SetCellNumber(TablesSheet, "C63", CalcRMD72TObj.Beneficiary.AltLifeExpectancy);
                CalcBook.SetCellString(TablesSheet, "D63", CalcRMD72TObj.Beneficiary.Name);
                CalcBook.SetCellString(TablesSheet, "E63", CalcRMD72TObj.Beneficiary.BirthDate.ToShortDateString());
                CalcBook.SetCellNumber(TablesSheet, "F63", CalcRMD72TObj.AccountValue);
                CalcBook.SetCellNumber(TablesSheet, "G63", CalcRMD72TObj.AnnualAdditions);
                CalcBook.SetCellNumber(TablesSheet, "H63", CalcRMD72TObj.AnnualAdditionsIncreaseRate);
                CalcBook.SetCellNumber(TablesSheet, "I63", CalcRMD72TObj.AnnualAdditionsStopAge);
                CalcBook.SetCellNumber(TablesSheet, "J63", CalcRMD72TObj.RateForAmortizedPayouts);
                CalcBook.SetCellNumber(TablesSheet, "K63", CalcRMD72TObj.RateForAnnuityPayouts);
                CalcBook.SetCellNumber(TablesSheet, "L63", CalcRMD72TObj.RateForPeriod1RPassets);
                CalcBook.SetCellNumber(TablesSheet, "M63", CalcRMD72TObj.RateForPeriod2RPassets);
                CalcBook.SetCellNumber(TablesSheet, "N63", CalcRMD72TObj.AgeToChangeToPeriod2Rate);
                CalcBook.SetCellNumber(TablesSheet, "O63", CalcRMD72TObj.AgeToStartDistributions);
                CalcBook.SetCellNumber(TablesSheet, "P63", CalcRMD72TObj.IncomePeriod1);
                CalcBook.SetCellNumber(TablesSheet, "Q63", CalcRMD72TObj.IncomePeriod2);
                CalcBook.SetCellNumber(TablesSheet, "R63", CalcRMD72TObj.IncomeAgeChangeToPeriod2);
                // Enum inputs are written as their integer values, so reordering or renumbering
                // those enums changes what the sheet receives.
                CalcBook.SetCellNumber(TablesSheet, "S63", (int) CalcRMD72TObj.FederalIncomeTaxFilingStatus);
                CalcBook.SetCellNumber(TablesSheet, "T63", CalcRMD72TObj.StateIncomeTaxMarginalRate);
                CalcBook.SetCellNumber(TablesSheet, "U63", (int) CalcRMD72TObj.LifeExpectancyChoice);
                // AgeToStartDistributions is written to both O63 and V63.
                CalcBook.SetCellNumber(TablesSheet, "V63", CalcRMD72TObj.AgeToStartDistributions);
                CalcBook.SetCellNumber(TablesSheet, "X63", CalcRMD72TObj.IndexRateForTaxBreakpoints);
                CalcBook.SetCellNumber(TablesSheet, "Y63", CalcRMD72TObj.Participant.LifeExpectancy);
                CalcBook.SetCellNumber(TablesSheet, "W63", CalcRMD72TObj.DistributionIncreaseRate);
                CalcBook.SetCellNumber(TablesSheet, "Z63", CalcRMD72TObj.Beneficiary.LifeExpectancy);
                CalcBook.SetCellNumber(TablesSheet, "AA63", CalcRMD72TObj.Participant.RMDage);
                CalcBook.SetCellNumber(TablesSheet, "AB63", (int) CalcRMD72TObj.Beneficiary.BeneficiaryStatus);
                CalcBook.SetCellNumber(TablesSheet, "AC63", CalcRMD72TObj.Beneficiary.Age);
                CalcBook.SetCellNumber(TablesSheet, "AD63", CalcRMD72TObj.Beneficiary.RMDage);
                CalcBook.SetCellNumber(TablesSheet, "AL63", CalcRMD72TObj.SuspendRMDs ? 1 : 0);
                CalcBook.SetCellNumber(InputsSheet, "F56", CalcRMD72TObj.TargetPayoutAmount);
                // The flag is inverted: 0 means the target payout is monthly and 1 means it is
                // not.
                CalcBook.SetCellNumber(InputsSheet, "F57", CalcRMD72TObj.TargetPayoutIsMonthly ? 0 : 1);
                //
                // Now handle the Option Changes... 
                // The option table is processed into one payout row per age
                // from the participant's current age on (rows 3 to 44)
                //
                int nextAge = CalcRMD72TObj.Participant.Age;
                // Indexes the option-change list. It advances only while a later entry exists, so
                // it stops at the last index.
                int optionIndex = 0;
                // current starts as a default entry at age 0 with payout type [0] and amount 0.
                // That default fills every row before the first change is reached.
                OptionChangeValueSet current = new OptionChangeValueSet();
                current.Age = 0;
                current.Option = Globals.Reference.PayoutOptionTypes[0];
                OptionChangeValueSet next;
                // With no scheduled changes, next is the current default entry itself, so it is
                // never taken and every row gets option type [0] with amount 0.
                if (CalcRMD72TObj.OptionChangeValues.Count == 0) {
                    next = current;
                }
                else {
                    next = CalcRMD72TObj.OptionChangeValues[0];
                }
                // Each row takes every change whose age has been reached, so a change at an age
                // already past applies from the first row. The list must be in ascending age order.
                for (int row = 3; row < 45; row++)
                {
                    // Takes every change reached by this row's age. next != current compares
                    // references, and it stops once the last change is taken, because next is then
                    // not advanced. Example: age 60 with changes at 62 (A, 1000) and 65 (B, 500).
                    // Rows for ages 60–61 get type [0] and 0, ages 62–64 get A and 1000, and from
                    // 65 on they get B and 500. Two changes at the same age are both taken in one
                    // row, and the later one wins.
                    while (nextAge >= next.Age && next != current)
                    {
                        current = next;
                        if (optionIndex < CalcRMD72TObj.OptionChangeValues.Count - 1)
                        {
                            optionIndex++;
                            next = CalcRMD72TObj.OptionChangeValues[optionIndex];
                        }
                    }
                    // Columns 3, 4 and 5 hold the age, payout type code and amount. The 42 rows
                    // from 3 to 44 cover ages nextAge through nextAge+41, for example 60 through
                    // 101.
                    CalcBook.SetCellNumber(RMDPayoutSheet, row, 3, nextAge);
                    CalcBook.SetCellNumber(RMDPayoutSheet, row, 4, current.Option.Code);
                    CalcBook.SetCellNumber(RMDPayoutSheet, row, 5, current.Amount);
                    nextAge++;
                }
                
                // Must run after every input is written and before any result is read; all reads
                // below depend on this recalculation.
                RMDWorkBook.CalculateFull();
                
                // The year count is written back onto the caller's RMDvalues, not stored in this
                // object.
                CalcRMD72TObj.NumberOfYearsOfPayments = CalcBook.GetCellNumber(AssumptionsSheet, "G16");
				
				// The three spinoff figures are read here and stay available on this object until
				// the next calculation.
				SpinoffMininumDistribution	=	CalcBook.GetCellNumber(TargetSheet,	"E28");
				SpinoffAmortizedDistribution	=	CalcBook.GetCellNumber(TargetSheet,	"E29");
				SpinoffAnnuityDistribution	=	CalcBook.GetCellNumber(TargetSheet,	"E30");

				// A fresh instance, so fields not read below reset to their defaults and earlier
				// references keep the old values.
				PaymentOptions	=	new PaymentOptionsValues();
				
				PaymentOptions.AgeNow								= CalcBook.GetCellNumber(MonthlySheet, "G12");
                PaymentOptions.AgeStart								= CalcBook.GetCellNumber(MonthlySheet, "G13");
                PaymentOptions.CurrentPlanValue						= CalcBook.GetCellNumber(MonthlySheet, "G14");
                PaymentOptions.RequiredNumberOfYears				= CalcBook.GetCellNumber(MonthlySheet, "G15");
                // Only this string is null-guarded and trimmed. The other GetCellString results
                // are stored exactly as returned.
                PaymentOptions.PaymentAgeRange						= (CalcBook.GetCellString(MonthlySheet, "C16") ?? "").Trim();
                PaymentOptions.MinDistAccountValueAtPayoutAge		= CalcBook.GetCellNumber(MonthlySheet, "G23");
                PaymentOptions.MinDistAnnualPayoutAmountFirstYear	= CalcBook.GetCellNumber(MonthlySheet, "G24");
                PaymentOptions.MinDistMonthlyDistribution			= CalcBook.GetCellNumber(MonthlySheet, "G25");
                PaymentOptions.AmortLevelPayout						= CalcBook.GetCellString(MonthlySheet, "C30");
                PaymentOptions.AmortAssumedInterestRate				= CalcBook.GetCellNumber(MonthlySheet, "G31");
                PaymentOptions.AmortAccountValueAtPayoutAge			= CalcBook.GetCellNumber(MonthlySheet, "G32");
                PaymentOptions.AmortAnnualDistribution				= CalcBook.GetCellNumber(MonthlySheet, "G33");
                PaymentOptions.AmortMonthlyDistribution				= CalcBook.GetCellNumber(MonthlySheet, "G34");
                PaymentOptions.AnnuityPayoutDivisorFactor			= CalcBook.GetCellString(MonthlySheet, "C39");
                PaymentOptions.AnnuityAssumedInterestRate			= CalcBook.GetCellNumber(MonthlySheet, "G40");
                PaymentOptions.AnnuityAccountValueAtPayoutAge		= CalcBook.GetCellNumber(MonthlySheet, "G41");
                PaymentOptions.AnnuityAnnualDistribution			= CalcBook.GetCellNumber(MonthlySheet, "G42");
                PaymentOptions.AnnuityMonthlyDistribution			= CalcBook.GetCellNumber(MonthlySheet, "G43");

                IncomeOptions.RetirementAcctValueProjectedToAge		= CalcBook.GetCellString(OptionsSheet, "AG7");
                IncomeOptions.RetirementAcctValueProjected			= CalcBook.GetCellNumber(OptionsSheet, "AM7");
                IncomeOptions.IllustratedInterestRate				= CalcBook.GetCellString(OptionsSheet, "AE57");
                // Each table list is cleared and refilled with exactly 40 entries from rows 14 to
                // 53, whether or not those rows hold data.
                IncomeOptions.IncomeOptionsTableValues.Clear();
                for (int row = 14; row < 54; row++)
                {
                    IncomeOptionsValues.IncomeOptionsTableValueSet value		=	new IncomeOptionsValues.IncomeOptionsTableValueSet();
                    value.Year														= CalcBook.GetCellNumber(OptionsSheet, "AE" + row.ToString());
                    value.Age														= CalcBook.GetCellNumber(OptionsSheet, "AF" + row.ToString());
                    value.RMDage													= CalcBook.GetCellNumber(OptionsSheet, "AG" + row.ToString());
                    value.BenefAge													= CalcBook.GetCellString(OptionsSheet, "AH" + row.ToString());
                    value.LifeExp													= CalcBook.GetCellNumber(OptionsSheet, "AI" + row.ToString());
                    value.PBindicator												= CalcBook.GetCellString(OptionsSheet, "AJ" + row.ToString());
                    value.OptionMinDist												= CalcBook.GetCellNumber(OptionsSheet, "AK" + row.ToString());
                    // Amortized and annuity values come from AM and AO; columns AL and AN are not
                    // read.
                    value.OptionAmortized											= CalcBook.GetCellNumber(OptionsSheet, "AM" + row.ToString());
                    value.OptionAnnuity												= CalcBook.GetCellNumber(OptionsSheet, "AO" + row.ToString());
                    IncomeOptions.IncomeOptionsTableValues.Add(value);
                }

	            MinimumDistributions72t.LifeExpectancyTable1						= CalcBook.GetCellString(OptionsSheet, "BM6");
                MinimumDistributions72t.LifeExpectancyTable2						= CalcBook.GetCellString(OptionsSheet, "BM7");
                MinimumDistributions72t.RateFootnote								= CalcBook.GetCellString(OptionsSheet, "BN55");
                // Same layout as the 72t block: BM–BT for age through distribution, then BW and BX
                // for tax and net income.
                MinimumDistributions72t.MinimumDistributionTableValues.Clear();
                for (int row = 14; row < 54; row++)
                {
                    MinimumDistributionValues.MinimumDistributionValueSet value      =   new MinimumDistributionValues.MinimumDistributionValueSet();
                    value.Age														= CalcBook.GetCellNumber(OptionsSheet, "BM" + row.ToString());
                    value.RMDage													= CalcBook.GetCellNumber(OptionsSheet, "BN" + row.ToString());
                    value.PBindicator												= CalcBook.GetCellString(OptionsSheet, "BO" + row.ToString());
                    value.LifeExp													= CalcBook.GetCellNumber(OptionsSheet, "BP" + row.ToString());
                    value.BeginningAccountBalance									= CalcBook.GetCellNumber(OptionsSheet, "BQ" + row.ToString());
                    value.AccountEarnings											= CalcBook.GetCellNumber(OptionsSheet, "BR" + row.ToString());
                    value.PlannedAddition											= CalcBook.GetCellNumber(OptionsSheet, "BS" + row.ToString());
                    value.AnnualDistribution										= CalcBook.GetCellNumber(OptionsSheet, "BT" + row.ToString());
                    value.ProjectedIncomeTax										= CalcBook.GetCellNumber(OptionsSheet, "BW" + row.ToString());
                    value.NetSpendableIncome										= CalcBook.GetCellNumber(OptionsSheet, "BX" + row.ToString());
                    MinimumDistributions72t.MinimumDistributionTableValues.Add(value);
                }

	            MinimumDistributionsRMD.LifeExpectancyTable1						= CalcBook.GetCellString(OptionsSheet, "EM6");
                MinimumDistributionsRMD.LifeExpectancyTable2						= CalcBook.GetCellString(OptionsSheet, "EM7");
                MinimumDistributionsRMD.RateFootnote								= CalcBook.GetCellString(OptionsSheet, "EN55");
                // Mirrors the 72t block, shifted to columns EM–EX of the same rows.
                MinimumDistributionsRMD.MinimumDistributionTableValues.Clear();
                for (int row = 14; row < 54; row++)
                {
                    MinimumDistributionValues.MinimumDistributionValueSet value      =   new MinimumDistributionValues.MinimumDistributionValueSet();
                    value.Age														= CalcBook.GetCellNumber(OptionsSheet, "EM" + row.ToString());
                    value.RMDage													= CalcBook.GetCellNumber(OptionsSheet, "EN" + row.ToString());
                    value.PBindicator												= CalcBook.GetCellString(OptionsSheet, "EO" + row.ToString());
                    value.LifeExp													= CalcBook.GetCellNumber(OptionsSheet, "EP" + row.ToString());
                    value.BeginningAccountBalance									= CalcBook.GetCellNumber(OptionsSheet, "EQ" + row.ToString());
                    value.AccountEarnings											= CalcBook.GetCellNumber(OptionsSheet, "ER" + row.ToString());
                    value.PlannedAddition											= CalcBook.GetCellNumber(OptionsSheet, "ES" + row.ToString());
                    value.AnnualDistribution										= CalcBook.GetCellNumber(OptionsSheet, "ET" + row.ToString());
                    value.ProjectedIncomeTax										= CalcBook.GetCellNumber(OptionsSheet, "EW" + row.ToString());
                    value.NetSpendableIncome										= CalcBook.GetCellNumber(OptionsSheet, "EX" + row.ToString());
                    MinimumDistributionsRMD.MinimumDistributionTableValues.Add(value);
                }

	            // Header text comes from CD6/CD7, the same column whose rows 14–53 give the
	            // beginning balances below.
	            AmortizedIncome.PayoutStartLifeExp									= CalcBook.GetCellString(OptionsSheet, "CD6");
                AmortizedIncome.PayoutInterestRate									= CalcBook.GetCellString(OptionsSheet, "CD7");
                AmortizedIncome.AmortizedOptionTableValues.Clear();
                for (int row = 14; row < 54; row++)
                {
                    AmortizedOptionValues.AmortizedOptionValueSet value				=   new AmortizedOptionValues.AmortizedOptionValueSet();
                    value.Age														= CalcBook.GetCellNumber(OptionsSheet, "CC" + row.ToString());
                    value.BeginningAccountBalance									= CalcBook.GetCellNumber(OptionsSheet, "CD" + row.ToString());
                    value.AccountEarnings											= CalcBook.GetCellNumber(OptionsSheet, "CE" + row.ToString());
                    value.PlannedAddition											= CalcBook.GetCellNumber(OptionsSheet, "CF" + row.ToString());
                    value.AnnualDistribution										= CalcBook.GetCellNumber(OptionsSheet, "CG" + row.ToString());
                    // Tax and net income come from CK and CL; columns CH–CJ are not read.
                    value.ProjectedIncomeTax										= CalcBook.GetCellNumber(OptionsSheet, "CK" + row.ToString());
                    value.NetSpendableIncome										= CalcBook.GetCellNumber(OptionsSheet, "CL" + row.ToString());
                    AmortizedIncome.AmortizedOptionTableValues.Add(value);
                }
                // Footnotes are read after the table. The order is harmless because every value
                // was already computed by CalculateFull.
                AmortizedIncome.Footnote1											= CalcBook.GetCellString(OptionsSheet, "CC55");
                AmortizedIncome.Footnote2											= CalcBook.GetCellString(OptionsSheet, "CC56");
                AmortizedIncome.Footnote3											= CalcBook.GetCellString(OptionsSheet, "CC57");

                // CR5–CR7 hold paragraph text, while rows 14–53 of the same column hold beginning
                // balances.
                AnnuityIncome.Para1a												= CalcBook.GetCellString(OptionsSheet, "CR5");
                AnnuityIncome.Para1b												= CalcBook.GetCellString(OptionsSheet, "CR6");
                AnnuityIncome.Para1c												= CalcBook.GetCellString(OptionsSheet, "CR7");
                AnnuityIncome.AnnuityOptionTableValues.Clear();
                for (int row = 14; row < 54; row++)
                {
                    AnnuityOptionValues.AnnuityOptionValueSet value					=   new AnnuityOptionValues.AnnuityOptionValueSet();
                    value.Age														= CalcBook.GetCellNumber(OptionsSheet, "CQ" + row.ToString());
                    value.BeginningAccountBalance									= CalcBook.GetCellNumber(OptionsSheet, "CR" + row.ToString());
                    value.AccountEarnings											= CalcBook.GetCellNumber(OptionsSheet, "CS" + row.ToString());
                    value.PlannedAddition											= CalcBook.GetCellNumber(OptionsSheet, "CT" + row.ToString());
                    value.AnnualDistribution										= CalcBook.GetCellNumber(OptionsSheet, "CU" + row.ToString());
                    // Tax and net income come from CY and CZ; columns CV–CX are not read.
                    value.ProjectedIncomeTax										= CalcBook.GetCellNumber(OptionsSheet, "CY" + row.ToString());
                    value.NetSpendableIncome										= CalcBook.GetCellNumber(OptionsSheet, "CZ" + row.ToString());
                    AnnuityIncome.AnnuityOptionTableValues.Add(value);
                }
            }
            catch (Exception err)
            {
				// Logs under the label CalcRMDvalues::Calculate and turns the failure into a false
				// return; the exception is not rethrown.
				ErrorRecorder.LogError(err, "CalcRMDvalues::Calculate", System.Diagnostics.EventLogEntryType.Error);
                rval = false;
            }
            finally
            {
                // The lock is released only if GetLock succeeded, so a failure before locking does
                // not release a lock this call never took.
                if (locked)
                {
                    RMDWorkBook.ReleaseLock();
                }
            }

            return rval;
        }

        /// <summary>
        /// Builds an area chart of one income option's values by age from
        /// IncomeOptions.IncomeOptionsTableValues, so it needs a prior BindAndCalculate. With an
        /// empty list it returns a chart with no points. A new chart is created and handed to the
        /// caller on every call.
        /// </summary>
        public Chart IncomeOptionChart(System.Drawing.SizeF SizeNeeded, IncomeOptionChartType chartType)
        {
            // Titles are in enum order. A chartType outside 1–3 indexes outside this array and
            // throws before the switch is reached.
            string[] title = new string [3] {"Minimum Distribution Option", "Amortized Income Option", "Annuitized Income Option"};
            //Create the chart
            Dundas.Charting.WinControl.Chart mychart = new Dundas.Charting.WinControl.Chart();
            // The pixel size is SizeNeeded times 100, rounded to whole numbers: 6.5 by 4.0 gives
            // 650 by 400.
            mychart.Size = new System.Drawing.Size(Convert.ToInt32(SizeNeeded.Width * 100), Convert.ToInt32(SizeNeeded.Height * 100));
            mychart.BorderSkin.PageColor = System.Drawing.Color.AliceBlue;
            mychart.SoftShadows = false;
            //add a chartarea to the chart
            Dundas.Charting.WinControl.ChartArea mychartarea = new Dundas.Charting.WinControl.ChartArea();
            // Enum value minus one picks the title: MinDist (1) uses index 0 and Annuity (3) uses
            // index 2.
            mychart.Titles.Add(title[(int)chartType - 1]);
            mychartarea.AxisX.TitleFont = new Font("Times New Roman", (float)9.75);
            mychartarea.AxisX.TitleColor = System.Drawing.Color.Black;
            mychartarea.AxisX.LabelStyle.Font = new Font("Times New Roman", (float)9.75);
            // Labels and major ticks fall every 5 units on the age axis, for example 60, 65, 70.
            mychartarea.AxisX.LabelStyle.Interval = 5;
            mychartarea.AxisX.MajorTickMark.Interval = 5;
            mychartarea.AxisX.MajorGrid.Enabled = false;
            mychartarea.AxisY.TitleFont = new Font("Times New Roman", (float)9.75);
            mychartarea.AxisY.TitleColor = System.Drawing.Color.Black;
            mychartarea.AxisY.LabelStyle.Font = new Font("Times New Roman", (float)9.75);
            // Whole dollars with thousands separators: 12345.6 displays as $12,346.
            mychartarea.AxisY.LabelStyle.Format = "$#,##0";
            mychart.ChartAreas.Add(mychartarea);

            // turn off the legend
            mychart.Legends[0].Enabled = false;

            // add a series
            Dundas.Charting.WinControl.Series series1;
            // A single series named Balance carries all the plotted points.
            series1 = new Dundas.Charting.WinControl.Series("Balance");
            series1.ChartType = "Area";
            series1.Color = System.Drawing.Color.ForestGreen;

            // X data will be numeric only
            series1.XValueType = Dundas.Charting.WinControl.ChartValueTypes.Int;
            // The ages are stored as double in the table but are declared as Int X values here;
            // the Y values are the option amounts.
            series1.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
            mychart.Series.Add(series1);

            // Populate series data
            foreach (IncomeOptionsValues.IncomeOptionsTableValueSet value in (IncomeOptions.IncomeOptionsTableValues))
            {
                // Each table row adds one point for the chosen option's column. The default branch
                // adds nothing, but it cannot be reached, because out-of-range types already
                // failed at the title lookup.
                switch (chartType)
                {
                    case IncomeOptionChartType.MinDist:
                        series1.Points.AddXY(value.Age, value.OptionMinDist);
                        break;
                    case IncomeOptionChartType.Amortized:
                        series1.Points.AddXY(value.Age, value.OptionAmortized);
                        break;
                    case IncomeOptionChartType.Annuity:
                        series1.Points.AddXY(value.Age, value.OptionAnnuity);
                        break;
                    default:
                        break;
                }
            }
            mychart.Refresh();
            return mychart;
        }
        


    }
}
