/*
 * A WinForms panel that edits the retirement-analysis inputs held in the shared
 * Globals.Client.RCvalues object. BindData copies each stored value into a text box, check box or
 * combo box, and UpdateClient copies them back, converting the text to double or int. Every input
 * control is wired to SetFileModified, so any edit marks the client file as changed. The host
 * passes a caption through InitControl, which ControlCaption later returns.
 */
namespace RalleRa
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using CalcSets;

    public class ctlRCAccountValues : ctlBaseControl
    {
        private Label lblIRAbalanceCaption;
        private Label lblRothRateCaption;
        private Label lblIRArateCaption;
        private NumericTextBox txtIRARateOfReturn;
        private NumericTextBox txtRothRateOfReturn;
        private NumericTextBox txtIRAAccountBalance;
        private GroupBox grpAccountValues;
        private NumericTextBox txtNPVDiscountRate;
        private Label lblNPVDiscountRate;
        private NumericTextBox txtRothExistingBalance;
        private Label lblRothBalanceCaption;
        private NumericTextBox txtAgeToShowPV;
        private Label lblAgeToShowFVPV;
        private NumericTextBox txtTaxableBalanceAtFirstYearOfAnalysis;
        private Label lblTaxableAccountCaption;
        private Label lblTaxableRateCaption;
        private NumericTextBox txtTaxableCurrentRateOfReturn;
        private NumericTextBox txtNonDeductableContributionsTradIRA;
        private Label lblIRAcontributionsCaption;
        private Label lblFootnote;
        private GroupBox grpTaxInformation;
        private NumericTextBox txtAgeToChangeStateTaxRate;
        private Label lblAgeToChangeStateTaxRate;
        private NumericTextBox txtStateTaxRateNew;
        private Label lblStateTaxRateNow;
        private NumericTextBox txtStateTaxRateNow;
        private Label lblStateTaxRateNew;
        private NumericTextBox txtTaxableIncomeNewIncreaseRate;
        private Label lblNewIncreaseRateForTaxableIncome;
        private NumericTextBox txtTaxableIncomeNowIncreaseRate;
        private Label lblTaxableIncomeNowIncreaseRate;
        private ComboBox cboTaxFilingStatus;
        private Label lblTaxFilingStatus;
        private NumericTextBox txtIndexRateOnTaxBrackets;
        private Label lblIndexRateOnTaxBrackets;
        private NumericTextBox txtIncomeChangeAge;
        private NumericTextBox txtIncomeNew;
        private Label lblNewTaxableIncomeAmount;
        private Label lblTaxableIncomeCaption;
        private NumericTextBox txtIncomeNow;
        private Label lblAgeToChangeTaxableIncome;
        private CheckBox chkDeferTax;
        private CheckBox chkIncomeTaxSunsetHappens;
        private NumericTextBox txtAgeToChangeTaxRate;
        private Label lblAgeToChangeTaxRate;
        private NumericTextBox txtNewAdjustmentToTaxRate;
        private Label lblAdjustmentToTaxRate;
        private NumericTextBox txtAdjustmentToTaxRate;
        private Label lblNewAdjustmentToTaxRate;
        private IContainer components;
        /// <summary>
        /// Caption returned by ControlCaption. It stays empty until InitControl supplies one.
        /// </summary>
        private string m_Caption;

        public ctlRCAccountValues()
        {
            // Set before InitializeComponent so that ControlCaption returns an empty string rather
            // than null if InitControl is never called.
            this.m_Caption = "";
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills every control from the model. Setting Checked or SelectedIndex to a different
        /// value raises the wired handlers, so binding alone can set FileModified.
        /// </summary>
        public override void BindData()
        {
            // Works on the shared model instance itself, so the write at the new-file branch below
            // changes the model and not just the screen.
            CalcRothValues rCvalues = Globals.Client.RCvalues;
            this.txtIRARateOfReturn.SetValue(rCvalues.IRArate);
            this.txtIncomeNow.SetValue(rCvalues.IncomeBase);
            this.txtIncomeNew.SetValue(rCvalues.IncomeNewBase);
            this.txtIncomeChangeAge.SetValue(rCvalues.AgeToChangeIncomeBase);
            this.txtIndexRateOnTaxBrackets.SetValue(rCvalues.IndexRateOnTaxBrackets);
            // TaxFilingStatus is 1-based and the combo index is 0-based: a stored 1 selects
            // "Single", 2 "Joint" and 3 "H of H". A stored 0 gives -1, which clears the selection.
            // A value above 3 makes the SelectedIndex setter throw.
            this.cboTaxFilingStatus.SelectedIndex = rCvalues.TaxFilingStatus - 1;
            this.txtRothRateOfReturn.SetValue(rCvalues.RothRate);
            this.txtIRAAccountBalance.SetValue(rCvalues.IRAbalance);
            this.txtRothExistingBalance.SetValue(rCvalues.ExistingRothBalance);
            this.txtNPVDiscountRate.SetValue(rCvalues.NPVDiscountRate);
            this.chkDeferTax.Checked = rCvalues.DeferTax;
            // For a new file the sunset flag is forced on in the model before it is shown, so it
            // defaults to checked. An opened file keeps its saved value.
            if (Globals.Client.FileIsNew)
            {
                rCvalues.IncomeTaxSunsetHappens = true;
            }
            this.chkIncomeTaxSunsetHappens.Checked = rCvalues.IncomeTaxSunsetHappens;
            this.txtAgeToShowPV.SetValue(rCvalues.AgeToShowPVFV);
            this.txtTaxableIncomeNowIncreaseRate.SetValue(rCvalues.IncomeBaseIncreaseRate);
            this.txtTaxableIncomeNewIncreaseRate.SetValue(rCvalues.IncomeNewBaseIncreaseRate);
            this.txtTaxableBalanceAtFirstYearOfAnalysis.SetValue(rCvalues.TaxableAcctBalanceAtFirstYear);
            this.txtTaxableCurrentRateOfReturn.SetValue(rCvalues.TaxableCurrentRateOfReturn);
            this.txtNonDeductableContributionsTradIRA.SetValue(rCvalues.NonDeductableContributionsTradIRA);
            this.txtStateTaxRateNow.SetValue(rCvalues.StateTaxRateNow);
            this.txtAgeToChangeStateTaxRate.SetValue(rCvalues.AgeToChangeStateTaxRate);
            this.txtStateTaxRateNew.SetValue(rCvalues.StateTaxRateNew);
            this.txtAdjustmentToTaxRate.SetValue(rCvalues.AdjustmentToTaxRate);
            this.txtAgeToChangeTaxRate.SetValue(rCvalues.AgeToChangeTaxRate);
            this.txtNewAdjustmentToTaxRate.SetValue(rCvalues.NewAdjustmentToTaxRate);
        }

        /// <summary>
        /// Disposes the designer component container if one was created, then lets the base class
        /// dispose the child controls.
        /// </summary>
        [DebuggerStepThrough]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both group boxes, with layout suspended and each numeric box inside
        /// BeginInit/EndInit. Balance and income boxes are capped at 0x5F5E0FF (99,999,999),
        /// non-deductible contributions at 9,999,999, state rates at 100, and the two tax-rate
        /// adjustments at -100 to 100.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.lblIRAbalanceCaption = new Label();
            this.lblRothRateCaption = new Label();
            this.lblIRArateCaption = new Label();
            this.txtIRARateOfReturn = new NumericTextBox();
            this.txtRothRateOfReturn = new NumericTextBox();
            this.txtIRAAccountBalance = new NumericTextBox();
            this.grpAccountValues = new GroupBox();
            this.lblFootnote = new Label();
            this.lblTaxableRateCaption = new Label();
            this.txtTaxableCurrentRateOfReturn = new NumericTextBox();
            this.txtNonDeductableContributionsTradIRA = new NumericTextBox();
            this.lblIRAcontributionsCaption = new Label();
            this.txtTaxableBalanceAtFirstYearOfAnalysis = new NumericTextBox();
            this.lblTaxableAccountCaption = new Label();
            this.txtAgeToShowPV = new NumericTextBox();
            this.lblAgeToShowFVPV = new Label();
            this.txtRothExistingBalance = new NumericTextBox();
            this.lblRothBalanceCaption = new Label();
            this.txtNPVDiscountRate = new NumericTextBox();
            this.lblNPVDiscountRate = new Label();
            this.grpTaxInformation = new GroupBox();
            this.chkIncomeTaxSunsetHappens = new CheckBox();
            this.txtAgeToChangeTaxRate = new NumericTextBox();
            this.lblAgeToChangeTaxRate = new Label();
            this.txtNewAdjustmentToTaxRate = new NumericTextBox();
            this.lblAdjustmentToTaxRate = new Label();
            this.txtAdjustmentToTaxRate = new NumericTextBox();
            this.lblNewAdjustmentToTaxRate = new Label();
            this.txtAgeToChangeStateTaxRate = new NumericTextBox();
            this.lblAgeToChangeStateTaxRate = new Label();
            this.txtStateTaxRateNew = new NumericTextBox();
            this.lblStateTaxRateNow = new Label();
            this.txtStateTaxRateNow = new NumericTextBox();
            this.lblStateTaxRateNew = new Label();
            this.txtTaxableIncomeNewIncreaseRate = new NumericTextBox();
            this.lblNewIncreaseRateForTaxableIncome = new Label();
            this.txtTaxableIncomeNowIncreaseRate = new NumericTextBox();
            this.lblTaxableIncomeNowIncreaseRate = new Label();
            this.cboTaxFilingStatus = new ComboBox();
            this.lblTaxFilingStatus = new Label();
            this.txtIndexRateOnTaxBrackets = new NumericTextBox();
            this.lblIndexRateOnTaxBrackets = new Label();
            this.txtIncomeChangeAge = new NumericTextBox();
            this.txtIncomeNew = new NumericTextBox();
            this.lblNewTaxableIncomeAmount = new Label();
            this.lblTaxableIncomeCaption = new Label();
            this.txtIncomeNow = new NumericTextBox();
            this.lblAgeToChangeTaxableIncome = new Label();
            this.chkDeferTax = new CheckBox();
            ((ISupportInitialize) this.txtIRARateOfReturn).BeginInit();
            ((ISupportInitialize) this.txtRothRateOfReturn).BeginInit();
            ((ISupportInitialize) this.txtIRAAccountBalance).BeginInit();
            this.grpAccountValues.SuspendLayout();
            ((ISupportInitialize) this.txtTaxableCurrentRateOfReturn).BeginInit();
            ((ISupportInitialize) this.txtNonDeductableContributionsTradIRA).BeginInit();
            ((ISupportInitialize) this.txtTaxableBalanceAtFirstYearOfAnalysis).BeginInit();
            ((ISupportInitialize) this.txtAgeToShowPV).BeginInit();
            ((ISupportInitialize) this.txtRothExistingBalance).BeginInit();
            ((ISupportInitialize) this.txtNPVDiscountRate).BeginInit();
            this.grpTaxInformation.SuspendLayout();
            ((ISupportInitialize) this.txtAgeToChangeTaxRate).BeginInit();
            ((ISupportInitialize) this.txtNewAdjustmentToTaxRate).BeginInit();
            ((ISupportInitialize) this.txtAdjustmentToTaxRate).BeginInit();
            ((ISupportInitialize) this.txtAgeToChangeStateTaxRate).BeginInit();
            ((ISupportInitialize) this.txtStateTaxRateNew).BeginInit();
            ((ISupportInitialize) this.txtStateTaxRateNow).BeginInit();
            ((ISupportInitialize) this.txtTaxableIncomeNewIncreaseRate).BeginInit();
            ((ISupportInitialize) this.txtTaxableIncomeNowIncreaseRate).BeginInit();
            ((ISupportInitialize) this.txtIndexRateOnTaxBrackets).BeginInit();
            ((ISupportInitialize) this.txtIncomeChangeAge).BeginInit();
            ((ISupportInitialize) this.txtIncomeNew).BeginInit();
            ((ISupportInitialize) this.txtIncomeNow).BeginInit();
            base.SuspendLayout();
            this.lblIRAbalanceCaption.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblIRAbalanceCaption.Location = new Point(15, 20);
            this.lblIRAbalanceCaption.Name = "lblIRAbalanceCaption";
            this.lblIRAbalanceCaption.Size = new Size(0xe4, 0x10);
            this.lblIRAbalanceCaption.TabIndex = 56;
            this.lblIRAbalanceCaption.Text = "Traditional IRA balance";
            this.lblRothRateCaption.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblRothRateCaption.Location = new Point(0x178, 0x29);
            this.lblRothRateCaption.Name = "lblRothRateCaption";
            this.lblRothRateCaption.Size = new Size(0xa2, 0x10);
            this.lblRothRateCaption.TabIndex = 0x36;
            this.lblRothRateCaption.Text = "Roth rate of return";
            this.lblIRArateCaption.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblIRArateCaption.Location = new Point(0x178, 20);
            this.lblIRArateCaption.Name = "lblIRArateCaption";
            this.lblIRArateCaption.Size = new Size(0xa2, 0x10);
            this.lblIRArateCaption.TabIndex = 0x35;
            this.lblIRArateCaption.Text = "IRA rate of return";
            this.txtIRARateOfReturn.DecimalPlaces = 2;
            this.txtIRARateOfReturn.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtIRARateOfReturn.ForeColor = SystemColors.WindowText;
            this.txtIRARateOfReturn.Location = new Point(0x21f, 0x12);
            this.txtIRARateOfReturn.Name = "txtIRARateOfReturn";
            this.txtIRARateOfReturn.Size = new Size(0x48, 20);
            this.txtIRARateOfReturn.Suffix = "%";
            this.txtIRARateOfReturn.TabIndex = 4;
            this.txtIRARateOfReturn.Text = "0.00% ";
            this.txtIRARateOfReturn.TextAlign = HorizontalAlignment.Right;
            this.txtIRARateOfReturn.ThousandsSeperator = false;
            this.txtIRARateOfReturn.WordWrap = false;
            this.txtIRARateOfReturn.TextChanged += new EventHandler(this.SetFileModified);
            this.txtRothRateOfReturn.DecimalPlaces = 2;
            this.txtRothRateOfReturn.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtRothRateOfReturn.ForeColor = SystemColors.WindowText;
            this.txtRothRateOfReturn.Location = new Point(0x21f, 0x27);
            this.txtRothRateOfReturn.Name = "txtRothRateOfReturn";
            this.txtRothRateOfReturn.Size = new Size(0x48, 20);
            this.txtRothRateOfReturn.Suffix = "%";
            this.txtRothRateOfReturn.TabIndex = 5;
            this.txtRothRateOfReturn.Text = "0.00% ";
            this.txtRothRateOfReturn.TextAlign = HorizontalAlignment.Right;
            this.txtRothRateOfReturn.ThousandsSeperator = false;
            this.txtRothRateOfReturn.WordWrap = false;
            this.txtRothRateOfReturn.TextChanged += new EventHandler(this.SetFileModified);
            this.txtIRAAccountBalance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtIRAAccountBalance.ForeColor = SystemColors.WindowText;
            this.txtIRAAccountBalance.Location = new Point(0xf7, 0x10);
            this.txtIRAAccountBalance.MaxInclusive = new decimal(new int[] { 0x5f5e0ff, 0, 0, 0 });
            this.txtIRAAccountBalance.Name = "txtIRAAccountBalance";
            this.txtIRAAccountBalance.Size = new Size(0x60, 20);
            this.txtIRAAccountBalance.TabIndex = 0;
            this.txtIRAAccountBalance.Text = "0 ";
            this.txtIRAAccountBalance.TextAlign = HorizontalAlignment.Right;
            this.txtIRAAccountBalance.WordWrap = false;
            this.txtIRAAccountBalance.TextChanged += new EventHandler(this.SetFileModified);
            this.grpAccountValues.Controls.Add(this.lblFootnote);
            this.grpAccountValues.Controls.Add(this.lblTaxableRateCaption);
            this.grpAccountValues.Controls.Add(this.txtTaxableCurrentRateOfReturn);
            this.grpAccountValues.Controls.Add(this.txtNonDeductableContributionsTradIRA);
            this.grpAccountValues.Controls.Add(this.lblIRAcontributionsCaption);
            this.grpAccountValues.Controls.Add(this.txtTaxableBalanceAtFirstYearOfAnalysis);
            this.grpAccountValues.Controls.Add(this.lblTaxableAccountCaption);
            this.grpAccountValues.Controls.Add(this.txtAgeToShowPV);
            this.grpAccountValues.Controls.Add(this.lblAgeToShowFVPV);
            this.grpAccountValues.Controls.Add(this.txtRothExistingBalance);
            this.grpAccountValues.Controls.Add(this.lblRothBalanceCaption);
            this.grpAccountValues.Controls.Add(this.txtNPVDiscountRate);
            this.grpAccountValues.Controls.Add(this.lblNPVDiscountRate);
            this.grpAccountValues.Controls.Add(this.lblIRArateCaption);
            this.grpAccountValues.Controls.Add(this.lblRothRateCaption);
            this.grpAccountValues.Controls.Add(this.txtIRAAccountBalance);
            this.grpAccountValues.Controls.Add(this.txtRothRateOfReturn);
            this.grpAccountValues.Controls.Add(this.lblIRAbalanceCaption);
            this.grpAccountValues.Controls.Add(this.txtIRARateOfReturn);
            this.grpAccountValues.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grpAccountValues.Location = new Point(3, 3);
            this.grpAccountValues.Name = "grpAccountValues";
            this.grpAccountValues.Size = new Size(0x271, 0xb0);
            this.grpAccountValues.TabIndex = 0x3f;
            this.grpAccountValues.TabStop = false;
            this.grpAccountValues.Text = "Account Values";
            this.lblFootnote.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblFootnote.Location = new Point(15, 0x7d);
            this.lblFootnote.Name = "lblFootnote";
            this.lblFootnote.Size = new Size(0x13b, 0x2f);
            this.lblFootnote.TabIndex = 0x56;
            this.lblFootnote.Text = "* This account balance is available to pay taxes for the analysis. If this balance is left zero, the reports will show the opportunity cost of money used to pay taxes that could have been invested.";
            this.lblTaxableRateCaption.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTaxableRateCaption.Location = new Point(0x178, 0x3e);
            this.lblTaxableRateCaption.Name = "lblTaxableRateCaption";
            this.lblTaxableRateCaption.Size = new Size(0xa2, 0x10);
            this.lblTaxableRateCaption.TabIndex = 0x4a;
            this.lblTaxableRateCaption.Text = "Taxable rate of return";
            this.txtTaxableCurrentRateOfReturn.DecimalPlaces = 2;
            this.txtTaxableCurrentRateOfReturn.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtTaxableCurrentRateOfReturn.ForeColor = SystemColors.WindowText;
            this.txtTaxableCurrentRateOfReturn.Location = new Point(0x21f, 60);
            this.txtTaxableCurrentRateOfReturn.Name = "txtTaxableCurrentRateOfReturn";
            this.txtTaxableCurrentRateOfReturn.Size = new Size(0x48, 20);
            this.txtTaxableCurrentRateOfReturn.Suffix = "%";
            this.txtTaxableCurrentRateOfReturn.TabIndex = 6;
            this.txtTaxableCurrentRateOfReturn.Text = "0.00% ";
            this.txtTaxableCurrentRateOfReturn.TextAlign = HorizontalAlignment.Right;
            this.txtTaxableCurrentRateOfReturn.ThousandsSeperator = false;
            this.txtTaxableCurrentRateOfReturn.WordWrap = false;
            this.txtTaxableCurrentRateOfReturn.TextChanged += new EventHandler(this.SetFileModified);
            this.txtNonDeductableContributionsTradIRA.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNonDeductableContributionsTradIRA.ForeColor = SystemColors.WindowText;
            this.txtNonDeductableContributionsTradIRA.Location = new Point(0xf7, 0x4f);
            this.txtNonDeductableContributionsTradIRA.MaxInclusive = new decimal(new int[] { 0x98967f, 0, 0, 0 });
            this.txtNonDeductableContributionsTradIRA.Name = "txtNonDeductableContributionsTradIRA";
            this.txtNonDeductableContributionsTradIRA.Size = new Size(0x60, 20);
            this.txtNonDeductableContributionsTradIRA.TabIndex = 3;
            this.txtNonDeductableContributionsTradIRA.Text = "0 ";
            this.txtNonDeductableContributionsTradIRA.TextAlign = HorizontalAlignment.Right;
            this.txtNonDeductableContributionsTradIRA.WordWrap = false;
            this.txtNonDeductableContributionsTradIRA.TextChanged += new EventHandler(this.SetFileModified);
            this.lblIRAcontributionsCaption.AutoSize = true;
            this.lblIRAcontributionsCaption.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblIRAcontributionsCaption.Location = new Point(15, 0x51);
            this.lblIRAcontributionsCaption.Name = "lblIRAcontributionsCaption";
            this.lblIRAcontributionsCaption.Size = new Size(0xe2, 13);
            this.lblIRAcontributionsCaption.TabIndex = 0x48;
            this.lblIRAcontributionsCaption.Text = "Non-deductible contributions in Traditional IRA";
            this.txtTaxableBalanceAtFirstYearOfAnalysis.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtTaxableBalanceAtFirstYearOfAnalysis.ForeColor = SystemColors.WindowText;
            this.txtTaxableBalanceAtFirstYearOfAnalysis.Location = new Point(0xf7, 0x3a);
            this.txtTaxableBalanceAtFirstYearOfAnalysis.MaxInclusive = new decimal(new int[] { 0x5f5e0ff, 0, 0, 0 });
            this.txtTaxableBalanceAtFirstYearOfAnalysis.Name = "txtTaxableBalanceAtFirstYearOfAnalysis";
            this.txtTaxableBalanceAtFirstYearOfAnalysis.Size = new Size(0x60, 20);
            this.txtTaxableBalanceAtFirstYearOfAnalysis.TabIndex = 2;
            this.txtTaxableBalanceAtFirstYearOfAnalysis.Text = "0 ";
            this.txtTaxableBalanceAtFirstYearOfAnalysis.TextAlign = HorizontalAlignment.Right;
            this.txtTaxableBalanceAtFirstYearOfAnalysis.WordWrap = false;
            this.txtTaxableBalanceAtFirstYearOfAnalysis.TextChanged += new EventHandler(this.SetFileModified);
            this.lblTaxableAccountCaption.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTaxableAccountCaption.Location = new Point(15, 60);
            this.lblTaxableAccountCaption.Name = "lblTaxableAccountCaption";
            this.lblTaxableAccountCaption.Size = new Size(0xeb, 0x10);
            this.lblTaxableAccountCaption.TabIndex = 0x46;
            this.lblTaxableAccountCaption.Text = "Taxable account balance*";
            this.txtAgeToShowPV.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtAgeToShowPV.ForeColor = SystemColors.WindowText;
            this.txtAgeToShowPV.Location = new Point(0x21f, 0x81);
            this.txtAgeToShowPV.Name = "txtAgeToShowPV";
            this.txtAgeToShowPV.Size = new Size(0x48, 20);
            this.txtAgeToShowPV.TabIndex = 8;
            this.txtAgeToShowPV.Text = "50 ";
            this.txtAgeToShowPV.TextAlign = HorizontalAlignment.Right;
            this.txtAgeToShowPV.WordWrap = false;
            this.txtAgeToShowPV.TextChanged += new EventHandler(this.SetFileModified);
            this.lblAgeToShowFVPV.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblAgeToShowFVPV.Location = new Point(0x178, 0x85);
            this.lblAgeToShowFVPV.Name = "lblAgeToShowFVPV";
            this.lblAgeToShowFVPV.Size = new Size(0xa2, 0x10);
            this.lblAgeToShowFVPV.TabIndex = 0x44;
            this.lblAgeToShowFVPV.Text = "Age to show FV/PV on summary";
            this.txtRothExistingBalance.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtRothExistingBalance.ForeColor = SystemColors.WindowText;
            this.txtRothExistingBalance.Location = new Point(0xf7, 0x25);
            this.txtRothExistingBalance.MaxInclusive = new decimal(new int[] { 0x5f5e0ff, 0, 0, 0 });
            this.txtRothExistingBalance.Name = "txtRothExistingBalance";
            this.txtRothExistingBalance.Size = new Size(0x60, 20);
            this.txtRothExistingBalance.TabIndex = 1;
            this.txtRothExistingBalance.Text = "0 ";
            this.txtRothExistingBalance.TextAlign = HorizontalAlignment.Right;
            this.txtRothExistingBalance.WordWrap = false;
            this.txtRothExistingBalance.TextChanged += new EventHandler(this.SetFileModified);
            this.lblRothBalanceCaption.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblRothBalanceCaption.Location = new Point(15, 0x29);
            this.lblRothBalanceCaption.Name = "lblRothBalanceCaption";
            this.lblRothBalanceCaption.Size = new Size(0xe4, 0x10);
            this.lblRothBalanceCaption.TabIndex = 0x42;
            this.lblRothBalanceCaption.Text = "Roth IRA balance";
            this.txtNPVDiscountRate.DecimalPlaces = 2;
            this.txtNPVDiscountRate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNPVDiscountRate.ForeColor = SystemColors.WindowText;
            this.txtNPVDiscountRate.Location = new Point(0x21f, 0x6c);
            this.txtNPVDiscountRate.Name = "txtNPVDiscountRate";
            this.txtNPVDiscountRate.Size = new Size(0x48, 20);
            this.txtNPVDiscountRate.Suffix = "%";
            this.txtNPVDiscountRate.TabIndex = 7;
            this.txtNPVDiscountRate.Text = "0.00% ";
            this.txtNPVDiscountRate.TextAlign = HorizontalAlignment.Right;
            this.txtNPVDiscountRate.ThousandsSeperator = false;
            this.txtNPVDiscountRate.WordWrap = false;
            this.txtNPVDiscountRate.TextChanged += new EventHandler(this.SetFileModified);
            this.lblNPVDiscountRate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblNPVDiscountRate.Location = new Point(0x178, 0x6f);
            this.lblNPVDiscountRate.Name = "lblNPVDiscountRate";
            this.lblNPVDiscountRate.Size = new Size(0xa2, 0x10);
            this.lblNPVDiscountRate.TabIndex = 0x40;
            this.lblNPVDiscountRate.Text = "NPV discount rate";
            this.grpTaxInformation.Controls.Add(this.chkIncomeTaxSunsetHappens);
            this.grpTaxInformation.Controls.Add(this.txtAgeToChangeTaxRate);
            this.grpTaxInformation.Controls.Add(this.lblAgeToChangeTaxRate);
            this.grpTaxInformation.Controls.Add(this.txtNewAdjustmentToTaxRate);
            this.grpTaxInformation.Controls.Add(this.lblAdjustmentToTaxRate);
            this.grpTaxInformation.Controls.Add(this.txtAdjustmentToTaxRate);
            this.grpTaxInformation.Controls.Add(this.lblNewAdjustmentToTaxRate);
            this.grpTaxInformation.Controls.Add(this.txtAgeToChangeStateTaxRate);
            this.grpTaxInformation.Controls.Add(this.lblAgeToChangeStateTaxRate);
            this.grpTaxInformation.Controls.Add(this.txtStateTaxRateNew);
            this.grpTaxInformation.Controls.Add(this.lblStateTaxRateNow);
            this.grpTaxInformation.Controls.Add(this.txtStateTaxRateNow);
            this.grpTaxInformation.Controls.Add(this.lblStateTaxRateNew);
            this.grpTaxInformation.Controls.Add(this.txtTaxableIncomeNewIncreaseRate);
            this.grpTaxInformation.Controls.Add(this.lblNewIncreaseRateForTaxableIncome);
            this.grpTaxInformation.Controls.Add(this.txtTaxableIncomeNowIncreaseRate);
            this.grpTaxInformation.Controls.Add(this.lblTaxableIncomeNowIncreaseRate);
            this.grpTaxInformation.Controls.Add(this.cboTaxFilingStatus);
            this.grpTaxInformation.Controls.Add(this.lblTaxFilingStatus);
            this.grpTaxInformation.Controls.Add(this.txtIndexRateOnTaxBrackets);
            this.grpTaxInformation.Controls.Add(this.lblIndexRateOnTaxBrackets);
            this.grpTaxInformation.Controls.Add(this.txtIncomeChangeAge);
            this.grpTaxInformation.Controls.Add(this.txtIncomeNew);
            this.grpTaxInformation.Controls.Add(this.lblNewTaxableIncomeAmount);
            this.grpTaxInformation.Controls.Add(this.lblTaxableIncomeCaption);
            this.grpTaxInformation.Controls.Add(this.txtIncomeNow);
            this.grpTaxInformation.Controls.Add(this.lblAgeToChangeTaxableIncome);
            this.grpTaxInformation.Controls.Add(this.chkDeferTax);
            this.grpTaxInformation.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grpTaxInformation.Location = new Point(3, 0xbf);
            this.grpTaxInformation.Name = "grpTaxInformation";
            this.grpTaxInformation.Size = new Size(0x271, 0xeb);
            this.grpTaxInformation.TabIndex = 0x40;
            this.grpTaxInformation.TabStop = false;
            this.grpTaxInformation.Text = "Tax Information";
            this.chkIncomeTaxSunsetHappens.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkIncomeTaxSunsetHappens.Location = new Point(0x12, 0xd1);
            this.chkIncomeTaxSunsetHappens.Name = "chkIncomeTaxSunsetHappens";
            this.chkIncomeTaxSunsetHappens.Size = new Size(0xc3, 0x18);
            this.chkIncomeTaxSunsetHappens.TabIndex = 0x7c;
            this.chkIncomeTaxSunsetHappens.Text = "Income tax sunset happens";
            this.chkIncomeTaxSunsetHappens.CheckedChanged += new EventHandler(this.SetFileModified);
            this.txtAgeToChangeTaxRate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtAgeToChangeTaxRate.ForeColor = SystemColors.WindowText;
            this.txtAgeToChangeTaxRate.Location = new Point(0x21f, 0x9f);
            this.txtAgeToChangeTaxRate.Name = "txtAgeToChangeTaxRate";
            this.txtAgeToChangeTaxRate.Size = new Size(0x48, 20);
            this.txtAgeToChangeTaxRate.TabIndex = 12;
            this.txtAgeToChangeTaxRate.Text = "0 ";
            this.txtAgeToChangeTaxRate.TextAlign = HorizontalAlignment.Right;
            this.txtAgeToChangeTaxRate.WordWrap = false;
            this.txtAgeToChangeTaxRate.TextChanged += new EventHandler(this.SetFileModified);
            this.lblAgeToChangeTaxRate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblAgeToChangeTaxRate.Location = new Point(0x178, 0xa2);
            this.lblAgeToChangeTaxRate.Name = "lblAgeToChangeTaxRate";
            this.lblAgeToChangeTaxRate.Size = new Size(0xa1, 0x10);
            this.lblAgeToChangeTaxRate.TabIndex = 0x7b;
            this.lblAgeToChangeTaxRate.Text = "Age to change tax rate";
            this.txtNewAdjustmentToTaxRate.DecimalPlaces = 2;
            this.txtNewAdjustmentToTaxRate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNewAdjustmentToTaxRate.ForeColor = SystemColors.WindowText;
            this.txtNewAdjustmentToTaxRate.Location = new Point(0x21f, 180);
            this.txtNewAdjustmentToTaxRate.MaxInclusive = new decimal(new int[] { 100, 0, 0, 0 });
            this.txtNewAdjustmentToTaxRate.MinInclusive = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.txtNewAdjustmentToTaxRate.Name = "txtNewAdjustmentToTaxRate";
            this.txtNewAdjustmentToTaxRate.Size = new Size(0x48, 20);
            this.txtNewAdjustmentToTaxRate.Suffix = "%";
            this.txtNewAdjustmentToTaxRate.TabIndex = 13;
            this.txtNewAdjustmentToTaxRate.Text = "0.00% ";
            this.txtNewAdjustmentToTaxRate.TextAlign = HorizontalAlignment.Right;
            this.txtNewAdjustmentToTaxRate.WordWrap = false;
            this.txtNewAdjustmentToTaxRate.TextChanged += new EventHandler(this.SetFileModified);
            this.lblAdjustmentToTaxRate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblAdjustmentToTaxRate.Location = new Point(0x178, 0x8d);
            this.lblAdjustmentToTaxRate.Name = "lblAdjustmentToTaxRate";
            this.lblAdjustmentToTaxRate.Size = new Size(0xa1, 0x10);
            this.lblAdjustmentToTaxRate.TabIndex = 120;
            this.lblAdjustmentToTaxRate.Text = "Adjustment to tax rate";
            this.txtAdjustmentToTaxRate.DecimalPlaces = 2;
            this.txtAdjustmentToTaxRate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtAdjustmentToTaxRate.ForeColor = SystemColors.WindowText;
            this.txtAdjustmentToTaxRate.Location = new Point(0x21f, 0x8a);
            this.txtAdjustmentToTaxRate.MaxInclusive = new decimal(new int[] { 100, 0, 0, 0 });
            this.txtAdjustmentToTaxRate.MinInclusive = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.txtAdjustmentToTaxRate.Name = "txtAdjustmentToTaxRate";
            this.txtAdjustmentToTaxRate.Size = new Size(0x48, 20);
            this.txtAdjustmentToTaxRate.Suffix = "%";
            this.txtAdjustmentToTaxRate.TabIndex = 11;
            this.txtAdjustmentToTaxRate.Text = "0.00% ";
            this.txtAdjustmentToTaxRate.TextAlign = HorizontalAlignment.Right;
            this.txtAdjustmentToTaxRate.WordWrap = false;
            this.txtAdjustmentToTaxRate.TextChanged += new EventHandler(this.SetFileModified);
            this.lblNewAdjustmentToTaxRate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblNewAdjustmentToTaxRate.Location = new Point(0x178, 0xb7);
            this.lblNewAdjustmentToTaxRate.Name = "lblNewAdjustmentToTaxRate";
            this.lblNewAdjustmentToTaxRate.Size = new Size(0xa1, 0x10);
            this.lblNewAdjustmentToTaxRate.TabIndex = 0x79;
            this.lblNewAdjustmentToTaxRate.Text = "New adjustment to tax rate";
            this.txtAgeToChangeStateTaxRate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtAgeToChangeStateTaxRate.ForeColor = SystemColors.WindowText;
            this.txtAgeToChangeStateTaxRate.Location = new Point(0x21f, 0x2e);
            this.txtAgeToChangeStateTaxRate.Name = "txtAgeToChangeStateTaxRate";
            this.txtAgeToChangeStateTaxRate.Size = new Size(0x48, 20);
            this.txtAgeToChangeStateTaxRate.TabIndex = 9;
            this.txtAgeToChangeStateTaxRate.Text = "0 ";
            this.txtAgeToChangeStateTaxRate.TextAlign = HorizontalAlignment.Right;
            this.txtAgeToChangeStateTaxRate.WordWrap = false;
            this.txtAgeToChangeStateTaxRate.TextChanged += new EventHandler(this.SetFileModified);
            this.lblAgeToChangeStateTaxRate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblAgeToChangeStateTaxRate.Location = new Point(0x178, 0x31);
            this.lblAgeToChangeStateTaxRate.Name = "lblAgeToChangeStateTaxRate";
            this.lblAgeToChangeStateTaxRate.Size = new Size(0xa1, 0x10);
            this.lblAgeToChangeStateTaxRate.TabIndex = 0x75;
            this.lblAgeToChangeStateTaxRate.Text = "Age to change state tax rate";
            this.txtStateTaxRateNew.DecimalPlaces = 2;
            this.txtStateTaxRateNew.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtStateTaxRateNew.ForeColor = SystemColors.WindowText;
            this.txtStateTaxRateNew.Location = new Point(0x21f, 0x43);
            this.txtStateTaxRateNew.MaxInclusive = new decimal(new int[] { 100, 0, 0, 0 });
            this.txtStateTaxRateNew.Name = "txtStateTaxRateNew";
            this.txtStateTaxRateNew.Size = new Size(0x48, 20);
            this.txtStateTaxRateNew.Suffix = "%";
            this.txtStateTaxRateNew.TabIndex = 10;
            this.txtStateTaxRateNew.Text = "0.00% ";
            this.txtStateTaxRateNew.TextAlign = HorizontalAlignment.Right;
            this.txtStateTaxRateNew.WordWrap = false;
            this.txtStateTaxRateNew.TextChanged += new EventHandler(this.SetFileModified);
            this.lblStateTaxRateNow.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblStateTaxRateNow.Location = new Point(0x178, 0x1b);
            this.lblStateTaxRateNow.Name = "lblStateTaxRateNow";
            this.lblStateTaxRateNow.Size = new Size(0xa1, 0x10);
            this.lblStateTaxRateNow.TabIndex = 0x72;
            this.lblStateTaxRateNow.Text = "State tax rate now";
            this.txtStateTaxRateNow.DecimalPlaces = 2;
            this.txtStateTaxRateNow.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtStateTaxRateNow.ForeColor = SystemColors.WindowText;
            this.txtStateTaxRateNow.Location = new Point(0x21f, 0x19);
            this.txtStateTaxRateNow.MaxInclusive = new decimal(new int[] { 100, 0, 0, 0 });
            this.txtStateTaxRateNow.Name = "txtStateTaxRateNow";
            this.txtStateTaxRateNow.Size = new Size(0x48, 20);
            this.txtStateTaxRateNow.Suffix = "%";
            this.txtStateTaxRateNow.TabIndex = 8;
            this.txtStateTaxRateNow.Text = "0.00% ";
            this.txtStateTaxRateNow.TextAlign = HorizontalAlignment.Right;
            this.txtStateTaxRateNow.WordWrap = false;
            this.txtStateTaxRateNow.TextChanged += new EventHandler(this.SetFileModified);
            this.lblStateTaxRateNew.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblStateTaxRateNew.Location = new Point(0x178, 70);
            this.lblStateTaxRateNew.Name = "lblStateTaxRateNew";
            this.lblStateTaxRateNew.Size = new Size(0xa1, 0x10);
            this.lblStateTaxRateNew.TabIndex = 0x73;
            this.lblStateTaxRateNew.Text = "New state tax rate";
            this.txtTaxableIncomeNewIncreaseRate.DecimalPlaces = 2;
            this.txtTaxableIncomeNewIncreaseRate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtTaxableIncomeNewIncreaseRate.ForeColor = SystemColors.WindowText;
            this.txtTaxableIncomeNewIncreaseRate.Location = new Point(0xf7, 0x6d);
            this.txtTaxableIncomeNewIncreaseRate.Name = "txtTaxableIncomeNewIncreaseRate";
            this.txtTaxableIncomeNewIncreaseRate.Size = new Size(0x60, 20);
            this.txtTaxableIncomeNewIncreaseRate.Suffix = "%";
            this.txtTaxableIncomeNewIncreaseRate.TabIndex = 4;
            this.txtTaxableIncomeNewIncreaseRate.Text = "0.00% ";
            this.txtTaxableIncomeNewIncreaseRate.TextAlign = HorizontalAlignment.Right;
            this.txtTaxableIncomeNewIncreaseRate.WordWrap = false;
            this.txtTaxableIncomeNewIncreaseRate.TextChanged += new EventHandler(this.SetFileModified);
            this.lblNewIncreaseRateForTaxableIncome.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblNewIncreaseRateForTaxableIncome.Location = new Point(15, 0x70);
            this.lblNewIncreaseRateForTaxableIncome.Name = "lblNewIncreaseRateForTaxableIncome";
            this.lblNewIncreaseRateForTaxableIncome.Size = new Size(0xe4, 0x10);
            this.lblNewIncreaseRateForTaxableIncome.TabIndex = 0x6f;
            this.lblNewIncreaseRateForTaxableIncome.Text = "New increase rate for taxable income";
            this.txtTaxableIncomeNowIncreaseRate.DecimalPlaces = 2;
            this.txtTaxableIncomeNowIncreaseRate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtTaxableIncomeNowIncreaseRate.ForeColor = SystemColors.WindowText;
            this.txtTaxableIncomeNowIncreaseRate.Location = new Point(0xf7, 0x2e);
            this.txtTaxableIncomeNowIncreaseRate.Name = "txtTaxableIncomeNowIncreaseRate";
            this.txtTaxableIncomeNowIncreaseRate.Size = new Size(0x60, 20);
            this.txtTaxableIncomeNowIncreaseRate.Suffix = "%";
            this.txtTaxableIncomeNowIncreaseRate.TabIndex = 1;
            this.txtTaxableIncomeNowIncreaseRate.Text = "0.00% ";
            this.txtTaxableIncomeNowIncreaseRate.TextAlign = HorizontalAlignment.Right;
            this.txtTaxableIncomeNowIncreaseRate.WordWrap = false;
            this.txtTaxableIncomeNowIncreaseRate.TextChanged += new EventHandler(this.SetFileModified);
            this.lblTaxableIncomeNowIncreaseRate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTaxableIncomeNowIncreaseRate.Location = new Point(15, 0x31);
            this.lblTaxableIncomeNowIncreaseRate.Name = "lblTaxableIncomeNowIncreaseRate";
            this.lblTaxableIncomeNowIncreaseRate.Size = new Size(0xe4, 0x10);
            this.lblTaxableIncomeNowIncreaseRate.TabIndex = 0x6d;
            this.lblTaxableIncomeNowIncreaseRate.Text = "Increase rate for taxable income now";
            this.cboTaxFilingStatus.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboTaxFilingStatus.FormattingEnabled = true;
            this.cboTaxFilingStatus.Items.AddRange(new object[] { "Single", "Joint", "H of H" });
            this.cboTaxFilingStatus.Location = new Point(0xf7, 160);
            this.cboTaxFilingStatus.Name = "cboTaxFilingStatus";
            this.cboTaxFilingStatus.Size = new Size(0x60, 0x15);
            this.cboTaxFilingStatus.TabIndex = 6;
            this.cboTaxFilingStatus.SelectedIndexChanged += new EventHandler(this.SetFileModified);
            this.lblTaxFilingStatus.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblTaxFilingStatus.Location = new Point(15, 0xa3);
            this.lblTaxFilingStatus.Name = "lblTaxFilingStatus";
            this.lblTaxFilingStatus.Size = new Size(0x62, 0x10);
            this.lblTaxFilingStatus.TabIndex = 0x6b;
            this.lblTaxFilingStatus.Text = "Tax filing status";
            this.txtIndexRateOnTaxBrackets.DecimalPlaces = 2;
            this.txtIndexRateOnTaxBrackets.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtIndexRateOnTaxBrackets.ForeColor = SystemColors.WindowText;
            this.txtIndexRateOnTaxBrackets.Location = new Point(0xf7, 0x8b);
            this.txtIndexRateOnTaxBrackets.Name = "txtIndexRateOnTaxBrackets";
            this.txtIndexRateOnTaxBrackets.Size = new Size(0x60, 20);
            this.txtIndexRateOnTaxBrackets.Suffix = "%";
            this.txtIndexRateOnTaxBrackets.TabIndex = 5;
            this.txtIndexRateOnTaxBrackets.Text = "3.00% ";
            this.txtIndexRateOnTaxBrackets.TextAlign = HorizontalAlignment.Right;
            this.txtIndexRateOnTaxBrackets.ThousandsSeperator = false;
            this.txtIndexRateOnTaxBrackets.WordWrap = false;
            this.txtIndexRateOnTaxBrackets.TextChanged += new EventHandler(this.SetFileModified);
            this.lblIndexRateOnTaxBrackets.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblIndexRateOnTaxBrackets.Location = new Point(15, 0x8e);
            this.lblIndexRateOnTaxBrackets.Name = "lblIndexRateOnTaxBrackets";
            this.lblIndexRateOnTaxBrackets.Size = new Size(0xe4, 0x10);
            this.lblIndexRateOnTaxBrackets.TabIndex = 0x6a;
            this.lblIndexRateOnTaxBrackets.Text = "Index rate on tax brackets";
            this.txtIncomeChangeAge.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtIncomeChangeAge.ForeColor = SystemColors.WindowText;
            this.txtIncomeChangeAge.Location = new Point(0xf7, 0x43);
            this.txtIncomeChangeAge.Name = "txtIncomeChangeAge";
            this.txtIncomeChangeAge.Size = new Size(0x60, 20);
            this.txtIncomeChangeAge.TabIndex = 2;
            this.txtIncomeChangeAge.Text = "50 ";
            this.txtIncomeChangeAge.TextAlign = HorizontalAlignment.Right;
            this.txtIncomeChangeAge.WordWrap = false;
            this.txtIncomeChangeAge.TextChanged += new EventHandler(this.SetFileModified);
            this.txtIncomeNew.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtIncomeNew.ForeColor = SystemColors.WindowText;
            this.txtIncomeNew.Location = new Point(0xf7, 0x58);
            this.txtIncomeNew.MaxInclusive = new decimal(new int[] { 0x5f5e0ff, 0, 0, 0 });
            this.txtIncomeNew.Name = "txtIncomeNew";
            this.txtIncomeNew.Size = new Size(0x60, 20);
            this.txtIncomeNew.TabIndex = 3;
            this.txtIncomeNew.Text = "0 ";
            this.txtIncomeNew.TextAlign = HorizontalAlignment.Right;
            this.txtIncomeNew.WordWrap = false;
            this.txtIncomeNew.TextChanged += new EventHandler(this.SetFileModified);
            this.lblNewTaxableIncomeAmount.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblNewTaxableIncomeAmount.Location = new Point(15, 0x5a);
            this.lblNewTaxableIncomeAmount.Name = "lblNewTaxableIncomeAmount";
            this.lblNewTaxableIncomeAmount.Size = new Size(0xe4, 0x10);
            this.lblNewTaxableIncomeAmount.TabIndex = 0x69;
            this.lblNewTaxableIncomeAmount.Text = "New taxable income amount";
            this.lblTaxableIncomeCaption.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTaxableIncomeCaption.Location = new Point(15, 0x1b);
            this.lblTaxableIncomeCaption.Name = "lblTaxableIncomeCaption";
            this.lblTaxableIncomeCaption.Size = new Size(0xe4, 0x10);
            this.lblTaxableIncomeCaption.TabIndex = 0x67;
            this.lblTaxableIncomeCaption.Text = "Taxable income now";
            this.txtIncomeNow.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtIncomeNow.ForeColor = SystemColors.WindowText;
            this.txtIncomeNow.Location = new Point(0xf7, 0x19);
            this.txtIncomeNow.MaxInclusive = new decimal(new int[] { 0x5f5e0ff, 0, 0, 0 });
            this.txtIncomeNow.Name = "txtIncomeNow";
            this.txtIncomeNow.Size = new Size(0x60, 20);
            this.txtIncomeNow.TabIndex = 0;
            this.txtIncomeNow.Text = "0 ";
            this.txtIncomeNow.TextAlign = HorizontalAlignment.Right;
            this.txtIncomeNow.WordWrap = false;
            this.txtIncomeNow.TextChanged += new EventHandler(this.SetFileModified);
            this.lblAgeToChangeTaxableIncome.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblAgeToChangeTaxableIncome.Location = new Point(15, 70);
            this.lblAgeToChangeTaxableIncome.Name = "lblAgeToChangeTaxableIncome";
            this.lblAgeToChangeTaxableIncome.Size = new Size(0xe4, 0x10);
            this.lblAgeToChangeTaxableIncome.TabIndex = 0x68;
            this.lblAgeToChangeTaxableIncome.Text = "Age to change taxable income";
            this.chkDeferTax.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkDeferTax.Location = new Point(0x12, 0xb9);
            this.chkDeferTax.Name = "chkDeferTax";
            this.chkDeferTax.Size = new Size(0xc9, 0x18);
            this.chkDeferTax.TabIndex = 7;
            this.chkDeferTax.Text = "Deferred 2010 tax to 2011 and 2012";
            this.chkDeferTax.CheckedChanged += new EventHandler(this.SetFileModified);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            base.BackColor = Color.Transparent;
            base.Controls.Add(this.grpTaxInformation);
            base.Controls.Add(this.grpAccountValues);
            base._controlHelp.SetHelpKeyword(this, "");
            base._controlHelp.SetHelpNavigator(this, HelpNavigator.Topic);
            base.Name = "ctlRCAccountValues";
            base._controlHelp.SetShowHelp(this, true);
            base.Size = new Size(0x27e, 0x1af);
            ((ISupportInitialize) this.txtIRARateOfReturn).EndInit();
            ((ISupportInitialize) this.txtRothRateOfReturn).EndInit();
            ((ISupportInitialize) this.txtIRAAccountBalance).EndInit();
            this.grpAccountValues.ResumeLayout(false);
            this.grpAccountValues.PerformLayout();
            ((ISupportInitialize) this.txtTaxableCurrentRateOfReturn).EndInit();
            ((ISupportInitialize) this.txtNonDeductableContributionsTradIRA).EndInit();
            ((ISupportInitialize) this.txtTaxableBalanceAtFirstYearOfAnalysis).EndInit();
            ((ISupportInitialize) this.txtAgeToShowPV).EndInit();
            ((ISupportInitialize) this.txtRothExistingBalance).EndInit();
            ((ISupportInitialize) this.txtNPVDiscountRate).EndInit();
            this.grpTaxInformation.ResumeLayout(false);
            this.grpTaxInformation.PerformLayout();
            ((ISupportInitialize) this.txtAgeToChangeTaxRate).EndInit();
            ((ISupportInitialize) this.txtNewAdjustmentToTaxRate).EndInit();
            ((ISupportInitialize) this.txtAdjustmentToTaxRate).EndInit();
            ((ISupportInitialize) this.txtAgeToChangeStateTaxRate).EndInit();
            ((ISupportInitialize) this.txtStateTaxRateNew).EndInit();
            ((ISupportInitialize) this.txtStateTaxRateNow).EndInit();
            ((ISupportInitialize) this.txtTaxableIncomeNewIncreaseRate).EndInit();
            ((ISupportInitialize) this.txtTaxableIncomeNowIncreaseRate).EndInit();
            ((ISupportInitialize) this.txtIndexRateOnTaxBrackets).EndInit();
            ((ISupportInitialize) this.txtIncomeChangeAge).EndInit();
            ((ISupportInitialize) this.txtIncomeNew).EndInit();
            ((ISupportInitialize) this.txtIncomeNow).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Only stores the caption; it does not touch the model or the controls.
        /// </summary>
        public override void InitControl(string Caption)
        {
            this.m_Caption = Caption;
        }

        /// <summary>
        /// Only ever sets the flag to true; nothing in this panel clears it.
        /// </summary>
        private void SetFileModified(object sender, EventArgs e)
        {
            Globals.Client.FileModified = true;
        }

        /// <summary>
        /// Writes the controls back into the shared model in a fixed order. If a conversion throws
        /// part-way through, the fields already assigned keep their new values and the later ones
        /// keep their old values. The error is only shown as a message box and is not rethrown.
        /// </summary>
        public override void UpdateClient()
        {
            try
            {
                CalcRothValues rCvalues = Globals.Client.RCvalues;
                rCvalues.IRArate = this.txtIRARateOfReturn.ToDouble();
                rCvalues.IncomeBase = this.txtIncomeNow.ToDouble();
                rCvalues.IncomeNewBase = this.txtIncomeNew.ToDouble();
                // Ages that drive a year change are read as Int32, while AgeToShowPVFV further
                // down is read as double.
                rCvalues.AgeToChangeIncomeBase = this.txtIncomeChangeAge.ToInt32();
                // Inverse of the mapping in BindData: index 0 stores 1. With no selection,
                // SelectedIndex is -1, so 0 is stored.
                rCvalues.TaxFilingStatus = this.cboTaxFilingStatus.SelectedIndex + 1;
                rCvalues.IndexRateOnTaxBrackets = this.txtIndexRateOnTaxBrackets.ToDouble();
                rCvalues.RothRate = this.txtRothRateOfReturn.ToDouble();
                rCvalues.TaxableAcctBalanceAtFirstYear = this.txtTaxableBalanceAtFirstYearOfAnalysis.ToDouble();
                rCvalues.TaxableCurrentRateOfReturn = this.txtTaxableCurrentRateOfReturn.ToDouble();
                rCvalues.NonDeductableContributionsTradIRA = this.txtNonDeductableContributionsTradIRA.ToDouble();
                rCvalues.IRAbalance = this.txtIRAAccountBalance.ToDouble();
                rCvalues.ExistingRothBalance = this.txtRothExistingBalance.ToDouble();
                rCvalues.AgeToShowPVFV = this.txtAgeToShowPV.ToDouble();
                rCvalues.NPVDiscountRate = this.txtNPVDiscountRate.ToDouble();
                rCvalues.DeferTax = this.chkDeferTax.Checked;
                rCvalues.IncomeTaxSunsetHappens = this.chkIncomeTaxSunsetHappens.Checked;
                rCvalues.IncomeBaseIncreaseRate = this.txtTaxableIncomeNowIncreaseRate.ToDouble();
                rCvalues.IncomeNewBaseIncreaseRate = this.txtTaxableIncomeNewIncreaseRate.ToDouble();
                rCvalues.StateTaxRateNow = this.txtStateTaxRateNow.ToDouble();
                rCvalues.AgeToChangeStateTaxRate = this.txtAgeToChangeStateTaxRate.ToInt32();
                rCvalues.StateTaxRateNew = this.txtStateTaxRateNew.ToDouble();
                rCvalues.AdjustmentToTaxRate = this.txtAdjustmentToTaxRate.ToDouble();
                rCvalues.AgeToChangeTaxRate = this.txtAgeToChangeTaxRate.ToInt32();
                rCvalues.NewAdjustmentToTaxRate = this.txtNewAdjustmentToTaxRate.ToDouble();
            }
            catch
            {
                // The message text is the method name only, with no detail from the exception.
                MessageBox.Show("ctlRCAccountValues::UpdateClient()", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Returns whatever InitControl last stored, or an empty string if it was never called.
        /// </summary>
        public override string ControlCaption =>
            this.m_Caption;
    }
}
