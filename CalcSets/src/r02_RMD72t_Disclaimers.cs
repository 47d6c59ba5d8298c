/*
 * Builds the disclaimers page of the RMD72t report set from a stored layout. Its only dynamic text
 * is the tax-breakpoint indexing rate, read from Globals.Client.RMDvalues when the detail section
 * formats. The constructor must load the layout and bind controls before it hooks that event.
 */
using System;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r02_RMD72t_Disclaimers.
	/// </summary>
	public class r02_RMD72t_Disclaimers : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// These fields are null until InitializeReport assigns them from the loaded layout.
		/// </summary>
		private PageHeader PageHeader;
		private Detail Detail;
		private Label lblTitle;
		private Label lblTaxRates;
		private Label lblTaxRate1;
		private Label lblTaxRate2;
		private Label lblTaxRate3;
		private Label lblTaxRate4;
		private Label lblTaxRate5;
		private Label lblTaxCalcs;
		private Label lblTaxCalcs1;
		private Label lblTaxCalcs2;
		private Label lblTaxCalcs3;
		private Label lblNot;
		private Label lblNot1;
		private Label lblNot2;
		private Label lblRate;
		private Label lblRate1;
		private Label lblRate2;
		private Label lblRate3;
		private Label lblRate4;
		private Label lblRate5;
		private Label lblRate8;
		private Label Label1;
		private Label lblRate7;
		private Label lblRate6;
		private Label lblLife;
		private Label lblLife1;
		private Label lblLife2;
		private Label lblLife3;
		private Label lblImportant;
		private Label lblImportant1;
		private Label lblImportant2;
		private Label lblImportant3;
		private PageFooter PageFooter;

		public r02_RMD72t_Disclaimers()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
			// Detail is only assigned in InitializeReport, so this subscription has to come after
			// that call.
			this.Detail.Format += Detail_Format;
		}

		/// <summary>
		/// Runs on each Detail format; Globals.Client.RMDvalues must be set by then.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// Adds a "Disclaimers" entry to the report document's bookmark list.
			Sections[0].AddBookmark("Disclaimers");
			// Replaces the sentence's layout text with one that ends in the rate, printed as it
			// stands, so 2.5 reads "...indexed each year (adjusted for inflation) at 2.50% per
			// year."
			lblTaxRate5.Text = "illustration are indexed each year (adjusted for inflation) at " + Globals.Client.RMDvalues.IndexRateForTaxBreakpoints.ToString("0.00") + "% per year.";
		}

		public void InitializeReport()
		{
			// Resolved in this class's assembly via GetType(); the name must match the stored
			// layout.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RMD72t.r02_RMD72t_Disclaimers.rpx");
			this.PageHeader = (PageHeader)this.Sections["PageHeader"];
			this.Detail = (Detail)this.Sections["Detail"];
			this.PageFooter = (PageFooter)this.Sections["PageFooter"];
			// Bound by control index, so this order must match the control order in the .rpx; a
			// mismatch either throws on the cast or binds the wrong label.
			this.lblTitle = (Label)this.Detail.Controls[0];
			this.lblTaxRates = (Label)this.Detail.Controls[1];
			this.lblTaxRate1 = (Label)this.Detail.Controls[2];
			this.lblTaxRate2 = (Label)this.Detail.Controls[3];
			this.lblTaxRate3 = (Label)this.Detail.Controls[4];
			this.lblTaxRate4 = (Label)this.Detail.Controls[5];
			this.lblTaxRate5 = (Label)this.Detail.Controls[6];
			this.lblTaxCalcs = (Label)this.Detail.Controls[7];
			this.lblTaxCalcs1 = (Label)this.Detail.Controls[8];
			this.lblTaxCalcs2 = (Label)this.Detail.Controls[9];
			this.lblTaxCalcs3 = (Label)this.Detail.Controls[10];
			this.lblNot = (Label)this.Detail.Controls[11];
			this.lblNot1 = (Label)this.Detail.Controls[12];
			this.lblNot2 = (Label)this.Detail.Controls[13];
			this.lblRate = (Label)this.Detail.Controls[14];
			this.lblRate1 = (Label)this.Detail.Controls[15];
			this.lblRate2 = (Label)this.Detail.Controls[16];
			this.lblRate3 = (Label)this.Detail.Controls[17];
			this.lblRate4 = (Label)this.Detail.Controls[18];
			this.lblRate5 = (Label)this.Detail.Controls[19];
			this.lblRate8 = (Label)this.Detail.Controls[20];
			this.Label1 = (Label)this.Detail.Controls[21];
			this.lblRate7 = (Label)this.Detail.Controls[22];
			this.lblRate6 = (Label)this.Detail.Controls[23];
			this.lblLife = (Label)this.Detail.Controls[24];
			this.lblLife1 = (Label)this.Detail.Controls[25];
			this.lblLife2 = (Label)this.Detail.Controls[26];
			this.lblLife3 = (Label)this.Detail.Controls[27];
			this.lblImportant = (Label)this.Detail.Controls[28];
			this.lblImportant1 = (Label)this.Detail.Controls[29];
			this.lblImportant2 = (Label)this.Detail.Controls[30];
			this.lblImportant3 = (Label)this.Detail.Controls[31];
		}
	}
}
