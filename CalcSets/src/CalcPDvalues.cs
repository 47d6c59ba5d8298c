/*
 * Groups calculator inputs as public fields under section comments, with no methods, defaults or
 * checks, so whatever code holds an instance sets and reads them directly.
 */
namespace CalcSets
{
	public class CalcPDvalues
	{
		//Retiree Billing Calculator Data
		//Section III
		public int YearsToExtendBeneficiaryIncome;
		//Survivor Benefit Projection
		//Section I
		public double CostOfLivingIncreaseRate;
		public double InterestRateAssumption;
		public double AgeToStartPensionIncome;
		//Section II
		public double Option1Income;
		public double Option2WorkerIncome;
		public double Option2SurvivorBenefitPercentage;
		public double Option3WorkerIncome;
		public double Option3SurvivorBenefitPercentage;

		//Re-Qualify Benefit Estimate
		public double YearsOfCoveredService;
		public double CurrentCoveredSalary;
		public double EstimatedPayIncreaseRate;
		/// <summary>
		/// An int, like YearsToExtendBeneficiaryIncome, so this count of years cannot be
		/// fractional, unlike YearsOfCoveredService.
		/// </summary>
		public int NumberOfYearsForHighestAverageSalary;
		public double SalaryPerYearOfServicePercentage;
		public double MaxCreditableYearsOfService;
		//Section I
		public double Option2Factor;
		public double Option3Factor;

		//Section IV
		public double AnnualPremiumsK;

		//Section V
		public double AnnualPolicyFee;
		public double YearsToPayPremium;
		/// <summary>
		/// Cash values exist only for years 1 to 5, 10, 15 and 20; no fields hold the years in
		/// between.
		/// </summary>
		public double PolicyCashValueYear1;
		public double PolicyCashValueYear2;
		public double PolicyCashValueYear3;
		public double PolicyCashValueYear4;
		public double PolicyCashValueYear5;
		public double PolicyCashValueYear10;
		public double PolicyCashValueYear15;
		public double PolicyCashValueYear20;

	}
}
