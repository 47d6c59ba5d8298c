/*
 * Renders a page of mostly fixed text. InitializeReport loads the page layout from an embedded
 * .rpx resource and binds each section and label field to the controls in that layout by position.
 * The constructor runs InitializeReport first and then hooks Detail_Format. During rendering,
 * Detail_Format fills in the one data-driven sentence, which shows the tax breakpoint index rate,
 * and adds a bookmark named "Lump Sum Distributions". All other label text comes from the layout
 * file unchanged.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using SpreadsheetGear;


namespace CalcSets
{
    /// <summary>
    /// The content comes from the layout resource, and the fields below are typed handles onto that
    /// layout's controls. They hold nothing until InitializeReport has run.
    /// </summary>
    public class r01_LumpSum_LumpSumDistributions : DataDynamics.ActiveReports.ActiveReport
    {
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		/// <summary>
		/// Detail_Format is attached to this section's Format event, so the field must be assigned
		/// before the constructor subscribes.
		/// </summary>
		private Detail Detail;
        private Label lblTitle;
        private Label lblPara1a;
        private Label lblPara1b;
        private Label lblPara2a;
        private Label lblPara2b;
        private Label lblList1;
        private Label lblList2;
        private Label lblList6;
        private Label lblList7;
        private Label lblPara3a;
        private Label lblPara3b;
        private Label lblPara3c;
        private Label lblPara3f;
        private Label lblPara3d;
        private Label lblList3;
        private Label lblList4;
        private Label lblList5;
        private Label lblDisclaimers;
        private Label lblPara3e;
        private Label lblPara3h;
        private Label lblPara3i;
        private Label lblTaxRates;
        private Label lblTaxRate1;
        private Label lblTaxRate2;
        private Label lblTaxRate3;
        private Label lblTaxRate4;
        /// <summary>
        /// This is the only label whose text the shown code overwrites at run time. Detail_Format
        /// replaces its layout text.
        /// </summary>
        private Label lblTaxRate5;
        private Label lblTaxCalcs;
        private Label lblTaxCalcs1;
        private Label lblTaxCalcs2;
        private Label lblTaxCalcs3;
        private Label lblNot;
        private Label lblNot1;
        private Label lblNot2;
        private Label lblRate;
        private Label lblRate1;
        private Label lblRate2;
        private Label lblRate3;
        private Label lblRate4;
        private Label lblRate5;
        private Label lblImportant;
        private Label lblImportant1;
        private Label lblImportant2;
        private Label lblImportant3;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

        public r01_LumpSum_LumpSumDistributions()
            : base()
        {
            // This call must come before the subscription below. Detail stays null until
            // InitializeReport assigns it, and adding a handler through a null reference throws
            // NullReferenceException.
            InitializeReport();
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
        }

        /// <summary>
        /// Runs whenever the engine formats the Detail section. Each run rewrites lblTaxRate5 and
        /// calls AddBookmark again, so a Detail section formatted twice would add the bookmark
        /// twice.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // The rate is printed with two decimals, so a TaxBreakpointIndexRate of 2.5 gives
            // "...at 2.50% per year." and 3.456 gives "...at 3.46% per year." The text starts
            // mid-sentence.
            this.lblTaxRate5.Text = "illustration are indexed each year (adjusted for inflation) at " + Globals.Client.LSvalues.TaxBreakpointIndexRate.ToString("0.00") + "% per year.";
            // The bookmark is placed on the first section in the Sections collection, which gives
            // the report's bookmark list an entry for this page.
            this.Sections[0].AddBookmark("Lump Sum Distributions");
        }

        /// <summary>
        /// Sections are looked up by name and controls by position. Every field assignment
        /// therefore depends on the section names and the control order inside the .rpx file.
        /// </summary>
        public void InitializeReport()
        {
            // The second argument must match the full name of the embedded .rpx resource. Every
            // later lookup reads the sections and controls this call loads.
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.LumpSum.r01_LumpSum_LumpSumDistributions.rpx");
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            // Controls are taken by index 0 to 43 in layout order. If the .rpx reorders or inserts
            // controls, a non-Label at an index makes the cast throw InvalidCastException. A
            // different Label at that index is bound to the wrong field without any error.
            this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
            this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
            this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
            this.lblPara2a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
            this.lblPara2b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
            this.lblList1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
            this.lblList2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
            this.lblList6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
            this.lblList7 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
            this.lblPara3a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
            this.lblPara3b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[10]));
            this.lblPara3c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[11]));
            this.lblPara3f = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
            this.lblPara3d = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[13]));
            this.lblList3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[14]));
            this.lblList4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[15]));
            this.lblList5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[16]));
            this.lblDisclaimers = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[17]));
            this.lblPara3e = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[18]));
            this.lblPara3h = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[19]));
            this.lblPara3i = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[20]));
            this.lblTaxRates = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[21]));
            this.lblTaxRate1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[22]));
            this.lblTaxRate2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[23]));
            this.lblTaxRate3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[24]));
            this.lblTaxRate4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[25]));
            // Detail_Format writes to index 26, so it must stay a Label at this position for the
            // tax-rate sentence to appear in the intended place.
            this.lblTaxRate5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[26]));
            this.lblTaxCalcs = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[27]));
            this.lblTaxCalcs1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[28]));
            this.lblTaxCalcs2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[29]));
            this.lblTaxCalcs3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[30]));
            this.lblNot = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[31]));
            this.lblNot1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[32]));
            this.lblNot2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[33]));
            this.lblRate = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[34]));
            this.lblRate1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[35]));
            this.lblRate2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[36]));
            this.lblRate3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[37]));
            this.lblRate4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[38]));
            this.lblRate5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[39]));
            this.lblImportant = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[40]));
            this.lblImportant1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[41]));
            this.lblImportant2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[42]));
            this.lblImportant3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[43]));

        }

    }
}
