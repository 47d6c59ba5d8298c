/*
 * Shows a page of fixed explanatory text. InitializeReport loads the embedded layout and binds
 * three sections plus 28 labels by position, and the constructor hooks Detail_Format. No label
 * text is set in code, so all the wording, including the paragraph pieces and headings, comes from
 * the .rpx resource itself. The only runtime work is adding an "Options and Terms" bookmark when
 * Detail formats, which gives the page an entry in the document's bookmark list.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
namespace CalcSets
{
	/// <summary>
	/// Summary description for r08_LumpSum_OptionsAndTerms.
	/// </summary>
	public class r08_LumpSum_OptionsAndTerms : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// No code here reads or writes these labels after binding. To change what the page says,
		/// edit the layout, not this class.
		/// </summary>
		private PageHeader PageHeader;
		private Detail Detail;
		private Label lblTitle;
		private Label lblPara1a;
		private Label lblPara1b;
		private Label lblPara1c;
		private Label lblPara2b;
		private Label lblPara3a;
		private Label lblPara3b;
		private Label lblMinDistAllowance;
		private Label lblPara4a;
		private Label lblPara4b;
		private Label lblTaxRates;
		private Label lblPara5a;
		private Label lblPara5b;
		private Label lblPara6a;
		private Label lblPara6b;
		private Label lblPara6c;
		private Label lblEarlyTax;
		private Label lblPara7a;
		private Label lblPara7b;
		private Label lblPara7c;
		private Label lblPara8a;
		private Label lblPara7d;
		private Label lblPara7e;
		private Label lblPara7f;
		private Label lblSpecialTen;
		private Label lblPara2a;
		private Label lblPara2c;
		private Label lblPara2d;
		private PageFooter PageFooter;

		public r08_LumpSum_OptionsAndTerms()
		{
			// InitializeReport assigns Detail, so it must come before the Format subscription.
			InitializeReport();
			this.Detail.Format += new EventHandler(Detail_Format);
		}

		#region ActiveReports Designer generated code

		/// <summary>
		/// No Globals are read here, so this report can render without any calculation results
		/// being set. The handler only adds the bookmark through Sections[0], once per Format pass.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{

			this.Sections[0].AddBookmark("Options and Terms");
		}

		public void InitializeReport()
		{
			// The name must match the embedded resource exactly, including the LumpSum folder
			// segment, since every section and control lookup below depends on it.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.LumpSum.r08_LumpSum_OptionsAndTerms.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// Positions follow the layout's stored order, not the paragraph numbering. lblPara2b
			// sits at 4 while lblPara2a, 2c and 2d sit at 25 to 27, and lblPara8a comes between 7c
			// and 7d. Any control added or moved in the layout must be matched here by index.
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
			this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
			this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
			this.lblPara1c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
			this.lblPara2b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
			this.lblPara3a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
			this.lblPara3b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
			this.lblMinDistAllowance = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
			this.lblPara4a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
			this.lblPara4b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
			this.lblTaxRates = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[10]));
			this.lblPara5a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[11]));
			this.lblPara5b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
			this.lblPara6a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[13]));
			this.lblPara6b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[14]));
			this.lblPara6c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[15]));
			this.lblEarlyTax = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[16]));
			this.lblPara7a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[17]));
			this.lblPara7b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[18]));
			this.lblPara7c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[19]));
			this.lblPara8a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[20]));
			this.lblPara7d = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[21]));
			this.lblPara7e = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[22]));
			this.lblPara7f = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[23]));
			this.lblSpecialTen = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[24]));
			this.lblPara2a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[25]));
			this.lblPara2c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[26]));
			this.lblPara2d = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[27]));
		}

		#endregion
	}
}
