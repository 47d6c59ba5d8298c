using System;

namespace CalcSets
{
	/// <summary>
	/// Inputs for the lump sum vs. pension comparison. Plain holder with no checks; rates and
	/// percentages are stored as entered (50 means 50%) and left to the calculation.
	/// </summary>
	[Serializable]
	public class CalcLSVPvalues
	{
		/// <summary>
		/// How the lump-sum account pays out each month. Written to the sheet as its integer value,
		/// so the order must stay as it is.
		/// </summary>
		public enum MonthlyDistributionOption
		{
			SameAsPension,
			InterestOnly,
			FixedAmount
		}

		//Pension
		public int AgeToStartPensionIncome;
		public double ParticipantIncomeSingleLife;
		public double ParticipantIncomeJoint;
		public double SurvivorBenefitPercentage;
		public double PensionAnnualIncreaseDollars;
		public double PensionAnnualIncreaseRate;
		public double PensionIncomeTaxRate;

		//Lump sum
		public int AgeToStartLumpSumPayments;
		public double LumpSumDistributionAmount;
		/// <summary>
		/// Taxes or other costs taken off the lump sum before it is invested.
		/// </summary>
		public double LumpSumReduction;
		public double LumpSumAccountRateOfReturn;
		/// <summary>
		/// Discount rate used to compare the income streams.
		/// </summary>
		public double TimeValueOfMoney;
		/// <summary>
		/// True when the lump sum is taken as a fully taxable distribution, false when it is rolled
		/// over.
		/// </summary>
		public bool FullyTaxableDistribution;
		public double LumpSumDistributionTaxRate;
		public MonthlyDistributionOption MonthlyDistributionChoice;
		public double MonthlyDistributionOverride;
		public double DistributionIncreaseDollarAmount;

		/// <summary>
		/// Starts as a rollover paying out the same as the pension; every amount, age and rate
		/// starts at zero.
		/// </summary>
		public CalcLSVPvalues()
		{
			this.FullyTaxableDistribution = false;
			this.MonthlyDistributionChoice = MonthlyDistributionOption.SameAsPension;
		}
	}
}
