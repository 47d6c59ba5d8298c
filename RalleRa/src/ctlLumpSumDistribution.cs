using System;
using CalcSets;

namespace RalleRa
{
	/// <summary>
	/// The distribution itself and the federal tax inputs of the lump-sum calculation; the rates
	/// are on ctlLumpSumRates.
	/// </summary>
	public partial class ctlLumpSumDistribution : ctlBaseControl
	{
		public ctlLumpSumDistribution()
		{
			InitializeComponent();
		}

		public override void BindData()
		{
			CalcLumpSumValues ctVal = Globals.Client.LSvalues;

			this.txtDistributionAmount.SetValue(ctVal.RetirementPlanDistributionAmount);
			this.txtYearReceived.SetValue(ctVal.YearDistributionToBeReceived);
			this.txtParticipantAge.SetValue(ctVal.ParticipateAgeAtDistribution);
			this.txtBeneficiaryAge.SetValue(ctVal.BeneficiaryAgeAtDistribution);
			// Zero means no start age was set: the payout starts at the distribution.
			this.txtAgeToStartPayout.SetValue(ctVal.AgeToStartIncomePayout == 0 ? ctVal.ParticipateAgeAtDistribution : ctVal.AgeToStartIncomePayout);
			this.chkBeneficiaryIsSpouse.Checked = ctVal.BeneficiaryIsSpouse;
			this.chkInPlans5Years.Checked = ctVal.InPlans5YearsOrMore;
			this.chkExemptFromPenalty.Checked = ctVal.ExemptFromEarlyDistributionPenalty;
			this.chkJobChange.Checked = ctVal.DistributionDueToJobChange;

			// The items follow the enum from Single = 1, so each of the three statuses has its own.
			this.cboFilingStatus.SelectedIndex = (int)ctVal.FederalIncomeTaxFilingStatus - 1;
			this.txtOtherIncomeYearDist.SetValue(ctVal.OtherTaxableIncomeYearDistAmt);
			this.txtOtherIncomeDuringPayout.SetValue(ctVal.OtherTaxableIncomeDuringPayoutAmt);
			this.chkSunsetHappens.Checked = ctVal.SunsetHappens;
		}

		public override void UpdateClient()
		{
			CalcLumpSumValues ctVal = Globals.Client.LSvalues;

			ctVal.RetirementPlanDistributionAmount = this.txtDistributionAmount.ToDouble();
			ctVal.YearDistributionToBeReceived = this.txtYearReceived.ToInt32();
			ctVal.ParticipateAgeAtDistribution = this.txtParticipantAge.ToInt32();
			ctVal.BeneficiaryAgeAtDistribution = this.txtBeneficiaryAge.ToInt32();
			ctVal.AgeToStartIncomePayout = this.txtAgeToStartPayout.ToInt32();
			ctVal.BeneficiaryIsSpouse = this.chkBeneficiaryIsSpouse.Checked;
			ctVal.InPlans5YearsOrMore = this.chkInPlans5Years.Checked;
			ctVal.ExemptFromEarlyDistributionPenalty = this.chkExemptFromPenalty.Checked;
			ctVal.DistributionDueToJobChange = this.chkJobChange.Checked;

			ctVal.FederalIncomeTaxFilingStatus = (ReferenceData.TaxFilingStatus)(this.cboFilingStatus.SelectedIndex + 1);
			ctVal.OtherTaxableIncomeYearDistAmt = this.txtOtherIncomeYearDist.ToDouble();
			ctVal.OtherTaxableIncomeDuringPayoutAmt = this.txtOtherIncomeDuringPayout.ToDouble();
			ctVal.SunsetHappens = this.chkSunsetHappens.Checked;
		}

		/// <summary>
		/// Every input's change event is wired here, so any edit marks the client file as modified.
		/// </summary>
		private void SetFileModified(object sender, EventArgs e)
		{
			Globals.Client.FileModified = true;
		}
	}
}
