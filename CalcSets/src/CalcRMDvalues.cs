/*
 * Holds the inputs for an RMD calculation as public fields, with defaults filled in by the
 * constructor. Each person's data sits in a nested RMDPerson. Fields the constructor leaves alone
 * keep the C# default of 0, false or null.
 */
using System;
using System.Collections.Generic;

namespace CalcSets
{
    public class CalcRMDvalues
    {
        public RMDPerson Participant;
        public RMDPerson Beneficiary;
        public int AgeToStartDistributions;
        public int AgeToChangeToPeriod2Rate;
        public ReferenceData.LifeExpectancyCode LifeExpectancyChoice;
        public double DistributionIncreaseRate;
        public double NumberOfYearsOfPayments;
        public ReferenceData.TaxFilingStatus FederalIncomeTaxFilingStatus;
        public double StateIncomeTaxMarginalRate;
        public List<CalcRMDresults.OptionChangeValueSet> OptionChangeValues;
        public double TargetPayoutAmount;
        public bool TargetPayoutIsMonthly;
        public double AccountValue;
        public double AnnualAdditions;
        public double AnnualAdditionsIncreaseRate;
        public double AnnualAdditionsStopAge;
        public double RateForAmortizedPayouts;
        public double RateForAnnuityPayouts;
        public double RateForPeriod1RPassets;
        public double RateForPeriod2RPassets;
        public double IncomePeriod1;
        public double IncomePeriod2;
        public int IncomeAgeChangeToPeriod2;
        public double IndexRateForTaxBreakpoints;
        public bool SuspendRMDs;
        public double IncomeTaxRateState;
        /// <summary>
        /// Both people and OptionChangeValues start non-null, so callers can set their fields or
        /// add items without creating them first.
        /// </summary>
        public CalcRMDvalues()
        {
            Participant = new RMDPerson();
            Beneficiary = new RMDPerson();
            // Replaces the birth date from the RMDPerson constructor (65 years before now), so
            // only the participant keeps that clock-based default.
            Beneficiary.BirthDate = DateTime.MinValue;
            LifeExpectancyChoice = ReferenceData.LifeExpectancyCode.UniformLifeTable;
            AnnualAdditionsStopAge = 65;
            RateForAmortizedPayouts = 0D;
            RateForAnnuityPayouts = 0D;
            RateForPeriod1RPassets = 0D;
            RateForPeriod2RPassets = 0D;
            FederalIncomeTaxFilingStatus = ReferenceData.TaxFilingStatus.Single;
            SuspendRMDs = false;
            StateIncomeTaxMarginalRate = 0D;
            // Starts as an empty list rather than null.
            OptionChangeValues = new List<CalcRMDresults.OptionChangeValueSet>();
            TargetPayoutAmount = 0D;
            // Monthly is the default, but the default amount is 0.
            TargetPayoutIsMonthly = true;
        }
        public class RMDPerson
        {
            public int Age;
            public int AltLifeExpectancy;
            public ReferenceData.BeneficiaryStatusCode BeneficiaryStatus;
            public DateTime BirthDate;
            public int GenderCode;
            public int LifeExpectancy;
            public string Name;
            public int RMDage;
            /// <summary>
            /// Age and RMDage are set to 0, not worked out from BirthDate, so they disagree with
            /// the default birth date until a caller sets them.
            /// </summary>
            public RMDPerson()
            {
                Age = 0;
                AltLifeExpectancy = 0;
                BeneficiaryStatus = ReferenceData.BeneficiaryStatusCode.Indeterminate;
                // Taken from the clock when the object is built: the same month and day, 65 years
                // back. A Feb 29 date becomes Feb 28 if the earlier year is not a leap year.
                BirthDate = DateTime.Now.AddYears(-65);
                GenderCode = (int)ReferenceData.GenderCode.Unspecified;
                Name = "";
                RMDage = 0;
            }
        }
    }
}
