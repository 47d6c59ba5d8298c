/*
 * Builds the annuity-income page of this report set. The layout is loaded from an embedded
 * resource, a detail subreport renders the body, and three header paragraphs are copied from
 * Globals.RMDresults.AnnuityIncome. The copy happens in the constructor, so those results must
 * exist before the report is created, and later changes to them do not show up.
 */
namespace CalcSets
{
    using System;
    using DataDynamics.ActiveReports;
    using DataDynamics.ActiveReports.Document;

    /// <summary>
    /// Summary description for r08_RMD72t_AnnuityIncome.
    /// </summary>
    public class r08_RMD72t_AnnuityIncome : DataDynamics.ActiveReports.ActiveReport
    {
        public r08_RMD72t_AnnuityIncome()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeReport();
            // Must follow InitializeReport: the Detail section, SubReport and paragraph boxes are
            // bound from the loaded layout and are null before it.
            this.Detail.Format += new System.EventHandler(Detail_Format);

            SubReport.Report = new r08_RMD72t_sr_AnnuityIncome();

            // Para1a, Para1b and Para1c fill three separate header text boxes in order; the layout
            // decides how they sit on the page.
            txtPara1a.Text = Globals.RMDresults.AnnuityIncome.Para1a;
            txtPara1b.Text = Globals.RMDresults.AnnuityIncome.Para1b;
            txtPara1c.Text = Globals.RMDresults.AnnuityIncome.Para1c;
        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // Runs on every Detail format pass and attaches the bookmark to the first section in
            // Sections, giving the page its entry in the report's bookmark list.
            this.Sections[0].AddBookmark("Annuity Income Option");
        }
    
        #region ActiveReports Designer generated code

        public void InitializeReport()
        {
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RMD72t.r08_RMD72t_AnnuityIncome.rpx");
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
            // Header controls are bound by position in GroupHeader1, with index 0 being the title,
            // so the order of controls in the .rpx layout must match these indexes.
            this.txtPara1a = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[1]));
            this.txtPara1b = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[2]));
            this.txtPara1c = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[3]));
            this.txtMortalityTable = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[4]));
            this.SubReport = ((DataDynamics.ActiveReports.SubReport)(this.Detail.Controls[0]));
        }

        #endregion

        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Label lblTitle;
        private DataDynamics.ActiveReports.TextBox txtPara1a;
        private DataDynamics.ActiveReports.TextBox txtPara1b;
        private DataDynamics.ActiveReports.TextBox txtPara1c;
        private DataDynamics.ActiveReports.TextBox txtMortalityTable;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.SubReport SubReport;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
    }
}
