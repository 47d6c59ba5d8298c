/*
 * Renders a report page of two inflation charts. The constructor loads the layout and binds the
 * section and control fields in InitializeReport, then hooks two events. When the report starts,
 * Report_Start writes the inflation rate into both captions and fills each picture with a chart
 * image sized to that picture. Each time the detail section formats, Detail_Format adds a PDF
 * bookmark.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r04_Inflation_Graphs.
	/// </summary>
	public class r04_Inflation_Graphs : DataDynamics.ActiveReports.ActiveReport
	{
		public r04_Inflation_Graphs()
		{
			//
			// Required for Win Form Designer support
			//
			InitializeReport();
			// The handlers are attached only after InitializeReport, because Detail stays null
			// until that method binds it and subscribing earlier would throw a
			// NullReferenceException.
			this.Detail.Format += new EventHandler(Detail_Format);
			this.ReportStart += new EventHandler(Report_Start);
		}

		#region ActiveReports Designer generated code

		// NOTE: The following procedure is required by the ActiveReports Designer
		// It can be modified using the ActiveReports Designer.
		// Do not modify it using the code editor.
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.Label lblTitle = null;
		private DataDynamics.ActiveReports.Picture PBCapital = null;
		private DataDynamics.ActiveReports.Picture PBPower = null;
		private DataDynamics.ActiveReports.Label lblCapital = null;
		private DataDynamics.ActiveReports.Label lblPower = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;

		private void Report_Start(object sender, EventArgs eArgs)
		{
			CalcInflationValues inflationValues = Globals.Client.INFvalues;
			CalcInflationResults inflationResults = Globals.INFresults;
			// The "0.##" format keeps at most two decimals and drops trailing zeros, so a rate of
			// 3.5 prints as "3.5" and 4 prints as "4".
			lblCapital.Text = "Effect of " + inflationValues.InflationRate.ToString("0.##") + "% Inflation on Capital Requirements";
			lblPower.Text = "Effect of " + inflationValues.InflationRate.ToString("0.##") + "% Inflation on Purchasing Power";
			// Each chart is requested at the size of its picture control, so the converted image
			// matches the space it fills.
			PBCapital.Image = CalcBook.ConvertChartToImage(inflationResults.CapitalRequirementChart(PBCapital.Size));
			PBPower.Image = CalcBook.ConvertChartToImage(inflationResults.PurchasingPowerChart(PBPower.Size));
		}

		/// <summary>
		/// This runs on every Detail format, so a bookmark is added each time the section is
		/// formatted.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			//Create a bookmark for use in creating a PDF
			this.Sections[0].AddBookmark("Graphs");
		}

		public void InitializeReport()
		{
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.Inflation.r04_Inflation_Graphs.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			// Controls are bound by their index in the loaded layout, so reordering controls in
			// the .rpx either binds the wrong control or throws InvalidCastException.
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
			this.PBCapital = ((DataDynamics.ActiveReports.Picture)(this.Detail.Controls[1]));
			this.PBPower = ((DataDynamics.ActiveReports.Picture)(this.Detail.Controls[2]));
			this.lblCapital = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
			this.lblPower = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
		}

		#endregion
	}
}
