/*
 * Lists, row by row from the computed inflation results, how inflation affects a monthly income at
 * each age. At report start it binds DataSource to Globals.INFresults.InflationEffectValues and
 * puts the client's inflation rate into two column headings. As each Detail row formats, every
 * numeric text box gets a whole-number format with negatives in parentheses. The layout comes from
 * an embedded .rpx resource, with fields bound by section name and control position.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
namespace CalcSets
{
	/// <summary>
	/// ///	
	/// Layout stuff:
	/// 
	/// 3/5" tables columns 1-3:  
	/// col 1: x=0, w=1501, 
	/// col 2: x=1500, w=2360
	/// col 3: x=3860, w=1520
	/// 
	/// 0.8/5" tables columns 1-5:
	/// col 1: x=250, w=1103, 
	/// col 2: x=1351, w=1225
	/// col 3: x=2576, w=1225
	/// col 4: x=3800, w=1014
	/// col 5: x=4813, w=749
	/// 
	/// 0.9/5" tables columns 1-5:
	/// col 1: x=0, w=1500, 
	/// col 2: x=1500, w=1400
	/// col 3: x=2900, w=1400
	/// col 4: x=4300, w=900
	/// col 5: x=5200, w=340
	/// </summary>
	/// 
	public class r02_Inflation_sr_Income : ActiveReport
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		private DataDynamics.ActiveReports.Label lblAge;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Line Line9;
		private DataDynamics.ActiveReports.Label lblHead1;
		private DataDynamics.ActiveReports.Label lblHead2;
		private DataDynamics.ActiveReports.Label lblHead3;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.TextBox txtAge;
		private DataDynamics.ActiveReports.TextBox txtPurchasingPower;
		private DataDynamics.ActiveReports.TextBox txtIncome;
		private DataDynamics.ActiveReports.TextBox txtInflatedIncome;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		private DataDynamics.ActiveReports.Line Line8;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		public r02_Inflation_sr_Income()
		{
			InitializeReport();
			// Handlers are attached after InitializeReport because Detail is null until it is
			// bound from the layout.
			this.ReportStart += new EventHandler(this.Report_Start);
			this.Detail.Format += new EventHandler(this.Detail_Format);
		}

		private void Report_Start(object sender, EventArgs eArgs)
		{
			// The rate comes from the client's inflation inputs while the rows come from
			// Globals.INFresults, so both must describe the same calculation for the headings to
			// match the figures.
			CalcInflationValues v = Globals.Client.INFvalues;

			this.DataSource = null;
			this.DataSource = Globals.INFresults.InflationEffectValues;
			// "0.##" shows up to two decimals and drops trailing zeros: 3.5 gives "3.5", 3 gives
			// "3", 2.456 gives "2.46". The % sign is appended as text, so InflationRate is read as
			// a percentage number, not a fraction.
			this.lblHead2.Text = "Increased monthly income needed with inflation at " + v.InflationRate.ToString("0.##") + "%";
			this.lblHead3.Text = "Purchasing power of fixed income with inflation at " + v.InflationRate.ToString("0.##") + "%";
		}

		/// <summary>
		/// Runs for every detail row and rewrites any text box format that contains '#' to
		/// "#,##0;(#,##0)", so 1234.6 prints "1,235" and -1234.6 prints "(1,235)", with no currency
		/// sign or decimals. Text boxes with a null format or one without '#' keep theirs.
		/// </summary>
		private void Detail_Format(object sender, EventArgs eArgs)
		{
            // Fix formating problems with Dollar signs
			for(int i=0; i < this.Detail.Controls.Count; i++)
			{
				try
				{
                    // Exact type match, so controls of a type derived from TextBox are skipped.
                    if (this.Detail.Controls[i].GetType() == typeof(TextBox))
                    {
                        TextBox textBox = (TextBox)this.Detail.Controls[i];
                        if (textBox.OutputFormat != null && textBox.OutputFormat.Contains("#"))
                            textBox.OutputFormat = "#,##0;(#,##0)";
                    }
				}
				catch(Exception err)
				{
					// Any exception is swallowed: that control keeps its format and the loop moves
					// on to the next one.
					string foo = err.Message;
				}
			}

		}

		/// <summary>
		/// Control indices must follow the order in the layout file; a change there either fails a
		/// cast or binds a field to the wrong column.
		/// </summary>
		public void InitializeReport() {
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.Inflation.r02_Inflation_sr_Income.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.lblAge = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
			this.Line3 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[1]));
			this.Line2 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[2]));
			this.Line9 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[3]));
			this.lblHead1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[4]));
			this.lblHead2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[5]));
			this.lblHead3 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[6]));
			this.Line4 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[7]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.Line = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[0]));
			this.Line1 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[1]));
			this.txtAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[2]));
			this.txtPurchasingPower = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[3]));
			this.txtIncome = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[4]));
			this.txtInflatedIncome = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[5]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.Line8 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[0]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
		}
}
}
