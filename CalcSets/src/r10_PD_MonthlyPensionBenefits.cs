/*
 * An ActiveReports report that shows one picture, the monthly pension benefit chart for the client
 * and spouse, plus header and footer labels laid out in an embedded rpx file. The constructor
 * first calls InitializeReport, which loads the layout and binds each section and control to a
 * field by name or index, and only then attaches the two event handlers. When the report runs,
 * Report_Start asks Globals.PDresults for a chart sized to the picture control and turns it into a
 * bitmap through CalcBook.ConvertChartToImage. Globals.PDresults must therefore hold calculated
 * results before the report runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Dundas.Charting.WinControl;

namespace CalcSets
{
    /// <summary>
    /// Summary description for r10_PD_MonthlyPensionBenefits.
    /// </summary>
    public class r10_PD_MonthlyPensionBenefits : ActiveReport
    {

        /// <summary>
        /// Shows the monthly benefit chart for the client and spouse as a single picture control.
        /// </summary>
        public r10_PD_MonthlyPensionBenefits()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeReport();
            // ReportStart fires once, before any section is formatted, so the picture already
            // holds its image when the detail section prints.
            this.ReportStart += new EventHandler(Report_Start);
            // This line must come after InitializeReport, because Detail is null until that method
            // assigns it, and attaching the handler earlier would throw a NullReferenceException.
            this.Detail.Format += new EventHandler(Detail_Format);
        }

        /// <summary>
        /// The chart is drawn at the picture control's size, so the image fits without scaling. If
        /// conversion fails, the image is set to null and the area prints blank.
        /// </summary>
        void Report_Start(object sender, EventArgs eArgs)
        {
            // ReportChart runs before ConvertChartToImage is entered, so an exception from
            // ReportChart is not covered by that method's catch and leaves Report_Start.
            PB.Image = CalcBook.ConvertChartToImage( Globals.PDresults.MonthlyBenefitForYouAndSpouse.ReportChart(PB.Size) );
        }

        /// <summary>
        /// This adds a bookmark each time the detail section is formatted, so more than one detail
        /// row would produce duplicate entries.
        /// </summary>
        void Detail_Format(object sender, EventArgs eArgs)
        {
            // Sections[0] is the first section in the layout's order, not necessarily Detail.
            this.Sections[0].AddBookmark("Monthly Pension Benefits");
        }

        /// <summary>
        /// The indexes must match the control order in the rpx file, and each cast must match that
        /// control's type.
        /// </summary>
        public void InitializeReport()
        {
            // The resource name is the default namespace followed by the folder path of the rpx
            // file, so moving or renaming that file means changing this string.
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionDimensions.r10_PD_MonthlyPensionBenefits.rpx");
            // Sections are looked up by the names given in the layout, and each cast throws
            // InvalidCastException if the section with that name has a different type.
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
            this.lblAmount = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[1]));
            // PB is the only detail control bound here, and Report_Start writes the chart into it,
            // so index 0 of Detail must stay the Picture control.
            this.PB = ((DataDynamics.ActiveReports.Picture)(this.Detail.Controls[0]));
            // The footer labels are bound by position from index 0 to 18, so inserting a control
            // earlier in the layout's GroupFooter1 shifts every later index.
            this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[0]));
            this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[1]));
            this.lblPara1c = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[2]));
            this.lblPara1d = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[3]));
            this.lblPara2a = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[4]));
            this.lblPara2b = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[5]));
            this.Label1 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[6]));
            this.Label = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[7]));
            this.Label2 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[8]));
            this.Label3 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[9]));
            this.Label4 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[10]));
            this.Label5 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[11]));
            this.Label6 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[12]));
            this.Label7 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[13]));
            this.Label8 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[14]));
            this.Label9 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[15]));
            this.Label10 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[16]));
            this.Label11 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[17]));
            this.Label12 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[18]));
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// These fields stay null until InitializeReport assigns them, so no code can use them
        /// before that call.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
        private DataDynamics.ActiveReports.Label lblTitle = null;
        private DataDynamics.ActiveReports.Label lblAmount = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.Picture PB = null;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
        private DataDynamics.ActiveReports.Label lblPara1a = null;
        private DataDynamics.ActiveReports.Label lblPara1b = null;
        private DataDynamics.ActiveReports.Label lblPara1c = null;
        private DataDynamics.ActiveReports.Label lblPara1d = null;
        private DataDynamics.ActiveReports.Label lblPara2a = null;
        private DataDynamics.ActiveReports.Label lblPara2b = null;
        private DataDynamics.ActiveReports.Label Label1 = null;
        private DataDynamics.ActiveReports.Label Label = null;
        private DataDynamics.ActiveReports.Label Label2 = null;
        private DataDynamics.ActiveReports.Label Label3 = null;
        private DataDynamics.ActiveReports.Label Label4 = null;
        private DataDynamics.ActiveReports.Label Label5 = null;
        private DataDynamics.ActiveReports.Label Label6 = null;
        private DataDynamics.ActiveReports.Label Label7 = null;
        private DataDynamics.ActiveReports.Label Label8 = null;
        private DataDynamics.ActiveReports.Label Label9 = null;
        private DataDynamics.ActiveReports.Label Label10 = null;
        private DataDynamics.ActiveReports.Label Label11 = null;
        private DataDynamics.ActiveReports.Label Label12 = null;
        private DataDynamics.ActiveReports.PageFooter PageFooter = null;
        #endregion
    }

}
