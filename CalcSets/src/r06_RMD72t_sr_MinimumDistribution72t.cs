/*
 * Renders a minimum-distribution table as a grid of figures. InitializeReport loads the layout
 * from an embedded .rpx resource and binds fields to the sections and controls in it: column
 * captions and lines in GroupHeader1, text boxes for each row in Detail, and text boxes for the
 * totals in GroupFooter1. When the report starts, it is bound to the row collection in
 * Globals.RMDresults. As each detail row is formatted, every numeric text box is switched to a
 * whole-number format with negatives in parentheses. InitializeReport has to run before any event
 * is hooked, because the section fields are null until it binds them.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r06_RMD72t_sr_MinimumDistribution72t.
	/// </summary>
	public class r06_RMD72t_sr_MinimumDistribution72t : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// The constructor relies on InitializeReport having assigned Detail before the Format
		/// subscription below.
		/// </summary>
		public r06_RMD72t_sr_MinimumDistribution72t()
		{
			//
			// Required for Win Form Designer support
			//
			InitializeReport();
			this.ReportStart += new EventHandler(Report_Start);
			this.Detail.Format += new EventHandler(Detail_Format);
		}

		#region ActiveReports Designer generated code

		// NOTE: The following procedure is required by the ActiveReports Designer
		// It can be modified using the ActiveReports Designer.
		// Do not modify it using the code editor.

		#region ActiveReports Designer generated fields

		private DataDynamics.ActiveReports.PageHeader PageHeader = null;
		/// <summary>
		/// The GroupHeader1 fields hold the column captions and divider lines. They match controls
		/// 0 to 26 of that section in the layout.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
		private DataDynamics.ActiveReports.Label lblAge = null;
		private DataDynamics.ActiveReports.Line Line3 = null;
		private DataDynamics.ActiveReports.Line Line5 = null;
		private DataDynamics.ActiveReports.Label lblRMD = null;
		private DataDynamics.ActiveReports.Label lblRMDage = null;
		private DataDynamics.ActiveReports.Label lblAnnual = null;
		private DataDynamics.ActiveReports.Label lblDistribution = null;
		private DataDynamics.ActiveReports.Label lblIncomeTax = null;
		private DataDynamics.ActiveReports.Label lblTax = null;
		private DataDynamics.ActiveReports.Label lblSpendable = null;
		private DataDynamics.ActiveReports.Label lblIncome = null;
		private DataDynamics.ActiveReports.Label lblExpectancy = null;
		private DataDynamics.ActiveReports.Label lblYears = null;
		private DataDynamics.ActiveReports.Label lblLife = null;
		private DataDynamics.ActiveReports.Label lblNet = null;
		private DataDynamics.ActiveReports.Label lblProjected = null;
		private DataDynamics.ActiveReports.Label lblAccount1 = null;
		private DataDynamics.ActiveReports.Label lblBalance = null;
		private DataDynamics.ActiveReports.Label lblBeginning = null;
		private DataDynamics.ActiveReports.Label lblPlanned = null;
		private DataDynamics.ActiveReports.Label lblAdditions = null;
		private DataDynamics.ActiveReports.Label lblAccount2 = null;
		private DataDynamics.ActiveReports.Label lblEarnings = null;
		private DataDynamics.ActiveReports.Line Line13 = null;
		private DataDynamics.ActiveReports.Line Line14 = null;
		private DataDynamics.ActiveReports.Line Line15 = null;
		private DataDynamics.ActiveReports.Line Line16 = null;
		/// <summary>
		/// The Detail fields hold the text boxes and lines that repeat once for each data row. They
		/// match controls 0 to 14 of the Detail section.
		/// </summary>
		private DataDynamics.ActiveReports.Detail Detail = null;
		private DataDynamics.ActiveReports.Line Line = null;
		private DataDynamics.ActiveReports.Line Line1 = null;
		private DataDynamics.ActiveReports.TextBox txtAge = null;
		private DataDynamics.ActiveReports.TextBox DetailTextBox2 = null;
		private DataDynamics.ActiveReports.TextBox txtAnnualDistributions = null;
		private DataDynamics.ActiveReports.TextBox txtProjectedIncomeTax = null;
		private DataDynamics.ActiveReports.TextBox txtNetSpendableIncome = null;
		private DataDynamics.ActiveReports.TextBox txtB = null;
		private DataDynamics.ActiveReports.TextBox txtRMDage = null;
		private DataDynamics.ActiveReports.TextBox txtBeginningAccountBalance = null;
		private DataDynamics.ActiveReports.TextBox txtPlannedAdditions = null;
		private DataDynamics.ActiveReports.TextBox txtAccountEarnings = null;
		private DataDynamics.ActiveReports.Line Line2 = null;
		private DataDynamics.ActiveReports.Line Line6 = null;
		private DataDynamics.ActiveReports.Line Line9 = null;
		/// <summary>
		/// The GroupFooter1 fields hold the total text boxes, the "total" label and the lines below
		/// the grid. They match controls 0 to 11 of that section.
		/// </summary>
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
		private DataDynamics.ActiveReports.TextBox txtTotalDistributions = null;
		private DataDynamics.ActiveReports.TextBox txtTotalProjectedTax = null;
		private DataDynamics.ActiveReports.TextBox txtTotalSpendableIncome = null;
		private DataDynamics.ActiveReports.Label lblTotal = null;
		private DataDynamics.ActiveReports.Line Line4 = null;
		private DataDynamics.ActiveReports.Line Line7 = null;
		private DataDynamics.ActiveReports.Line Line8 = null;
		private DataDynamics.ActiveReports.TextBox txtTotalPlannedAdditions = null;
		private DataDynamics.ActiveReports.TextBox txtTotalAccountEarnings = null;
		private DataDynamics.ActiveReports.Line Line10 = null;
		private DataDynamics.ActiveReports.Line Line11 = null;
		private DataDynamics.ActiveReports.Line Line12 = null;
		private DataDynamics.ActiveReports.PageFooter PageFooter = null;
		#endregion

		/// <summary>
		/// Binds the report to its data at start-up. Each element of MinimumDistributionTableValues
		/// produces one Detail band.
		/// </summary>
		private void Report_Start(object sender, EventArgs eArgs)
		{
			// DataSource is set to null before the table is assigned, so the report is first
			// detached from any earlier source.
			this.DataSource = null;
			this.DataSource = Globals.RMDresults.MinimumDistributions72t.MinimumDistributionTableValues;
		}

		/// <summary>
		/// Rewrites the display format of numeric text boxes just before each detail row is
		/// rendered. It touches only controls in the Detail section; header captions and footer
		/// totals keep their layout formats.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
			foreach (object cont in this.Detail.Controls)
			{
				// The test compares exact types, so a control whose type derives from TextBox is
				// skipped.
				if (cont.GetType() == typeof(DataDynamics.ActiveReports.TextBox))
				{
					DataDynamics.ActiveReports.TextBox tb = (DataDynamics.ActiveReports.TextBox)cont;
					// A text box with no OutputFormat is left unformatted and skipped, which also
					// keeps the Contains call below from running on null.
					if (tb.OutputFormat != null)
					{
						// Only formats with a digit placeholder "#" count as numeric. A format
						// such as "0", or an empty string, is left as loaded.
						if (tb.OutputFormat.Contains("#"))
						{
							// The two-section format rounds to whole units with thousands
							// separators and puts negatives in parentheses without a minus sign.
							// For example, 1234.6 shows as "1,235", -1234.6 shows as "(1,235)",
							// and 0 shows as "0".
							tb.OutputFormat = "#,##0;(#,##0)";
						}
					}
				}
			}
		}

		/// <summary>
		/// Loads the layout, then binds each field by section name and control index. Every cast
		/// depends on the order of controls in the .rpx, so adding, removing or reordering a
		/// control in the designer means changing these indexes too.
		/// </summary>
		public void InitializeReport()
		{
			// The resource name has to match the embedded .rpx exactly, including its
			// namespace-style folder path, or the layout cannot be loaded.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RMD72t.r06_RMD72t_sr_MinimumDistribution72t.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.lblAge = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
			this.Line3 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[1]));
			this.Line5 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[2]));
			this.lblRMD = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[3]));
			this.lblRMDage = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[4]));
			this.lblAnnual = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[5]));
			this.lblDistribution = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[6]));
			this.lblIncomeTax = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[7]));
			this.lblTax = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[8]));
			this.lblSpendable = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[9]));
			this.lblIncome = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[10]));
			this.lblExpectancy = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[11]));
			this.lblYears = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[12]));
			this.lblLife = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[13]));
			this.lblNet = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[14]));
			this.lblProjected = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[15]));
			this.lblAccount1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[16]));
			this.lblBalance = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[17]));
			this.lblBeginning = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[18]));
			this.lblPlanned = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[19]));
			this.lblAdditions = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[20]));
			this.lblAccount2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[21]));
			this.lblEarnings = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[22]));
			this.Line13 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[23]));
			this.Line14 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[24]));
			this.Line15 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[25]));
			this.Line16 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[26]));
			// Detail is assigned here, and from this point the Format subscriptions in this method
			// and in the constructor can attach to it.
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.Line = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[0]));
			this.Line1 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[1]));
			this.txtAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[2]));
			this.DetailTextBox2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[3]));
			this.txtAnnualDistributions = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[4]));
			this.txtProjectedIncomeTax = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[5]));
			this.txtNetSpendableIncome = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[6]));
			this.txtB = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[7]));
			this.txtRMDage = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[8]));
			this.txtBeginningAccountBalance = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[9]));
			this.txtPlannedAdditions = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[10]));
			this.txtAccountEarnings = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[11]));
			this.Line2 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[12]));
			this.Line6 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[13]));
			this.Line9 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[14]));
			// The footer controls come after the detail controls in the layout, and their indexes
			// start again at zero within GroupFooter1.
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.txtTotalDistributions = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[0]));
			this.txtTotalProjectedTax = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[1]));
			this.txtTotalSpendableIncome = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[2]));
			this.lblTotal = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[3]));
			this.Line4 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[4]));
			this.Line7 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[5]));
			this.Line8 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[6]));
			this.txtTotalPlannedAdditions = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[7]));
			this.txtTotalAccountEarnings = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[8]));
			this.Line10 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[9]));
			this.Line11 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[10]));
			this.Line12 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[11]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// This subscription happens inside the layout binding, after Detail has been assigned
			// a few lines above.
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}

		#endregion
	}
}
