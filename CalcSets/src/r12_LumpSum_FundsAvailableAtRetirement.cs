/*
 * Shows a chart of funds available at retirement, followed by footer text with the rates of return
 * and after-tax rates for cash, IRA rollover and, when active, a ten-year average. All figures
 * come from shared state, Globals.Client and Globals.LSresults.RetirementFundValues, which must
 * hold results before the report runs. Report_Start writes the age sentences once. Detail_Format
 * adds a bookmark, renders the chart to an image sized to the picture control, and fills the rate
 * fields, showing or hiding the ten-year ones. The constructor loads the .rpx layout before wiring
 * events, because Detail is null until then.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	public class r12_LumpSum_FundsAvailableAtRetirement : DataDynamics.ActiveReports.ActiveReport
	{

	    #region Description

	    //A line chart depicting the accumulation of net retirement income as a lump sum and 
	    // as an amortized IRA rollover.

	    #endregion

	    #region Designer generated code

		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
		private DataDynamics.ActiveReports.Label lblTitle = null;
		private DataDynamics.ActiveReports.Label lblTotalAssets = null;
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.Picture PB = null;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
		private DataDynamics.ActiveReports.Label lblPara1a = null;
		private DataDynamics.ActiveReports.Label lblPara1b = null;
		private DataDynamics.ActiveReports.Label lblPara2a = null;
		private DataDynamics.ActiveReports.Label lblPara2b = null;
		private DataDynamics.ActiveReports.Label lblEarningRate = null;
		private DataDynamics.ActiveReports.Label lblFootnote1 = null;
		private DataDynamics.ActiveReports.Label lblFootnote2 = null;
		private DataDynamics.ActiveReports.Label lblReturn = null;
		private DataDynamics.ActiveReports.Label lblRateOf = null;
		private DataDynamics.ActiveReports.Label lblRate = null;
		private DataDynamics.ActiveReports.Label lblAfterTaxAt = null;
		private DataDynamics.ActiveReports.TextBox txtTaxRate = null;
		private DataDynamics.ActiveReports.Label lblCash = null;
		private DataDynamics.ActiveReports.Label lbl10yearAvg = null;
		private DataDynamics.ActiveReports.Label lblIRArollover = null;
		private DataDynamics.ActiveReports.TextBox txtRateOfReturnCash = null;
		private DataDynamics.ActiveReports.TextBox txtRateOfReturnTenYear = null;
		private DataDynamics.ActiveReports.TextBox txtRateOfReturnIRA = null;
		private DataDynamics.ActiveReports.TextBox txtTaxRateCash = null;
		private DataDynamics.ActiveReports.TextBox txtTaxRateTenYear = null;
		private DataDynamics.ActiveReports.TextBox txtTaxRateIRA = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;

	    #endregion

		public r12_LumpSum_FundsAvailableAtRetirement()
		{
			InitializeReport();
			ReportStart += Report_Start;
			Detail.Format += Detail_Format;
		}

		/// <summary>
		/// Fills the two age sentences in the footer once, at report start; both ages print as
		/// plain integers, e.g. "Your current age is 45".
		/// </summary>
		private void Report_Start(object sender, EventArgs eArgs)
		{
			lblPara2a.Text = @"Your current age is " + Globals.Client.Person1.Age.ToString();
			lblPara2b.Text = @"All earnings will be reinvested in the accounts until age " + Globals.Client.LSvalues.AgeToStartIncomePayout.ToString();
		}

		/// <summary>
		/// Runs when the detail section formats and reads the shared results at that moment, so the
		/// chart and rates reflect whatever RetirementFundValues holds then.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{

			// Add a bookmark for this report.
			Sections[0].AddBookmark("Funds Available At Retirement");


			// Keeps one reference to the shared results so every field below comes from the same
			// object.
			CalcLumpSumResults.FundsAvailableAtRetirementValues retireValues = Globals.LSresults.RetirementFundValues;

			// The chart is built at PB.Size so it matches the picture control, and it receives
			// TenYearActive, the same flag that governs the ten-year fields below.
			// CalcBook.ConvertChartToImage turns the chart into the image the picture shows.
			PB.Image = CalcBook.ConvertChartToImage(retireValues.ReportChart(PB.Size, Globals.LSresults.TenYearActive));
        
			// Bind controls.
			txtTaxRate.Text = retireValues.TaxRate.ToString("0.0#%");
			// The 0.0#% format multiplies by 100 and keeps one or two decimals, so rates are
			// expected as fractions: 0.065 prints 6.5%, 0.0725 prints 7.25% and 0.07 prints 7.0%.
			txtRateOfReturnCash.Text = retireValues.RateOfReturnCash.ToString("0.0#%");
			txtRateOfReturnIRA.Text = retireValues.RateOfReturnIRA.ToString("0.0#%");
			txtTaxRateCash.Text = retireValues.RateAfterTaxCash.ToString("0.0#%");
			txtTaxRateIRA.Text = retireValues.RateAfterTaxIRA.ToString("0.0#%");
			// The ten-year text boxes are filled even when hidden; only their visibility and that
			// of the lbl10yearAvg label follow TenYearActive.
			txtTaxRateTenYear.Text = retireValues.RateAfterTaxTenYearAvg.ToString("0.0#%");
			this.lbl10yearAvg.Visible = Globals.LSresults.TenYearActive;
			txtRateOfReturnTenYear.Text = retireValues.RateOfReturnTenYearAvg.ToString("0.0#%");
			this.txtRateOfReturnTenYear.Visible = Globals.LSresults.TenYearActive;
			this.txtTaxRateTenYear.Visible = Globals.LSresults.TenYearActive;
		}

		public void InitializeReport() 
		{
			// Section names and control order come from this embedded layout.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.LumpSum.r12_LumpSum_FundsAvailableAtRetirement.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// Fields are bound by position in each section's control list, so adding, removing or
			// reordering controls in the .rpx shifts these indexes and can cast the wrong control
			// or throw.
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
			this.lblTotalAssets = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[1]));
			this.PB = ((DataDynamics.ActiveReports.Picture)(this.Detail.Controls[0]));
			this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[0]));
			this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[1]));
			this.lblPara2a = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[2]));
			this.lblPara2b = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[3]));
			this.lblEarningRate = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[4]));
			this.lblFootnote1 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[5]));
			this.lblFootnote2 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[6]));
			this.lblReturn = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[7]));
			this.lblRateOf = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[8]));
			this.lblRate = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[9]));
			this.lblAfterTaxAt = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[10]));
			// Footer indexes 11 to 20 hold the tax-rate and rate-of-return fields that
			// Detail_Format fills. Apart from lblPara2a and lblPara2b, the labels keep their
			// layout text.
			this.txtTaxRate = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[11]));
			this.lblCash = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[12]));
			this.lbl10yearAvg = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[13]));
			this.lblIRArollover = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[14]));
			this.txtRateOfReturnCash = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[15]));
			this.txtRateOfReturnTenYear = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[16]));
			this.txtRateOfReturnIRA = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[17]));
			this.txtTaxRateCash = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[18]));
			this.txtTaxRateTenYear = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[19]));
			this.txtTaxRateIRA = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[20]));
		}
	}
}
