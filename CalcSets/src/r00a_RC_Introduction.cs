/*
 * Shows the introduction page of the Roth conversion report set. All of its text comes from the
 * embedded layout resource. The only runtime work is adding a bookmark each time the detail
 * section is formatted.
 */
using System;

namespace CalcSets
{
	public class r00a_RC_Introduction : DataDynamics.ActiveReports.ActiveReport
	{
		public r00a_RC_Introduction()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();

		}

		/// <summary>
		/// Adds a bookmark entry called "Conversion Overview" and reads no data, so this page does
		/// not depend on any Globals state.
		/// </summary>
		private void Detail_Format(Object sender, EventArgs eArgs)
		{
			// The bookmark is attached to the section at index 0 of the Sections collection, which
			// need not be the Detail section bound below.
			Sections[0].AddBookmark("Conversion Overview");
		}

		#region ActiveReports Designer generated code
		public void InitializeReport()
		{
			// LoadLayout reads the rpx resource named by this string from the assembly of this
			// report's type, so the name must match the embedded resource exactly.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RothConversion.r00a_RC_Introduction.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// Fields are bound by position in Detail.Controls, not by name. If the rpx reorders
			// its controls, a field can end up on the wrong label.
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
			this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
			this.Label1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
			this.Label2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
			this.Label4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
			this.Label5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
			this.Label6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
			this.lblTaxation1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
			this.Label9 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
			this.Label = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
			// The handler is attached only after Detail has been assigned above, because before
			// that the field is null.
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}

		#endregion

		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Label lblPara1a;
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.Label lblTaxation1;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
	}
}
