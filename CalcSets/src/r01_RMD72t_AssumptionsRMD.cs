/*
 * Fills in a one-page assumptions summary for the RMD72t report set from the shared client data in
 * Globals.Client and its RMDvalues object. The constructor loads the layout through
 * InitializeReport, which binds the fields to controls of that layout, and only then subscribes
 * Detail_Format to the Detail section's Format event. When the report engine formats the Detail
 * section, the handler copies ages, account figures, rates, tax inputs and the list of option
 * changes into the text boxes. It also shows or hides the second-period rate rows. No values are
 * computed here; each box shows a formatted value already held by the client objects.
 */
using SpreadsheetGear;
using System;
using System.Data.OleDb;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r01_RMD72t_AssumptionsRMD.
	/// </summary>
	public class r01_RMD72t_AssumptionsRMD : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// Order matters here: InitializeReport must run first because Detail is null until it is
		/// bound from the loaded layout, so subscribing to Detail.Format earlier would throw a
		/// NullReferenceException.
		/// </summary>
		public r01_RMD72t_AssumptionsRMD()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
			// Detail_Format is the only handler wired here, so all data is written when the
			// section formats, not when the report object is built.
			Detail.Format += new EventHandler(Detail_Format);
		}

		/// <summary>
		/// Runs when ActiveReports raises Format for the Detail section and reads Globals.Client at
		/// that moment, so the client data must be filled before the report is run.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// Adds an Assumptions entry to the report's bookmarks, tied to the first section in
			// the Sections collection.
			this.Sections[0].AddBookmark("Assumptions");

			// Keeps RMDvalues in a local so the many reads below all come from one object.
			CalcRMDvalues objRMDvalues = Globals.Client.RMDvalues;
			lblPreparedFor.Text = "Prepared for " + Globals.Client.CoverName;

			// The current age comes from Globals.Client.Person1, while the RMD age comes from
			// RMDvalues.Participant, so the two can be set independently.
			txtAgeNow.Text = Globals.Client.Person1.Age.ToString();
			txtRMDage.Text = objRMDvalues.Participant.RMDage.ToString();

			// A beneficiary counts as present only when its Name is non-empty; its ages play no
			// part in this choice.
			if (objRMDvalues.Beneficiary.Name.Length > 0)
			{
				txtBeneficiaryAge.Text = objRMDvalues.Beneficiary.Age.ToString();
				txtBeneficiaryRMDage.Text = objRMDvalues.Beneficiary.RMDage.ToString();
			}
			else
			{
				// Without a named beneficiary both boxes get empty text rather than the
				// beneficiary object's age values; lblBeneficiaryAge is not touched and stays as
				// the layout sets it.
				txtBeneficiaryAge.Text = "";
				txtBeneficiaryRMDage.Text = "";
			}

			// "c0" is currency with no decimals in the current culture and rounds, so 250000.7
			// prints as $250,001 under en-US.
			txtRetirementPlanAcctValue.Text = objRMDvalues.AccountValue.ToString("c0");
			txtAnnualAdditions.Text = objRMDvalues.AnnualAdditions.ToString("c0");
			// These rates are held in percent units and a literal % is appended, so 3.5 prints as
			// 3.50%, while a fraction such as 0.05 would print as 0.05%.
			txtRateOfIncrease.Text = objRMDvalues.AnnualAdditionsIncreaseRate.ToString("0.00") + "%";
			txtAgeToStop.Text = objRMDvalues.AnnualAdditionsStopAge.ToString();
			txtAgeToStartDistributions.Text = objRMDvalues.AgeToStartDistributions.ToString();
			txtPeriod1Rate.Text = objRMDvalues.RateForPeriod1RPassets.ToString("0.00") + "%";
			// A positive AgeToChangeToPeriod2Rate means the illustration switches return rates at
			// that age; zero or less means one rate throughout. For 65, the first-period wording
			// is used, 65 and the period-2 rate are printed, and both period-2 labels are shown.
			if (objRMDvalues.AgeToChangeToPeriod2Rate > 0)
			{
				lblPeriod1Rate.Text = "Illustrated rate of return on account during first period";
				txtAgeChange.Text = objRMDvalues.AgeToChangeToPeriod2Rate.ToString();
				txtPeriod2Rate.Text = objRMDvalues.RateForPeriod2RPassets.ToString("0.00") + "%";
				lblAgeToChange.Visible = true;
				lblPeriod2Rate.Visible = true;
			}
			else
			{
				// In the single-rate case the two period-2 text boxes are emptied rather than
				// hidden, and only their labels are hidden, so that row prints blank.
				lblPeriod1Rate.Text = "Illustrated rate of return on account";
				txtAgeChange.Text = "";
				txtPeriod2Rate.Text = "";
				lblAgeToChange.Visible = false;
				lblPeriod2Rate.Visible = false;
			}
			txtFederalTaxStatus.Text = objRMDvalues.FederalIncomeTaxFilingStatus.ToString();
			txtStateTax.Text = objRMDvalues.StateIncomeTaxMarginalRate.ToString("0.00") + "%";
			txtOtherTaxableIncomeNow.Text = objRMDvalues.IncomePeriod1.ToString("c0");
			// The age is joined by string concatenation, so it prints in its default string form,
			// e.g. 65 gives "Other taxable income starting at age 65".
			lblOtherTaxableStarting.Text = "Other taxable income starting at age " + objRMDvalues.IncomeAgeChangeToPeriod2;
			txtOtherTaxableStarting.Text = objRMDvalues.IncomePeriod2.ToString("c0");

			// intCount is the 1-based slot number; the layout fields provide seven slots, each
			// made of txtOptionAgeN, txtOptionN and txtOptionAmountN.
			int intCount = 1;
			// Entries fill the slots in the list's order and each control is found by its name, so
			// the names in the .rpx must equal these prefixes plus the number. With three entries,
			// slots 1 to 3 are filled and slots 4 to 7 keep whatever text the layout gives them.
			foreach (CalcRMDresults.OptionChangeValueSet ocvs in objRMDvalues.OptionChangeValues)
			{
				((DataDynamics.ActiveReports.TextBox)this.Detail.Controls["txtOptionAge" + intCount.ToString()]).Text = ocvs.Age.ToString();
				((DataDynamics.ActiveReports.TextBox)this.Detail.Controls["txtOption" + intCount.ToString()]).Text = ocvs.Option.ToString();
				((DataDynamics.ActiveReports.TextBox)this.Detail.Controls["txtOptionAmount" + intCount.ToString()]).Text = ocvs.Amount.ToString("c0");
				// Advanced once per entry so the next entry lands in the next slot.
				intCount++;
			}
		}


		#region ActiveReports Designer generated code



#region ActiveReports Designer generated fields
		/// <summary>
		/// Fields stay null until InitializeReport assigns them from the loaded layout.
		/// </summary>
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Label lblAssumptions;
		private DataDynamics.ActiveReports.Label lblPreparedFor;
		private DataDynamics.ActiveReports.Label lblYourAge;
		private DataDynamics.ActiveReports.Label lblBeneficiaryAge;
		private DataDynamics.ActiveReports.Label lblRetirementPlanAcctValue;
		private DataDynamics.ActiveReports.Label lblAnnualAdditions;
		private DataDynamics.ActiveReports.Label lblRateOfIncrease;
		private DataDynamics.ActiveReports.Label lblAgeToStop;
		private DataDynamics.ActiveReports.Label lblAgeToStartMakingAdditions;
		private DataDynamics.ActiveReports.Label lblAgeToChange;
		private DataDynamics.ActiveReports.Label lblPeriod1Rate;
		private DataDynamics.ActiveReports.Label lblFederalTaxStatus;
		private DataDynamics.ActiveReports.Label lblStateTax;
		private DataDynamics.ActiveReports.Label lblOtherTaxableIncomeNow;
		private DataDynamics.ActiveReports.Label lblOtherTaxableStarting;
		private DataDynamics.ActiveReports.Label lblIRSrules;
		private DataDynamics.ActiveReports.Label lblAgeNow;
		private DataDynamics.ActiveReports.Label lblRMDage;
		private DataDynamics.ActiveReports.TextBox txtAgeNow;
		private DataDynamics.ActiveReports.TextBox txtRMDage;
		private DataDynamics.ActiveReports.TextBox txtBeneficiaryRMDage;
		private DataDynamics.ActiveReports.TextBox txtBeneficiaryAge;
		private DataDynamics.ActiveReports.TextBox txtRetirementPlanAcctValue;
		private DataDynamics.ActiveReports.TextBox txtAnnualAdditions;
		private DataDynamics.ActiveReports.TextBox txtRateOfIncrease;
		private DataDynamics.ActiveReports.TextBox txtAgeToStop;
		private DataDynamics.ActiveReports.TextBox txtAgeToStartDistributions;
		private DataDynamics.ActiveReports.TextBox txtAgeChange;
		private DataDynamics.ActiveReports.TextBox txtPeriod1Rate;
		private DataDynamics.ActiveReports.TextBox txtFederalTaxStatus;
		private DataDynamics.ActiveReports.TextBox txtStateTax;
		private DataDynamics.ActiveReports.TextBox txtOtherTaxableIncomeNow;
		private DataDynamics.ActiveReports.TextBox txtOtherTaxableStarting;
		private DataDynamics.ActiveReports.Label lblWithdrawals;
		private DataDynamics.ActiveReports.Label lblPara2a;
		private DataDynamics.ActiveReports.Label lblPara2b;
		private DataDynamics.ActiveReports.Label lblPara2c;
		private DataDynamics.ActiveReports.Label lblPara2d;
		private DataDynamics.ActiveReports.Label lblPara3a;
		private DataDynamics.ActiveReports.Label lblOptionsUsed;
		/// <summary>
		/// The numbered option fields are bound in InitializeReport, but Detail_Format reaches
		/// those controls by name through Detail.Controls rather than through these fields.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtOptionAge1;
		private DataDynamics.ActiveReports.Label lblAtAge;
		private DataDynamics.ActiveReports.Label lblOption;
		private DataDynamics.ActiveReports.TextBox txtOptionAge2;
		private DataDynamics.ActiveReports.TextBox txtOptionAge3;
		private DataDynamics.ActiveReports.TextBox txtOptionAge4;
		private DataDynamics.ActiveReports.TextBox txtOptionAge5;
		private DataDynamics.ActiveReports.TextBox txtOptionAge6;
		private DataDynamics.ActiveReports.TextBox txtOption1;
		private DataDynamics.ActiveReports.TextBox txtOption2;
		private DataDynamics.ActiveReports.TextBox txtOption3;
		private DataDynamics.ActiveReports.TextBox txtOption4;
		private DataDynamics.ActiveReports.TextBox txtOption5;
		private DataDynamics.ActiveReports.TextBox txtOption6;
		private DataDynamics.ActiveReports.Label lblDollarAmount;
		private DataDynamics.ActiveReports.Label lblSpecified;
		private DataDynamics.ActiveReports.TextBox txtOptionAmount1;
		private DataDynamics.ActiveReports.TextBox txtOptionAmount2;
		private DataDynamics.ActiveReports.TextBox txtOptionAmount3;
		private DataDynamics.ActiveReports.TextBox txtOptionAmount4;
		private DataDynamics.ActiveReports.TextBox txtOptionAmount5;
		private DataDynamics.ActiveReports.TextBox txtOptionAmount6;
		private DataDynamics.ActiveReports.Label lblFootnote;
		private DataDynamics.ActiveReports.TextBox txtOptionAge7;
		private DataDynamics.ActiveReports.TextBox txtOption7;
		private DataDynamics.ActiveReports.TextBox txtOptionAmount7;
		private DataDynamics.ActiveReports.Label lblPara3f;
		private DataDynamics.ActiveReports.TextBox txtPeriod2Rate;
		private DataDynamics.ActiveReports.Label lblPeriod2Rate;
		private DataDynamics.ActiveReports.Label lblPara3g;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		#endregion

		/// <summary>
		/// Loads the embedded .rpx layout and binds each field to its section or control. Controls
		/// are taken by position in Detail.Controls, so the control order in the .rpx must match
		/// these indexes: a control of another type at an index makes the cast throw
		/// InvalidCastException, and a moved control of the same type binds to the wrong field.
		/// </summary>
		public void InitializeReport()
		{
			// The layout is read as a resource found through this type, so the .rpx must be
			// embedded under exactly this name.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RMD72t.r01_RMD72t_AssumptionsRMD.rpx");
			// Sections are taken by name, unlike the controls below, so their order in the layout
			// does not affect these three lines.
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			this.lblAssumptions = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
			this.lblPreparedFor = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
			this.lblYourAge = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
			this.lblBeneficiaryAge = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
			this.lblRetirementPlanAcctValue = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
			this.lblAnnualAdditions = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
			this.lblRateOfIncrease = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
			this.lblAgeToStop = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
			this.lblAgeToStartMakingAdditions = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
			this.lblAgeToChange = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
			this.lblPeriod1Rate = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[10]));
			this.lblFederalTaxStatus = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[11]));
			this.lblStateTax = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
			this.lblOtherTaxableIncomeNow = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[13]));
			this.lblOtherTaxableStarting = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[14]));
			this.lblIRSrules = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[15]));
			this.lblAgeNow = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[16]));
			this.lblRMDage = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[17]));
			this.txtAgeNow = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[18]));
			this.txtRMDage = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[19]));
			this.txtBeneficiaryRMDage = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[20]));
			this.txtBeneficiaryAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[21]));
			this.txtRetirementPlanAcctValue = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[22]));
			this.txtAnnualAdditions = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[23]));
			this.txtRateOfIncrease = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[24]));
			this.txtAgeToStop = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[25]));
			this.txtAgeToStartDistributions = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[26]));
			this.txtAgeChange = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[27]));
			this.txtPeriod1Rate = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[28]));
			this.txtFederalTaxStatus = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[29]));
			this.txtStateTax = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[30]));
			this.txtOtherTaxableIncomeNow = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[31]));
			this.txtOtherTaxableStarting = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[32]));
			this.lblWithdrawals = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[33]));
			this.lblPara2a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[34]));
			this.lblPara2b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[35]));
			this.lblPara2c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[36]));
			this.lblPara2d = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[37]));
			this.lblPara3a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[38]));
			this.lblOptionsUsed = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[39]));
			this.txtOptionAge1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[40]));
			this.lblAtAge = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[41]));
			this.lblOption = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[42]));
			this.txtOptionAge2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[43]));
			this.txtOptionAge3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[44]));
			this.txtOptionAge4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[45]));
			this.txtOptionAge5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[46]));
			this.txtOptionAge6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[47]));
			this.txtOption1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[48]));
			this.txtOption2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[49]));
			this.txtOption3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[50]));
			this.txtOption4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[51]));
			this.txtOption5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[52]));
			this.txtOption6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[53]));
			this.lblDollarAmount = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[54]));
			this.lblSpecified = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[55]));
			this.txtOptionAmount1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[56]));
			this.txtOptionAmount2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[57]));
			this.txtOptionAmount3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[58]));
			this.txtOptionAmount4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[59]));
			this.txtOptionAmount5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[60]));
			this.txtOptionAmount6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[61]));
			this.lblFootnote = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[62]));
			this.txtOptionAge7 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[63]));
			this.txtOption7 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[64]));
			this.txtOptionAmount7 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[65]));
			this.lblPara3f = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[66]));
			this.txtPeriod2Rate = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[67]));
			this.lblPeriod2Rate = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[68]));
			this.lblPara3g = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[69]));
		}
		#endregion

	}
}
