/*
 * Lays out one page of three charts with captions. When the report starts, each chart is built
 * from Globals.RCResults at the size of the picture control that shows it and is turned into an
 * image. When the detail section formats, the net present value captions are filled from
 * Globals.Client.RCvalues and a "Graphs" bookmark is added.
 */
namespace CalcSets
{
	#region " Imports "

	using System;
	using System.Drawing;
	using System.ComponentModel;
	using DataDynamics.ActiveReports;
	using DataDynamics.ActiveReports.Document;

	#endregion

	public class r06_RC_Graphs : DataDynamics.ActiveReports.ActiveReport
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Picture PBAccountBalances;
		private DataDynamics.ActiveReports.Picture PBSpendableIncome;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Picture PBNetPresentValue;
		private DataDynamics.ActiveReports.Label lblNPVGraphTitle;
		private DataDynamics.ActiveReports.Label lblValuesShown;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
	

		public r06_RC_Graphs()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();

            this.Detail.Format += new EventHandler(Detail_Format);
            this.ReportStart += new EventHandler(Report_Start);
        }

        /// <summary>
        /// Each chart is requested at its own picture control's Size so the image matches the space
        /// it fills. Resizing a picture in the layout therefore changes the size of its chart as
        /// well.
        /// </summary>
        private void Report_Start(object sender, EventArgs eArgs)
        {
            this.PBAccountBalances.Image = CalcBook.ConvertChartToImage(Globals.RCResults.AccountBalanceChart(this.PBAccountBalances.Size));
            this.PBSpendableIncome.Image = CalcBook.ConvertChartToImage(Globals.RCResults.SpendableIncomeChart(this.PBSpendableIncome.Size));
            this.PBNetPresentValue.Image = CalcBook.ConvertChartToImage(Globals.RCResults.NPVChart(this.PBNetPresentValue.Size));
        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // An AgeToShowPVFV of 75 gives "Net Present Value at age 75". The discount rate uses
            // two decimals, so a rate of 3 gives "assuming a 3.00% discount rate."
            this.lblNPVGraphTitle.Text = "Net Present Value at age " + Globals.Client.RCvalues.AgeToShowPVFV.ToString();
            this.lblValuesShown.Text = "Values shown are converted to today's value assuming a " + Globals.Client.RCvalues.NPVDiscountRate.ToString("0.00") + "% discount rate.";

            // The bookmark goes on the first entry of Sections and is added again on each format
            // of the detail section.
            this.Sections[0].AddBookmark("Graphs");
        }

		#region ActiveReport Designer generated code
        /// <summary>
        /// The field binding depends on the order of the detail section's controls in the layout,
        /// indexes 0 to 7; reordering them shifts which control each field receives.
        /// </summary>
        public void InitializeReport()
        {
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RothConversion.r06_RC_Graphs.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
			this.PBAccountBalances = ((DataDynamics.ActiveReports.Picture)(this.Detail.Controls[1]));
			this.PBSpendableIncome = ((DataDynamics.ActiveReports.Picture)(this.Detail.Controls[2]));
			this.Label = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
			this.Label1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
			this.PBNetPresentValue = ((DataDynamics.ActiveReports.Picture)(this.Detail.Controls[5]));
			this.lblNPVGraphTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
			this.lblValuesShown = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
        }

		#endregion
	}
}
