/*
 * Builds the IRA Rollover RMD page of a lump sum report. The constructor loads the layout from an
 * embedded .rpx resource and binds the section fields and two controls. It then puts a new
 * r07_LumpSum_sr_IRARolloverMinDist into the Detail subreport. Each Detail format pass adds a
 * bookmark.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
    /// <summary>
    /// Summary description for r07_LumpSum_IRARolloverMinDist.
    /// </summary>
    public class r07_LumpSum_IRARolloverMinDist : DataDynamics.ActiveReports.ActiveReport
    {
        private PageHeader PageHeader;
        private GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Label lblTitle;
        private Detail Detail;
        private DataDynamics.ActiveReports.SubReport SubReport;
        private GroupFooter GroupFooter1;
        private PageFooter PageFooter;

        public r07_LumpSum_IRARolloverMinDist()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeReport();
            // This hookup depends on InitializeReport having already bound Detail and SubReport;
            // before that call both fields are null.
            this.Detail.Format += new EventHandler(Detail_Format);
            SubReport.Report = new r07_LumpSum_sr_IRARolloverMinDist();
        } //r07_LumpSum_IRARolloverMinDist

        /// <summary>
        /// The bookmark is added to Sections[0] rather than to the sender, once per Detail format
        /// pass.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            //Add the Bookmark "IRA Rollover - RMD"
            this.Sections[0].AddBookmark(@"IRA Rollover - RMD");
        } //Detail_Format

        #region ActiveReports Designer generated code
        public void InitializeReport()
        {
            // The casts below depend on this layout's section names and on the control order
            // within each section.
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.LumpSum.r07_LumpSum_IRARolloverMinDist.rpx");
            PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
            Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
            PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
            // The subreport must be the first control in Detail, or this cast fails.
            this.SubReport = ((DataDynamics.ActiveReports.SubReport)(this.Detail.Controls[0]));
        }
        #endregion
    }
} //CalcSets namespace
