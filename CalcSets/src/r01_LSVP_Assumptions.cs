/*
 * Fills the pension-versus-lump-sum assumptions page of an ActiveReports report with client values
 * read from the shared Globals state. The constructor first loads the page layout and binds each
 * field to a section or Detail control by position. It then hooks Detail_Format, which copies
 * names, ages, life expectancies and the CalcLSVPvalues figures into those controls as formatted
 * text. Globals.Client and Globals.LSVPresults must therefore be filled before the report is run.
 */
using System;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r01_LSVP_Assumptions.
	/// </summary>
	public class r01_LSVP_Assumptions : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// Every section and control field below is assigned in InitializeReport and stays null
		/// until it runs.
		/// </summary>
		private PageHeader PageHeader;
		private Detail Detail;
		private Label lblAssumptions;
		private Label lblPreparedFor;
		private Label lblPerson1Name;
		private Label lblPerson2Name;
		private Label lblAgeWhenPensionIncomeStarts;
		private Label lblMonthlySingleLifeIncomeAmount;
		private Label lblMonthlyJointLifeIncomeAmount;
		private Label lblPercentBenefitPayable;
		private Label lblAnnualIncreaseRate;
		private Label lblLumpSumAvailable;
		private Label lblAgeLumpSumPayments;
		private Label lblEstimatedTaxes;
		private Label lblRateOfReturn;
		private Label lblTimeValueOfMoney;
		private Label lblAgeNow;
		private Label lblRMDage;
		private TextBox txtAgeNow1;
		private TextBox txtLifeExp1;
		private TextBox txtLifeExp2;
		private TextBox txtAgeNow2;
		private TextBox txtAgeWhenPensionIncomeStarts;
		private TextBox txtIncomeSingleLife;
		private TextBox txtIncomeJoint;
		private TextBox txtPercentToBeneficiary;
		private TextBox txtAnnualIncreaseRate;
		private TextBox txtLumpSumAvailable;
		private TextBox txtAgeWhenLumpSumPaymentsStart;
		private TextBox txtLumpSumReduction;
		private TextBox txtLumpSumRateOfReturn;
		private TextBox txtTimeValueOfMoney;
		private Label lblPara1;
		private Label lbl1;
		private Label lbl2;
		private Label lbl3;
		private Label lbl4;
		private Label lbl5;
		private Label lbl6;
		private Label lblPara2d;
		private Label lblDepends;
		private Label lbl5a;
		private PageFooter PageFooter;

		public r01_LSVP_Assumptions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
			// This must follow InitializeReport, because Detail is only assigned there;
			// subscribing first would throw a NullReferenceException.
			this.Detail.Format += Detail_Format;
		}

		/// <summary>
		/// Runs each time the Detail section formats, and overwrites all the value controls from
		/// Globals each time, so repeated formatting shows the same text.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// Gives the page an entry named "Assumptions" in the report document's bookmark list.
			Sections[0].AddBookmark("Assumptions");
			CalcLSVPvalues lsvp = Globals.Client.LSVPvalues;

			this.lblPreparedFor.Text = "Prepared for " + Globals.Client.CoverName;
			this.lblPerson1Name.Text = Globals.Client.Person1.FirstName;
			// This is set before the empty-name check below, so with no second person it simply
			// shows the empty name.
			this.lblPerson2Name.Text = Globals.Client.Person2.FirstName;

			// Plain ToString with no format string, so an age of 62 prints as "62".
			txtAgeNow1.Text = Globals.Client.Person1.Age.ToString();

			// A positive alternate life expectancy overrides the standard one; zero or a negative
			// value falls back to the life expectancy the calculation used.
			if (Globals.Client.Person1.AltLifeExpectancy > 0)
			{
				txtLifeExp1.Text = Globals.Client.Person1.AltLifeExpectancy.ToString();
			}
			else
			{
				txtLifeExp1.Text = Globals.LSVPresults.Person1LifeExpectancy.ToString();
			}

			// An empty Person2 first name is treated as having no second person, so that person's
			// age and life expectancy are blanked rather than printing default numbers.
			if (Globals.Client.Person2.FirstName.Length > 0)
			{
				txtAgeNow2.Text = Globals.Client.Person2.Age.ToString();
				if (Globals.Client.Person2.AltLifeExpectancy > 0)
				{
					txtLifeExp2.Text = Globals.Client.Person2.AltLifeExpectancy.ToString();
				}
				else
				{
					txtLifeExp2.Text = Globals.LSVPresults.Person2LifeExpectancy.ToString();
				}
			}
			else
			{
				txtAgeNow2.Text = "";
				txtLifeExp2.Text = "";
			}

			// The age is printed unformatted, while the money fields use "C0" and the rates use
			// "0.00" with a percent sign.
			txtAgeWhenPensionIncomeStarts.Text    = lsvp.AgeToStartPensionIncome.ToString();
			// "C0" is currency with no decimals in the current culture, so 1234.56 becomes
			// "$1,235" under en-US.
			txtIncomeSingleLife.Text              = lsvp.ParticipantIncomeSingleLife.ToString("C0");
			txtIncomeJoint.Text					  = lsvp.ParticipantIncomeJoint.ToString("C0");
			// The value is printed as it stands with "%" appended and is not multiplied by 100, so
			// 5 shows as "5.00%" and 0.05 as "0.05%".
			txtPercentToBeneficiary.Text          = lsvp.SurvivorBenefitPercentage.ToString("0.00")      + "%";
			txtAnnualIncreaseRate.Text            = lsvp.PensionAnnualIncreaseRate.ToString("0.00")       + "%";

			txtLumpSumAvailable.Text              = lsvp.LumpSumDistributionAmount.ToString("C0");
			txtAgeWhenLumpSumPaymentsStart.Text   = lsvp.AgeToStartLumpSumPayments.ToString();
			txtLumpSumReduction.Text			  = lsvp.LumpSumReduction.ToString("C0");
			txtLumpSumRateOfReturn.Text           = lsvp.LumpSumAccountRateOfReturn.ToString("0.00")    + "%";
			txtTimeValueOfMoney.Text              = lsvp.TimeValueOfMoney.ToString("0.00")               + "%";
		}

		/// <summary>
		/// Loads the layout, then looks up the sections and controls that Detail_Format writes to;
		/// the constructor calls it before hooking the event.
		/// </summary>
		public void InitializeReport()
		{
			// Passing GetType() makes LoadLayout look for this resource name in this class's
			// assembly; the name must match the stored layout exactly.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionVsLumpSum.r01_LSVP_Assumptions.rpx");
			// Sections are found by name, so these names must match the section names in the
			// layout.
			this.PageHeader = (PageHeader)this.Sections["PageHeader"];
			this.Detail = (Detail)this.Sections["Detail"];
			this.PageFooter = (PageFooter)this.Sections["PageFooter"];
			// Controls are bound by their index in the layout, so the .rpx control order must
			// match this list; reordering or inserting a control raises an InvalidCastException,
			// or silently binds the wrong control when the types happen to match.
			this.lblAssumptions = (Label)this.Detail.Controls[0];
			this.lblPreparedFor = (Label)this.Detail.Controls[1];
			this.lblPerson1Name = (Label)this.Detail.Controls[2];
			this.lblPerson2Name = (Label)this.Detail.Controls[3];
			this.lblAgeWhenPensionIncomeStarts = (Label)this.Detail.Controls[4];
			this.lblMonthlySingleLifeIncomeAmount = (Label)this.Detail.Controls[5];
			this.lblMonthlyJointLifeIncomeAmount = (Label)this.Detail.Controls[6];
			this.lblPercentBenefitPayable = (Label)this.Detail.Controls[7];
			this.lblAnnualIncreaseRate = (Label)this.Detail.Controls[8];
			this.lblLumpSumAvailable = (Label)this.Detail.Controls[9];
			this.lblAgeLumpSumPayments = (Label)this.Detail.Controls[10];
			this.lblEstimatedTaxes = (Label)this.Detail.Controls[11];
			this.lblRateOfReturn = (Label)this.Detail.Controls[12];
			this.lblTimeValueOfMoney = (Label)this.Detail.Controls[13];
			this.lblAgeNow = (Label)this.Detail.Controls[14];
			this.lblRMDage = (Label)this.Detail.Controls[15];
			this.txtAgeNow1 = (TextBox)this.Detail.Controls[16];
			this.txtLifeExp1 = (TextBox)this.Detail.Controls[17];
			this.txtLifeExp2 = (TextBox)this.Detail.Controls[18];
			this.txtAgeNow2 = (TextBox)this.Detail.Controls[19];
			this.txtAgeWhenPensionIncomeStarts = (TextBox)this.Detail.Controls[20];
			this.txtIncomeSingleLife = (TextBox)this.Detail.Controls[21];
			this.txtIncomeJoint = (TextBox)this.Detail.Controls[22];
			this.txtPercentToBeneficiary = (TextBox)this.Detail.Controls[23];
			this.txtAnnualIncreaseRate = (TextBox)this.Detail.Controls[24];
			this.txtLumpSumAvailable = (TextBox)this.Detail.Controls[25];
			this.txtAgeWhenLumpSumPaymentsStart = (TextBox)this.Detail.Controls[26];
			this.txtLumpSumReduction = (TextBox)this.Detail.Controls[27];
			this.txtLumpSumRateOfReturn = (TextBox)this.Detail.Controls[28];
			this.txtTimeValueOfMoney = (TextBox)this.Detail.Controls[29];
			this.lblPara1 = (Label)this.Detail.Controls[30];
			this.lbl1 = (Label)this.Detail.Controls[31];
			this.lbl2 = (Label)this.Detail.Controls[32];
			this.lbl3 = (Label)this.Detail.Controls[33];
			this.lbl4 = (Label)this.Detail.Controls[34];
			this.lbl5 = (Label)this.Detail.Controls[35];
			this.lbl6 = (Label)this.Detail.Controls[36];
			this.lblPara2d = (Label)this.Detail.Controls[37];
			this.lblDepends = (Label)this.Detail.Controls[38];
			this.lbl5a = (Label)this.Detail.Controls[39];
		}
	}
}
