/*
 * Builds the lump-sum page for a fully taxable amortized level payout. The layout comes from an
 * embedded resource, a detail subreport renders the body, and two footer notes are copied from
 * Globals.LSresults.FullyTaxableAmortizedLevelPayout. Those notes are read once inside the
 * constructor, so the lump-sum results must be computed before the report object is created, and
 * later changes to them do not reach the footer.
 */
namespace CalcSets
{
    using System;
    using DataDynamics.ActiveReports;
    using DataDynamics.ActiveReports.Document;

    /// <summary>
    /// Summary description for r04_LumpSum_AmortizedPayout.
    /// </summary>
    public class r04_LumpSum_AmortizedPayout : DataDynamics.ActiveReports.ActiveReport
    {
        public r04_LumpSum_AmortizedPayout()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeReport();
            // Hooked only after InitializeReport, because Detail, SubReport and the footnote boxes
            // are unset until the layout is bound.
            this.Detail.Format += new System.EventHandler(Detail_Format);

            SubReport.Report = new r04_LumpSum_sr_AmortizedPayout();

            CalcLumpSumResults lsResults = Globals.LSresults;

            txtFootnote1.Text = lsResults.FullyTaxableAmortizedLevelPayout.Footnote1;
            txtFootnote2.Text = lsResults.FullyTaxableAmortizedLevelPayout.Footnote2;
        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // Each Detail format pass adds this bookmark to the first section in Sections,
            // labelling the page in the report's bookmark list.
            this.Sections[0].AddBookmark("Taxable - Amortized");
        }

        #region ActiveReports Designer generated code

        public void InitializeReport()
        {
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.LumpSum.r04_LumpSum_AmortizedPayout.rpx");
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
            this.SubReport = ((DataDynamics.ActiveReports.SubReport)(this.Detail.Controls[0]));
            // Footer text boxes are taken by index in GroupFooter1, so where Footnote1 and
            // Footnote2 land depends on the control order in the .rpx file.
            this.txtFootnote1 = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[0]));
            this.txtFootnote2 = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[1]));
        }

        #endregion

        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Label lblTitle;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.SubReport SubReport;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.TextBox txtFootnote1;
        private DataDynamics.ActiveReports.TextBox txtFootnote2;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
    }
}
