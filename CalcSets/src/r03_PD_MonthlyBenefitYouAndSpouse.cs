/*
 * Builds the monthly-benefit page for the case where the spouse survives. The layout is loaded
 * from an embedded resource, and a detail subreport renders the body. The header subtitle and
 * footer note are copied from Globals.PDresults.MonthlyBenefitForYouAndSpouse when the report
 * starts, so those results must be filled in before the report is run.
 */
namespace CalcSets
{
    using System;
    using DataDynamics.ActiveReports;
    using DataDynamics.ActiveReports.Document;

    /// <summary>
    /// Summary description for r03_PD_MonthlyBenefitYouAndSpouse.
    /// </summary>
    public class r03_PD_MonthlyBenefitYouAndSpouse : DataDynamics.ActiveReports.ActiveReport
    {
        public r03_PD_MonthlyBenefitYouAndSpouse()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeReport();
            // InitializeReport has to run first, since Detail and SubReport stay null until the
            // layout is loaded and its sections are bound.
            this.Detail.Format += new System.EventHandler(Detail_Format);

            SubReport.Report = new r03_PD_sr_MonthlyBenefitYouAndSpouse();

            this.ReportStart += new EventHandler(Report_Start);
        }

        /// <summary>
        /// Runs when report processing begins rather than at construction, so the subtitle and
        /// footnote show the pension results as they stand when the report is run.
        /// </summary>
        private void Report_Start(object sender, EventArgs eArgs)
        {
            CalcPDresults.MonthlyPensionValues calcResults = Globals.PDresults.MonthlyBenefitForYouAndSpouse;
            this.lblSubTitle.Text = calcResults.SubTitle;
            this.lblFootnote2.Text = calcResults.Footnote;
        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // Called on each format pass of the Detail section; the bookmark goes on the first
            // entry in Sections, which gives the page its entry in the report's bookmark list.
            this.Sections[0].AddBookmark("Benefit - Spouse Survives");
        }

        #region ActiveReports Designer generated code

        public void InitializeReport()
        {
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionDimensions.r03_PD_MonthlyBenefitYouAndSpouse.rpx");
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            // Controls are looked up by position within each section, so reordering them in the
            // .rpx layout would cast the wrong control or throw.
            this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
            this.lblSubTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[1]));
            this.SubReport = ((DataDynamics.ActiveReports.SubReport)(this.Detail.Controls[0]));
            this.lblFootnote2 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[0]));
        }

        #endregion

        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Label lblTitle;
        private DataDynamics.ActiveReports.Label lblSubTitle;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.SubReport SubReport;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.Label lblFootnote2;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
    }
}
