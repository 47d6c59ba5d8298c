/*
 * Builds a fixed page of text about a pension option, with nearly all wording taken from an
 * embedded layout that InitializeReport loads. The constructor loads that layout and binds the
 * section and label fields, then attaches two handlers. Report_Start runs once and rewrites two
 * labels using the second person's first name, or generic survivor wording when that name is
 * empty. Detail_Format adds a bookmark named "Pension Overview" each time Detail is formatted.
 * Every other label shows the text stored in the layout unchanged.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
    /// <summary>
    /// Summary description for r01_PD_PensionOverview.
    /// </summary>
    public class r01_PD_PensionOverview : DataDynamics.ActiveReports.ActiveReport
    {
        /// <summary>
        /// Section fields are filled by name from the loaded layout rather than created in code, so
        /// they stay null until InitializeReport has run.
        /// </summary>
        private PageHeader PageHeader;
        private Detail Detail;
        /// <summary>
        /// Declaration order follows the Controls index order in InitializeReport, from lblTitle at
        /// 0 to lblPara9d at 38. The paragraph numbers in the names do not follow that order;
        /// lblPara1c, for example, sits at index 5 after lblPara2b.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblTitle;
        private DataDynamics.ActiveReports.Label lblPara1a;
        private DataDynamics.ActiveReports.Label lblPara1b;
        private DataDynamics.ActiveReports.Label lblPara2a;
        private DataDynamics.ActiveReports.Label lblPara2b;
        private DataDynamics.ActiveReports.Label lblPara1c;
        private DataDynamics.ActiveReports.Label lblPara3a;
        private DataDynamics.ActiveReports.Label lblPara3b;
        private DataDynamics.ActiveReports.Label lblPara4b;
        /// <summary>
        /// This is one of the two labels whose layout text is replaced in Report_Start.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblPara4c;
        private DataDynamics.ActiveReports.Label lblPara4d;
        /// <summary>
        /// This is the other label replaced in Report_Start. Its new text is a numbered sentence
        /// that names the survivor.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblPara4f;
        private DataDynamics.ActiveReports.Label lblPara4a;
        private DataDynamics.ActiveReports.Label lblTheProblem;
        private DataDynamics.ActiveReports.Label lblImportant;
        private DataDynamics.ActiveReports.Label lblImportant1;
        private DataDynamics.ActiveReports.Label lblImportant2;
        private DataDynamics.ActiveReports.Label lblImportant3;
        private DataDynamics.ActiveReports.Label lblPara2c;
        private DataDynamics.ActiveReports.Label lblPara3c;
        private DataDynamics.ActiveReports.Label lblPara4e;
        private DataDynamics.ActiveReports.Label lblPara4g;
        private DataDynamics.ActiveReports.Label lblTheSolution;
        private DataDynamics.ActiveReports.Label lblPara5a;
        private DataDynamics.ActiveReports.Label lblPara8a;
        private DataDynamics.ActiveReports.Label lblPara6a;
        private DataDynamics.ActiveReports.Label lblPara6b;
        private DataDynamics.ActiveReports.Label lblPara6c;
        private DataDynamics.ActiveReports.Label lblPara7a;
        private DataDynamics.ActiveReports.Label lblPara7b;
        private DataDynamics.ActiveReports.Label lblPara7c;
        private DataDynamics.ActiveReports.Label lblPara7d;
        private DataDynamics.ActiveReports.Label lblPara7e;
        private DataDynamics.ActiveReports.Label lblPara8b;
        private DataDynamics.ActiveReports.Label lblPara8c;
        private DataDynamics.ActiveReports.Label lblPara9a;
        private DataDynamics.ActiveReports.Label lblPara9b;
        private DataDynamics.ActiveReports.Label lblPara9c;
        private DataDynamics.ActiveReports.Label lblPara9d;
        private PageFooter PageFooter;

        /// <summary>
        /// Loads the layout first, so the section and label fields exist before handlers are
        /// attached to Detail. A handler attached earlier would hit a null Detail.
        /// </summary>
        public r01_PD_PensionOverview()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeReport();
            // The handler listens to Detail's Format event, but the bookmark it adds goes on
            // Sections[0] rather than on Detail.
            this.Detail.Format += new EventHandler(Detail_Format);
            ReportStart += new EventHandler(Report_Start);
        } //r01_PD_PensionOverview

        /// <summary>
        /// Runs once, before any section is formatted, so label text set here shows on every page.
        /// </summary>
        void Report_Start(object sender, System.EventArgs eArgs)
        {
            // Any non-empty first name is used as the person's name. An empty name falls back to
            // the generic survivor wording.
            if (Globals.Client.Person2.FirstName.Length > 0)
            {
                // Globals.Client.Person2 and its FirstName must be non-null, since reading .Length
                // on null throws a NullReferenceException before a branch is chosen. A first name
                // N gives "to N" with no closing period, while the fallback text below ends with
                // one.
                this.lblPara4c.Text = "to " + Globals.Client.Person2.FirstName ;
            }
            else
            {
                this.lblPara4c.Text = "to your survivor." ;
            }
            // The same empty-name test is repeated inline. With an empty name the label reads "3.
            // If the Joint & Survivor option is selected and your survivor dies before you, your
            // monthly", so the sentence stays open at the end of this label.
            this.lblPara4f.Text = "3.  If the Joint & Survivor option is selected and " + (Globals.Client.Person2.FirstName.Length > 0 ? Globals.Client.Person2.FirstName : "your survivor") + " dies before you, your monthly" ;
        } //Report_Start

        /// <summary>
        /// Runs each time Detail is formatted. Sections[0] is the first section in the layout, not
        /// necessarily Detail.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            //Add the Bookmark "Pension Overview"
            this.Sections[0].AddBookmark(@"Pension Overview");
        } //Detail_Format

        #region ActiveReports Designer generated code
        /// <summary>
        /// Each label is bound by its position in its section's Controls collection. Adding,
        /// removing or reordering controls in the .rpx shifts these indexes and binds the wrong
        /// label or fails the cast.
        /// </summary>
        public void InitializeReport()
        {
            // The resource name must match the embedded .rpx's namespace path exactly. A rename of
            // the file or folder breaks loading at construction.
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionDimensions.r01_PD_PensionOverview.rpx");
            // Sections are found by the names saved in the layout. If a section is renamed there,
            // this lookup no longer finds it, and the constructor's Format subscription then
            // fails.
            PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            // Detail holds 39 labels at indexes 0 to 38. Every one of them is cast to Label, so a
            // non-label control in any of these slots throws InvalidCastException during
            // construction.
            this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
            this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
            this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
            this.lblPara2a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
            this.lblPara2b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
            this.lblPara1c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
            this.lblPara3a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
            this.lblPara3b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
            this.lblPara4b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
            // Index 9 is the label that Report_Start fills with the name. If the layout order
            // shifts, the name text lands in whichever label now sits at this index.
            this.lblPara4c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
            this.lblPara4d = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[10]));
            // Index 11 is the label that receives the numbered Joint & Survivor sentence. It is
            // subject to the same ordering rule as index 9.
            this.lblPara4f = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[11]));
            this.lblPara4a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
            this.lblTheProblem = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[13]));
            this.lblImportant = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[14]));
            this.lblImportant1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[15]));
            this.lblImportant2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[16]));
            this.lblImportant3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[17]));
            this.lblPara2c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[18]));
            this.lblPara3c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[19]));
            this.lblPara4e = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[20]));
            this.lblPara4g = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[21]));
            this.lblTheSolution = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[22]));
            this.lblPara5a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[23]));
            this.lblPara8a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[24]));
            this.lblPara6a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[25]));
            this.lblPara6b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[26]));
            this.lblPara6c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[27]));
            this.lblPara7a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[28]));
            this.lblPara7b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[29]));
            this.lblPara7c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[30]));
            this.lblPara7d = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[31]));
            this.lblPara7e = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[32]));
            this.lblPara8b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[33]));
            this.lblPara8c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[34]));
            this.lblPara9a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[35]));
            this.lblPara9b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[36]));
            this.lblPara9c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[37]));
            this.lblPara9d = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[38]));
        }
        #endregion
    }
} //CalcSets namespace
