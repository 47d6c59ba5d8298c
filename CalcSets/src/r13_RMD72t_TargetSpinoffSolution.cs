/*
 * Fills the target-spinoff solution page of the RMD72t report set with figures computed elsewhere.
 * The constructor loads the layout through InitializeReport, then hooks two events. ReportStart
 * copies values from Globals.RMDresults and Globals.Client.RMDvalues into nine text boxes and one
 * label, and Detail's Format adds the page bookmark. Because the text is set at ReportStart, the
 * globals must hold finished results before the report runs, not only before it is built. The page
 * covers minimum distribution, amortization and annuity, each with monthly, annual and balance
 * figures.
 */
using DataDynamics.ActiveReports;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r13_RMD72t_TargetSpinoffSolution.
	/// </summary>
	public class r13_RMD72t_TargetSpinoffSolution : ActiveReport
	{
		public r13_RMD72t_TargetSpinoffSolution()
		{
			//
			// Required for designer support
			//
			InitializeReport();
            // Both subscriptions need the fields that InitializeReport assigns, so they come after
            // it.
            this.Detail.Format += Detail_Format;
            // ReportStart fires once when processing begins, before any section formats, so the
            // text boxes already hold values when Detail first renders.
            this.ReportStart += Report_Start;
        }

        private void Report_Start(object sender, System.EventArgs eArgs)
        {
            // Globals.RMDresults is read once, and every figure below comes from this object or
            // its PaymentOptions. If either is null, the next line throws NullReferenceException
            // before any text is set.
            CalcRMDresults results = Globals.RMDresults;
            // "C0" formats as currency with no decimals in the current culture and rounds the
            // value, so 1234.56 becomes "$1,235" under en-US.
            this.txtMinDistMonthlyPayout.Text = results.PaymentOptions.MinDistMonthlyDistribution.ToString("C0");
            // The minimum-distribution annual figure is the first-year amount, while the
            // amortization and annuity annual figures come from plain annual distribution
            // properties.
            this.txtMinDistAnnualPayoutFirstYear.Text = results.PaymentOptions.MinDistAnnualPayoutAmountFirstYear.ToString("C0");
            this.txtAmortMonthlyDist.Text = results.PaymentOptions.AmortMonthlyDistribution.ToString("C0");
            this.txtAmortAnnualDist.Text = results.PaymentOptions.AmortAnnualDistribution.ToString("C0");
            this.txtAnnuityAnnualDist.Text = results.PaymentOptions.AnnuityAnnualDistribution.ToString("C0");
            this.txtAnnuityMonthlyDist.Text = results.PaymentOptions.AnnuityMonthlyDistribution.ToString("C0");
            // The three balance boxes read spinoff amounts directly from results, not from
            // PaymentOptions. Field and property names pair by option rather than by order:
            // Amortized, Annuity, then minimum.
            this.txtBalanceAmortized.Text = results.SpinoffAmortizedDistribution.ToString("C0");
            this.txtBalanceAnnuity.Text = results.SpinoffAnnuityDistribution.ToString("C0");
            this.txtBalanceMinDist.Text = results.SpinoffMininumDistribution.ToString("C0");
            // With TargetPayoutAmount 2500 and TargetPayoutIsMonthly true, the label reads "Amount
            // to transfer into the new account to provide $2,500 per month:"; false gives " per
            // year:". The parentheses around the conditional are needed because + binds tighter
            // than ?:, so without them the whole string would become the condition.
            this.lblAmountToTransfer.Text = "Amount to transfer into the new account to provide " + Globals.Client.RMDvalues.TargetPayoutAmount.ToString("C0") + (Globals.Client.RMDvalues.TargetPayoutIsMonthly ? " per month:" : " per year:");
        }

        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            // The bookmark goes on the first section in Sections and names this page "Target
            // Spinoff" in the bookmark list.
            Sections[0].AddBookmark("Target Spinoff");
        }
		
		#region ActiveReports Designer generated code
        /// <summary>
        /// Only the nine txt boxes and lblAmountToTransfer get text in code. The lblSplit, numbered
        /// Label, monthly and annual heading labels show their layout text.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.Label lblTitle = null;
        private DataDynamics.ActiveReports.Label lblSolution = null;
        private DataDynamics.ActiveReports.Label lblSplit1 = null;
        private DataDynamics.ActiveReports.Label lblSplit2 = null;
        private DataDynamics.ActiveReports.Label lblSplit3 = null;
        private DataDynamics.ActiveReports.Label lblSplit5 = null;
        private DataDynamics.ActiveReports.Label lblSplit4 = null;
        private DataDynamics.ActiveReports.Label lblSplit6 = null;
        private DataDynamics.ActiveReports.Label lblSplit7 = null;
        private DataDynamics.ActiveReports.Label lblSplit8 = null;
        private DataDynamics.ActiveReports.Label lblSplit9 = null;
        private DataDynamics.ActiveReports.Label Label = null;
        private DataDynamics.ActiveReports.Label lblLife5 = null;
        private DataDynamics.ActiveReports.TextBox txtMinDistMonthlyPayout = null;
        private DataDynamics.ActiveReports.TextBox txtAmortMonthlyDist = null;
        private DataDynamics.ActiveReports.Label lblAmort6 = null;
        private DataDynamics.ActiveReports.Label lblAnn6 = null;
        private DataDynamics.ActiveReports.TextBox txtAnnuityMonthlyDist = null;
        private DataDynamics.ActiveReports.TextBox txtMinDistAnnualPayoutFirstYear = null;
        private DataDynamics.ActiveReports.TextBox txtAmortAnnualDist = null;
        private DataDynamics.ActiveReports.TextBox txtAnnuityAnnualDist = null;
        private DataDynamics.ActiveReports.Label Label1 = null;
        private DataDynamics.ActiveReports.TextBox txtBalanceMinDist = null;
        private DataDynamics.ActiveReports.TextBox txtBalanceAmortized = null;
        private DataDynamics.ActiveReports.Label Label2 = null;
        private DataDynamics.ActiveReports.Label Label3 = null;
        private DataDynamics.ActiveReports.TextBox txtBalanceAnnuity = null;
        private DataDynamics.ActiveReports.Label lblAmountToTransfer = null;
        private DataDynamics.ActiveReports.Label Label4 = null;
        private DataDynamics.ActiveReports.Label Label5 = null;
        private DataDynamics.ActiveReports.Label Label6 = null;
        private DataDynamics.ActiveReports.Label Label7 = null;
        private DataDynamics.ActiveReports.Label Label8 = null;
        private DataDynamics.ActiveReports.Label lblMonthly = null;
        private DataDynamics.ActiveReports.Label lblAnnual = null;
        private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		
		public void InitializeReport()
		{
            // The layout resource lives under the RMD72t folder, and the string must equal the
            // embedded resource name.
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RMD72t.r13_RMD72t_TargetSpinoffSolution.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// All 35 controls sit in Detail and are fetched by index 0 to 34. Names do not follow
			// index order: lblSplit5 sits at 5, ahead of lblSplit4 at 6. Any reordering in the rpx
			// must be mirrored here.
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
			this.lblSolution = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
			this.lblSplit1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
			this.lblSplit2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
			this.lblSplit3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
			this.lblSplit5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
			this.lblSplit4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
			this.lblSplit6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
			this.lblSplit7 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
			this.lblSplit8 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
			this.lblSplit9 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[10]));
			this.Label = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[11]));
			this.lblLife5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
			// Text boxes are interleaved with labels at 13, 14, 17 to 20, 22, 23 and 26. Casting a
			// slot that holds a Label to TextBox, or the reverse, throws InvalidCastException.
			this.txtMinDistMonthlyPayout = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[13]));
			this.txtAmortMonthlyDist = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[14]));
			this.lblAmort6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[15]));
			this.lblAnn6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[16]));
			this.txtAnnuityMonthlyDist = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[17]));
			this.txtMinDistAnnualPayoutFirstYear = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[18]));
			this.txtAmortAnnualDist = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[19]));
			this.txtAnnuityAnnualDist = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[20]));
			this.Label1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[21]));
			this.txtBalanceMinDist = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[22]));
			this.txtBalanceAmortized = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[23]));
			this.Label2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[24]));
			this.Label3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[25]));
			this.txtBalanceAnnuity = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[26]));
			this.lblAmountToTransfer = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[27]));
			this.Label4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[28]));
			this.Label5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[29]));
			this.Label6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[30]));
			this.Label7 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[31]));
			this.Label8 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[32]));
			this.lblMonthly = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[33]));
			this.lblAnnual = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[34]));
        }
		#endregion
	}
}
