/*
 * Links the lump-sum rates panel to the client's lump-sum values. BindData copies each value from
 * Globals.Client.LSvalues into its matching input, and UpdateClient reads the inputs back into the
 * same object as doubles and booleans. The designer wires the change event of every input here to
 * SetFileModified, so any edit marks the client file as modified.
 */
using System;
using System.Windows.Forms;
using CalcSets;

namespace RalleRa
{
	public partial class ctlLumpSumRates : ctlBaseControl
	{
		/// <summary>
		/// Caption returned by ControlCaption. It stays empty until InitControl stores one.
		/// </summary>
		private string m_Caption = "";

		public ctlLumpSumRates()
		{
			InitializeComponent();
		}

		public override string ControlCaption
		{
			get
			{
				return m_Caption;
			}
		}

		public override void InitControl(string Caption)
		{
			m_Caption = Caption;
		}

		public override void BindData()
		{
			CalcLumpSumValues ctVal = Globals.Client.LSvalues;

			this.txtDiscountRate.SetValue(ctVal.NPVDiscountRate);
			this.txtStateTaxesWithoutRollover.SetValue(ctVal.NonIraRolloverStateTaxAdjustmentAmt);
			this.txtStateTaxesWithRollover.SetValue(ctVal.IraRolloverStateTaxAdjustmentAmt);
			this.txtStateTaxBracket.SetValue(ctVal.MarginalStateTaxRate);
			this.txtOptionalAnnualPayout.SetValue(ctVal.OptionalAnnualLevelPayout);

			this.chkIncludeNvpOnSummaryPage.Checked = ctVal.IncludeNPVofIncomeOnSummarySheet;
			// Both radio buttons sit in grpRates. Checking one unchecks the other, but unchecking
			// one does not check the other, so both are set from the same flag. Changing Checked
			// raises CheckedChanged, which runs SetFileModified.
			this.rbReduceByOne.Checked = ctVal.MinDistReduceByOne;
			this.rbRecalcAnnually.Checked = !ctVal.MinDistReduceByOne;

			this.txtIndexRate.SetValue(ctVal.TaxBreakpointIndexRate);
			this.txtInterestRateNoSpec.SetValue(ctVal.NoSpecialTreatmentInterestRate);
			this.txtInterestRate10yr.SetValue(ctVal.TenYearAverageInterestRate);
			this.txtInterestRateIRAroll.SetValue(ctVal.IRARolloverInterestRate);
			this.txtBeforePayoutNoSpec.SetValue(ctVal.NoSpecialTreatmentPortionTaxableBeforePayout);
			this.txtBeforePayout10yr.SetValue(ctVal.TenYearAveragePortionTaxableBeforePayout);
			this.txtDuringPayoutNoSpec.SetValue(ctVal.NoSpecialTreamenttPortionTaxableDuringPayout);
			this.txtDuringPayout10yr.SetValue(ctVal.TenYearAveragePortionTaxableDuringPayout);
		}

		public override void UpdateClient()
		{
			// An exception at any field stops the copy there. Fields already assigned keep their
			// new values, and an error box naming this method is shown.
			try
			{
				CalcLumpSumValues ctVal = Globals.Client.LSvalues;

				ctVal.NPVDiscountRate = this.txtDiscountRate.ToDouble();
				ctVal.NonIraRolloverStateTaxAdjustmentAmt = this.txtStateTaxesWithoutRollover.ToDouble();
				ctVal.IraRolloverStateTaxAdjustmentAmt = this.txtStateTaxesWithRollover.ToDouble();
				ctVal.MarginalStateTaxRate = this.txtStateTaxBracket.ToDouble();
				ctVal.OptionalAnnualLevelPayout = this.txtOptionalAnnualPayout.ToDouble();

				ctVal.IncludeNPVofIncomeOnSummarySheet = this.chkIncludeNvpOnSummaryPage.Checked;
				// Only rbReduceByOne is read, because "recalculate annually" is stored as this
				// flag being false.
				ctVal.MinDistReduceByOne = this.rbReduceByOne.Checked;

				ctVal.TaxBreakpointIndexRate = this.txtIndexRate.ToDouble();
				ctVal.NoSpecialTreatmentInterestRate = this.txtInterestRateNoSpec.ToDouble();
				ctVal.TenYearAverageInterestRate = this.txtInterestRate10yr.ToDouble();
				ctVal.IRARolloverInterestRate = this.txtInterestRateIRAroll.ToDouble();
				ctVal.TenYearAveragePortionTaxableBeforePayout = this.txtBeforePayout10yr.ToDouble();
				ctVal.NoSpecialTreatmentPortionTaxableBeforePayout = this.txtBeforePayoutNoSpec.ToDouble();
				ctVal.TenYearAveragePortionTaxableDuringPayout = this.txtDuringPayout10yr.ToDouble();
				ctVal.NoSpecialTreamenttPortionTaxableDuringPayout = this.txtDuringPayoutNoSpec.ToDouble();
			}
			catch
			{
				MessageBox.Show("ctlLumpSumRates::UpdateClient()", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void SetFileModified(object sender, EventArgs e)
		{
			// Shared flag on the client, set by every input's change handler.
			Globals.Client.FileModified = true;
		}
	}
}
