/*
 * Builds the Worst Case Scenario page of a report. The constructor loads the layout from an
 * embedded .rpx resource, binds the section and label fields to it, and puts a new
 * r06_PD_sr_WorstCaseScenario into the Detail section's subreport control. When the report starts,
 * two footer labels are filled from Globals.Client.PDvalues. Each time the Detail section is
 * formatted, a bookmark is added.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
    /// <summary>
    /// Summary description for r06_PD_WorstCaseScenario.
    /// </summary>
    public class r06_PD_WorstCaseScenario : DataDynamics.ActiveReports.ActiveReport
    {
        private PageHeader PageHeader;
        private GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Label lblTitle;
        private DataDynamics.ActiveReports.Label lblPara1a;
        private DataDynamics.ActiveReports.Label lblPara1b;
        private DataDynamics.ActiveReports.Label lblPara1c;
        private Detail Detail;
        private DataDynamics.ActiveReports.SubReport SubReport;
        private GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.Label lblCostOfLivingBenefit;
        private DataDynamics.ActiveReports.Label lblPara2a;
        private DataDynamics.ActiveReports.Label lblPara2b;
        private DataDynamics.ActiveReports.Label lblPara2c;
        private DataDynamics.ActiveReports.Label lblPara2d;
        private DataDynamics.ActiveReports.Label lblAmountIsComputed;
        private PageFooter PageFooter;

        public r06_PD_WorstCaseScenario()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeReport();
            // InitializeReport must run before these lines, because Detail and SubReport stay null
            // until the layout is loaded and the fields are bound.
            this.Detail.Format += new EventHandler(Detail_Format);
            SubReport.Report = new r06_PD_sr_WorstCaseScenario();
            ReportStart += new EventHandler(Report_Start);
        } //r06_PD_WorstCaseScenario


        void Report_Start(object sender, EventArgs eArgs)
        {
            CalcPDvalues values = Globals.Client.PDvalues;
            // Both rates use the format "0.00" and get a literal "%" after them, so each value
            // should already be in percent units; for example, 5 gives "rate of 5.00%".
            lblAmountIsComputed.Text = "Amount is computed using a net present value discount rate of " + values.InterestRateAssumption.ToString("0.00") + "%";
            lblCostOfLivingBenefit.Text = "Cost of living benefit increase rate equals " + values.CostOfLivingIncreaseRate.ToString("0.00") + "%";
        } //Report_Start



        /// <summary>
        /// Runs once for each Detail format pass. The bookmark goes on Sections[0] rather than on
        /// the sender, so each pass adds the same bookmark text to that section again.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            //Add the Bookmark "Worst Case Scenario"
            this.Sections[0].AddBookmark(@"Worst Case Scenario");
        } //Detail_Format

        #region ActiveReports Designer generated code
        public void InitializeReport()
        {
            // The resource name must match the embedded .rpx exactly. Every line below depends on
            // the section names and control order in that layout: if the controls are reordered in
            // the designer, a field gets the wrong label, or the cast fails if the control type
            // differs.
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionDimensions.r06_PD_WorstCaseScenario.rpx");
            PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
            Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
            PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
            this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[1]));
            this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[2]));
            this.lblPara1c = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[3]));
            // The subreport control must be the first Detail control. The constructor replaces its
            // Report after this binding.
            this.SubReport = ((DataDynamics.ActiveReports.SubReport)(this.Detail.Controls[0]));
            this.lblCostOfLivingBenefit = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[0]));
            this.lblPara2a = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[1]));
            this.lblPara2b = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[2]));
            this.lblPara2c = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[3]));
            this.lblPara2d = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[4]));
            this.lblAmountIsComputed = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[5]));
        }
        #endregion
    }
} //CalcSets namespace
