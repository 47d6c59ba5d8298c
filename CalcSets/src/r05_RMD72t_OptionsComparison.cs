/*
 * Builds the options comparison page of the RMD72t report set from an embedded .rpx layout.
 * InitializeReport binds the group header, the sub-report control in Detail and the group footer
 * labels by section name and control index. The constructor attaches a new
 * r05_RMD72t_sr_OptionsComparison instance as the sub-report and fills the header and footer from
 * Globals.Client and Globals.RMDresults straight away, so both globals must be populated before
 * the report is constructed. Detail_Format only adds a bookmark.
 */
namespace CalcSets
{
	/// <summary>
	/// Unlike the assumptions page, its data is read once in the constructor rather than at format
	/// time.
	/// </summary>
	public class r05_RMD72t_OptionsComparison : DataDynamics.ActiveReports.ActiveReport
	{
		#region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
        private DataDynamics.ActiveReports.Label lblTitle = null;
        private DataDynamics.ActiveReports.TextBox txtClient = null;
        private DataDynamics.ActiveReports.TextBox txtRetirementValueNowAtAge = null;
        private DataDynamics.ActiveReports.TextBox txtRetirementValueProjectedAtAge = null;
        private DataDynamics.ActiveReports.TextBox txtAccountValueNow = null;
        private DataDynamics.ActiveReports.TextBox txtAccountValueProjected = null;
        private DataDynamics.ActiveReports.Label lblPara1a = null;
        private DataDynamics.ActiveReports.Label lblPara1b = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.SubReport SubReport = null;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
        private DataDynamics.ActiveReports.Label lblFootnote1 = null;
        private DataDynamics.ActiveReports.Label lblFootnote2 = null;
        private DataDynamics.ActiveReports.Label lblIllustratedInterestRate = null;
        private DataDynamics.ActiveReports.Label lblFootnote5 = null;
        private DataDynamics.ActiveReports.Label lblFootnote4 = null;
        private DataDynamics.ActiveReports.PageFooter PageFooter = null;
        /// <summary>
        /// Controls are bound per section by position: GroupHeader1 indexes 0 to 7, the sub-report
        /// at Detail index 0, and GroupFooter1 indexes 0 to 4; reordering controls in the .rpx
        /// breaks these casts.
        /// </summary>
        public void InitializeReport() {
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RMD72t.r05_RMD72t_OptionsComparison.rpx");
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
            this.txtClient = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[1]));
            this.txtRetirementValueNowAtAge = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[2]));
            this.txtRetirementValueProjectedAtAge = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[3]));
            this.txtAccountValueNow = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[4]));
            this.txtAccountValueProjected = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[5]));
            this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[6]));
            this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[7]));
            this.SubReport = ((DataDynamics.ActiveReports.SubReport)(this.Detail.Controls[0]));
            this.lblFootnote1 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[0]));
            this.lblFootnote2 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[1]));
            this.lblIllustratedInterestRate = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[2]));
            this.lblFootnote5 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[3]));
            this.lblFootnote4 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[4]));
        }
		#endregion

        /// <summary>
        /// The layout must load before the event hookup and the text assignments, since every
        /// control field is null until InitializeReport runs.
        /// </summary>
        public r05_RMD72t_OptionsComparison()
        {
            //
            // Required for ActiveReport2 Designer support
            //
            InitializeReport();

            // The handler adds the bookmark when the Detail section is formatted; the data itself
            // is set below.
            this.Detail.Format += new System.EventHandler(this.Detail_Format);

            //Load the sub-report
            this.SubReport.Report = new r05_RMD72t_sr_OptionsComparison();

            // Text is fixed at construction; later changes to Globals.Client do not reach this
            // instance.
            this.txtClient.Text = Globals.Client.CoverName;

            this.txtRetirementValueNowAtAge.Text = "Retirement account value now at age "
                + Globals.Client.Person1.Age.ToString();

            // The projected-age text is shown as given and also serves as the flag for whether a
            // projection exists.
            this.txtRetirementValueProjectedAtAge.Text = Globals.RMDresults.IncomeOptions.RetirementAcctValueProjectedToAge;
            // An empty projected-age string means no projection, so the projected amount box is
            // blanked rather than showing a value; the string must be non-null for Length to be
            // read.
            if (Globals.RMDresults.IncomeOptions.RetirementAcctValueProjectedToAge.Length > 0)
            {
                this.txtAccountValueProjected.Text = Globals.RMDresults.IncomeOptions.RetirementAcctValueProjected.ToString("C0");
            }
            else
            {
                this.txtAccountValueProjected.Text = "";
            }
            // Current value comes from the client's RMD inputs, the same AccountValue the
            // assumptions page prints, formatted as whole-unit currency.
            this.txtAccountValueNow.Text = Globals.Client.RMDvalues.AccountValue.ToString("C0");

            // The rate arrives as a preformatted string and is placed in the footer label
            // unchanged.
            this.lblIllustratedInterestRate.Text = Globals.RMDresults.IncomeOptions.IllustratedInterestRate;

        }

        /// <summary>
        /// Runs when the Detail section is formatted and only registers the navigation entry.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            // Adds an "Options Comparison" bookmark through the first section in the Sections
            // collection so the page shows in the document outline.
            this.Sections[0].AddBookmark("Options Comparison");
        }
    }
}
