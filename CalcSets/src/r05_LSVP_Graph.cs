/*
 * Builds a printable report page that compares a lump sum against single and joint pension income,
 * showing two charts and three blocks of dollar totals. The constructor calls InitializeReport
 * first, which loads the page layout from an embedded .rpx resource and binds each field to a
 * layout control by name or by position. It then hooks two events. When the report starts,
 * Report_Start reads the shared results in Globals.LSVPresults and the client's settings, renders
 * the charts into the picture controls, and writes formatted text into the labels and text boxes.
 * Each time the Detail section is formatted, Detail_Format adds a bookmark.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r05_LSVP_Graph.
	/// </summary>
	public class r05_LSVP_Graph : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// These fields stay null until InitializeReport assigns them from the loaded layout, so no
		/// event handler may run before that call.
		/// </summary>
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Label lblPara1a;
		private DataDynamics.ActiveReports.Label lblPara1b;
		private DataDynamics.ActiveReports.Label lblPara2a;
		private DataDynamics.ActiveReports.Label lblPara2b;
		private DataDynamics.ActiveReports.Label lblPara1c;
		private DataDynamics.ActiveReports.Label lblPara3a;
		private DataDynamics.ActiveReports.Label lblPara3b;
		private DataDynamics.ActiveReports.Label lblPara4b;
		private DataDynamics.ActiveReports.Label lblPara4d;
		private DataDynamics.ActiveReports.Label lblPara4f;
		private DataDynamics.ActiveReports.Label lblPara4a;
		private DataDynamics.ActiveReports.Label lblImportant;
		private DataDynamics.ActiveReports.Label lblPara2c;
		private DataDynamics.ActiveReports.Label lblPara3c;
		private DataDynamics.ActiveReports.Label lblPara5a;
		private DataDynamics.ActiveReports.Label lblPara6a;
		private DataDynamics.ActiveReports.Label Label41;
		private DataDynamics.ActiveReports.Label Label44;
		private DataDynamics.ActiveReports.Label Label45;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label Label2;
		/// <summary>
		/// Nine text boxes for total value, one per block (ten-year, twenty-five-year, remaining)
		/// and column (lump sum, single, joint); Report_Start fills them in that same
		/// block-by-column order.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtBlock1LSTotalValue;
		private DataDynamics.ActiveReports.TextBox txtBlock1SPTotalValue;
		private DataDynamics.ActiveReports.TextBox txtBlock1JPTotalValue;
		private DataDynamics.ActiveReports.TextBox txtBlock2LSTotalValue;
		private DataDynamics.ActiveReports.TextBox txtBlock2SPTotalValue;
		private DataDynamics.ActiveReports.TextBox txtBlock2JPTotalValue;
		private DataDynamics.ActiveReports.TextBox txtBlock3LSTotalValue;
		private DataDynamics.ActiveReports.TextBox txtBlock3SPTotalValue;
		private DataDynamics.ActiveReports.TextBox txtBlock3JPTotalValue;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.Label Label7;
		private DataDynamics.ActiveReports.Line Line1;
		/// <summary>
		/// Present-value counterparts of the nine total-value boxes, using the same block and
		/// column pattern.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox txtBlock1LSPresentValue;
		private DataDynamics.ActiveReports.TextBox txtBlock1SPPresentValue;
		private DataDynamics.ActiveReports.TextBox txtBlock1JPPresentValue;
		private DataDynamics.ActiveReports.TextBox txtBlock2LSPresentValue;
		private DataDynamics.ActiveReports.TextBox txtBlock2SPPresentValue;
		private DataDynamics.ActiveReports.TextBox txtBlock2JPPresentValue;
		private DataDynamics.ActiveReports.TextBox txtBlock3LSPresentValue;
		private DataDynamics.ActiveReports.TextBox txtBlock3SPPresentValue;
		private DataDynamics.ActiveReports.TextBox txtBlock3JPPresentValue;
		/// <summary>
		/// Picture frames whose Size also sets the pixel size of the chart rendered into them, so
		/// resizing a frame in the layout resizes its chart.
		/// </summary>
		private DataDynamics.ActiveReports.Picture PBFutureDollars;
		private DataDynamics.ActiveReports.Picture PBTodaysDollars;
		private DataDynamics.ActiveReports.Label Label8;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		/// <summary>
		/// The order of steps matters. InitializeReport must run before the handlers are attached,
		/// because Detail is only assigned inside it; attaching Detail.Format first would throw a
		/// NullReferenceException.
		/// </summary>
		public r05_LSVP_Graph()
		{
			//
			// Required for ActiveReports Designer support
			//
			InitializeReport();
            Detail.Format += new EventHandler(Detail_Format);
            this.ReportStart += new EventHandler(Report_Start);
            
		  
		}
        /// <summary>
        /// Runs once before any section is formatted and fills every dynamic control from one
        /// results object. Because it reads Globals at that moment, the shared results and client
        /// values must already be computed when the report runs.
        /// </summary>
        private void Report_Start(object sender, EventArgs eArgs)
        {
            CalcLSVPresults resultsObj = Globals.LSVPresults;
        
            // The same chart method draws both pictures; true produces the future-dollars chart
            // and false the today's-dollars chart. Each chart is drawn at its frame's size and
            // then converted to an image.
            PBFutureDollars.Image = CalcBook.ConvertChartToImage(resultsObj.FutureDollarsChart(PBFutureDollars.Size, true));
            PBTodaysDollars.Image = CalcBook.ConvertChartToImage(resultsObj.FutureDollarsChart(PBTodaysDollars.Size, false)); 

            // The rate is printed with two decimals and a literal percent sign, so it is expected
            // in percent units: a stored value of 6 reads "6.00%". This text replaces only the
            // start of a sentence that continues in the next label.
            lblPara2a.Text = "This analysis uses a discount rate of " + Globals.Client.LSVPvalues.TimeValueOfMoney.ToString("0.00") + "% to compare different streams of income. In other words, a";
            // The survivor percentage uses the same percent formatting, so a value of 50 reads
            // "50.00%".
            lblPara4f.Text = "3.  Taking a reduced income with a " + Globals.Client.LSVPvalues.SurvivorBenefitPercentage.ToString("0.00") + "% survivor benefit.";

            // "C0" formats as currency in the current culture, rounded to whole units: 12345.6
            // becomes "$12,346" under en-US, with no cents shown.
            txtBlock1LSTotalValue.Text = resultsObj.TenYearBlock.TotalValue.Column1_LumpSum.ToString("C0");
            txtBlock1SPTotalValue.Text = resultsObj.TenYearBlock.TotalValue.Column2_Single.ToString("C0");
            txtBlock1JPTotalValue.Text = resultsObj.TenYearBlock.TotalValue.Column3Joint.ToString("C0");
            txtBlock1LSPresentValue.Text = resultsObj.TenYearBlock.PresentValue.Column1_LumpSum.ToString("C0");
            txtBlock1SPPresentValue.Text = resultsObj.TenYearBlock.PresentValue.Column2_Single.ToString("C0");
            txtBlock1JPPresentValue.Text = resultsObj.TenYearBlock.PresentValue.Column3Joint.ToString("C0");

            // The second block repeats the first block's six assignments, using the
            // twenty-five-year results.
            txtBlock2LSTotalValue.Text = resultsObj.TwentyFiveYearBlock.TotalValue.Column1_LumpSum.ToString("C0");
            txtBlock2SPTotalValue.Text = resultsObj.TwentyFiveYearBlock.TotalValue.Column2_Single.ToString("C0");
            txtBlock2JPTotalValue.Text = resultsObj.TwentyFiveYearBlock.TotalValue.Column3Joint.ToString("C0");
            txtBlock2LSPresentValue.Text = resultsObj.TwentyFiveYearBlock.PresentValue.Column1_LumpSum.ToString("C0");
            txtBlock2SPPresentValue.Text = resultsObj.TwentyFiveYearBlock.PresentValue.Column2_Single.ToString("C0");
            txtBlock2JPPresentValue.Text = resultsObj.TwentyFiveYearBlock.PresentValue.Column3Joint.ToString("C0");

            // The third block covers the remaining period, with the same lump sum, single and
            // joint columns.
            txtBlock3LSTotalValue.Text = resultsObj.RemainingBlock.TotalValue.Column1_LumpSum.ToString("C0");
            txtBlock3SPTotalValue.Text = resultsObj.RemainingBlock.TotalValue.Column2_Single.ToString("C0");
            txtBlock3JPTotalValue.Text = resultsObj.RemainingBlock.TotalValue.Column3Joint.ToString("C0");
            txtBlock3LSPresentValue.Text = resultsObj.RemainingBlock.PresentValue.Column1_LumpSum.ToString("C0");
            txtBlock3SPPresentValue.Text = resultsObj.RemainingBlock.PresentValue.Column2_Single.ToString("C0");
            txtBlock3JPPresentValue.Text = resultsObj.RemainingBlock.PresentValue.Column3Joint.ToString("C0");
        }
        /// <summary>
        /// Runs every time the Detail section is formatted and adds a "Comparison Graph" bookmark
        /// to the first entry in the Sections collection. That bookmark lets a viewer's table of
        /// contents jump to this page.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            this.Sections[0].AddBookmark("Comparison Graph");
        }

        /// <summary>
        /// Loads the layout and then looks up each control reference. The sections are found by
        /// name, but the Detail controls are found by position, so the control order inside the
        /// .rpx file must match the indexes below exactly.
        /// </summary>
        public void InitializeReport()
        {
            // The resource name must match the embedded .rpx path exactly, including the namespace
            // and folder segments. If the name differs, no layout loads, and the section lookups
            // below fail.
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionVsLumpSum.r05_LSVP_Graph.rpx");
            // A section name that is missing from the layout yields no section, and Detail stays
            // unusable for the Format hookup in the constructor.
            this.PageHeader = (DataDynamics.ActiveReports.PageHeader)this.Sections["PageHeader"];
            this.Detail = (DataDynamics.ActiveReports.Detail)this.Sections["Detail"];
            this.PageFooter = (DataDynamics.ActiveReports.PageFooter)this.Sections["PageFooter"];
            // Each cast assumes the control at that index has the stated type. If controls are
            // inserted or reordered in the designer, this code throws InvalidCastException or,
            // when the types still match, silently binds the wrong label, for example putting a
            // rate sentence into a heading.
            this.lblTitle = (DataDynamics.ActiveReports.Label)this.Detail.Controls[0];
            this.lblPara1a = (DataDynamics.ActiveReports.Label)this.Detail.Controls[1];
            this.lblPara1b = (DataDynamics.ActiveReports.Label)this.Detail.Controls[2];
            this.lblPara2a = (DataDynamics.ActiveReports.Label)this.Detail.Controls[3];
            this.lblPara2b = (DataDynamics.ActiveReports.Label)this.Detail.Controls[4];
            this.lblPara1c = (DataDynamics.ActiveReports.Label)this.Detail.Controls[5];
            this.lblPara3a = (DataDynamics.ActiveReports.Label)this.Detail.Controls[6];
            this.lblPara3b = (DataDynamics.ActiveReports.Label)this.Detail.Controls[7];
            this.lblPara4b = (DataDynamics.ActiveReports.Label)this.Detail.Controls[8];
            this.lblPara4d = (DataDynamics.ActiveReports.Label)this.Detail.Controls[9];
            this.lblPara4f = (DataDynamics.ActiveReports.Label)this.Detail.Controls[10];
            this.lblPara4a = (DataDynamics.ActiveReports.Label)this.Detail.Controls[11];
            this.lblImportant = (DataDynamics.ActiveReports.Label)this.Detail.Controls[12];
            this.lblPara2c = (DataDynamics.ActiveReports.Label)this.Detail.Controls[13];
            this.lblPara3c = (DataDynamics.ActiveReports.Label)this.Detail.Controls[14];
            this.lblPara5a = (DataDynamics.ActiveReports.Label)this.Detail.Controls[15];
            this.lblPara6a = (DataDynamics.ActiveReports.Label)this.Detail.Controls[16];
            this.Label41 = (DataDynamics.ActiveReports.Label)this.Detail.Controls[17];
            this.Label44 = (DataDynamics.ActiveReports.Label)this.Detail.Controls[18];
            this.Label45 = (DataDynamics.ActiveReports.Label)this.Detail.Controls[19];
            this.Label = (DataDynamics.ActiveReports.Label)this.Detail.Controls[20];
            this.Label1 = (DataDynamics.ActiveReports.Label)this.Detail.Controls[21];
            this.Label2 = (DataDynamics.ActiveReports.Label)this.Detail.Controls[22];
            // Indexes 23 to 31 hold the total-value boxes, three per block in lump sum, single,
            // joint order.
            this.txtBlock1LSTotalValue = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[23];
            this.txtBlock1SPTotalValue = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[24];
            this.txtBlock1JPTotalValue = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[25];
            this.txtBlock2LSTotalValue = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[26];
            this.txtBlock2SPTotalValue = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[27];
            this.txtBlock2JPTotalValue = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[28];
            this.txtBlock3LSTotalValue = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[29];
            this.txtBlock3SPTotalValue = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[30];
            this.txtBlock3JPTotalValue = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[31];
            // The column headings and rule lines sit between the two groups of text boxes, so the
            // present-value boxes start at index 39 rather than directly after 31.
            this.Label3 = (DataDynamics.ActiveReports.Label)this.Detail.Controls[32];
            this.Line = (DataDynamics.ActiveReports.Line)this.Detail.Controls[33];
            this.Label4 = (DataDynamics.ActiveReports.Label)this.Detail.Controls[34];
            this.Label5 = (DataDynamics.ActiveReports.Label)this.Detail.Controls[35];
            this.Label6 = (DataDynamics.ActiveReports.Label)this.Detail.Controls[36];
            this.Label7 = (DataDynamics.ActiveReports.Label)this.Detail.Controls[37];
            this.Line1 = (DataDynamics.ActiveReports.Line)this.Detail.Controls[38];
            // Indexes 39 to 47 mirror the total-value layout for present values.
            this.txtBlock1LSPresentValue = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[39];
            this.txtBlock1SPPresentValue = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[40];
            this.txtBlock1JPPresentValue = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[41];
            this.txtBlock2LSPresentValue = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[42];
            this.txtBlock2SPPresentValue = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[43];
            this.txtBlock2JPPresentValue = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[44];
            this.txtBlock3LSPresentValue = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[45];
            this.txtBlock3SPPresentValue = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[46];
            this.txtBlock3JPPresentValue = (DataDynamics.ActiveReports.TextBox)this.Detail.Controls[47];
            // The two charts are the last dynamic controls, at indexes 48 and 49. Report_Start
            // depends on their Size already being set from the layout when it renders the charts.
            this.PBFutureDollars = (DataDynamics.ActiveReports.Picture)this.Detail.Controls[48];
            this.PBTodaysDollars = (DataDynamics.ActiveReports.Picture)this.Detail.Controls[49];
            this.Label8 = (DataDynamics.ActiveReports.Label)this.Detail.Controls[50];
            this.Label9 = (DataDynamics.ActiveReports.Label)this.Detail.Controls[51];
        }
	}
}
