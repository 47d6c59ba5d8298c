/*
 * Fills a fixed-layout ActiveReports page with inflation figures for one client. The constructor
 * first calls InitializeReport, which loads the embedded .rpx layout and binds every control field
 * by section name or by position in Detail.Controls. It then subscribes Report_Start and
 * Detail_Format. When the report starts, Report_Start reads the shared inputs
 * (Globals.Client.INFvalues) and results (Globals.INFresults) and writes formatted text into the
 * summary boxes, two narrative statements and a six-row table. The table's rows are taken from
 * every fifth entry of the inflation effect values. Both globals must be populated before the
 * report is run.
 */
using System;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets {

  /// <summary>
  /// All of the report's content is set in code at start-up, and each control field only points
  /// into the loaded layout. Renaming or reordering controls in the .rpx therefore has to be
  /// matched in InitializeReport.
  /// </summary>
  public class r01_Inflation_Summary:DataDynamics.ActiveReports.ActiveReport {

    #region Event Handlers

    /// <summary>
    /// Handles ReportStart, which the constructor subscribes after the layout is loaded. Because
    /// every control field is already bound by then, this method can write Text directly. The
    /// values are read from the globals at this moment, so changes made to them later do not reach
    /// this report instance.
    /// </summary>
    private void Report_Start(object sender, EventArgs eArgs) {

      // Results come from a global and inputs from the current client. If either is null, the
      // first member access below throws a NullReferenceException.
      CalcInflationResults results = Globals.INFresults;
      CalcInflationValues values = Globals.Client.INFvalues;

      // Client name
      this.txtClient.Text = Globals.Client.CoverName;

      // Summary Statement by Age
      this.txtCapitalNeeded.Text = results.CapitalRequired.ToString("C0");
      // Rates are stored as percentage numbers, not fractions, so "0.00" plus a literal "%" is
      // used rather than the "P" format, which would multiply by 100. For example, a rate of 6.5
      // prints as "6.50%".
      this.txtDividendRate.Text = values.DividendRate.ToString("0.00") + "%";
      // "C0" uses the current culture's currency symbol and grouping and rounds to whole units.
      // For example, 250000.4 prints as "$250,000" under an en-US culture.
      this.txtExistingCapital.Text = values.ExistingCapital.ToString("C0");
      this.txtIncomeTaxRate.Text = values.IncomeTaxRate.ToString("0.00") + "%";
      this.txtInflationRate.Text = values.InflationRate.ToString("0.00") + "%";
      // CapitalIncome is treated as a yearly figure and shown per month. Dividing by 12d keeps the
      // division in floating point, so a yearly 30,000 shows as "$2,500" and fractions are rounded
      // by C0 rather than truncated.
      this.txtMonthlyIncomeFromCapital.Text = (results.CapitalIncome / 12d).ToString("C0");
      // The same monthly goal is repeated below in the narrative label, the holder box and the
      // per-month box. All four places must change together if its format changes.
      this.txtMonthlySpendableIncomeGoal.Text = values.SpendableMonthlyIncomeGoal.ToString("C0");

      // Positive Impact Statement of Inflation on Your Income
      this.lblPara1a.Text = "Your spendable income goal of "
                            + values.SpendableMonthlyIncomeGoal.ToString("C0")
                            + " per month, if exposed to inflation at "
                            + values.InflationRate.ToString("0.00")
                            + "% will look";
      // "0.##" drops trailing zeros, unlike the "0.00" used for the other rate fields. A dividend
      // rate of 6.5 reads "6.5%" and 6 reads "6%" inside this sentence.
      this.lblCapitalNeeded.Text = "Capital needed at " + values.DividendRate.ToString("0.##")
                                     + "% for " + values.SpendableMonthlyIncomeGoal.ToString("C0") + " per month";
      // This fills a separate text box placed beside the narrative labels so that the tax rate
      // appears inside the sentence. It uses the same "0.00" percentage convention as
      // txtIncomeTaxRate.
      this.txtTaxRateHolder.Text = "at " + values.IncomeTaxRate.ToString("0.00") + "%";
      // This repeats the monthly goal next to the income table so the reader can compare it with
      // the inflated amounts for each age.
      this.txtSpendableIncomeHolder.Text = values.SpendableMonthlyIncomeGoal.ToString("C0");

      // Negative Impact Statement of Inflation on Your Capital
      this.lblAtPercent.Text = "at " + values.DividendRate.ToString("0.00") + "% to yield";
      // " per month" is appended here, whereas txtMonthlySpendableIncomeGoal shows the bare
      // amount.
      this.txtIncomePerMonth.Text = values.SpendableMonthlyIncomeGoal.ToString("C0") + " per month";
      // Existing capital is written into two separate boxes of the capital statement. Both fields
      // hold the same figure, and both must stay in sync.
      this.txtCapital1.Text = values.ExistingCapital.ToString("C0");
      this.txtCapital2.Text = values.ExistingCapital.ToString("C0");

      // Inflation Effect Values Table
      CalcInflationResults.InflationEffectValueSet tempIEVS;

      // Six table rows are sampled at indexes 0, 5, 10, 15, 20 and 25, so InflationEffectValues
      // needs at least 26 entries or the indexer throws. Each row writes its age twice: once into
      // the income table (txtAgeN) and once into the capital table (txtCapitalAgeN).
      tempIEVS = results.InflationEffectValues[0];
      this.txtAge1.Text = tempIEVS.Age.ToString();
      this.txtCapitalAge1.Text = tempIEVS.Age.ToString();
      // Only this first row uses "C0", which carries the currency symbol. Rows 2–6 use "#,##0"
      // with no symbol, so 41234.6 prints as "$41,235" here and as "41,235" further down.
      this.txtIncomeNeeded1.Text = tempIEVS.IncomeToMaintainPurchasingPower.ToString("C0");
      this.txtAmountNeeded1.Text = tempIEVS.IncomeNeededBeforeTax.ToString("C0");
      this.txtPurchasingPower1.Text = tempIEVS.PurchasingPower.ToString("C0");
      // Yields follow the same percentage-number convention as the input rates, so 4.25 prints as
      // "4.25%".
      this.txtAfterTaxYield1.Text = tempIEVS.YieldRequiredAfterTax.ToString("0.00") + "%";
      this.txtBeforeTaxYield1.Text = tempIEVS.YieldRequiredBeforeTax.ToString("0.00") + "%";
      // The capital required at the first sampled age, also in "C0". This is separate from
      // results.CapitalRequired shown in txtCapitalNeeded.
      this.txtCapitalRequired1.Text = tempIEVS.CapitalRequired.ToString("C0");
      
      // Index 5 gives the second row, five entries after the first.
      tempIEVS = results.InflationEffectValues[5];
      this.txtAge2.Text = tempIEVS.Age.ToString();
      this.txtCapitalAge2.Text = tempIEVS.Age.ToString();
      // "#,##0" groups thousands and rounds to whole numbers using the current culture's
      // separators, without a currency symbol. For example, 1234567.5 prints as "1,234,568".
      this.txtIncomeNeeded2.Text = tempIEVS.IncomeToMaintainPurchasingPower.ToString("#,##0");
      this.txtAmountNeeded2.Text = tempIEVS.IncomeNeededBeforeTax.ToString("#,##0");
      this.txtPurchasingPower2.Text = tempIEVS.PurchasingPower.ToString("#,##0");
      // The yield columns keep two decimals and a percent sign in every row, unlike the money
      // columns.
      this.txtAfterTaxYield2.Text = tempIEVS.YieldRequiredAfterTax.ToString("0.00") + "%";
      this.txtBeforeTaxYield2.Text = tempIEVS.YieldRequiredBeforeTax.ToString("0.00") + "%";
      this.txtCapitalRequired2.Text = tempIEVS.CapitalRequired.ToString("#,##0");

      // Index 10 gives the third row.
      tempIEVS = results.InflationEffectValues[10];
      this.txtAge3.Text = tempIEVS.Age.ToString();
      this.txtCapitalAge3.Text = tempIEVS.Age.ToString();
      this.txtIncomeNeeded3.Text = tempIEVS.IncomeToMaintainPurchasingPower.ToString("#,##0");
      this.txtAmountNeeded3.Text = tempIEVS.IncomeNeededBeforeTax.ToString("#,##0");
      this.txtPurchasingPower3.Text = tempIEVS.PurchasingPower.ToString("#,##0");
      this.txtAfterTaxYield3.Text = tempIEVS.YieldRequiredAfterTax.ToString("0.00") + "%";
      this.txtBeforeTaxYield3.Text = tempIEVS.YieldRequiredBeforeTax.ToString("0.00") + "%";
      this.txtCapitalRequired3.Text = tempIEVS.CapitalRequired.ToString("#,##0");

      // Index 15 gives the fourth row.
      tempIEVS = results.InflationEffectValues[15];
      this.txtAge4.Text = tempIEVS.Age.ToString();
      this.txtCapitalAge4.Text = tempIEVS.Age.ToString();
      this.txtIncomeNeeded4.Text = tempIEVS.IncomeToMaintainPurchasingPower.ToString("#,##0");
      this.txtAmountNeeded4.Text = tempIEVS.IncomeNeededBeforeTax.ToString("#,##0");
      this.txtPurchasingPower4.Text = tempIEVS.PurchasingPower.ToString("#,##0");
      this.txtAfterTaxYield4.Text = tempIEVS.YieldRequiredAfterTax.ToString("0.00") + "%";
      this.txtBeforeTaxYield4.Text = tempIEVS.YieldRequiredBeforeTax.ToString("0.00") + "%";
      this.txtCapitalRequired4.Text = tempIEVS.CapitalRequired.ToString("#,##0");

      // Index 20 gives the fifth row.
      tempIEVS = results.InflationEffectValues[20];
      this.txtAge5.Text = tempIEVS.Age.ToString();
      this.txtCapitalAge5.Text = tempIEVS.Age.ToString();
      this.txtIncomeNeeded5.Text = tempIEVS.IncomeToMaintainPurchasingPower.ToString("#,##0");
      this.txtAmountNeeded5.Text = tempIEVS.IncomeNeededBeforeTax.ToString("#,##0");
      this.txtPurchasingPower5.Text = tempIEVS.PurchasingPower.ToString("#,##0");
      this.txtAfterTaxYield5.Text = tempIEVS.YieldRequiredAfterTax.ToString("0.00") + "%";
      this.txtBeforeTaxYield5.Text = tempIEVS.YieldRequiredBeforeTax.ToString("0.00") + "%";
      this.txtCapitalRequired5.Text = tempIEVS.CapitalRequired.ToString("#,##0");

      // Index 25 gives the sixth and last row. This is the highest index read, so it sets the
      // minimum length of InflationEffectValues.
      tempIEVS = results.InflationEffectValues[25];
      this.txtAge6.Text = tempIEVS.Age.ToString();
      this.txtCapitalAge6.Text = tempIEVS.Age.ToString();
      this.txtIncomeNeeded6.Text = tempIEVS.IncomeToMaintainPurchasingPower.ToString("#,##0");
      this.txtAmountNeeded6.Text = tempIEVS.IncomeNeededBeforeTax.ToString("#,##0");
      this.txtPurchasingPower6.Text = tempIEVS.PurchasingPower.ToString("#,##0");
      this.txtAfterTaxYield6.Text = tempIEVS.YieldRequiredAfterTax.ToString("0.00") + "%";
      this.txtBeforeTaxYield6.Text = tempIEVS.YieldRequiredBeforeTax.ToString("0.00") + "%";
      this.txtCapitalRequired6.Text = tempIEVS.CapitalRequired.ToString("#,##0");

    }

    /// <summary>
    /// Handles Detail.Format, which the constructor subscribes. A "Summary" bookmark is added
    /// through Sections[0], the first section in the loaded layout's collection. This gives viewers
    /// a bookmark entry for this page.
    /// </summary>
    private void Detail_Format(object sender, EventArgs eArgs) {
      
      // Add bookmark(s) to report
      this.Sections[0].AddBookmark("Summary");

    }

    #endregion

    #region Designer generated code

    /// <summary>
    /// These fields are not created here. InitializeReport assigns each one from the loaded layout,
    /// and they stay null until it runs.
    /// </summary>
    private DataDynamics.ActiveReports.PageHeader PageHeader;
    private DataDynamics.ActiveReports.Detail Detail;
    /// <summary>
    /// The lblPara2 labels and lblPara1b are bound but never written to in code. Their text comes
    /// entirely from the .rpx layout.
    /// </summary>
    private DataDynamics.ActiveReports.Label lblPara2a;
    private DataDynamics.ActiveReports.Label lblPara2b;
    private DataDynamics.ActiveReports.Label lblPara2c;
    private DataDynamics.ActiveReports.Label lblEffectOnCapital;
    private DataDynamics.ActiveReports.Label lblTitle;
    private DataDynamics.ActiveReports.Label lblAmounts;
    private DataDynamics.ActiveReports.Label lblPara1a;
    private DataDynamics.ActiveReports.Label lblCapitalAccount;
    private DataDynamics.ActiveReports.TextBox txtExistingCapital;
    private DataDynamics.ActiveReports.Label lblPreparedFor;
    private DataDynamics.ActiveReports.TextBox txtClient;
    private DataDynamics.ActiveReports.TextBox txtDividendRate;
    private DataDynamics.ActiveReports.Label lblDividendRate;
    private DataDynamics.ActiveReports.TextBox txtMonthlyIncomeFromCapital;
    private DataDynamics.ActiveReports.Label lblMonthlyIncomeFromCapital;
    private DataDynamics.ActiveReports.TextBox txtInflationRate;
    private DataDynamics.ActiveReports.Label lblInflationRate;
    private DataDynamics.ActiveReports.TextBox txtMonthlySpendableIncomeGoal;
    private DataDynamics.ActiveReports.Label lblMonthlySpendableIncomeGoal;
    private DataDynamics.ActiveReports.Label lblCapitalNeeded;
    private DataDynamics.ActiveReports.TextBox txtCapitalNeeded;
    private DataDynamics.ActiveReports.TextBox txtIncomeTaxRate;
    private DataDynamics.ActiveReports.Label lblEffectiveIncomeTaxRate;
    private DataDynamics.ActiveReports.Label lblPara1b;
    private DataDynamics.ActiveReports.Label lblEffectOnIncome;
    private DataDynamics.ActiveReports.Label lblAge;
    private DataDynamics.ActiveReports.Label lblPreservePurchaing;
    private DataDynamics.ActiveReports.Label lblIncomeNeeded;
    private DataDynamics.ActiveReports.Label lblAmountNeeded;
    private DataDynamics.ActiveReports.Label lblBeforeTax1;
    private DataDynamics.ActiveReports.TextBox txtTaxRateHolder;
    private DataDynamics.ActiveReports.Label lblPowerOf;
    private DataDynamics.ActiveReports.Label lblPurchasing;
    private DataDynamics.ActiveReports.Label lblPower;
    private DataDynamics.ActiveReports.TextBox txtSpendableIncomeHolder;
    private DataDynamics.ActiveReports.TextBox txtAge1;
    private DataDynamics.ActiveReports.TextBox txtIncomeNeeded1;
    private DataDynamics.ActiveReports.TextBox txtAmountNeeded1;
    private DataDynamics.ActiveReports.TextBox txtPurchasingPower1;
    /// <summary>
    /// The Line fields draw the table rules. Code only binds them and never changes them.
    /// </summary>
    private DataDynamics.ActiveReports.Line Line;
    private DataDynamics.ActiveReports.Line Line1;
    private DataDynamics.ActiveReports.Line Line2;
    private DataDynamics.ActiveReports.Line Line3;
    private DataDynamics.ActiveReports.TextBox txtAge2;
    private DataDynamics.ActiveReports.TextBox txtIncomeNeeded2;
    private DataDynamics.ActiveReports.TextBox txtAmountNeeded2;
    private DataDynamics.ActiveReports.TextBox txtPurchasingPower2;
    private DataDynamics.ActiveReports.TextBox txtAge3;
    private DataDynamics.ActiveReports.TextBox txtIncomeNeeded3;
    private DataDynamics.ActiveReports.TextBox txtAmountNeeded3;
    private DataDynamics.ActiveReports.TextBox txtPurchasingPower3;
    private DataDynamics.ActiveReports.TextBox txtAge4;
    private DataDynamics.ActiveReports.TextBox txtIncomeNeeded4;
    private DataDynamics.ActiveReports.TextBox txtAmountNeeded4;
    private DataDynamics.ActiveReports.TextBox txtPurchasingPower4;
    private DataDynamics.ActiveReports.TextBox txtAge5;
    private DataDynamics.ActiveReports.TextBox txtIncomeNeeded5;
    private DataDynamics.ActiveReports.TextBox txtAmountNeeded5;
    private DataDynamics.ActiveReports.TextBox txtPurchasingPower5;
    private DataDynamics.ActiveReports.TextBox txtAge6;
    private DataDynamics.ActiveReports.TextBox txtIncomeNeeded6;
    private DataDynamics.ActiveReports.TextBox txtAmountNeeded6;
    private DataDynamics.ActiveReports.TextBox txtPurchasingPower6;
    private DataDynamics.ActiveReports.Label Label;
    private DataDynamics.ActiveReports.Label lblNeededOn1;
    private DataDynamics.ActiveReports.Label lblAfterTaxYield;
    private DataDynamics.ActiveReports.Label lblBeforeTax2;
    private DataDynamics.ActiveReports.Label lblNeededOn2;
    private DataDynamics.ActiveReports.TextBox txtCapital2;
    private DataDynamics.ActiveReports.Label lblAtPercent;
    private DataDynamics.ActiveReports.Label lblCapitalRequired;
    private DataDynamics.ActiveReports.TextBox txtIncomePerMonth;
    private DataDynamics.ActiveReports.TextBox txtCapitalAge1;
    private DataDynamics.ActiveReports.TextBox txtAfterTaxYield1;
    private DataDynamics.ActiveReports.TextBox txtBeforeTaxYield1;
    private DataDynamics.ActiveReports.TextBox txtCapitalRequired1;
    private DataDynamics.ActiveReports.Line Line4;
    private DataDynamics.ActiveReports.Line Line5;
    private DataDynamics.ActiveReports.Line Line6;
    private DataDynamics.ActiveReports.Line Line7;
    private DataDynamics.ActiveReports.TextBox txtCapitalAge2;
    private DataDynamics.ActiveReports.TextBox txtAfterTaxYield2;
    private DataDynamics.ActiveReports.TextBox txtBeforeTaxYield2;
    private DataDynamics.ActiveReports.TextBox txtCapitalRequired2;
    private DataDynamics.ActiveReports.TextBox txtCapitalAge3;
    private DataDynamics.ActiveReports.TextBox txtAfterTaxYield3;
    private DataDynamics.ActiveReports.TextBox txtBeforeTaxYield3;
    private DataDynamics.ActiveReports.TextBox txtCapitalRequired3;
    private DataDynamics.ActiveReports.TextBox txtCapitalAge4;
    private DataDynamics.ActiveReports.TextBox txtAfterTaxYield4;
    private DataDynamics.ActiveReports.TextBox txtBeforeTaxYield4;
    private DataDynamics.ActiveReports.TextBox txtCapitalRequired4;
    private DataDynamics.ActiveReports.TextBox txtCapitalAge5;
    private DataDynamics.ActiveReports.TextBox txtAfterTaxYield5;
    private DataDynamics.ActiveReports.TextBox txtBeforeTaxYield5;
    private DataDynamics.ActiveReports.TextBox txtCapitalRequired5;
    private DataDynamics.ActiveReports.TextBox txtCapitalAge6;
    private DataDynamics.ActiveReports.TextBox txtAfterTaxYield6;
    private DataDynamics.ActiveReports.TextBox txtBeforeTaxYield6;
    private DataDynamics.ActiveReports.TextBox txtCapitalRequired6;
    private DataDynamics.ActiveReports.TextBox txtCapital1;
    private DataDynamics.ActiveReports.PageFooter PageFooter;

    /// <summary>
    /// The order matters. InitializeReport must run first because this.Detail is null until the
    /// layout is loaded and bound, and subscribing to Detail.Format before that would throw a
    /// NullReferenceException.
    /// </summary>
    public r01_Inflation_Summary() {
      // Required for Windows Form Designer support
      InitializeReport();
      // This is subscribed separately from ReportStart so that the bookmark is added while the
      // detail section is being formatted.
      this.Detail.Format += new System.EventHandler(this.Detail_Format);
      // Report_Start runs once per report run. It is the only place the control text is set.
      this.ReportStart += new EventHandler(this.Report_Start);
    }

    /// <summary>
    /// This method is required for Windows Forms designer support.
    /// Do not change the method contents inside the source code editor. The Forms designer might
    /// not be able to load this method if it was changed manually.
    /// </summary>
    public void InitializeReport() {
      // LoadLayout reads the layout from an embedded resource in the assembly of this type. The
      // string must match the manifest name of the embedded .rpx exactly, or loading fails.
      this.LoadLayout(this.GetType(), "CalcSets.ReportSets.Inflation.r01_Inflation_Summary.rpx");
      // Sections are looked up by name and cast to their concrete types. A missing name or a
      // section of another type makes this cast fail at construction time.
      this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
      this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
      this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
      // Controls are bound by position, not by name. Index i must match the i-th control in the
      // .rpx's Detail section. Reordering controls in the layout either throws an
      // InvalidCastException, when the type differs, or silently binds the wrong control of the
      // same type.
      this.lblPara2a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
      this.lblPara2b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
      this.lblPara2c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
      this.lblEffectOnCapital = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
      this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
      this.lblAmounts = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
      this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
      this.lblCapitalAccount = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
      // Text boxes and labels are interleaved in the layout order, so each cast type here follows
      // what sits at that index in the .rpx, not a grouping by kind.
      this.txtExistingCapital = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[8]));
      this.lblPreparedFor = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
      this.txtClient = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[10]));
      this.txtDividendRate = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[11]));
      this.lblDividendRate = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
      this.txtMonthlyIncomeFromCapital = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[13]));
      this.lblMonthlyIncomeFromCapital = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[14]));
      this.txtInflationRate = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[15]));
      this.lblInflationRate = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[16]));
      this.txtMonthlySpendableIncomeGoal = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[17]));
      this.lblMonthlySpendableIncomeGoal = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[18]));
      this.lblCapitalNeeded = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[19]));
      this.txtCapitalNeeded = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[20]));
      this.txtIncomeTaxRate = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[21]));
      this.lblEffectiveIncomeTaxRate = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[22]));
      this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[23]));
      this.lblEffectOnIncome = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[24]));
      this.lblAge = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[25]));
      this.lblPreservePurchaing = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[26]));
      this.lblIncomeNeeded = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[27]));
      this.lblAmountNeeded = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[28]));
      this.lblBeforeTax1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[29]));
      this.txtTaxRateHolder = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[30]));
      this.lblPowerOf = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[31]));
      this.lblPurchasing = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[32]));
      this.lblPower = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[33]));
      this.txtSpendableIncomeHolder = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[34]));
      // The income-table rows occupy runs of four indexes each: 35–38 for row 1 and 43–46, 47–50,
      // 51–54, 55–58 and 59–62 for rows 2–6. Row 1 is separated from row 2 by the four Line
      // controls.
      this.txtAge1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[35]));
      this.txtIncomeNeeded1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[36]));
      this.txtAmountNeeded1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[37]));
      this.txtPurchasingPower1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[38]));
      // Indexes 39–42 hold Line controls. The cast to Line throws if the layout places another
      // control type there.
      this.Line = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[39]));
      this.Line1 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[40]));
      this.Line2 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[41]));
      this.Line3 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[42]));
      this.txtAge2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[43]));
      this.txtIncomeNeeded2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[44]));
      this.txtAmountNeeded2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[45]));
      this.txtPurchasingPower2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[46]));
      this.txtAge3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[47]));
      this.txtIncomeNeeded3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[48]));
      this.txtAmountNeeded3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[49]));
      this.txtPurchasingPower3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[50]));
      this.txtAge4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[51]));
      this.txtIncomeNeeded4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[52]));
      this.txtAmountNeeded4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[53]));
      this.txtPurchasingPower4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[54]));
      this.txtAge5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[55]));
      this.txtIncomeNeeded5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[56]));
      this.txtAmountNeeded5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[57]));
      this.txtPurchasingPower5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[58]));
      this.txtAge6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[59]));
      this.txtIncomeNeeded6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[60]));
      this.txtAmountNeeded6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[61]));
      this.txtPurchasingPower6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[62]));
      // The control at index 63 is bound to a field named Label, which shadows the type name only
      // inside this class. Code never writes to it.
      this.Label = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[63]));
      this.lblNeededOn1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[64]));
      this.lblAfterTaxYield = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[65]));
      this.lblBeforeTax2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[66]));
      this.lblNeededOn2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[67]));
      // txtCapital2 sits at index 68 in the layout, while txtCapital1 is bound last at index 100.
      // The field names do not reflect layout order.
      this.txtCapital2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[68]));
      this.lblAtPercent = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[69]));
      this.lblCapitalRequired = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[70]));
      this.txtIncomePerMonth = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[71]));
      // The capital-table rows start at index 72 with four boxes per row: age, after-tax yield,
      // before-tax yield and capital required. They continue at 80–83, 84–87, 88–91, 92–95 and
      // 96–99.
      this.txtCapitalAge1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[72]));
      this.txtAfterTaxYield1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[73]));
      this.txtBeforeTaxYield1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[74]));
      this.txtCapitalRequired1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[75]));
      // A second set of four Line controls, at indexes 76–79, separates capital-table row 1 from
      // rows 2–6 in the layout order.
      this.Line4 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[76]));
      this.Line5 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[77]));
      this.Line6 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[78]));
      this.Line7 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[79]));
      this.txtCapitalAge2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[80]));
      this.txtAfterTaxYield2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[81]));
      this.txtBeforeTaxYield2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[82]));
      this.txtCapitalRequired2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[83]));
      this.txtCapitalAge3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[84]));
      this.txtAfterTaxYield3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[85]));
      this.txtBeforeTaxYield3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[86]));
      this.txtCapitalRequired3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[87]));
      this.txtCapitalAge4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[88]));
      this.txtAfterTaxYield4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[89]));
      this.txtBeforeTaxYield4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[90]));
      this.txtCapitalRequired4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[91]));
      this.txtCapitalAge5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[92]));
      this.txtAfterTaxYield5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[93]));
      this.txtBeforeTaxYield5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[94]));
      this.txtCapitalRequired5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[95]));
      this.txtCapitalAge6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[96]));
      this.txtAfterTaxYield6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[97]));
      this.txtBeforeTaxYield6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[98]));
      this.txtCapitalRequired6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[99]));
      // Index 100 is the highest bound position, so the Detail section must contain at least 101
      // controls for this method to succeed.
      this.txtCapital1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[100]));
    }

    #endregion

  }
}
