/*
 * Fills in the assumptions page of the report. InitializeReport loads the layout and binds the
 * controls by their position in Detail. At report start, Report_Start copies the client's cover
 * name, age, account value, rate, target payout and payout frequency into those controls from
 * Globals.Client and its RMD values. Each time Detail is formatted, Detail_Format adds an
 * "Assumptions" bookmark.
 */
using System;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using CalcSets;

namespace CalcSets
{
	/// <summary>
	/// Assumptions page of the report: shows the client's name, age, account balance, rate of return, target payout
	/// and withdrawal frequency, all read from Globals.Client when the report starts.
	/// </summary>
	public class r12_RMD72t_TargetSpinoffAssumptions : DataDynamics.ActiveReports.ActiveReport
	{

		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Label lblMin1;
		private DataDynamics.ActiveReports.Label lblMin4;
		private DataDynamics.ActiveReports.Label lblMin3;
		private DataDynamics.ActiveReports.Label lblMin2;
		private DataDynamics.ActiveReports.Label lblPreparedFor;
		private DataDynamics.ActiveReports.TextBox txtAgeNow;
		private DataDynamics.ActiveReports.Label lblYourAge;
		private DataDynamics.ActiveReports.Label lblCurrentIRAbalance;
		private DataDynamics.ActiveReports.TextBox txtCurrentIRAbalance;
		private DataDynamics.ActiveReports.Label lblRateOfReturn;
		private DataDynamics.ActiveReports.TextBox txtRateOfReturn;
		private DataDynamics.ActiveReports.Label lblPeriodicDistributionNeeded;
		private DataDynamics.ActiveReports.TextBox txtPayoutAmount;
		private DataDynamics.ActiveReports.Label lblWithdrawalFrequency;
		private DataDynamics.ActiveReports.Label lblEval1;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		/// <summary>
		/// InitializeReport must come first, since Detail is assigned there and is needed for the
		/// Format subscription.
		/// </summary>
		public r12_RMD72t_TargetSpinoffAssumptions()
		{
			//
			// Required for Windows Form Designer support.
			//
			InitializeReport();

			// Texts are set at report start, so they reflect Globals.Client as it stands when the
			// report runs.
			this.ReportStart += new System.EventHandler(this.Report_Start);
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}

#region ActiveReports Designer generated code

		private void Report_Start(object sender, System.EventArgs eArgs)
		{
			// Globals.Client and its RMDvalues must be set before the report starts; a null here
			// throws at the first member access below.
			CalcRMDvalues rmd = Globals.Client.RMDvalues;
			// String concatenation turns a null CoverName into an empty string, giving just
			// "Prepared for ".
			lblPreparedFor.Text = "Prepared for " + Globals.Client.CoverName;
			txtAgeNow.Text = Globals.Client.Person1.Age.ToString();
			// C0 is whole-number currency in the current culture, so 250000.4 shows as $250,000
			// under en-US; on the next line a literal percent sign is appended to a two-decimal
			// value, so 6.5 shows as 6.50% and 0.065 as 0.07%.
			txtCurrentIRAbalance.Text = rmd.AccountValue.ToString("C0");
			// The period-1 rate on the plan assets, which the spinoff figures discount by.
			txtRateOfReturn.Text = rmd.RateForPeriod1RPassets.ToString("0.00") + "%";
			txtPayoutAmount.Text = rmd.TargetPayoutAmount.ToString("C0");
			// When this flag is false, the annual wording is used.
			if (rmd.TargetPayoutIsMonthly) 
			{
				lblWithdrawalFrequency.Text = "Withdrawals are scheduled for monthly payout";
			}
			else
			{
				lblWithdrawalFrequency.Text = "Withdrawals are scheduled for annual payout";
			}
		}

		/// <summary>
		/// The bookmark is added every time Detail is formatted, so a Detail section that formats
		/// more than once adds it more than once.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			// The bookmark goes on the section at position 0 of Sections, not on Detail by name.
			this.Sections[0].AddBookmark("Assumptions");
		}


		/// <summary>
		/// Unlike the other report, this method does not attach any event handlers; the constructor
		/// makes the only subscriptions.
		/// </summary>
		public void InitializeReport()
		{
			// The controls read below exist only after this layout resource has loaded.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RMD72t.r12_RMD72t_TargetSpinoffAssumptions.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader) (this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail) (this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter) (this.Sections["PageFooter"]));
			// Controls are bound by position in Detail, so the layout's control order must match
			// these indexes and types, or a cast throws or a field points at the wrong control.
			this.lblTitle = ((DataDynamics.ActiveReports.Label) (this.Detail.Controls[0]));
			this.lblMin1 = ((DataDynamics.ActiveReports.Label) (this.Detail.Controls[1]));
			this.lblMin4 = ((DataDynamics.ActiveReports.Label) (this.Detail.Controls[2]));
			this.lblMin3 = ((DataDynamics.ActiveReports.Label) (this.Detail.Controls[3]));
			this.lblMin2 = ((DataDynamics.ActiveReports.Label) (this.Detail.Controls[4]));
			this.lblPreparedFor = ((DataDynamics.ActiveReports.Label) (this.Detail.Controls[5]));
			this.txtAgeNow = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[6]));
			this.lblYourAge = ((DataDynamics.ActiveReports.Label) (this.Detail.Controls[7]));
			this.lblCurrentIRAbalance = ((DataDynamics.ActiveReports.Label) (this.Detail.Controls[8]));
			this.txtCurrentIRAbalance = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[9]));
			this.lblRateOfReturn = ((DataDynamics.ActiveReports.Label) (this.Detail.Controls[10]));
			this.txtRateOfReturn = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[11]));
			this.lblPeriodicDistributionNeeded = ((DataDynamics.ActiveReports.Label) (this.Detail.Controls[12]));
			this.txtPayoutAmount = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[13]));
			this.lblWithdrawalFrequency = ((DataDynamics.ActiveReports.Label) (this.Detail.Controls[14]));
			this.lblEval1 = ((DataDynamics.ActiveReports.Label) (this.Detail.Controls[15]));
			this.Label = ((DataDynamics.ActiveReports.Label) (this.Detail.Controls[16]));
			this.Label1 = ((DataDynamics.ActiveReports.Label) (this.Detail.Controls[17]));
		}



#endregion
	}
}
