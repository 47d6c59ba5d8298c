/*
 * Binds the fields of the fully taxable minimum distribution subreport to a layout loaded from an
 * embedded resource: headings, rules and three value boxes in the group header, a shape, two lines
 * and seven value boxes in the detail band, and totals in the group footer. The companion partial
 * class fills the header boxes and reformats the detail boxes, so InitializeReport must run before
 * its handlers are attached.
 */
namespace CalcSets
{
	/// <summary>
	/// Summary description for r06_LumpSum_sr_FullyTaxableMinDist.
	/// </summary>
	partial class r06_LumpSum_sr_FullyTaxableMinDist
	{
		#region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        /// <summary>
        /// Static heading labels; none of them is changed by the code in the companion partial
        /// class.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblAge;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Label lblAnnual;
        private DataDynamics.ActiveReports.Label lblPayout;
        private DataDynamics.ActiveReports.Label lblIncomeTax;
        private DataDynamics.ActiveReports.Label lblTax;
        private DataDynamics.ActiveReports.Label lblAfter;
        private DataDynamics.ActiveReports.Label lblTaxHeader;
        private DataDynamics.ActiveReports.Label lblSpendable;
        private DataDynamics.ActiveReports.Label lblLess;
        private DataDynamics.ActiveReports.Label lblAccount1;
        private DataDynamics.ActiveReports.Label lblBalance;
        private DataDynamics.ActiveReports.Label lblAccount2;
        private DataDynamics.ActiveReports.Label lblEarnings;
        /// <summary>
        /// Header text boxes filled at report start with the distribution age, the capital account
        /// as whole currency and the earnings rate with a percent sign.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtHeaderAge;
        private DataDynamics.ActiveReports.TextBox txtCapitalAccountHeader;
        private DataDynamics.ActiveReports.TextBox txtEarningsRateHeader;
        private DataDynamics.ActiveReports.Label lblMinimum;
        /// <summary>
        /// Further header rules; they sit at indexes 19 to 21, after the text boxes, not next to
        /// Line3 and Line5.
        /// </summary>
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Line Line6;
        private DataDynamics.ActiveReports.Line Line9;
        private DataDynamics.ActiveReports.Label lblYears;
        private DataDynamics.ActiveReports.Label Label;
        private DataDynamics.ActiveReports.Detail Detail;
        /// <summary>
        /// Detail_Format checks each control's exact type, so this shape and the two lines below
        /// are skipped.
        /// </summary>
        private DataDynamics.ActiveReports.Shape Shape;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Line Line1;
        /// <summary>
        /// Detail value boxes; any whose output format contains "#" is switched to whole numbers
        /// with negatives in parentheses on every detail row.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtAge;
        private DataDynamics.ActiveReports.TextBox txtAnnualDistributions;
        private DataDynamics.ActiveReports.TextBox txtProjectedIncomeTax;
        private DataDynamics.ActiveReports.TextBox txtNetSpendableIncome;
        private DataDynamics.ActiveReports.TextBox txtAccountBalance;
        private DataDynamics.ActiveReports.TextBox txtAccountEarnings;
        private DataDynamics.ActiveReports.TextBox txtLifeExp;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        /// <summary>
        /// Footer totals, which Detail_Format never touches because it only walks the detail band.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtTotalDistributions;
        private DataDynamics.ActiveReports.TextBox txtTotalProjectedTax;
        private DataDynamics.ActiveReports.TextBox txtTotalSpendableIncome;
        private DataDynamics.ActiveReports.Label lblTotal;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Line Line7;
        private DataDynamics.ActiveReports.Line Line8;
        /// <summary>
        /// Fourth total, placed at footer index 7 after the label and lines rather than beside the
        /// other totals.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtTotalAccountEarnings;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        /// <summary>
        /// Loads the layout, then binds sections by name and controls by their index in each
        /// section.
        /// </summary>
        public void InitializeReport()
		{
			// Every lookup below reads from the layout this call loads, so it must stay first.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.LumpSum.r06_LumpSum_sr_FullyTaxableMinDist.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// Header controls are fetched by position, 0 to 23; these indexes must follow the
			// control order saved in the layout, or a cast throws or a field binds to the wrong
			// control.
			this.lblAge = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
			this.Line3 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[1]));
			this.Line5 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[2]));
			this.lblAnnual = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[3]));
			this.lblPayout = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[4]));
			this.lblIncomeTax = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[5]));
			this.lblTax = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[6]));
			this.lblAfter = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[7]));
			this.lblTaxHeader = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[8]));
			this.lblSpendable = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[9]));
			this.lblLess = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[10]));
			this.lblAccount1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[11]));
			this.lblBalance = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[12]));
			this.lblAccount2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[13]));
			this.lblEarnings = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[14]));
			// The three header text boxes are at indexes 15 to 17; Report_Start writes to them, so
			// their indexes here must track the layout.
			this.txtHeaderAge = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[15]));
			this.txtCapitalAccountHeader = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[16]));
			this.txtEarningsRateHeader = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[17]));
			this.lblMinimum = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[18]));
			this.Line2 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[19]));
			this.Line6 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[20]));
			this.Line9 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[21]));
			this.lblYears = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[22]));
			this.Label = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[23]));
			// Detail index 0 is the shape, 1 and 2 the lines, and 3 to 9 the seven value boxes.
			this.Shape = ((DataDynamics.ActiveReports.Shape)(this.Detail.Controls[0]));
			this.Line = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[1]));
			this.Line1 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[2]));
			this.txtAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[3]));
			this.txtAnnualDistributions = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[4]));
			this.txtProjectedIncomeTax = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[5]));
			this.txtNetSpendableIncome = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[6]));
			this.txtAccountBalance = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[7]));
			this.txtAccountEarnings = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[8]));
			this.txtLifeExp = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[9]));
			// Footer order is three totals, the label, three lines, then the fourth total at 7.
			this.txtTotalDistributions = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[0]));
			this.txtTotalProjectedTax = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[1]));
			this.txtTotalSpendableIncome = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[2]));
			this.lblTotal = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[3]));
			this.Line4 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[4]));
			this.Line7 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[5]));
			this.Line8 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[6]));
			this.txtTotalAccountEarnings = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[7]));
		}
		#endregion
	}
}
