/*
 * Renders one report page that holds a chart image between header labels and footer paragraphs.
 * InitializeReport loads the .rpx layout and binds the title, picture and paragraph controls by
 * position, and the constructor then hooks the report's start and Detail format events. When
 * Detail is formatted, the handler adds a "Minimum Distribution" bookmark. It then fills the
 * picture with an image converted by CalcBook.ConvertChartToImage from the chart that
 * Globals.LSresults.AnnualDistributions builds at the picture's size.
 */
using System;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using SpreadsheetGear;


namespace CalcSets
{
    public class r14_LumpSum_MinimumDistribution : DataDynamics.ActiveReports.ActiveReport
    {
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private GroupHeader GroupHeader1;
		private Label lblTitle;
		private Label lblAmount;
		private Detail Detail;
		private Picture PB;
		private GroupFooter GroupFooter1;
		private Label lblPara1a;
		private Label lblPara1b;
		private Label lblPara1c;
		private Label lblPara2a;
		private Label lblPara2b;
		private Label lblPara2c;
		private Label lblPara2d;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

        public r14_LumpSum_MinimumDistribution()
            : base()
        {
            // InitializeReport must run before the handlers are attached, because Detail is unset
            // until InitializeReport assigns it.
            InitializeReport();
            this.ReportStart += new System.EventHandler(this.Report_Start);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
        }

        private void Report_Start(object sender, EventArgs eArgs)
        {
        }

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            this.Sections[0].AddBookmark("Minimum Distribution");
            // The chart is requested at PB.Size so the image is produced for the picture control's
            // dimensions. Each Detail format replaces the previous image.
            this.PB.Image = CalcBook.ConvertChartToImage(Globals.LSresults.AnnualDistributions.ReportChart(this.PB.Size, Globals.LSresults.TenYearActive));
        }

        public void InitializeReport()
        {
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.LumpSum.r14_LumpSum_MinimumDistribution.rpx");
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
            this.lblAmount = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[1]));
            // Detail index 0 must be the Picture control. Any other control type there makes this
            // cast throw InvalidCastException.
            this.PB = ((DataDynamics.ActiveReports.Picture)(this.Detail.Controls[0]));
            this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[0]));
            this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[1]));
            this.lblPara1c = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[2]));
            this.lblPara2a = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[3]));
            this.lblPara2b = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[4]));
            this.lblPara2c = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[5]));
            this.lblPara2d = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[6]));

        }

    }
}
