/*
 * Shows lifetime income as a chart followed by a fixed table with three groups, single life,
 * option 2 and option 3. Each group has two rows, and each row has a caption, pension benefit,
 * life insurance and total benefit. InitializeReport loads the layout and binds the controls by
 * position. Report_Start then reads Globals.PDresults.LifetimeIncomeValues once and fills the
 * picture and every table cell. Detail_Format adds a bookmark named "Lifetime Income" so the
 * report can be found in the document's bookmark list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
  public class r09_PD_LifetimeIncome : DataDynamics.ActiveReports.ActiveReport
  {
    public r09_PD_LifetimeIncome()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeReport();
      // The handlers are attached after InitializeReport because Detail is only assigned once the
      // layout is loaded.
      this.ReportStart += new EventHandler(Report_Start);
      this.Detail.Format += new EventHandler(Detail_Format);
    }

    /// <summary>
    /// Fills the chart and table before any section is formatted. Every amount uses "C0", which is
    /// currency with no decimals in the current culture, so 250000.4 shows as "$250,000" under
    /// en-US.
    /// </summary>
    void Report_Start(object sender, EventArgs eArgs)
    {
      var vls = Globals.PDresults.LifetimeIncomeValues;
      // The chart is built at the picture control's own size and converted to an image, so it fits
      // the control's layout dimensions.
      this.PB.Image = CalcBook.ConvertChartToImage(vls.ReportChart(this.PB.Size));
      // Each row object supplies its own caption and three amounts. The order of steps is the same
      // for the two single-life rows, the two option 2 rows and the two option 3 rows.
      this.lblSingleLifeRow1Caption.Text = vls.SingleLifeRow1.Caption;
      this.txtSingleLifeRow1PensionBenefit.Text = vls.SingleLifeRow1.PensionBenefit.ToString("C0");
      this.txtSingleLifeRow1LifeIns.Text = vls.SingleLifeRow1.LifeInsurance.ToString("C0");
      this.txtSingleLifeRow1TotalBenefit.Text = vls.SingleLifeRow1.TotalBenefit.ToString("C0");
      this.lblSingleLifeRow2Caption.Text = vls.SingleLifeRow2.Caption;
      this.txtSingleLifeRow2PensionBenefit.Text = vls.SingleLifeRow2.PensionBenefit.ToString("C0");
      this.txtSingleLifeRow2LifeIns.Text = vls.SingleLifeRow2.LifeInsurance.ToString("C0");
      this.txtSingleLifeRow2TotalBenefit.Text = vls.SingleLifeRow2.TotalBenefit.ToString("C0");
      // The option group headings come from the results object, so they can differ between runs
      // while the layout stays fixed.
      this.lblOption2Caption.Text = vls.Option2Caption;
      this.lblOption2Row1Caption.Text = vls.Option2Row1.Caption;
      this.txtOption2Row1PensionBenefit.Text = vls.Option2Row1.PensionBenefit.ToString("C0");
      this.txtOption2Row1LifeIns.Text = vls.Option2Row1.LifeInsurance.ToString("C0");
      this.txtOption2Row1TotalBenefit.Text = vls.Option2Row1.TotalBenefit.ToString("C0");
      this.lblOption2Row2Caption.Text = vls.Option2Row2.Caption;
      this.txtOption2Row2PensionBenefit.Text = vls.Option2Row2.PensionBenefit.ToString("C0");
      this.txtOption2Row2LifeIns.Text = vls.Option2Row2.LifeInsurance.ToString("C0");
      this.txtOption2Row2TotalBenefit.Text = vls.Option2Row2.TotalBenefit.ToString("C0");
      this.lblOption3Caption.Text = vls.Option3Caption;
      this.lblOption3Row1Caption.Text = vls.Option3Row1.Caption;
      this.txtOption3Row1PensionBenefit.Text = vls.Option3Row1.PensionBenefit.ToString("C0");
      this.txtOption3Row1LifeIns.Text = vls.Option3Row1.LifeInsurance.ToString("C0");
      this.txtOption3Row1TotalBenefit.Text = vls.Option3Row1.TotalBenefit.ToString("C0");
      this.lblOption3Row2Caption.Text = vls.Option3Row2.Caption;
      this.txtOption3Row2PensionBenefit.Text = vls.Option3Row2.PensionBenefit.ToString("C0");
      this.txtOption3Row2LifeIns.Text = vls.Option3Row2.LifeInsurance.ToString("C0");
      this.txtOption3Row2TotalBenefit.Text = vls.Option3Row2.TotalBenefit.ToString("C0");
      // Only the second footnote is set here. lblFootnote1 keeps whatever text the layout gives
      // it.
      this.lblFootnote2.Text = vls.Footnote;
    }

    /// <summary>
    /// Adds the bookmark to the first entry of the report's section collection each time a detail
    /// row is formatted.
    /// </summary>
    private void Detail_Format(object sender, EventArgs eArgs)
    {
      this.Sections[0].AddBookmark("Lifetime Income");
    }

    /// <summary>
    /// Loads the embedded PensionDimensions layout, then fetches sections by name and controls by
    /// position. The indices must follow the control order in the .rpx file, or a cast fails or a
    /// field binds to the wrong control.
    /// </summary>
    public void InitializeReport()
    {
      this.LoadLayout(this.GetType(), "CalcSets.ReportSets.PensionDimensions.r09_PD_LifetimeIncome.rpx");
      this.PageHeader = (PageHeader)this.Sections["PageHeader"];
      this.GroupHeader1 = (GroupHeader)this.Sections["GroupHeader1"];
      this.Detail = (Detail)this.Sections["Detail"];
      this.GroupFooter1 = (GroupFooter)this.Sections["GroupFooter1"];
      this.PageFooter = (PageFooter)this.Sections["PageFooter"];
      this.lblTitle = (Label)this.GroupHeader1.Controls[0];
      this.lblAmount = (Label)this.GroupHeader1.Controls[1];
      // The Detail section holds only the picture that Report_Start fills with the chart.
      this.PB = (Picture)this.Detail.Controls[0];
      // GroupFooter1 contains the whole benefit table, with its static headings, group captions,
      // row captions and amount boxes. The amount boxes come in pairs across the two rows of each
      // group.
      this.lblFootnote1 = (Label)this.GroupFooter1.Controls[0];
      this.lblFootnote2 = (Label)this.GroupFooter1.Controls[1];
      this.lblPension = (Label)this.GroupFooter1.Controls[2];
      this.lblBenefit1 = (Label)this.GroupFooter1.Controls[3];
      this.lblLife = (Label)this.GroupFooter1.Controls[4];
      this.lblInsurance = (Label)this.GroupFooter1.Controls[5];
      this.lblTotal = (Label)this.GroupFooter1.Controls[6];
      this.lblBenefit2 = (Label)this.GroupFooter1.Controls[7];
      this.txtSingleLifeRow1PensionBenefit = (TextBox)this.GroupFooter1.Controls[8];
      this.txtSingleLifeRow1LifeIns = (TextBox)this.GroupFooter1.Controls[9];
      this.txtSingleLifeRow1TotalBenefit = (TextBox)this.GroupFooter1.Controls[10];
      this.lblCaption1 = (Label)this.GroupFooter1.Controls[11];
      this.lblOption2Caption = (Label)this.GroupFooter1.Controls[12];
      this.lblSingleLifeRow1Caption = (Label)this.GroupFooter1.Controls[13];
      this.lblSingleLifeRow2Caption = (Label)this.GroupFooter1.Controls[14];
      this.txtSingleLifeRow2PensionBenefit = (TextBox)this.GroupFooter1.Controls[15];
      this.txtSingleLifeRow2LifeIns = (TextBox)this.GroupFooter1.Controls[16];
      this.txtSingleLifeRow2TotalBenefit = (TextBox)this.GroupFooter1.Controls[17];
      this.lblOption2Row1Caption = (Label)this.GroupFooter1.Controls[18];
      this.lblOption2Row2Caption = (Label)this.GroupFooter1.Controls[19];
      this.txtOption2Row1PensionBenefit = (TextBox)this.GroupFooter1.Controls[20];
      this.txtOption2Row2PensionBenefit = (TextBox)this.GroupFooter1.Controls[21];
      this.txtOption2Row1LifeIns = (TextBox)this.GroupFooter1.Controls[22];
      this.txtOption2Row2LifeIns = (TextBox)this.GroupFooter1.Controls[23];
      this.txtOption2Row1TotalBenefit = (TextBox)this.GroupFooter1.Controls[24];
      this.txtOption2Row2TotalBenefit = (TextBox)this.GroupFooter1.Controls[25];
      this.lblOption3Caption = (Label)this.GroupFooter1.Controls[26];
      this.lblOption3Row1Caption = (Label)this.GroupFooter1.Controls[27];
      this.lblOption3Row2Caption = (Label)this.GroupFooter1.Controls[28];
      this.txtOption3Row1PensionBenefit = (TextBox)this.GroupFooter1.Controls[29];
      this.txtOption3Row2PensionBenefit = (TextBox)this.GroupFooter1.Controls[30];
      this.txtOption3Row1LifeIns = (TextBox)this.GroupFooter1.Controls[31];
      this.txtOption3Row2LifeIns = (TextBox)this.GroupFooter1.Controls[32];
      this.txtOption3Row1TotalBenefit = (TextBox)this.GroupFooter1.Controls[33];
      this.txtOption3Row2TotalBenefit = (TextBox)this.GroupFooter1.Controls[34];
    }

    #region ActiveReports Designer generated code
    /// <summary>
    /// These fields stay null until InitializeReport assigns them from the loaded layout.
    /// </summary>
    private PageHeader PageHeader;
    private GroupHeader GroupHeader1;
    private Label lblTitle;
    private Label lblAmount;
    private Detail Detail;
    private Picture PB;
    private GroupFooter GroupFooter1;
    private Label lblFootnote1;
    private Label lblFootnote2;
    private Label lblPension;
    private Label lblBenefit1;
    private Label lblLife;
    private Label lblInsurance;
    private Label lblTotal;
    private Label lblBenefit2;
    private TextBox txtSingleLifeRow1PensionBenefit;
    private TextBox txtSingleLifeRow1LifeIns;
    private TextBox txtSingleLifeRow1TotalBenefit;
    private Label lblCaption1;
    private Label lblOption2Caption;
    private Label lblSingleLifeRow1Caption;
    private Label lblSingleLifeRow2Caption;
    private TextBox txtSingleLifeRow2PensionBenefit;
    private TextBox txtSingleLifeRow2LifeIns;
    private TextBox txtSingleLifeRow2TotalBenefit;
    private Label lblOption2Row1Caption;
    private Label lblOption2Row2Caption;
    private TextBox txtOption2Row1PensionBenefit;
    private TextBox txtOption2Row2PensionBenefit;
    private TextBox txtOption2Row1LifeIns;
    private TextBox txtOption2Row2LifeIns;
    private TextBox txtOption2Row1TotalBenefit;
    private TextBox txtOption2Row2TotalBenefit;
    private Label lblOption3Caption;
    private Label lblOption3Row1Caption;
    private Label lblOption3Row2Caption;
    private TextBox txtOption3Row1PensionBenefit;
    private TextBox txtOption3Row2PensionBenefit;
    private TextBox txtOption3Row1LifeIns;
    private TextBox txtOption3Row2LifeIns;
    private TextBox txtOption3Row1TotalBenefit;
    private TextBox txtOption3Row2TotalBenefit;
    private PageFooter PageFooter;
    #endregion
  }
}
