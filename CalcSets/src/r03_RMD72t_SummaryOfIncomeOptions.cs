/*
 * Renders an income-options report page whose layout comes from an embedded resource and whose
 * three picture frames are filled with charts at format time. InitializeReport binds every section
 * and control by its position in the layout, and the constructor then hooks Detail_Format. On each
 * Format of the detail section, a bookmark is added and the shared RMD results object draws one
 * chart per income option (minimum distribution, amortized, annuity), each sized to its own
 * picture frame. Globals.RMDresults must therefore be populated before the report runs.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	public class r03_RMD72t_SummaryOfIncomeOptions : DataDynamics.ActiveReports.ActiveReport 
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Label lblPara1b;
		private DataDynamics.ActiveReports.Label lblPara1c;
		private DataDynamics.ActiveReports.Label lblPara2c;
		private DataDynamics.ActiveReports.Label lblPara2d;
		private DataDynamics.ActiveReports.Label lblPara2e;
		private DataDynamics.ActiveReports.Label lblMinDist;
		private DataDynamics.ActiveReports.Label lblMinDist1;
		private DataDynamics.ActiveReports.Label lblMinDist2;
		private DataDynamics.ActiveReports.Label lblMinDist3;
		private DataDynamics.ActiveReports.Label lblAmortized;
		private DataDynamics.ActiveReports.Label lblAmortized1;
		private DataDynamics.ActiveReports.Label lblAmortized2;
		private DataDynamics.ActiveReports.Label lblAmortized3;
		private DataDynamics.ActiveReports.Label lblAmortized4;
		private DataDynamics.ActiveReports.Label lblAmortized5;
		private DataDynamics.ActiveReports.Label lblPara1a;
		private DataDynamics.ActiveReports.Label lblPara2b;
		private DataDynamics.ActiveReports.Label lblPara2a;
		private DataDynamics.ActiveReports.Label lblMinDist4;
		private DataDynamics.ActiveReports.Label lblMinDist5;
		private DataDynamics.ActiveReports.Label lblMinDist6;
		private DataDynamics.ActiveReports.Label lblMinDist7;
		/// <summary>
		/// Picture frame filled at format time with the minimum distribution chart; the labels
		/// around it carry only text from the layout.
		/// </summary>
		private DataDynamics.ActiveReports.Picture pbMinimumDistribution;
		private DataDynamics.ActiveReports.Label lblMinDist8;
		private DataDynamics.ActiveReports.Label lblMinDist9;
		private DataDynamics.ActiveReports.Label lblMinDistA;
		private DataDynamics.ActiveReports.Label lblAnnuitized;
		private DataDynamics.ActiveReports.Label lblAnnuitized1;
		private DataDynamics.ActiveReports.Label lblAnnuitized2;
		private DataDynamics.ActiveReports.Label lblAnnuitized3;
		private DataDynamics.ActiveReports.Label lblAnnuitized4;
		private DataDynamics.ActiveReports.Picture pbAmortizedIncome;
		private DataDynamics.ActiveReports.Picture pbAnnuitizedIncome;
		private DataDynamics.ActiveReports.Label lblAnnuitized7;
		private DataDynamics.ActiveReports.Label lblAnnuitized8;
		private DataDynamics.ActiveReports.Label lblAnnuitized9;
		private DataDynamics.ActiveReports.Label lblAnnuitizedA;
		private DataDynamics.ActiveReports.Label lblAnnuitizedB;
		private DataDynamics.ActiveReports.Label lblFootnote1;
		private DataDynamics.ActiveReports.Label lblFootnote2;
		private DataDynamics.ActiveReports.Label lblFootnote3;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		public r03_RMD72t_SummaryOfIncomeOptions()
		{
			InitializeReport();
			// Hooked after InitializeReport because Detail is null until the layout has been
			// loaded and bound.
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// Added on the first section in the Sections collection, not on Detail itself.
			this.Sections[0].AddBookmark("Income Options"); // Creates the parent bookmark with the text "Income Options".

			// Passing the frame's own Size makes the chart render at the frame's dimensions, so
			// ConvertChartToImage returns an image that fits the frame.
			pbMinimumDistribution.Image = CalcBook.ConvertChartToImage
				(Globals.RMDresults.IncomeOptionChart(pbMinimumDistribution.Size, CalcRMDresults.IncomeOptionChartType.MinDist));

			// The same chart call with the Amortized type; only the chart kind and the target
			// frame differ from the call above.
			pbAmortizedIncome.Image = CalcBook.ConvertChartToImage
				(Globals.RMDresults.IncomeOptionChart(pbAmortizedIncome.Size, CalcRMDresults.IncomeOptionChartType.Amortized));

			// The Annuity chart uses the third frame's size, which may differ from the other two
			// frames in the layout.
			pbAnnuitizedIncome.Image = CalcBook.ConvertChartToImage
				(Globals.RMDresults.IncomeOptionChart(pbAnnuitizedIncome.Size, CalcRMDresults.IncomeOptionChartType.Annuity));
		}

		public void InitializeReport()
		{
			// LoadLayout reads the .rpx resource embedded in the assembly that holds this type, so
			// the resource name must match the embedded name exactly.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RMD72t.r03_RMD72t_SummaryOfIncomeOptions.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));

			// Each control is fetched by index, and the index follows the layout's order rather
			// than the field names (lblPara1b is at 1, lblPara1a at 16). A layout with fewer than
			// 42 controls throws an index error, and a control of another type at any index throws
			// an invalid cast.
			DataDynamics.ActiveReports.ControlCollection controls = this.Detail.Controls;
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(controls[0]));
			this.lblPara1b = ((DataDynamics.ActiveReports.Label)(controls[1]));
			this.lblPara1c = ((DataDynamics.ActiveReports.Label)(controls[2]));
			this.lblPara2c = ((DataDynamics.ActiveReports.Label)(controls[3]));
			this.lblPara2d = ((DataDynamics.ActiveReports.Label)(controls[4]));
			this.lblPara2e = ((DataDynamics.ActiveReports.Label)(controls[5]));
			this.lblMinDist = ((DataDynamics.ActiveReports.Label)(controls[6]));
			this.lblMinDist1 = ((DataDynamics.ActiveReports.Label)(controls[7]));
			this.lblMinDist2 = ((DataDynamics.ActiveReports.Label)(controls[8]));
			this.lblMinDist3 = ((DataDynamics.ActiveReports.Label)(controls[9]));
			this.lblAmortized = ((DataDynamics.ActiveReports.Label)(controls[10]));
			this.lblAmortized1 = ((DataDynamics.ActiveReports.Label)(controls[11]));
			this.lblAmortized2 = ((DataDynamics.ActiveReports.Label)(controls[12]));
			this.lblAmortized3 = ((DataDynamics.ActiveReports.Label)(controls[13]));
			this.lblAmortized4 = ((DataDynamics.ActiveReports.Label)(controls[14]));
			this.lblAmortized5 = ((DataDynamics.ActiveReports.Label)(controls[15]));
			this.lblPara1a = ((DataDynamics.ActiveReports.Label)(controls[16]));
			this.lblPara2b = ((DataDynamics.ActiveReports.Label)(controls[17]));
			this.lblPara2a = ((DataDynamics.ActiveReports.Label)(controls[18]));
			this.lblMinDist4 = ((DataDynamics.ActiveReports.Label)(controls[19]));
			this.lblMinDist5 = ((DataDynamics.ActiveReports.Label)(controls[20]));
			this.lblMinDist6 = ((DataDynamics.ActiveReports.Label)(controls[21]));
			this.lblMinDist7 = ((DataDynamics.ActiveReports.Label)(controls[22]));
			// Index 23 is the first Picture control; every other index up to 31 is a Label.
			this.pbMinimumDistribution = ((DataDynamics.ActiveReports.Picture)(controls[23]));
			this.lblMinDist8 = ((DataDynamics.ActiveReports.Label)(controls[24]));
			this.lblMinDist9 = ((DataDynamics.ActiveReports.Label)(controls[25]));
			this.lblMinDistA = ((DataDynamics.ActiveReports.Label)(controls[26]));
			this.lblAnnuitized = ((DataDynamics.ActiveReports.Label)(controls[27]));
			this.lblAnnuitized1 = ((DataDynamics.ActiveReports.Label)(controls[28]));
			this.lblAnnuitized2 = ((DataDynamics.ActiveReports.Label)(controls[29]));
			this.lblAnnuitized3 = ((DataDynamics.ActiveReports.Label)(controls[30]));
			this.lblAnnuitized4 = ((DataDynamics.ActiveReports.Label)(controls[31]));
			// Indexes 32 and 33 must be Picture controls, because Detail_Format assigns chart
			// images to both.
			this.pbAmortizedIncome = ((DataDynamics.ActiveReports.Picture)(controls[32]));
			this.pbAnnuitizedIncome = ((DataDynamics.ActiveReports.Picture)(controls[33]));
			this.lblAnnuitized7 = ((DataDynamics.ActiveReports.Label)(controls[34]));
			this.lblAnnuitized8 = ((DataDynamics.ActiveReports.Label)(controls[35]));
			this.lblAnnuitized9 = ((DataDynamics.ActiveReports.Label)(controls[36]));
			this.lblAnnuitizedA = ((DataDynamics.ActiveReports.Label)(controls[37]));
			this.lblAnnuitizedB = ((DataDynamics.ActiveReports.Label)(controls[38]));
			this.lblFootnote1 = ((DataDynamics.ActiveReports.Label)(controls[39]));
			this.lblFootnote2 = ((DataDynamics.ActiveReports.Label)(controls[40]));
			// Index 41 is the last control bound; any control added later to the layout stays
			// unreferenced here unless it gets its own field and index.
			this.lblFootnote3 = ((DataDynamics.ActiveReports.Label)(controls[41]));
		}
	}
}
