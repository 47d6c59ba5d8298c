/*
 * Binds the fields of the minimum distribution requirements page to a layout loaded from an
 * embedded resource. It has only page header, detail and page footer sections, with the title and
 * all paragraph labels in the detail band, so the page is made up only of labels. InitializeReport
 * must run before the companion class attaches its detail handler.
 */
namespace CalcSets
{
    /// <summary>
    /// Summary description for r09_LumpSum_MinDistReqs.
    /// </summary>
    partial class r09_LumpSum_MinDistReqs
    {
        #region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.Label lblTitle;
        /// <summary>
        /// Paragraph labels; the field order follows the layout order, not the paragraph numbering
        /// in the names.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblPara1a;
        private DataDynamics.ActiveReports.Label lblPara1b;
        private DataDynamics.ActiveReports.Label lblPara1c;
        private DataDynamics.ActiveReports.Label lblPara2b;
        private DataDynamics.ActiveReports.Label lblPara3a;
        private DataDynamics.ActiveReports.Label lblPara3b;
        private DataDynamics.ActiveReports.Label lblPara4a;
        private DataDynamics.ActiveReports.Label lblPara4b;
        private DataDynamics.ActiveReports.Label lblTermCertain;
        private DataDynamics.ActiveReports.Label lblPara6a;
        private DataDynamics.ActiveReports.Label lblPara6b;
        private DataDynamics.ActiveReports.Label lblPara6c;
        private DataDynamics.ActiveReports.Label lblRecalculated;
        private DataDynamics.ActiveReports.Label lblPara2a;
        private DataDynamics.ActiveReports.Label lblPara2c;
        private DataDynamics.ActiveReports.Label Label;
        private DataDynamics.ActiveReports.Label lblPara3c;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
        /// <summary>
        /// Loads the layout and binds the three sections by name and the eighteen labels by index.
        /// </summary>
        public void InitializeReport()
        {
            // This call reads the layout by resource name; every section and control lookup after
            // it depends on what it loads.
            this.LoadLayout(this.GetType(), "EvtaRia.ReportSets.LumpSum.r09_LumpSum_MinDistReqs.rpx");
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            // Labels are fetched by position 0 to 17; these indexes must follow the control order
            // saved in the layout, or a cast fails or text is bound to the wrong field.
            this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
            this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
            this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
            this.lblPara1c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
            this.lblPara2b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
            this.lblPara3a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
            this.lblPara3b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
            this.lblPara4a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
            this.lblPara4b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
            this.lblTermCertain = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
            this.lblPara6a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[10]));
            this.lblPara6b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[11]));
            this.lblPara6c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
            this.lblRecalculated = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[13]));
            // lblPara2a sits at index 14, well after lblPara2b at 4, so the names do not reveal a
            // label's position.
            this.lblPara2a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[14]));
            this.lblPara2c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[15]));
            this.Label = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[16]));
            this.lblPara3c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[17]));
        }
        #endregion
    }
}
