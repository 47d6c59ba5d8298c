/*
 * Builds the report's table of minimum distributions, one Detail row per entry in a shared global
 * result table, with column headings in GroupHeader1 and totals in GroupFooter1. InitializeReport
 * loads the layout resource and binds every section and control field, by section name or by
 * control position. The constructor then hooks ReportStart and Detail's Format event. When the
 * report runs, Report_Start points the data source at the global table, and each Detail row is
 * reformatted so text boxes with a '#' number format show whole numbers with thousands separators
 * and negatives in parentheses.
 */
using System;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using CalcSets;

namespace CalcSets
{
	public class r06_RMD72t_sr_MinimumDistributionRMD : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// Each of these fields is assigned in InitializeReport, either from a section looked up by
		/// name or from a control picked by its position in a section's Controls collection.
		/// </summary>
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label lblAge;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.Label lblRMD;
		private DataDynamics.ActiveReports.Label lblRMDage;
		private DataDynamics.ActiveReports.Label lblAnnual;
		private DataDynamics.ActiveReports.Label lblDistribution;
		private DataDynamics.ActiveReports.Label lblIncomeTax;
		private DataDynamics.ActiveReports.Label lblTax;
		private DataDynamics.ActiveReports.Label lblSpendable;
		private DataDynamics.ActiveReports.Label lblIncome;
		private DataDynamics.ActiveReports.Label lblExpectancy;
		private DataDynamics.ActiveReports.Label lblYears;
		private DataDynamics.ActiveReports.Label lblLife;
		private DataDynamics.ActiveReports.Label lblNet;
		private DataDynamics.ActiveReports.Label lblProjected;
		private DataDynamics.ActiveReports.Label lblAccount1;
		private DataDynamics.ActiveReports.Label lblBalance;
		private DataDynamics.ActiveReports.Label lblBeginning;
		private DataDynamics.ActiveReports.Label lblPlanned;
		private DataDynamics.ActiveReports.Label lblAdditions;
		private DataDynamics.ActiveReports.Label lblAccount2;
		private DataDynamics.ActiveReports.Label lblEarnings;
		private DataDynamics.ActiveReports.Line Line13;
		private DataDynamics.ActiveReports.Line Line14;
		private DataDynamics.ActiveReports.Line Line15;
		private DataDynamics.ActiveReports.Line Line16;
		/// <summary>
		/// Detail is the section whose controls Detail_Format rewrites on each row.
		/// </summary>
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.TextBox txtAge;
		private DataDynamics.ActiveReports.TextBox DetailTextBox2;
		private DataDynamics.ActiveReports.TextBox txtAnnualDistributions;
		private DataDynamics.ActiveReports.TextBox txtProjectedIncomeTax;
		private DataDynamics.ActiveReports.TextBox txtNetSpendableIncome;
		private DataDynamics.ActiveReports.TextBox txtB;
		private DataDynamics.ActiveReports.TextBox txtRMDage;
		private DataDynamics.ActiveReports.TextBox txtBeginningAccountBalance;
		private DataDynamics.ActiveReports.TextBox txtPlannedAdditions;
		private DataDynamics.ActiveReports.TextBox txtAccountEarnings;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Line Line6;
		private DataDynamics.ActiveReports.Line Line9;
		/// <summary>
		/// The total text boxes in this footer are not in Detail.Controls, so Detail_Format never
		/// changes their format; they keep whatever the layout gives them.
		/// </summary>
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.TextBox txtTotalDistributions;
		private DataDynamics.ActiveReports.TextBox txtTotalProjectedTax;
		private DataDynamics.ActiveReports.TextBox txtTotalSpendableIncome;
		private DataDynamics.ActiveReports.Label lblTotal;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.Line Line7;
		private DataDynamics.ActiveReports.Line Line8;
		private DataDynamics.ActiveReports.TextBox txtTotalPlannedAdditions;
		private DataDynamics.ActiveReports.TextBox txtTotalAccountEarnings;
		private DataDynamics.ActiveReports.Line Line10;
		private DataDynamics.ActiveReports.Line Line11;
		private DataDynamics.ActiveReports.Line Line12;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		/// <summary>
		/// InitializeReport must run before the event hookups below, because Detail is only
		/// assigned there and subscribing to a null Detail would throw.
		/// </summary>
		public r06_RMD72t_sr_MinimumDistributionRMD()
		{
			//
			// Required for Windows Form Designer support.
			//
			InitializeReport();

			// Binding the data in ReportStart means the rows reflect the global table as it stands
			// when the report runs, not when this object was built, so the table must be filled
			// before the report starts.
			this.ReportStart += new System.EventHandler(this.Report_Start);
			// InitializeReport also attaches Detail_Format, so this adds a second subscription;
			// the handler only sets a fixed format string, so running it twice per row gives the
			// same output.
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}

#region ActiveReports Designer generated code

		private void Report_Start(object sender, System.EventArgs eArgs)
		{
			this.DataSource = null;   // RELEASE THE CURRENT DATASOURCE
			// Each element of MinimumDistributionTableValues becomes one Detail row; if the table
			// is empty, no Detail rows print.
			this.DataSource = Globals.RMDresults.MinimumDistributionsRMD.MinimumDistributionTableValues;
		}

		/// <summary>
		/// Runs as each Detail row is formatted and normalises the number format of the row's text
		/// boxes before they are rendered.
		/// </summary>
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			foreach (object o in Detail.Controls)
			{
				// The check is on the exact runtime type, so a subclass of TextBox, or a Label or
				// Line in the section, is skipped.
				if (o.GetType() == typeof(DataDynamics.ActiveReports.TextBox)) 
				{
					DataDynamics.ActiveReports.TextBox t =  (DataDynamics.ActiveReports.TextBox)o;
					// Only formats containing a digit placeholder '#' are treated as numeric; text
					// boxes with a null format, or a format without '#', keep their own
					// formatting.
					if (t.OutputFormat != null && t.OutputFormat.Contains("#")) 
					{
						// The whole format is replaced, so any prefix, suffix or decimals in the
						// old format are dropped: for example, 1234.4 shows as 1,234 and -2500 as
						// (2,500).
						t.OutputFormat = "#,##0;(#,##0)";
					}
				}
			}
		}



		public void InitializeReport()
		{
			// Loads the section and control layout from the embedded .rpx resource named here; the
			// sections and controls read below exist only after this call.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RMD72t.r06_RMD72t_sr_MinimumDistributionRMD.rpx");
			// Sections are found by their names in the layout, so renaming a section in the .rpx
			// also requires changing these strings.
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader) (this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader) (this.Sections["GroupHeader1"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail) (this.Sections["Detail"]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter) (this.Sections["GroupFooter1"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter) (this.Sections["PageFooter"]));
			// The header controls are taken by position, so the order of controls in the layout
			// must match these indexes; a reordered layout either throws InvalidCastException when
			// the type differs or quietly binds a field to the wrong control.
			this.lblAge = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[0]));
			this.Line3 = ((DataDynamics.ActiveReports.Line) (this.GroupHeader1.Controls[1]));
			this.Line5 = ((DataDynamics.ActiveReports.Line) (this.GroupHeader1.Controls[2]));
			this.lblRMD = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[3]));
			this.lblRMDage = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[4]));
			this.lblAnnual = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[5]));
			this.lblDistribution = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[6]));
			this.lblIncomeTax = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[7]));
			this.lblTax = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[8]));
			this.lblSpendable = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[9]));
			this.lblIncome = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[10]));
			this.lblExpectancy = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[11]));
			this.lblYears = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[12]));
			this.lblLife = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[13]));
			this.lblNet = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[14]));
			this.lblProjected = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[15]));
			this.lblAccount1 = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[16]));
			this.lblBalance = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[17]));
			this.lblBeginning = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[18]));
			this.lblPlanned = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[19]));
			this.lblAdditions = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[20]));
			this.lblAccount2 = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[21]));
			this.lblEarnings = ((DataDynamics.ActiveReports.Label) (this.GroupHeader1.Controls[22]));
			this.Line13 = ((DataDynamics.ActiveReports.Line) (this.GroupHeader1.Controls[23]));
			this.Line14 = ((DataDynamics.ActiveReports.Line) (this.GroupHeader1.Controls[24]));
			this.Line15 = ((DataDynamics.ActiveReports.Line) (this.GroupHeader1.Controls[25]));
			this.Line16 = ((DataDynamics.ActiveReports.Line) (this.GroupHeader1.Controls[26]));
			// Detail positions 0 to 14 must hold this mix of Line and TextBox controls in this
			// exact order.
			this.Line = ((DataDynamics.ActiveReports.Line) (this.Detail.Controls[0]));
			this.Line1 = ((DataDynamics.ActiveReports.Line) (this.Detail.Controls[1]));
			this.txtAge = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[2]));
			this.DetailTextBox2 = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[3]));
			this.txtAnnualDistributions = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[4]));
			this.txtProjectedIncomeTax = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[5]));
			this.txtNetSpendableIncome = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[6]));
			this.txtB = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[7]));
			this.txtRMDage = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[8]));
			this.txtBeginningAccountBalance = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[9]));
			this.txtPlannedAdditions = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[10]));
			this.txtAccountEarnings = ((DataDynamics.ActiveReports.TextBox) (this.Detail.Controls[11]));
			this.Line2 = ((DataDynamics.ActiveReports.Line) (this.Detail.Controls[12]));
			this.Line6 = ((DataDynamics.ActiveReports.Line) (this.Detail.Controls[13]));
			this.Line9 = ((DataDynamics.ActiveReports.Line) (this.Detail.Controls[14]));
			// The footer totals are also bound by position; positions 0 to 2 and 7 to 8 must be
			// text boxes and the rest must match the Label and Line casts.
			this.txtTotalDistributions = ((DataDynamics.ActiveReports.TextBox) (this.GroupFooter1.Controls[0]));
			this.txtTotalProjectedTax = ((DataDynamics.ActiveReports.TextBox) (this.GroupFooter1.Controls[1]));
			this.txtTotalSpendableIncome = ((DataDynamics.ActiveReports.TextBox) (this.GroupFooter1.Controls[2]));
			this.lblTotal = ((DataDynamics.ActiveReports.Label) (this.GroupFooter1.Controls[3]));
			this.Line4 = ((DataDynamics.ActiveReports.Line) (this.GroupFooter1.Controls[4]));
			this.Line7 = ((DataDynamics.ActiveReports.Line) (this.GroupFooter1.Controls[5]));
			this.Line8 = ((DataDynamics.ActiveReports.Line) (this.GroupFooter1.Controls[6]));
			this.txtTotalPlannedAdditions = ((DataDynamics.ActiveReports.TextBox) (this.GroupFooter1.Controls[7]));
			this.txtTotalAccountEarnings = ((DataDynamics.ActiveReports.TextBox) (this.GroupFooter1.Controls[8]));
			this.Line10 = ((DataDynamics.ActiveReports.Line) (this.GroupFooter1.Controls[9]));
			this.Line11 = ((DataDynamics.ActiveReports.Line) (this.GroupFooter1.Controls[10]));
			this.Line12 = ((DataDynamics.ActiveReports.Line) (this.GroupFooter1.Controls[11]));
			// This subscription exists as well as the one in the constructor, so anything that
			// calls InitializeReport attaches the handler once more.
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}

#endregion
	}
}
