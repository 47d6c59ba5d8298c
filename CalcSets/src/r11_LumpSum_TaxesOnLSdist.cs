/*
 * Builds the lump sum tax page from a layout loaded out of an embedded .rpx resource. When the
 * Detail section formats, a chart of tax values from Globals.LSresults is rendered to an image and
 * placed in the Picture control PB. The labels keep their layout text, since no code here changes
 * them. Globals.LSresults must hold TaxChartValues before the Detail section formats.
 */
using System;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r11_LumpSum_TaxesOnLSdist.
	/// </summary>
	public class r11_LumpSum_TaxesOnLSdist : DataDynamics.ActiveReports.ActiveReport
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Label lblTotalAssets;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Picture PB;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Label lblPara1a;
		private DataDynamics.ActiveReports.Label lblPara1b;
		private DataDynamics.ActiveReports.Label lblPara2a;
		private DataDynamics.ActiveReports.Label lblPara2b;
		private DataDynamics.ActiveReports.Label lblPara2c;
		private DataDynamics.ActiveReports.Label lblPara3a;
		private DataDynamics.ActiveReports.Label lblPara4a;
		private DataDynamics.ActiveReports.Label lblPara4b;
		private DataDynamics.ActiveReports.PageFooter PageFooter; 
		
		/// <summary>
		/// InitializeReport binds Detail before its Format event is hooked; reversing the order
		/// would dereference a null field.
		/// </summary>
		public r11_LumpSum_TaxesOnLSdist()
		{
			InitializeReport();
			this.ReportStart += new EventHandler(this.Report_Start);
		    this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}

		private void Report_Start(object sender, System.EventArgs eArgs)
		{
		}
		
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			this.Sections[0].AddBookmark("Taxes on Lump Sum Distribution");
			
			// The chart is requested at PB.Size so the image is built for the control's layout
			// size, TenYearActive from the same results is passed through to ReportChart, and the
			// image is rebuilt on each Detail format.
			this.PB.Image = CalcBook.ConvertChartToImage(Globals.LSresults.TaxChartValues.ReportChart(this.PB.Size, Globals.LSresults.TenYearActive));
		}

		public void InitializeReport()
		{
			// LoadLayout is given this type and the full resource name; the name must match the
			// embedded .rpx exactly for the layout to be found.
			this.LoadLayout(this.GetType(), "TDData.ReportSets.LumpSum.r11_LumpSum_TaxesOnLSdist.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
			this.lblTotalAssets = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[1]));
			// PB must be a Picture at Detail index 0, since Detail_Format writes its Image.
			this.PB = ((DataDynamics.ActiveReports.Picture)(this.Detail.Controls[0]));
			this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[0]));
			this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[1]));
			this.lblPara2a = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[2]));
			this.lblPara2b = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[3]));
			this.lblPara2c = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[4]));
			this.lblPara3a = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[5]));
			this.lblPara4a = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[6]));
			this.lblPara4b = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[7]));
		}
	}
}
