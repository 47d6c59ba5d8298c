/*
 * Renders a table of per-age results for a report. Header labels, a detail row of text boxes and
 * ruling lines are laid out in an embedded .rpx file. The constructor loads that layout, maps its
 * controls by section and index, then hooks two events. When the report starts, it binds to
 * Globals.RCResults.ResultValues, and as each detail row formats, it rewrites the numeric formats
 * of its text boxes. The data source is read at run time, so the results must be computed before
 * the report runs.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
namespace CalcSets {
	/// <summary>
	/// Summary description for r09_RC_sr_Results.
	/// </summary>
	public class r09_RC_sr_Results : DataDynamics.ActiveReports.ActiveReport {
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label lblAge;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.Label lblIRA;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Line Line9;
		private DataDynamics.ActiveReports.Label lblTax4;
		private DataDynamics.ActiveReports.Label lblNo2;
		private DataDynamics.ActiveReports.Label lblConversion3;
		private DataDynamics.ActiveReports.Label lblTax3;
		private DataDynamics.ActiveReports.Line Line12;
		private DataDynamics.ActiveReports.Label lblRoth;
		private DataDynamics.ActiveReports.Line Line13;
		private DataDynamics.ActiveReports.Label lblConversion4;
		private DataDynamics.ActiveReports.Label lblOutside2;
		private DataDynamics.ActiveReports.Label lblTax1;
		private DataDynamics.ActiveReports.Label lblConversion2;
		private DataDynamics.ActiveReports.Label lblTax2;
		private DataDynamics.ActiveReports.Label lblOutside1;
		private DataDynamics.ActiveReports.Label lblConversion1;
		private DataDynamics.ActiveReports.Label lblNo1;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.TextBox txtAge;
		private DataDynamics.ActiveReports.TextBox txtABNoConversion;
		private DataDynamics.ActiveReports.TextBox txtABTaxOutside;
		private DataDynamics.ActiveReports.TextBox txtABTaxConversion;
		private DataDynamics.ActiveReports.TextBox txtSITaxOutside;
		private DataDynamics.ActiveReports.TextBox txtSINoConversion;
		private DataDynamics.ActiveReports.TextBox txtSITaxConversion;
		private DataDynamics.ActiveReports.Line Line14;
		private DataDynamics.ActiveReports.Line Line15;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Line Line16;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.Line Line6;
		private DataDynamics.ActiveReports.Line Line7;
		private DataDynamics.ActiveReports.Line Line8;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
		public r09_RC_sr_Results() {
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
			// Both handlers use fields set by InitializeReport, so they are hooked after it.
			base.ReportStart += new System.EventHandler( this.Report_Start );
			this.Detail.Format += new System.EventHandler( this.Detail_Format );
		}


		#region ActiveReports Designer generated code





		/// <summary>
		/// DataSource is cleared and then reassigned at each start, so the report reads whatever
		/// Globals.RCResults.ResultValues holds at that moment rather than at construction.
		/// </summary>
		private void Report_Start(object sender, System.EventArgs eArgs) {
			this.DataSource = null;
			this.DataSource = Globals.RCResults.ResultValues;
		}

		private void Detail_Format( object sender, EventArgs eArgs ) {
			// Runs for every detail record and checks each control in the Detail section.
			foreach ( DataDynamics.ActiveReports.ARControl cNext in this.Detail.Controls ) {
				// The per-control try keeps one failing control from stopping the formatting of
				// the rest. The caught message is stored in a local and otherwise dropped.
				try {
					// Exact type comparison: only controls whose runtime type is TextBox itself
					// are changed, not subclasses; lines are skipped.
					if ( cNext.GetType() == typeof( DataDynamics.ActiveReports.TextBox ) ) {
						DataDynamics.ActiveReports.TextBox t = (DataDynamics.ActiveReports.TextBox) cNext;
						// Only formats containing '#' are replaced, so a null or non-numeric
						// format keeps its layout setting. The new format shows thousands
						// separators, no decimals and negatives in parentheses: 1234.4 prints as
						// 1,234 and -1234.4 as (1,234). Because the new format also contains '#',
						// later records reassign the same value.
						if ( ( t.OutputFormat != null ) && t.OutputFormat.Contains( "#" ) ) {
							t.OutputFormat = "#,##0;(#,##0)";
						}
					}
				} catch ( Exception e ) { string s = e.Message; }
			}
		}

		/// <summary>
		/// The mapping reads indexes 0 to 20 of GroupHeader1, 0 to 10 of Detail and 0 to 4 of
		/// GroupFooter1. A layout with fewer controls or a different order breaks these casts.
		/// </summary>
		public void InitializeReport() {
			this.LoadLayout( this.GetType(), "CalcSets.ReportSets.RothConversion.r09_RC_sr_Results.rpx" );
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			this.lblAge = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
			this.Line3 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[1]));
			this.Line5 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[2]));
			this.lblIRA = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[3]));
			this.Line2 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[4]));
			this.Line9 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[5]));
			this.lblTax4 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[6]));
			this.lblNo2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[7]));
			this.lblConversion3 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[8]));
			this.lblTax3 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[9]));
			this.Line12 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[10]));
			this.lblRoth = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[11]));
			this.Line13 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[12]));
			this.lblConversion4 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[13]));
			this.lblOutside2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[14]));
			this.lblTax1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[15]));
			this.lblConversion2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[16]));
			this.lblTax2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[17]));
			this.lblOutside1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[18]));
			this.lblConversion1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[19]));
			this.lblNo1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[20]));
			this.Line = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[0]));
			this.Line1 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[1]));
			// Detail row: age plus the six value columns that Detail_Format reformats when their
			// layout format contains '#'.
			this.txtAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[2]));
			this.txtABNoConversion = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[3]));
			this.txtABTaxOutside = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[4]));
			this.txtABTaxConversion = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[5]));
			this.txtSITaxOutside = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[6]));
			this.txtSINoConversion = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[7]));
			this.txtSITaxConversion = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[8]));
			this.Line14 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[9]));
			this.Line15 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[10]));
			this.Line16 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[0]));
			this.Line4 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[1]));
			this.Line6 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[2]));
			this.Line7 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[3]));
			this.Line8 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[4]));
		}
		#endregion
	}
}
