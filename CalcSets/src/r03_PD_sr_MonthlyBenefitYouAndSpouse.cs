/*
 * Builds a monthly-benefit table comparing you and your spouse across a single-life column and two
 * option columns, each option split into a you part and a spouse part. InitializeReport loads the
 * layout and binds the fields to its sections and controls. Report_Start then reads
 * Globals.PDresults.MonthlyBenefitForYouAndSpouse once. From it the handler fills the header
 * captions and column amounts, binds PensionRowValues as the row source, and writes the footer
 * totals. Detail_Format runs for each detail row and rewrites numeric text-box formats.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
  public class r03_PD_sr_MonthlyBenefitYouAndSpouse : DataDynamics.ActiveReports.ActiveReport
  {
    /// <summary>
    /// InitializeReport must run before the handlers are attached, because Detail is null until it
    /// is read from the loaded layout.
    /// </summary>
    public r03_PD_sr_MonthlyBenefitYouAndSpouse()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeReport();
      this.ReportStart += new EventHandler(Report_Start);
      this.Detail.Format += new EventHandler(Detail_Format);
    }

    /// <summary>
    /// Fills everything that does not come from the row source before any section is formatted.
    /// Every amount uses "C0", which is currency with no decimals in the current culture, so 1234.6
    /// shows as "$1,235" under en-US.
    /// </summary>
    void Report_Start(object sender, EventArgs eArgs)
    {
      var vls = Globals.PDresults.MonthlyBenefitForYouAndSpouse;
      // The option column captions come from the results object and not from the layout, so the
      // same layout can show different option names.
      this.lblColumnHead2.Text = vls.Column2Caption;
      this.lblColumnHead3.Text = vls.Column3Caption;
      this.txtSingleLifeIncomeHead.Text = vls.SingleLifeYouColumnHead.ToString("C0");
      this.txtOption2HeadYou.Text = vls.Option2YouColumnHead.ToString("C0");
      this.txtOption2HeadSpouse.Text = vls.Option2SpouseColumnHead.ToString("C0");
      this.txtOption3HeadYou.Text = vls.Option3YouColumnHead.ToString("C0");
      this.txtOption3HeadSpouse.Text = vls.Option3SpouseColumnHead.ToString("C0");
      // The source is cleared before PensionRowValues is assigned, so the detail rows come only
      // from that collection. The ages and per-row amounts in the Detail controls are filled from
      // it.
      this.DataSource = null;
      this.DataSource = vls.PensionRowValues;
      // Totals are taken as computed values from the results object rather than summed by the
      // report, so they match the calculation even if rows are rounded for display.
      this.txtTotalSingleLife.Text = vls.SingleLifeYouTotal.ToString("C0");
      this.txtOption2YouTotal.Text = vls.Option2YouTotal.ToString("C0");
      this.txtOption2SpouseTotal.Text = vls.Option2SpouseTotal.ToString("C0");
      this.txtTotalOption2.Text = vls.Option2Total.ToString("C0");
      this.txtOption3YouTotal.Text = vls.Option3YouTotal.ToString("C0");
      this.txtOption3SpouseTotal.Text = vls.Option3SpouseTotal.ToString("C0");
      this.txtTotalOption3.Text = vls.Option3Total.ToString("C0");
    }

    /// <summary>
    /// Called once per detail row. Each text box in Detail whose format holds a digit placeholder
    /// gets thousands separators, no decimals and parentheses for negatives, so -1234 displays as
    /// (1,234).
    /// </summary>
    private void Detail_Format(object sender, EventArgs eArgs)
    {
      foreach (var item in this.Detail.Controls)
      {
        try
        {
          // This is an exact type check, so a subclass of TextBox is not matched. Lines and other
          // controls in Detail are passed over.
          if (item.GetType() == typeof(TextBox))
          {
            TextBox txt = (TextBox)item;
            // A box with no format or with a non-numeric one keeps its own format. After the first
            // row every matched box already holds a '#' format, so later rows set the same value
            // again.
            if (txt.OutputFormat != null && txt.OutputFormat.Contains("#"))
            {
              txt.OutputFormat = "#,##0;(#,##0)";
            }
          }
        }
        catch (Exception ex)
        {
          String msg = ex.Message;
        }
      }
    }

    /// <summary>
    /// Loads the embedded .rpx layout by resource name from this type's assembly, then takes the
    /// sections by name and the controls by position. Each index must match the control order in
    /// that layout file. If controls are reordered or added there, a cast fails or a field points
    /// at the wrong control.
    /// </summary>
    public void InitializeReport()
    {
      this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionDimensions.r03_PD_sr_MonthlyBenefitYouAndSpouse.rpx");
      this.PageHeader = (PageHeader)this.Sections["PageHeader"];
      this.GroupHeader1 = (GroupHeader)this.Sections["GroupHeader1"];
      this.Detail = (Detail)this.Sections["Detail"];
      this.GroupFooter1 = (GroupFooter)this.Sections["GroupFooter1"];
      this.PageFooter = (PageFooter)this.Sections["PageFooter"];
      // GroupHeader1 holds the static column labels, the single-life and option column amounts,
      // and the caption labels that Report_Start fills.
      this.lblYou1 = (Label)this.GroupHeader1.Controls[0];
      this.Line5 = (Line)this.GroupHeader1.Controls[1];
      this.lblAge = (Label)this.GroupHeader1.Controls[2];
      this.lblSpouse1 = (Label)this.GroupHeader1.Controls[3];
      this.lblSpouse3 = (Label)this.GroupHeader1.Controls[4];
      this.lblYou4 = (Label)this.GroupHeader1.Controls[5];
      this.lblSpouse4 = (Label)this.GroupHeader1.Controls[6];
      this.lblYou2 = (Label)this.GroupHeader1.Controls[7];
      this.lblYou3 = (Label)this.GroupHeader1.Controls[8];
      this.lblSpouse2 = (Label)this.GroupHeader1.Controls[9];
      this.lblEarnings = (Label)this.GroupHeader1.Controls[10];
      this.txtSingleLifeIncomeHead = (TextBox)this.GroupHeader1.Controls[11];
      this.Line13 = (Line)this.GroupHeader1.Controls[12];
      this.Line14 = (Line)this.GroupHeader1.Controls[13];
      this.txtOption2HeadYou = (TextBox)this.GroupHeader1.Controls[14];
      this.txtOption2HeadSpouse = (TextBox)this.GroupHeader1.Controls[15];
      this.txtOption3HeadYou = (TextBox)this.GroupHeader1.Controls[16];
      this.txtOption3HeadSpouse = (TextBox)this.GroupHeader1.Controls[17];
      this.Line15 = (Line)this.GroupHeader1.Controls[18];
      this.Line16 = (Line)this.GroupHeader1.Controls[19];
      this.Line3 = (Line)this.GroupHeader1.Controls[20];
      this.lblSingleLife = (Label)this.GroupHeader1.Controls[21];
      this.lblColumnHead2 = (Label)this.GroupHeader1.Controls[22];
      this.lblColumnHead3 = (Label)this.GroupHeader1.Controls[23];
      this.lblSurvivorBenefit = (Label)this.GroupHeader1.Controls[24];
      this.Line17 = (Line)this.GroupHeader1.Controls[25];
      // The Detail controls are the per-row ages and amounts and the grid lines. Detail_Format
      // reformats the text boxes among them.
      this.Line = (Line)this.Detail.Controls[0];
      this.Line1 = (Line)this.Detail.Controls[1];
      this.txtAgeYou = (TextBox)this.Detail.Controls[2];
      this.txtOption2Spouse = (TextBox)this.Detail.Controls[3];
      this.txtOption3You = (TextBox)this.Detail.Controls[4];
      this.txtOption3Spouse = (TextBox)this.Detail.Controls[5];
      this.txtAgeSpouse = (TextBox)this.Detail.Controls[6];
      this.txtSingleLifeYou = (TextBox)this.Detail.Controls[7];
      this.txtOption2You = (TextBox)this.Detail.Controls[8];
      this.txtSingleLifeSpouse = (TextBox)this.Detail.Controls[9];
      this.Line2 = (Line)this.Detail.Controls[10];
      this.Line6 = (Line)this.Detail.Controls[11];
      this.Line9 = (Line)this.Detail.Controls[12];
      // GroupFooter1 holds the per-column totals and the combined option totals written by
      // Report_Start.
      this.txtOption2SpouseTotal = (TextBox)this.GroupFooter1.Controls[0];
      this.txtOption3YouTotal = (TextBox)this.GroupFooter1.Controls[1];
      this.txtOption3SpouseTotal = (TextBox)this.GroupFooter1.Controls[2];
      this.lblTotal1 = (Label)this.GroupFooter1.Controls[3];
      this.Line4 = (Line)this.GroupFooter1.Controls[4];
      this.Line7 = (Line)this.GroupFooter1.Controls[5];
      this.Line8 = (Line)this.GroupFooter1.Controls[6];
      this.txtOption2YouTotal = (TextBox)this.GroupFooter1.Controls[7];
      this.txtTotalSingleLife = (TextBox)this.GroupFooter1.Controls[8];
      this.Line10 = (Line)this.GroupFooter1.Controls[9];
      this.Line11 = (Line)this.GroupFooter1.Controls[10];
      this.lblTotal2 = (Label)this.GroupFooter1.Controls[11];
      this.lblTotal3 = (Label)this.GroupFooter1.Controls[12];
      this.txtTotalOption2 = (TextBox)this.GroupFooter1.Controls[13];
      this.txtTotalOption3 = (TextBox)this.GroupFooter1.Controls[14];
      this.Line12 = (Line)this.GroupFooter1.Controls[15];
    }

    #region ActiveReports Designer generated code
    /// <summary>
    /// These fields stay null until InitializeReport assigns them from the loaded layout.
    /// </summary>
    private PageHeader PageHeader;
    private GroupHeader GroupHeader1;
    private Label lblYou1;
    private Line Line5;
    private Label lblAge;
    private Label lblSpouse1;
    private Label lblSpouse3;
    private Label lblYou4;
    private Label lblSpouse4;
    private Label lblYou2;
    private Label lblYou3;
    private Label lblSpouse2;
    private Label lblEarnings;
    private TextBox txtSingleLifeIncomeHead;
    private Line Line13;
    private Line Line14;
    private TextBox txtOption2HeadYou;
    private TextBox txtOption2HeadSpouse;
    private TextBox txtOption3HeadYou;
    private TextBox txtOption3HeadSpouse;
    private Line Line15;
    private Line Line16;
    private Line Line3;
    private Label lblSingleLife;
    private Label lblColumnHead2;
    private Label lblColumnHead3;
    private Label lblSurvivorBenefit;
    private Line Line17;
    private Detail Detail;
    private Line Line;
    private Line Line1;
    private TextBox txtAgeYou;
    private TextBox txtOption2Spouse;
    private TextBox txtOption3You;
    private TextBox txtOption3Spouse;
    private TextBox txtAgeSpouse;
    private TextBox txtSingleLifeYou;
    private TextBox txtOption2You;
    private TextBox txtSingleLifeSpouse;
    private Line Line2;
    private Line Line6;
    private Line Line9;
    private GroupFooter GroupFooter1;
    private TextBox txtOption2SpouseTotal;
    private TextBox txtOption3YouTotal;
    private TextBox txtOption3SpouseTotal;
    private Label lblTotal1;
    private Line Line4;
    private Line Line7;
    private Line Line8;
    private TextBox txtOption2YouTotal;
    private TextBox txtTotalSingleLife;
    private Line Line10;
    private Line Line11;
    private Label lblTotal2;
    private Label lblTotal3;
    private TextBox txtTotalOption2;
    private TextBox txtTotalOption3;
    private Line Line12;
    private PageFooter PageFooter;
    #endregion
  }
}
