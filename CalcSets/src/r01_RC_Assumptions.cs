/*
 * Fills the Roth conversion assumptions page from the shared Globals state when its detail section
 * is formatted. The constructor calls InitializeReport, which loads the layout, binds the control
 * fields by position and attaches Detail_Format. Detail_Format copies ready-made sentences from
 * Globals.RCResults. It builds the income, federal tax and state tax sentences from the input
 * values in Globals.Client.RCvalues, and writes the conversion and withdrawal rows into text boxes
 * found by name. Both globals must be populated before the report renders, because the handler
 * reads them directly at format time.
 */
using System;

namespace CalcSets
{
	public class r01_RC_Assumptions : DataDynamics.ActiveReports.ActiveReport
	{
		public r01_RC_Assumptions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
		}

		/// <summary>
		/// Runs at render time, so the page shows the Globals values as they stand when the section
		/// is formatted, not when the report was constructed.
		/// </summary>
		private void Detail_Format(Object sender, EventArgs eArgs)
		{
			// The bookmark goes on the section at index 0 of the Sections collection, which need
			// not be the Detail section this handler is attached to.
			Sections[0].AddBookmark("Assumptions");

			// rvalues is used only by the two row loops further down. The sentence-building code
			// reads the same object through Globals.Client.RCvalues, so both see the same values
			// unless that property is reassigned during formatting.
			CalcRothValues rvalues = Globals.Client.RCvalues;
			txtAssumption1.Text  = Globals.RCResults.Assumption1;
			txtAssumption2.Text  = Globals.RCResults.Assumption2;
			txtAssumption3.Text  = Globals.RCResults.Assumption3;
			txtAssumption4.Text  = Globals.RCResults.Assumption4;
			txtAssumption5.Text  = Globals.RCResults.Assumption5;
			// txtAssumption6 is built in pieces. For IncomeBase 50000, IncomeBaseIncreaseRate 3,
			// IncomeNewBase 40000, IncomeNewBaseIncreaseRate 0 and AgeToChangeIncomeBase 65, an
			// en-US culture yields "Taxable income is $50,000 increasing at 3.00% changing to
			// $40,000 at age 65."
			txtAssumption6.Text  = "Taxable income is " + Globals.Client.RCvalues.IncomeBase.ToString("C0");                        // C0 => currency, zero decimal places
			// The rate is formatted with "0.00" and a literal percent sign is appended, so it must
			// be stored as a percentage number: 3 prints "3.00%", while 0.03 would print "0.03%".
			// A zero or negative rate drops the clause entirely.
			if (Globals.Client.RCvalues.IncomeBaseIncreaseRate > 0) {
				txtAssumption6.Text += " increasing at " + Globals.Client.RCvalues.IncomeBaseIncreaseRate.ToString("0.00") + "%";
			}
			// The new-base clause, its rate and its age appear only when IncomeNewBase is above
			// zero. A positive IncomeNewBaseIncreaseRate or AgeToChangeIncomeBase on its own adds
			// nothing to the sentence.
			if (Globals.Client.RCvalues.IncomeNewBase > 0) {
				txtAssumption6.Text += " changing to " + Globals.Client.RCvalues.IncomeNewBase.ToString("C0");
				if (Globals.Client.RCvalues.IncomeNewBaseIncreaseRate > 0) {
					txtAssumption6.Text += " increasing at " + Globals.Client.RCvalues.IncomeNewBaseIncreaseRate.ToString("0.00") + "%";
				}
				txtAssumption6.Text += " at age " + Globals.Client.RCvalues.AgeToChangeIncomeBase.ToString("0");
			}
			// The closing period is appended on every path, so the sentence ends with "."
			// whichever clauses were included.
			txtAssumption6.Text += ".";
			txtAssumption7.Text  = Globals.RCResults.Assumption7;
			txtAssumption8.Text  = Globals.RCResults.Assumption8;
			txtAssumption9.Text  = Globals.RCResults.Assumption9;
			txtAssumption10.Text = Globals.RCResults.Assumption10;
			txtAssumption11.Text = Globals.RCResults.Assumption11;
			txtAssumption12.Text = Globals.RCResults.Assumption12;
			txtAssumption13.Text = Globals.RCResults.Assumption13;
			txtAssumption13a.Text = Globals.RCResults.Assumption13a;
			txtAssumption14.Text = Globals.RCResults.Assumption14;
			txtAssumption15.Text = Globals.RCResults.Assumption15;

			// A nonzero value in either adjustment produces the sentence, even when the current
			// adjustment is zero. For AdjustmentToTaxRate 0, NewAdjustmentToTaxRate 2 and
			// AgeToChangeTaxRate 70, the text is "The federal tax rate is adjusted by 0.00%,
			// changing to 2.00% at age 70." A negative adjustment prints with its sign, such as
			// "-1.50%".
			if (Globals.Client.RCvalues.AdjustmentToTaxRate != 0 || Globals.Client.RCvalues.NewAdjustmentToTaxRate != 0)
			{
				txtAssumption16.Text = "The federal tax rate is adjusted by " + Globals.Client.RCvalues.AdjustmentToTaxRate.ToString("0.00") + "%";
				// The change clause depends on the age being nonzero, not on the new rate. A
				// nonzero NewAdjustmentToTaxRate with age 0 is therefore not shown, and an age
				// with a new rate of 0 prints "changing to 0.00%".
				if (Globals.Client.RCvalues.AgeToChangeTaxRate != 0)
				{
					txtAssumption16.Text += ", changing to " + Globals.Client.RCvalues.NewAdjustmentToTaxRate.ToString("0.00") + "% at age " + Globals.Client.RCvalues.AgeToChangeTaxRate.ToString("0");
				}
				txtAssumption16.Text += ".";
			}
			else
			{
				// The box is explicitly set to empty, so it never shows whatever text the layout
				// gave it when no adjustment applies.
				txtAssumption16.Text = "";
			}

			// State tax follows the same pattern as the federal sentence. For StateTaxRateNow 5,
			// StateTaxRateNew 4 and AgeToChangeStateTaxRate 67, the text is "State taxes are
			// applied at 5.00%, changing to 4.00% at age 67."
			if (Globals.Client.RCvalues.StateTaxRateNow != 0 || Globals.Client.RCvalues.StateTaxRateNew != 0)
			{
				txtAssumption17.Text = "State taxes are applied at " + Globals.Client.RCvalues.StateTaxRateNow.ToString("0.00") + "%";
				if (Globals.Client.RCvalues.AgeToChangeStateTaxRate != 0)
				{
					txtAssumption17.Text += ", changing to " + Globals.Client.RCvalues.StateTaxRateNew.ToString("0.00") + "% at age " + Globals.Client.RCvalues.AgeToChangeStateTaxRate.ToString("0");
				}
				txtAssumption17.Text += ".";
			}
			else
			{
				txtAssumption17.Text = "";
			}

			if (Globals.Client.RCvalues.WithdrawalIsNet)
			{
				// Replace removes every asterisk in the label, not just one. Because the label's
				// own Text is overwritten, the asterisks stay gone for this report instance if the
				// section is formatted again.
				lblPara3b.Text = lblPara3b.Text.Replace("*", "");  // remove the "*" after "withdrawal" because the amounts are NET amounts
			}

			// The slot counter starts at 1 because the control names are numbered from 1: the nth
			// item fills txtConversionAgeN and txtConversionAmountN.
			int i = 1;
			// InitializeReport declares only slots 1 to 6, so the loop relies on the list holding
			// at most six items. With fewer items, the remaining boxes keep their layout text. Age
			// is written with default number formatting, and AmountString is written as it comes.
			foreach (CalcRothValues.InputValueSet item in rvalues.ConversionAmounts)
			{
				((DataDynamics.ActiveReports.TextBox)Detail.Controls["txtConversionAge" + i.ToString()]).Text = item.Age.ToString();
				((DataDynamics.ActiveReports.TextBox)Detail.Controls["txtConversionAmount" + i.ToString()]).Text = item.AmountString;
				i++;
			}

			// The counter is reset so withdrawals also start at slot 1. Without the reset, the
			// first withdrawal would look for a slot numbered one past the last conversion.
			i = 1;
			foreach (CalcRothValues.InputValueSet item in rvalues.WithdrawalAmounts)
			{
				((DataDynamics.ActiveReports.TextBox)Detail.Controls["txtWithdrawalAge" + i.ToString()]).Text = item.Age.ToString();
				((DataDynamics.ActiveReports.TextBox)Detail.Controls["txtWithdrawalAmount" + i.ToString()]).Text = item.AmountString;
				i++;
			}
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// Fields are bound by position in Detail.Controls, so the rpx control order decides which
		/// control each field gets. That is why txtAssumption4 sits at index 44 ahead of
		/// txtAssumption3 at 45. If the layout is reordered, a type mismatch makes the cast throw
		/// InvalidCastException, while a same-type control binds to the wrong field with no error.
		/// </summary>
		public void InitializeReport()
		{
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RothConversion.r01_RC_Assumptions.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
			this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
			this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
			this.txtIntro = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[3]));
			this.lblConversionDetails = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
			this.txtConversionAge1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[5]));
			this.lblAtAge = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
			this.txtConversionAge2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[7]));
			this.txtConversionAge3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[8]));
			this.txtConversionAge4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[9]));
			this.txtConversionAge5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[10]));
			this.txtConversionAge6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[11]));
			this.lblPercentOfTotal = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
			this.lblDollarAmount = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[13]));
			this.txtConversionAmount1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[14]));
			this.txtConversionAmount2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[15]));
			this.txtConversionAmount3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[16]));
			this.txtConversionAmount4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[17]));
			this.txtConversionAmount5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[18]));
			this.txtConversionAmount6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[19]));
			this.lblScheduled = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[20]));
			this.lbl2a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[21]));
			this.lbl2b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[22]));
			this.lbl2c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[23]));
			this.txtWithdrawalAge1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[24]));
			this.lblWithdrawalAge = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[25]));
			this.txtWithdrawalAge2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[26]));
			this.txtWithdrawalAge3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[27]));
			this.txtWithdrawalAge4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[28]));
			this.txtWithdrawalAge5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[29]));
			this.txtWithdrawalAge6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[30]));
			this.lblWithdrawalAmount = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[31]));
			this.txtWithdrawalAmount1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[32]));
			this.txtWithdrawalAmount2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[33]));
			this.txtWithdrawalAmount3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[34]));
			this.txtWithdrawalAmount4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[35]));
			this.txtWithdrawalAmount5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[36]));
			this.txtWithdrawalAmount6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[37]));
			this.lblPara3a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[38]));
			this.lblPara3b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[39]));
			this.lblPara3c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[40]));
			this.lblPara3d = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[41]));
			this.txtAssumption1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[42]));
			this.txtAssumption2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[43]));
			this.txtAssumption4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[44]));
			this.txtAssumption3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[45]));
			this.txtAssumption8 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[46]));
			this.txtAssumption7 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[47]));
			this.txtAssumption6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[48]));
			this.txtAssumption5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[49]));
			this.txtAssumption12 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[50]));
			this.txtAssumption11 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[51]));
			this.txtAssumption10 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[52]));
			this.txtAssumption9 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[53]));
			this.txtAssumption13 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[54]));
			this.txtAssumption14 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[55]));
			this.txtAssumption13a = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[56]));
			this.Label = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[57]));
			this.txtAssumption17 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[58]));
			this.txtAssumption16 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[59]));
			this.txtAssumption15 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[60]));

			// The handler is attached here, after Detail has been assigned; attaching it earlier
			// would dereference a null field.
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}
		#endregion

		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Label lblPara1a;
		private DataDynamics.ActiveReports.Label lblPara1b;
		private DataDynamics.ActiveReports.TextBox txtIntro;
		private DataDynamics.ActiveReports.Label lblConversionDetails;
		private DataDynamics.ActiveReports.TextBox txtConversionAge1;
		private DataDynamics.ActiveReports.Label lblAtAge;
		private DataDynamics.ActiveReports.TextBox txtConversionAge2;
		private DataDynamics.ActiveReports.TextBox txtConversionAge3;
		private DataDynamics.ActiveReports.TextBox txtConversionAge4;
		private DataDynamics.ActiveReports.TextBox txtConversionAge5;
		private DataDynamics.ActiveReports.TextBox txtConversionAge6;
		private DataDynamics.ActiveReports.Label lblPercentOfTotal;
		private DataDynamics.ActiveReports.Label lblDollarAmount;
		private DataDynamics.ActiveReports.TextBox txtConversionAmount1;
		private DataDynamics.ActiveReports.TextBox txtConversionAmount2;
		private DataDynamics.ActiveReports.TextBox txtConversionAmount3;
		private DataDynamics.ActiveReports.TextBox txtConversionAmount4;
		private DataDynamics.ActiveReports.TextBox txtConversionAmount5;
		private DataDynamics.ActiveReports.TextBox txtConversionAmount6;
		private DataDynamics.ActiveReports.Label lblScheduled;
		private DataDynamics.ActiveReports.Label lbl2a;
		private DataDynamics.ActiveReports.Label lbl2b;
		private DataDynamics.ActiveReports.Label lbl2c;
		private DataDynamics.ActiveReports.TextBox txtWithdrawalAge1;
		private DataDynamics.ActiveReports.Label lblWithdrawalAge;
		private DataDynamics.ActiveReports.TextBox txtWithdrawalAge2;
		private DataDynamics.ActiveReports.TextBox txtWithdrawalAge3;
		private DataDynamics.ActiveReports.TextBox txtWithdrawalAge4;
		private DataDynamics.ActiveReports.TextBox txtWithdrawalAge5;
		private DataDynamics.ActiveReports.TextBox txtWithdrawalAge6;
		private DataDynamics.ActiveReports.Label lblWithdrawalAmount;
		private DataDynamics.ActiveReports.TextBox txtWithdrawalAmount1;
		private DataDynamics.ActiveReports.TextBox txtWithdrawalAmount2;
		private DataDynamics.ActiveReports.TextBox txtWithdrawalAmount3;
		private DataDynamics.ActiveReports.TextBox txtWithdrawalAmount4;
		private DataDynamics.ActiveReports.TextBox txtWithdrawalAmount5;
		private DataDynamics.ActiveReports.TextBox txtWithdrawalAmount6;
		private DataDynamics.ActiveReports.Label lblPara3a;
		private DataDynamics.ActiveReports.Label lblPara3b;
		private DataDynamics.ActiveReports.Label lblPara3c;
		private DataDynamics.ActiveReports.Label lblPara3d;
		private DataDynamics.ActiveReports.TextBox txtAssumption1;
		private DataDynamics.ActiveReports.TextBox txtAssumption2;
		private DataDynamics.ActiveReports.TextBox txtAssumption4;
		private DataDynamics.ActiveReports.TextBox txtAssumption3;
		private DataDynamics.ActiveReports.TextBox txtAssumption8;
		private DataDynamics.ActiveReports.TextBox txtAssumption7;
		private DataDynamics.ActiveReports.TextBox txtAssumption6;
		private DataDynamics.ActiveReports.TextBox txtAssumption5;
		private DataDynamics.ActiveReports.TextBox txtAssumption12;
		private DataDynamics.ActiveReports.TextBox txtAssumption11;
		private DataDynamics.ActiveReports.TextBox txtAssumption10;
		private DataDynamics.ActiveReports.TextBox txtAssumption9;
		private DataDynamics.ActiveReports.TextBox txtAssumption13;
		private DataDynamics.ActiveReports.TextBox txtAssumption14;
		private DataDynamics.ActiveReports.TextBox txtAssumption13a;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.TextBox txtAssumption17;
		private DataDynamics.ActiveReports.TextBox txtAssumption16;
		private DataDynamics.ActiveReports.TextBox txtAssumption15;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
	}
}
