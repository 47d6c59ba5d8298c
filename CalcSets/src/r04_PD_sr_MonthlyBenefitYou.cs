/*
 * Prints the monthly pension benefit table for the participant from results computed elsewhere.
 * The constructor calls InitializeReport, which loads the layout and binds each control by its
 * position, and only then attaches the two handlers, which rely on those bound fields.
 * Report_Start runs once per run: it copies captions, header amounts and footer totals from
 * Globals.PDresults.MonthlyBenefitForYou, then binds that object's row list as the data source.
 * Detail_Format then runs for each bound row and rewrites digit formats in the detail band. The
 * global results are shared state, so they must be filled before the report runs.
 */
using static CalcSets.CalcPDresults;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r04_PD_sr_MonthlyBenefitYou.
	/// </summary>
	public class r04_PD_sr_MonthlyBenefitYou : DataDynamics.ActiveReports.ActiveReport
	{
        /// <summary>
        /// Monthly pension benefit table. It gives the single-life income and two further payout
        /// options, each split between the participant and the spouse, with a column total for
        /// each.
        /// </summary>
        public r04_PD_sr_MonthlyBenefitYou()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
            // The handler is attached only after InitializeReport, because the handler writes to
            // control fields that stay null until InitializeReport assigns them.
            ReportStart += new System.EventHandler(this.Report_Start);

            // Detail is null until InitializeReport assigns it, so attaching this handler any
            // earlier would throw a NullReferenceException in the constructor.
            Detail.Format += new System.EventHandler(this.Detail_Format);		
        }

        /// <summary>
        /// All header captions, header amounts and footer totals are set from the monthly benefit
        /// results once, before the rows are bound. Those results must be computed first.
        /// </summary>
        void Report_Start(object sender, System.EventArgs eArgs)
        {
            // The results object is read once into a local, so every caption, amount and the row
            // list below come from the same object.
            MonthlyPensionValues PensionValues = Globals.PDresults.MonthlyBenefitForYou;
            // Captions for option columns 2 and 3 come from the results, so the headings stay in
            // step with whichever options were calculated.
            lblColumnHead2.Text = PensionValues.Column2Caption;
            lblColumnHead3.Text = PensionValues.Column3Caption;
            // "C0" gives whole currency units in the current culture, e.g. 1834.5 shows as $1,834
            // or $1,835 depending on rounding of the value.
            txtSingleLifeIncomeHead.Text = PensionValues.SingleLifeYouColumnHead.ToString("C0");
            txtTotalSingleLife.Text = PensionValues.SingleLifeYouTotal.ToString("C0");
            // Each header cell is rounded on its own. A participant part of 600.6 and a spouse
            // part of 400.6 show as $601 and $401, which add to 1,002, while their true sum of
            // 1,001.2 would show as $1,001.
            txtOption2HeadYou.Text = PensionValues.Option2YouColumnHead.ToString("C0");
            txtOption2HeadSpouse.Text = PensionValues.Option2SpouseColumnHead.ToString("C0");
            txtOption3HeadYou.Text = PensionValues.Option3YouColumnHead.ToString("C0");
            txtOption3HeadSpouse.Text = PensionValues.Option3SpouseColumnHead.ToString("C0");
            //
            txtTotalSingleLife.Text = PensionValues.SingleLifeYouTotal.ToString("C0");
            // These footer totals are copied from the results and are not summed from the rows
            // here. They agree with the detail column only if the results were built that way.
            txtOption2YouTotal.Text = PensionValues.Option2YouTotal.ToString("C0");
            txtOption2SpouseTotal.Text = PensionValues.Option2SpouseTotal.ToString("C0");
            txtOption3YouTotal.Text = PensionValues.Option3YouTotal.ToString("C0");
            txtOption3SpouseTotal.Text = PensionValues.Option3SpouseTotal.ToString("C0");
            //
            DataSource = null;
            // The detail rows come from the per-age pension values list. An empty list prints only
            // the header and the footer totals.
            DataSource = PensionValues.PensionRowValues;
        }//End Report_Start

        /// <summary>
        /// Reformats each detail text box whose output format contains "#" as a whole number with
        /// separators. Negatives show in parentheses, e.g. -200 as (200). Other formats and null
        /// formats are left alone.
        /// </summary>
        void Detail_Format(object sender, System.EventArgs eArgs)
        {
            // The loop runs again for every row, but it only ever writes one fixed format string.
            // After the first row, a rewritten box still contains "#", so later passes just assign
            // the same value again.
            foreach (object obj in Detail.Controls)
            {
                // Each control gets its own try, so an exception on one box does not stop the loop
                // from reaching the boxes after it.
                try
                {
                    // if not data then skip.
                    if (obj.GetType() != typeof(DataDynamics.ActiveReports.TextBox)) continue;
                    // This cast cannot fail, because the line above keeps only objects whose exact
                    // runtime type is TextBox.
                    var Txt = (DataDynamics.ActiveReports.TextBox)obj;
                    if ((Txt.OutputFormat == null)) continue;
                    // Any format that contains "#" is replaced as a whole, so currency signs and
                    // decimals in it are dropped. A box set to "$#,##0.00" prints 1234.5 as 1,235.
                    // Formats such as "0.00" contain no "#" and keep their layout value.
                    if (Txt.OutputFormat.Contains("#")) Txt.OutputFormat = "#,##0;(#,##0)";
                }//Try
                catch (System.Exception excep)
                {
                    // Any failure on one control is discarded and formatting goes on with the
                    // rest.
                    string AbortingError = excep.Message;
                }//Catch
            }//Each Field in Detail Band
        }//End Detail_Format


		#region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
        private DataDynamics.ActiveReports.Label lblYou1 = null;
        private DataDynamics.ActiveReports.Line Line5 = null;
        private DataDynamics.ActiveReports.Label lblAge = null;
        private DataDynamics.ActiveReports.Label lblSpouse1 = null;
        private DataDynamics.ActiveReports.Label lblSpouse3 = null;
        private DataDynamics.ActiveReports.Label lblYou4 = null;
        private DataDynamics.ActiveReports.Label lblSpouse4 = null;
        private DataDynamics.ActiveReports.Label lblYou2 = null;
        private DataDynamics.ActiveReports.Label lblYou3 = null;
        private DataDynamics.ActiveReports.Label lblSpouse2 = null;
        private DataDynamics.ActiveReports.Label lblEarnings = null;
        /// <summary>
        /// Set in Report_Start to the single-life amount that heads the first benefit column.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtSingleLifeIncomeHead = null;
        private DataDynamics.ActiveReports.Line Line13 = null;
        private DataDynamics.ActiveReports.Line Line14 = null;
        private DataDynamics.ActiveReports.TextBox txtOption2HeadYou = null;
        private DataDynamics.ActiveReports.TextBox txtOption2HeadSpouse = null;
        private DataDynamics.ActiveReports.TextBox txtOption3HeadYou = null;
        private DataDynamics.ActiveReports.TextBox txtOption3HeadSpouse = null;
        private DataDynamics.ActiveReports.Line Line15 = null;
        private DataDynamics.ActiveReports.Line Line16 = null;
        private DataDynamics.ActiveReports.Line Line3 = null;
        private DataDynamics.ActiveReports.Label lblSingleLife = null;
        /// <summary>
        /// The two option captions are the only labels whose text is replaced at run time. Every
        /// other label keeps its text from the layout.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblColumnHead2 = null;
        private DataDynamics.ActiveReports.Label lblColumnHead3 = null;
        private DataDynamics.ActiveReports.Line Line17 = null;
        /// <summary>
        /// Detail is the only section whose controls Detail_Format reformats, so header and footer
        /// amounts keep the "C0" text set in Report_Start.
        /// </summary>
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.Line Line = null;
        private DataDynamics.ActiveReports.Line Line1 = null;
        private DataDynamics.ActiveReports.TextBox txtAgeYou = null;
        private DataDynamics.ActiveReports.TextBox txtOption2Spouse = null;
        private DataDynamics.ActiveReports.TextBox txtOption3You = null;
        private DataDynamics.ActiveReports.TextBox txtOption3Spouse = null;
        private DataDynamics.ActiveReports.TextBox txtAgeSpouse = null;
        private DataDynamics.ActiveReports.TextBox txtSingleLifeYou = null;
        private DataDynamics.ActiveReports.TextBox txtOption2You = null;
        private DataDynamics.ActiveReports.TextBox txtSingleLifeSpouse = null;
        private DataDynamics.ActiveReports.Line Line2 = null;
        private DataDynamics.ActiveReports.Line Line6 = null;
        private DataDynamics.ActiveReports.Line Line9 = null;
        /// <summary>
        /// GroupFooter1 holds the five column totals filled in Report_Start, along with the Total
        /// label and the rule lines.
        /// </summary>
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
        private DataDynamics.ActiveReports.TextBox txtOption2SpouseTotal = null;
        private DataDynamics.ActiveReports.TextBox txtOption3YouTotal = null;
        private DataDynamics.ActiveReports.TextBox txtOption3SpouseTotal = null;
        private DataDynamics.ActiveReports.Label lblTotal1 = null;
        private DataDynamics.ActiveReports.Line Line4 = null;
        private DataDynamics.ActiveReports.Line Line7 = null;
        private DataDynamics.ActiveReports.Line Line8 = null;
        private DataDynamics.ActiveReports.TextBox txtOption2YouTotal = null;
        private DataDynamics.ActiveReports.TextBox txtTotalSingleLife = null;
        private DataDynamics.ActiveReports.Line Line10 = null;
        private DataDynamics.ActiveReports.Line Line11 = null;
        private DataDynamics.ActiveReports.Line Line12 = null;
        private DataDynamics.ActiveReports.PageFooter PageFooter = null;
        /// <summary>
        /// The controls are bound by position in the loaded layout, so the designer order of each
        /// section must match these indexes. The footer's single-life total is the ninth control,
        /// not the first.
        /// </summary>
        public void InitializeReport()
        {
            // The layout is read as an embedded resource from the assembly that defines this type.
            // This string must equal the resource's full manifest name, or the layout will not
            // load.
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionDimensions.r04_PD_sr_MonthlyBenefitYou.rpx");
            // Sections are looked up by their names in the layout, so renaming a section in the
            // designer breaks this lookup.
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            // GroupHeader1 is expected to hold 25 controls, at indexes 0 through 24, in exactly
            // this type order.
            this.lblYou1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
            this.Line5 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[1]));
            this.lblAge = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[2]));
            this.lblSpouse1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[3]));
            this.lblSpouse3 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[4]));
            this.lblYou4 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[5]));
            this.lblSpouse4 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[6]));
            this.lblYou2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[7]));
            this.lblYou3 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[8]));
            this.lblSpouse2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[9]));
            this.lblEarnings = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[10]));
            this.txtSingleLifeIncomeHead = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[11]));
            this.Line13 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[12]));
            this.Line14 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[13]));
            this.txtOption2HeadYou = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[14]));
            this.txtOption2HeadSpouse = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[15]));
            this.txtOption3HeadYou = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[16]));
            this.txtOption3HeadSpouse = ((DataDynamics.ActiveReports.TextBox)(this.GroupHeader1.Controls[17]));
            this.Line15 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[18]));
            this.Line16 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[19]));
            this.Line3 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[20]));
            this.lblSingleLife = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[21]));
            this.lblColumnHead2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[22]));
            this.lblColumnHead3 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[23]));
            this.Line17 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[24]));
            // The detail band is expected to hold 13 controls. Its text boxes are not in column
            // order: the option 2 spouse box is at index 3, while the option 2 participant box is
            // at index 8.
            this.Line = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[0]));
            this.Line1 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[1]));
            this.txtAgeYou = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[2]));
            this.txtOption2Spouse = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[3]));
            this.txtOption3You = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[4]));
            this.txtOption3Spouse = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[5]));
            this.txtAgeSpouse = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[6]));
            this.txtSingleLifeYou = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[7]));
            this.txtOption2You = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[8]));
            this.txtSingleLifeSpouse = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[9]));
            this.Line2 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[10]));
            this.Line6 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[11]));
            this.Line9 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[12]));
            // GroupFooter1 is expected to hold 12 controls. The totals sit at indexes 0 to 2, 7
            // and 8, with the label and the lines between them.
            this.txtOption2SpouseTotal = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[0]));
            this.txtOption3YouTotal = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[1]));
            this.txtOption3SpouseTotal = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[2]));
            this.lblTotal1 = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[3]));
            this.Line4 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[4]));
            this.Line7 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[5]));
            this.Line8 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[6]));
            this.txtOption2YouTotal = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[7]));
            this.txtTotalSingleLife = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[8]));
            this.Line10 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[9]));
            this.Line11 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[10]));
            this.Line12 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[11]));
        }
		#endregion
	}
}
