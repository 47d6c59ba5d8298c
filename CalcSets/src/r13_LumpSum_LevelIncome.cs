/*
 * Renders the level income page of the lump sum set: labels come from the embedded layout, and a
 * chart image is drawn into the Picture control PB whenever Detail formats. The chart is built
 * from Globals.LSresults.SpendableIncome at PB's size using the TenYearActive flag, then turned
 * into an image by CalcBook.ConvertChartToImage. Globals.LSresults must be set before the report
 * runs, though not before construction, since the constructor does not read it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
    /// <summary>
    /// Summary description for r13_LumpSum_LevelIncome.
    /// </summary>
    public partial class r13_LumpSum_LevelIncome : ActiveReport
    {
		/// <summary>
		/// Binds fields first, since the Detail.Format subscription needs the Detail field that
		/// InitializeReport assigns.
		/// </summary>
		public r13_LumpSum_LevelIncome()
		{
			InitializeReport();

            ReportStart += new EventHandler(Report_Start);
            this.Detail.Format += new EventHandler(Detail_Format);
		}

        private void Report_Start(object sender, EventArgs eArgs)
        {
        }

        /// <summary>
        /// Runs each time Detail formats: adds the Level Income bookmark to the first entry of
        /// Sections, then regenerates the chart image.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            //---------------------------------------------------
            // set bookmark
            //---------------------------------------------------

            Sections[0].AddBookmark("Level Income");

            //---------------------------------------------------
            // graph
            //---------------------------------------------------
            
            PB.Image = CalcBook.ConvertChartToImage(Globals.LSresults.SpendableIncome.ReportChart(this.PB.Size, Globals.LSresults.TenYearActive));
        }

#region ActiveReports Designer generated code

        private PageHeader PageHeader;
        private GroupHeader GroupHeader1;
        private Label lblTitle;
        private Label lblTotalSpendableIncome;
        private Detail Detail;
        private Picture PB;
        private GroupFooter GroupFooter1;
        private Label lblPara1a;
        private Label lblPara2a;
        private Label lblPara2b;
        private Label lblPara2c;
        private Label lblPara3a;
        private Label lblPara3b;
        private PageFooter PageFooter;

        /// <summary>
        /// Loads the layout resource and binds sections by name and controls by index; the six
        /// paragraph labels are indices 0 to 5 of GroupFooter1 and must stay in that order in the
        /// layout.
        /// </summary>
        public void InitializeReport()
        {
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.LumpSum.r13_LumpSum_LevelIncome.rpx");
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
            this.lblTotalSpendableIncome = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[1]));
            this.PB = ((DataDynamics.ActiveReports.Picture)(this.Detail.Controls[0]));
            this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[0]));
            this.lblPara2a = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[1]));
            this.lblPara2b = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[2]));
            this.lblPara2c = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[3]));
            this.lblPara3a = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[4]));
            this.lblPara3b = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[5]));
        }

#endregion
    }
}
