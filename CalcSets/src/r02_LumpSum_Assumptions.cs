/*
 * Fills in the assumptions page of the LumpSum report set from two shared objects: the inputs in
 * Globals.Client.LSvalues and the Assumptions part of Globals.LSresults. The constructor loads the
 * layout and binds the fields through InitializeReport before subscribing Detail_Format to the
 * Detail section's Format event. When the Detail section formats, the handler writes ages,
 * amounts, tax figures and rates into text boxes and hides the beneficiary row when no beneficiary
 * age is set. It also rewrites two notes. Both global objects must be filled before the report
 * runs.
 */
using SpreadsheetGear;
using System;
using System.Data.OleDb;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r02_LumpSum_Assumptions.
	/// </summary>
	public class r02_LumpSum_Assumptions : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// InitializeReport has to come first, because Detail is null until it binds the Detail
		/// section.
		/// </summary>
		public r02_LumpSum_Assumptions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
			Detail.Format += new EventHandler(Detail_Format);
		}

		/// <summary>
		/// Reads Globals at format time, so Globals.LSresults and Globals.Client.LSvalues must both
		/// be filled before the report is run.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// Adds an Assumptions bookmark tied to the first section in the Sections collection.
			this.Sections[0].AddBookmark("Assumptions");

			CalcLumpSumResults objResults = Globals.LSresults;
			CalcLumpSumValues objValues = Globals.Client.LSvalues;

			txtClient.Text = Globals.Client.CoverName;
			txtDistributionAge.Text = objValues.ParticipateAgeAtDistribution.ToString();
			// A beneficiary age of zero or less hides both the label and the box; the text is
			// still assigned two lines down, it is just not shown.
			lblAgeOfBeneficiary.Visible = (objValues.BeneficiaryAgeAtDistribution > 0);
			txtBeneficiaryAge.Visible = (objValues.BeneficiaryAgeAtDistribution > 0);
			txtBeneficiaryAge.Text = objValues.BeneficiaryAgeAtDistribution.ToString();
			txtAgeToStartDistributions.Text = objValues.AgeToStartIncomePayout.ToString();
			txtLevelIncomePayableUntilAge.Text = objResults.Assumptions.LevelIncomePayableUntilAge.ToString();
			// "C0" rounds to whole currency units in the current culture, e.g. 150000.7 prints as
			// $150,001 under en-US.
			txtTotalAmountOfDistribution.Text = objValues.RetirementPlanDistributionAmount.ToString("C0");
			txtOtherTaxableIncome.Text = objValues.OtherTaxableIncomeYearDistAmt.ToString("C0");
			txtFederalIncome.Text = objResults.Assumptions.FederalIncomeTaxOnOtherIncome.ToString("C0");
			// These two values are held as fractions, and the "0.00%" format multiplies by 100, so
			// 0.28 prints as 28.00%.
			txtTaxBracket.Text = objResults.Assumptions.TaxBracket.ToString("0.00%");
			txtDiscountRate.Text = objResults.Assumptions.DiscountRate.ToString("0.00%");
			// Here the rate is held in percent units and a literal % is appended, so 5 prints as
			// 5.00%. Passing a fraction here, or a percent-unit value to the fields above, shifts
			// the printed number by a factor of 100.
			lblIncludes.Text = "(Includes State tax at " + objValues.MarginalStateTaxRate.ToString("0.00") + "% marginal rate)";
			// lblNote2 belongs to the PageFooter, yet its text is set from this Detail handler.
			// NPVDiscountRate is the percent-unit input, while txtDiscountRate above shows the
			// fraction from the results.
			lblNote2.Text = "The discount factor used is " + objValues.NPVDiscountRate.ToString("0.00") + "%";
		}

		#region ActiveReports Designer generated code



#region ActiveReports Designer generated fields
		/// <summary>
		/// All fields stay null until InitializeReport binds them.
		/// </summary>
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Label lblPara1a;
		private DataDynamics.ActiveReports.Label lblPara1b;
		private DataDynamics.ActiveReports.Label lblYourAge;
		private DataDynamics.ActiveReports.TextBox txtDistributionAge;
		private DataDynamics.ActiveReports.Label lblPreparedFor;
		private DataDynamics.ActiveReports.TextBox txtClient;
		private DataDynamics.ActiveReports.TextBox txtBeneficiaryAge;
		private DataDynamics.ActiveReports.Label lblAgeOfBeneficiary;
		private DataDynamics.ActiveReports.TextBox txtAgeToStartDistributions;
		private DataDynamics.ActiveReports.Label lblAgeToStart;
		private DataDynamics.ActiveReports.TextBox txtLevelIncomePayableUntilAge;
		private DataDynamics.ActiveReports.Label lblLevelIncome;
		private DataDynamics.ActiveReports.TextBox txtTotalAmountOfDistribution;
		private DataDynamics.ActiveReports.Label lblTotalAmount;
		private DataDynamics.ActiveReports.Label lblDiscountRate;
		private DataDynamics.ActiveReports.TextBox txtDiscountRate;
		private DataDynamics.ActiveReports.Label lblOtherTaxable;
		private DataDynamics.ActiveReports.TextBox txtOtherTaxableIncome;
		private DataDynamics.ActiveReports.TextBox txtFederalIncome;
		private DataDynamics.ActiveReports.Label lblFederalTax;
		private DataDynamics.ActiveReports.TextBox txtTaxBracket;
		private DataDynamics.ActiveReports.Label lblTaxBracket;
		private DataDynamics.ActiveReports.Label lblIncludes;
		/// <summary>
		/// Label1 to Label16 are bound but never written by this class, so their text comes only
		/// from the layout.
		/// </summary>
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.Label Label7;
		private DataDynamics.ActiveReports.Label Label8;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.Label Label13;
		private DataDynamics.ActiveReports.Label Label14;
		private DataDynamics.ActiveReports.Label Label15;
		private DataDynamics.ActiveReports.Label Label16;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		private DataDynamics.ActiveReports.Label lblNote2;
    private DataDynamics.ActiveReports.Label lblNote1;
#endregion

		/// <summary>
		/// Loads the embedded layout and binds fields by position: Detail controls 0 to 39 and
		/// PageFooter controls 0 and 1. Reordering controls in the .rpx shifts these bindings, and
		/// a type mismatch at an index makes the cast throw InvalidCastException.
		/// </summary>
		public void InitializeReport()
		{
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.LumpSum.r02_LumpSum_Assumptions.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
			this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
			this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
			this.lblYourAge = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
			this.txtDistributionAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[4]));
			this.lblPreparedFor = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
			this.txtClient = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[6]));
			this.txtBeneficiaryAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[7]));
			this.lblAgeOfBeneficiary = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
			this.txtAgeToStartDistributions = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[9]));
			this.lblAgeToStart = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[10]));
			this.txtLevelIncomePayableUntilAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[11]));
			this.lblLevelIncome = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
			this.txtTotalAmountOfDistribution = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[13]));
			this.lblTotalAmount = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[14]));
			this.lblDiscountRate = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[15]));
			this.txtDiscountRate = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[16]));
			this.lblOtherTaxable = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[17]));
			this.txtOtherTaxableIncome = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[18]));
			this.txtFederalIncome = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[19]));
			this.lblFederalTax = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[20]));
			this.txtTaxBracket = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[21]));
			this.lblTaxBracket = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[22]));
			this.lblIncludes = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[23]));
			this.Label1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[24]));
			this.Label2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[25]));
			this.Label3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[26]));
			this.Label4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[27]));
			this.Label5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[28]));
			this.Label6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[29]));
			this.Label7 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[30]));
			this.Label8 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[31]));
			this.Label9 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[32]));
			this.Label10 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[33]));
			this.Label11 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[34]));
			this.Label12 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[35]));
			this.Label13 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[36]));
			this.Label14 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[37]));
			this.Label15 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[38]));
			this.Label16 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[39]));
			// Footer controls are indexed separately from Detail controls, so lblNote2 is index 0
			// and lblNote1 is index 1 of PageFooter.Controls.
			this.lblNote2 = ((DataDynamics.ActiveReports.Label)(this.PageFooter.Controls[0]));
			this.lblNote1 = ((DataDynamics.ActiveReports.Label)(this.PageFooter.Controls[1]));
		}
		#endregion
	}
}
