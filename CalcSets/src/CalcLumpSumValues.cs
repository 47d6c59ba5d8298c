using System;

namespace CalcSets
{
    /// <summary>
    /// this class holds various input parameters required for the lump sum calculations
    /// </summary>
    public class CalcLumpSumValues
    {
        #region public data members
        // Values all calculations require
        /// <summary>
        /// defaults to current year.  Can be zero if we just want to roll a pension to ira
        /// </summary>
        public int YearDistributionToBeReceived;
        /// <summary>
        /// Age of the participant on the date of the distribution.
        /// </summary>
        public int ParticipateAgeAtDistribution;
        public int BeneficiaryAgeAtDistribution;
        /// <summary>
        /// defaults to same as participate ags at distribution, but can be override
        /// </summary>
        public int AgeToStartIncomePayout;
        public bool BeneficiaryIsSpouse;
        public bool InPlans5YearsOrMore;
        public double RetirementPlanDistributionAmount;
        public bool ExemptFromEarlyDistributionPenalty;
        public bool DistributionDueToJobChange;
        /// <summary>
        /// defaults to Single
        /// </summary>
        public ReferenceData.TaxFilingStatus FederalIncomeTaxFilingStatus;
        public bool IncludeNPVofIncomeOnSummarySheet;
        public double IraRolloverStateTaxAdjustmentAmt;
        public double MarginalStateTaxRate; // e.g.  - 4.0%
        public bool MinDistReduceByOne;
        public double NonIraRolloverStateTaxAdjustmentAmt;
        public double NPVDiscountRate;
        /// <summary>
        /// if 0, then this is the not-set situation and we'll need to run the determine the Total Income Payout Amount as part of the process
        /// </summary>
        public double OptionalAnnualLevelPayout;
        public double OtherTaxableIncomeYearDistAmt;
        public double OtherTaxableIncomeDuringPayoutAmt;
        /// <summary>
        /// Given as a percentage, so 2.6 means the breakpoints grow by 2.6% each year.
        /// </summary>
        public double TaxBreakpointIndexRate; // e.g. - 2.6% - rate to increase the tax break points by each year.  Tax breapoints are the point at which different tax rates are effective
        public bool SunsetHappens;
        /// <summary>
        /// According to 2010Methods and Assumptions section 7.1, the interest rate used should be the most recent month’s rate for the interest rate paid on one year Certificates of Deposit
        /// </summary>
        public double NoSpecialTreatmentInterestRate;
        /// <summary>
        /// default 100%
        /// </summary>
        public double NoSpecialTreatmentPortionTaxableBeforePayout;
        /// <summary>
        /// default 100%
        /// </summary>
        public double NoSpecialTreamenttPortionTaxableDuringPayout;
        /// <summary>
        /// set this value to 0 to skip from processing
        /// </summary>
        public double TenYearAverageInterestRate;
        /// <summary>
        /// default 100%
        /// </summary>
        public double TenYearAveragePortionTaxableBeforePayout;
        /// <summary>
        /// default 100%
        /// </summary>
        public double TenYearAveragePortionTaxableDuringPayout;
        /// <summary>
        /// According to 2010Methods and Assumptions section 7.4, the interest rate often used is the average return earned on the retirement asset for the past 10 years.
        /// </summary>
        public double IRARolloverInterestRate;
        #endregion

        /// <summary>
        /// Sets the defaults. The taxable portions are percentages, so 100 means the whole amount
        /// is taxable; the interest rates start at zero, which disables the options that test for
        /// zero.
        /// </summary>
        public CalcLumpSumValues()
        {
            // Zero here means no explicit start age has been set.
            this.AgeToStartIncomePayout = 0;
            this.FederalIncomeTaxFilingStatus = ReferenceData.TaxFilingStatus.Single;
            this.NoSpecialTreatmentInterestRate = 0;
            this.NoSpecialTreatmentPortionTaxableBeforePayout = 100;
            this.NoSpecialTreamenttPortionTaxableDuringPayout = 100;
            this.TenYearAverageInterestRate = 0;
            this.TenYearAveragePortionTaxableBeforePayout = 100;
            this.TenYearAveragePortionTaxableDuringPayout = 100;
            this.IRARolloverInterestRate = 0;
            // Uses the local clock's current year, so the default depends on when the object is
            // created.
            this.YearDistributionToBeReceived = System.DateTime.Now.Year;
            this.SunsetHappens = false;
        }
    }
}
