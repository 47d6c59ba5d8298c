/*
 * Lays out the amortized income page: header paragraph and footnote labels take their text from
 * Globals.RMDresults.AmortizedIncome, and the table itself comes from
 * r07_RMD72t_sr_AmortizedIncome hosted in a subreport control in Detail. All label text is set
 * once in the constructor; formatting Detail only adds a bookmark.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
    /// <summary>
    /// Summary description for r07_RMD72t_AmortizedIncome.
    /// </summary>
    public partial class r07_RMD72t_AmortizedIncome : ActiveReport
    {
		/// <summary>
		/// InitializeReport has to run before the subreport and label assignments, which
		/// dereference the fields it sets.
		/// </summary>
		public r07_RMD72t_AmortizedIncome()
		{
			InitializeReport();
            this.Detail.Format += new EventHandler(Detail_Format);

            this.SubReport.Report = new r07_RMD72t_sr_AmortizedIncome();

            // Globals.RMDresults and its AmortizedIncome member must be populated before
            // construction or the lines below throw NullReferenceException; the values are used as
            // ready-made strings with no formatting applied here.
            CalcRMDresults r = Globals.RMDresults;
            // Para1a and Para1b receive the payout start life expectancy and interest rate text,
            // both shown in the group header.
            lblPara1a.Text = r.AmortizedIncome.PayoutStartLifeExp;
            lblPara1b.Text = r.AmortizedIncome.PayoutInterestRate;
            lblFootnote1.Text = r.AmortizedIncome.Footnote1;
            lblFootnote2.Text = r.AmortizedIncome.Footnote2;
            lblFootnote3.Text = r.AmortizedIncome.Footnote3;
		}

        /// <summary>
        /// Adds the Amortized Income Option bookmark to the first entry of Sections each time
        /// Detail formats.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            //---------------------------------------------------
            // set bookmark
            //---------------------------------------------------

            Sections[0].AddBookmark("Amortized Income Option");
        }

#region ActiveReports Designer generated code

        private PageHeader PageHeader;
        private GroupHeader GroupHeader1;
        private Label lblTitle;
        private Label lblPara1b;
        private Label lblPara1a;
        private Detail Detail;
        private SubReport SubReport;
        private GroupFooter GroupFooter1;
        private Label lblFootnote1;
        private Label lblFootnote2;
        private Label lblFootnote3;
        private PageFooter PageFooter;

        /// <summary>
        /// Binds by section name and by control index; header labels come from GroupHeader1 and
        /// footnotes from GroupFooter1, each indexed from zero within its own section.
        /// </summary>
        public void InitializeReport()
        {
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RMD72t.r07_RMD72t_AmortizedIncome.rpx");
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
            // lblPara1b precedes lblPara1a in the header's control order, so their indices are 1
            // and 2 respectively; keep that pairing if the layout changes.
            this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[1]));
            this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[2]));
            this.SubReport = ((DataDynamics.ActiveReports.SubReport)(this.Detail.Controls[0]));
            this.lblFootnote1 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[0]));
            this.lblFootnote2 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[1]));
            this.lblFootnote3 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[2]));
        }

#endregion
    }
}
