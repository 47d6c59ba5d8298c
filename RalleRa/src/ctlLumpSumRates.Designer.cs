namespace RalleRa
{
    partial class ctlLumpSumRates
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.grpReinvestment = new System.Windows.Forms.GroupBox();
            this.txtInterestRateIRAroll = new RalleRa.NumericTextBox();
            this.txtDuringPayout10yr = new RalleRa.NumericTextBox();
            this.txtDuringPayoutNoSpec = new RalleRa.NumericTextBox();
            this.txtBeforePayout10yr = new RalleRa.NumericTextBox();
            this.txtBeforePayoutNoSpec = new RalleRa.NumericTextBox();
            this.txtInterestRate10yr = new RalleRa.NumericTextBox();
            this.txtInterestRateNoSpec = new RalleRa.NumericTextBox();
            this.grpRates = new System.Windows.Forms.GroupBox();
            this.txtIndexRate = new RalleRa.NumericTextBox();
            this.rbRecalcAnnually = new System.Windows.Forms.RadioButton();
            this.rbReduceByOne = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblOptionalAnnualPayout = new System.Windows.Forms.Label();
            this.chkIncludeNvpOnSummaryPage = new System.Windows.Forms.CheckBox();
            this.lblStateMarginalTaxRate = new System.Windows.Forms.Label();
            this.lblStateTaxesRolled = new System.Windows.Forms.Label();
            this.lblStateTaxWithout = new System.Windows.Forms.Label();
            this.lblDiscountRate = new System.Windows.Forms.Label();
            this.txtOptionalAnnualPayout = new RalleRa.NumericTextBox();
            this.txtStateTaxBracket = new RalleRa.NumericTextBox();
            this.txtStateTaxesWithRollover = new RalleRa.NumericTextBox();
            this.txtStateTaxesWithoutRollover = new RalleRa.NumericTextBox();
            this.txtDiscountRate = new RalleRa.NumericTextBox();
            this.grpReinvestment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterestRateIRAroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDuringPayout10yr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDuringPayoutNoSpec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeforePayout10yr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeforePayoutNoSpec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterestRate10yr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterestRateNoSpec)).BeginInit();
            this.grpRates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndexRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOptionalAnnualPayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStateTaxBracket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStateTaxesWithRollover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStateTaxesWithoutRollover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountRate)).BeginInit();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(13, 96);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(108, 16);
            this.label10.TabIndex = 48;
            this.label10.Text = "IRA Rollover";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(13, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(108, 16);
            this.label8.TabIndex = 44;
            this.label8.Text = "10 year average";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(13, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 16);
            this.label2.TabIndex = 40;
            this.label2.Text = "No special treatment";
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(136, 38);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(73, 16);
            this.label12.TabIndex = 51;
            this.label12.Text = "Interest Rate";
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(283, 38);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(78, 16);
            this.label13.TabIndex = 52;
            this.label13.Text = "Before Payout";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label11.Location = new System.Drawing.Point(319, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(85, 16);
            this.label11.TabIndex = 50;
            this.label11.Text = "Portion Taxable";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(367, 38);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 16);
            this.label15.TabIndex = 52;
            this.label15.Text = "During Payout";
            // 
            // grpReinvestment
            // 
            this.grpReinvestment.Controls.Add(this.txtInterestRateIRAroll);
            this.grpReinvestment.Controls.Add(this.txtDuringPayout10yr);
            this.grpReinvestment.Controls.Add(this.txtDuringPayoutNoSpec);
            this.grpReinvestment.Controls.Add(this.txtBeforePayout10yr);
            this.grpReinvestment.Controls.Add(this.txtBeforePayoutNoSpec);
            this.grpReinvestment.Controls.Add(this.txtInterestRate10yr);
            this.grpReinvestment.Controls.Add(this.txtInterestRateNoSpec);
            this.grpReinvestment.Controls.Add(this.label13);
            this.grpReinvestment.Controls.Add(this.label12);
            this.grpReinvestment.Controls.Add(this.label11);
            this.grpReinvestment.Controls.Add(this.label10);
            this.grpReinvestment.Controls.Add(this.label8);
            this.grpReinvestment.Controls.Add(this.label2);
            this.grpReinvestment.Controls.Add(this.label15);
            this.grpReinvestment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpReinvestment.Location = new System.Drawing.Point(3, 211);
            this.grpReinvestment.Name = "grpReinvestment";
            this.grpReinvestment.Size = new System.Drawing.Size(527, 128);
            this.grpReinvestment.TabIndex = 1;
            this.grpReinvestment.TabStop = false;
            this.grpReinvestment.Text = "Re-Investment Alternatives";
            // 
            // txtInterestRateIRAroll
            // 
            this.txtInterestRateIRAroll.DecimalPlaces = 2;
            this.txtInterestRateIRAroll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInterestRateIRAroll.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInterestRateIRAroll.Location = new System.Drawing.Point(126, 94);
            this.txtInterestRateIRAroll.MaxInclusive = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtInterestRateIRAroll.Name = "txtInterestRateIRAroll";
            this.txtInterestRateIRAroll.Size = new System.Drawing.Size(85, 20);
            this.txtInterestRateIRAroll.Suffix = "%";
            this.txtInterestRateIRAroll.TabIndex = 6;
            this.txtInterestRateIRAroll.Text = "0.00% ";
            this.txtInterestRateIRAroll.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInterestRateIRAroll.ThousandsSeperator = false;
            this.txtInterestRateIRAroll.WordWrap = false;
            this.txtInterestRateIRAroll.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // txtDuringPayout10yr
            // 
            this.txtDuringPayout10yr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDuringPayout10yr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDuringPayout10yr.Location = new System.Drawing.Point(362, 73);
            this.txtDuringPayout10yr.MaxInclusive = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtDuringPayout10yr.Name = "txtDuringPayout10yr";
            this.txtDuringPayout10yr.Size = new System.Drawing.Size(85, 20);
            this.txtDuringPayout10yr.Suffix = "%";
            this.txtDuringPayout10yr.TabIndex = 5;
            this.txtDuringPayout10yr.Text = "100% ";
            this.txtDuringPayout10yr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDuringPayout10yr.ThousandsSeperator = false;
            this.txtDuringPayout10yr.WordWrap = false;
            this.txtDuringPayout10yr.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // txtDuringPayoutNoSpec
            // 
            this.txtDuringPayoutNoSpec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDuringPayoutNoSpec.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDuringPayoutNoSpec.Location = new System.Drawing.Point(362, 52);
            this.txtDuringPayoutNoSpec.MaxInclusive = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtDuringPayoutNoSpec.Name = "txtDuringPayoutNoSpec";
            this.txtDuringPayoutNoSpec.Size = new System.Drawing.Size(85, 20);
            this.txtDuringPayoutNoSpec.Suffix = "%";
            this.txtDuringPayoutNoSpec.TabIndex = 2;
            this.txtDuringPayoutNoSpec.Text = "100% ";
            this.txtDuringPayoutNoSpec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDuringPayoutNoSpec.ThousandsSeperator = false;
            this.txtDuringPayoutNoSpec.WordWrap = false;
            this.txtDuringPayoutNoSpec.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // txtBeforePayout10yr
            // 
            this.txtBeforePayout10yr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBeforePayout10yr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBeforePayout10yr.Location = new System.Drawing.Point(276, 73);
            this.txtBeforePayout10yr.MaxInclusive = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtBeforePayout10yr.Name = "txtBeforePayout10yr";
            this.txtBeforePayout10yr.Size = new System.Drawing.Size(85, 20);
            this.txtBeforePayout10yr.Suffix = "%";
            this.txtBeforePayout10yr.TabIndex = 4;
            this.txtBeforePayout10yr.Text = "100% ";
            this.txtBeforePayout10yr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBeforePayout10yr.ThousandsSeperator = false;
            this.txtBeforePayout10yr.WordWrap = false;
            this.txtBeforePayout10yr.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // txtBeforePayoutNoSpec
            // 
            this.txtBeforePayoutNoSpec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBeforePayoutNoSpec.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBeforePayoutNoSpec.Location = new System.Drawing.Point(276, 52);
            this.txtBeforePayoutNoSpec.MaxInclusive = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtBeforePayoutNoSpec.Name = "txtBeforePayoutNoSpec";
            this.txtBeforePayoutNoSpec.Size = new System.Drawing.Size(85, 20);
            this.txtBeforePayoutNoSpec.Suffix = "%";
            this.txtBeforePayoutNoSpec.TabIndex = 1;
            this.txtBeforePayoutNoSpec.Text = "100% ";
            this.txtBeforePayoutNoSpec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBeforePayoutNoSpec.ThousandsSeperator = false;
            this.txtBeforePayoutNoSpec.WordWrap = false;
            this.txtBeforePayoutNoSpec.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // txtInterestRate10yr
            // 
            this.txtInterestRate10yr.DecimalPlaces = 2;
            this.txtInterestRate10yr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInterestRate10yr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInterestRate10yr.Location = new System.Drawing.Point(126, 73);
            this.txtInterestRate10yr.MaxInclusive = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtInterestRate10yr.Name = "txtInterestRate10yr";
            this.txtInterestRate10yr.Size = new System.Drawing.Size(85, 20);
            this.txtInterestRate10yr.Suffix = "%";
            this.txtInterestRate10yr.TabIndex = 3;
            this.txtInterestRate10yr.Text = "0.00% ";
            this.txtInterestRate10yr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInterestRate10yr.ThousandsSeperator = false;
            this.txtInterestRate10yr.WordWrap = false;
            this.txtInterestRate10yr.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // txtInterestRateNoSpec
            // 
            this.txtInterestRateNoSpec.DecimalPlaces = 2;
            this.txtInterestRateNoSpec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInterestRateNoSpec.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInterestRateNoSpec.Location = new System.Drawing.Point(126, 52);
            this.txtInterestRateNoSpec.MaxInclusive = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtInterestRateNoSpec.Name = "txtInterestRateNoSpec";
            this.txtInterestRateNoSpec.Size = new System.Drawing.Size(85, 20);
            this.txtInterestRateNoSpec.Suffix = "%";
            this.txtInterestRateNoSpec.TabIndex = 0;
            this.txtInterestRateNoSpec.Text = "0.00% ";
            this.txtInterestRateNoSpec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInterestRateNoSpec.ThousandsSeperator = false;
            this.txtInterestRateNoSpec.WordWrap = false;
            this.txtInterestRateNoSpec.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // grpRates
            // 
            this.grpRates.Controls.Add(this.txtIndexRate);
            this.grpRates.Controls.Add(this.rbRecalcAnnually);
            this.grpRates.Controls.Add(this.rbReduceByOne);
            this.grpRates.Controls.Add(this.label9);
            this.grpRates.Controls.Add(this.label1);
            this.grpRates.Controls.Add(this.lblOptionalAnnualPayout);
            this.grpRates.Controls.Add(this.chkIncludeNvpOnSummaryPage);
            this.grpRates.Controls.Add(this.lblStateMarginalTaxRate);
            this.grpRates.Controls.Add(this.lblStateTaxesRolled);
            this.grpRates.Controls.Add(this.lblStateTaxWithout);
            this.grpRates.Controls.Add(this.lblDiscountRate);
            this.grpRates.Controls.Add(this.txtOptionalAnnualPayout);
            this.grpRates.Controls.Add(this.txtStateTaxBracket);
            this.grpRates.Controls.Add(this.txtStateTaxesWithRollover);
            this.grpRates.Controls.Add(this.txtStateTaxesWithoutRollover);
            this.grpRates.Controls.Add(this.txtDiscountRate);
            this.grpRates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpRates.Location = new System.Drawing.Point(3, 3);
            this.grpRates.Name = "grpRates";
            this.grpRates.Size = new System.Drawing.Size(527, 201);
            this.grpRates.TabIndex = 0;
            this.grpRates.TabStop = false;
            this.grpRates.Text = "Rates";
            // 
            // txtIndexRate
            // 
            this.txtIndexRate.DecimalPlaces = 2;
            this.txtIndexRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIndexRate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtIndexRate.Location = new System.Drawing.Point(362, 169);
            this.txtIndexRate.MaxInclusive = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtIndexRate.Name = "txtIndexRate";
            this.txtIndexRate.Size = new System.Drawing.Size(85, 20);
            this.txtIndexRate.Suffix = "%";
            this.txtIndexRate.TabIndex = 8;
            this.txtIndexRate.Text = "0.00% ";
            this.txtIndexRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIndexRate.ThousandsSeperator = false;
            this.txtIndexRate.WordWrap = false;
            this.txtIndexRate.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // rbRecalcAnnually
            // 
            this.rbRecalcAnnually.Checked = true;
            this.rbRecalcAnnually.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbRecalcAnnually.Location = new System.Drawing.Point(361, 142);
            this.rbRecalcAnnually.Name = "rbRecalcAnnually";
            this.rbRecalcAnnually.Size = new System.Drawing.Size(128, 24);
            this.rbRecalcAnnually.TabIndex = 7;
            this.rbRecalcAnnually.TabStop = true;
            this.rbRecalcAnnually.Text = "Recalculate Annually";
            this.rbRecalcAnnually.CheckedChanged += new System.EventHandler(this.SetFileModified);
            // 
            // rbReduceByOne
            // 
            this.rbReduceByOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbReduceByOne.Location = new System.Drawing.Point(258, 142);
            this.rbReduceByOne.Name = "rbReduceByOne";
            this.rbReduceByOne.Size = new System.Drawing.Size(104, 24);
            this.rbReduceByOne.TabIndex = 6;
            this.rbReduceByOne.Text = "Reduce by One";
            this.rbReduceByOne.CheckedChanged += new System.EventHandler(this.SetFileModified);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.Location = new System.Drawing.Point(10, 146);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(227, 16);
            this.label9.TabIndex = 72;
            this.label9.Text = "Minimum Distribution Option (prior to age 70.5)";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 171);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(248, 16);
            this.label1.TabIndex = 71;
            this.label1.Text = "Index rate for tax breakpoints";
            // 
            // lblOptionalAnnualPayout
            // 
            this.lblOptionalAnnualPayout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionalAnnualPayout.Location = new System.Drawing.Point(10, 102);
            this.lblOptionalAnnualPayout.Name = "lblOptionalAnnualPayout";
            this.lblOptionalAnnualPayout.Size = new System.Drawing.Size(281, 16);
            this.lblOptionalAnnualPayout.TabIndex = 70;
            this.lblOptionalAnnualPayout.Text = "Optional ANNUAL level payout";
            // 
            // chkIncludeNvpOnSummaryPage
            // 
            this.chkIncludeNvpOnSummaryPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIncludeNvpOnSummaryPage.Location = new System.Drawing.Point(16, 121);
            this.chkIncludeNvpOnSummaryPage.Name = "chkIncludeNvpOnSummaryPage";
            this.chkIncludeNvpOnSummaryPage.Size = new System.Drawing.Size(227, 24);
            this.chkIncludeNvpOnSummaryPage.TabIndex = 5;
            this.chkIncludeNvpOnSummaryPage.Text = "Include NPV of income on summary page";
            this.chkIncludeNvpOnSummaryPage.CheckedChanged += new System.EventHandler(this.SetFileModified);
            // 
            // lblStateMarginalTaxRate
            // 
            this.lblStateMarginalTaxRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStateMarginalTaxRate.Location = new System.Drawing.Point(10, 81);
            this.lblStateMarginalTaxRate.Name = "lblStateMarginalTaxRate";
            this.lblStateMarginalTaxRate.Size = new System.Drawing.Size(281, 16);
            this.lblStateMarginalTaxRate.TabIndex = 69;
            this.lblStateMarginalTaxRate.Text = "State marginal tax rate";
            // 
            // lblStateTaxesRolled
            // 
            this.lblStateTaxesRolled.AutoSize = true;
            this.lblStateTaxesRolled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStateTaxesRolled.Location = new System.Drawing.Point(10, 62);
            this.lblStateTaxesRolled.Name = "lblStateTaxesRolled";
            this.lblStateTaxesRolled.Size = new System.Drawing.Size(312, 13);
            this.lblStateTaxesRolled.TabIndex = 68;
            this.lblStateTaxesRolled.Text = "State taxes or other adjustments on distribution if rolled into IRA $";
            // 
            // lblStateTaxWithout
            // 
            this.lblStateTaxWithout.AutoSize = true;
            this.lblStateTaxWithout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStateTaxWithout.Location = new System.Drawing.Point(10, 39);
            this.lblStateTaxWithout.Name = "lblStateTaxWithout";
            this.lblStateTaxWithout.Size = new System.Drawing.Size(348, 13);
            this.lblStateTaxWithout.TabIndex = 67;
            this.lblStateTaxWithout.Text = "State taxes or other adjustments on distribution WITHOUT IRA rollover $";
            // 
            // lblDiscountRate
            // 
            this.lblDiscountRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscountRate.Location = new System.Drawing.Point(10, 20);
            this.lblDiscountRate.Name = "lblDiscountRate";
            this.lblDiscountRate.Size = new System.Drawing.Size(281, 16);
            this.lblDiscountRate.TabIndex = 66;
            this.lblDiscountRate.Text = "Discount rate (for NPV calculations)";
            // 
            // txtOptionalAnnualPayout
            // 
            this.txtOptionalAnnualPayout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOptionalAnnualPayout.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOptionalAnnualPayout.Location = new System.Drawing.Point(362, 101);
            this.txtOptionalAnnualPayout.MaxInclusive = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.txtOptionalAnnualPayout.Name = "txtOptionalAnnualPayout";
            this.txtOptionalAnnualPayout.Size = new System.Drawing.Size(85, 20);
            this.txtOptionalAnnualPayout.TabIndex = 4;
            this.txtOptionalAnnualPayout.Text = "0 ";
            this.txtOptionalAnnualPayout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOptionalAnnualPayout.WordWrap = false;
            this.txtOptionalAnnualPayout.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // txtStateTaxBracket
            // 
            this.txtStateTaxBracket.DecimalPlaces = 2;
            this.txtStateTaxBracket.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStateTaxBracket.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStateTaxBracket.Location = new System.Drawing.Point(362, 80);
            this.txtStateTaxBracket.MaxInclusive = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtStateTaxBracket.Name = "txtStateTaxBracket";
            this.txtStateTaxBracket.Size = new System.Drawing.Size(85, 20);
            this.txtStateTaxBracket.Suffix = "%";
            this.txtStateTaxBracket.TabIndex = 3;
            this.txtStateTaxBracket.Text = "0.00% ";
            this.txtStateTaxBracket.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStateTaxBracket.ThousandsSeperator = false;
            this.txtStateTaxBracket.WordWrap = false;
            this.txtStateTaxBracket.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // txtStateTaxesWithRollover
            // 
            this.txtStateTaxesWithRollover.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStateTaxesWithRollover.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStateTaxesWithRollover.Location = new System.Drawing.Point(362, 59);
            this.txtStateTaxesWithRollover.MaxInclusive = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.txtStateTaxesWithRollover.Name = "txtStateTaxesWithRollover";
            this.txtStateTaxesWithRollover.Size = new System.Drawing.Size(85, 20);
            this.txtStateTaxesWithRollover.TabIndex = 2;
            this.txtStateTaxesWithRollover.Text = "0 ";
            this.txtStateTaxesWithRollover.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStateTaxesWithRollover.WordWrap = false;
            this.txtStateTaxesWithRollover.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // txtStateTaxesWithoutRollover
            // 
            this.txtStateTaxesWithoutRollover.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStateTaxesWithoutRollover.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStateTaxesWithoutRollover.Location = new System.Drawing.Point(362, 38);
            this.txtStateTaxesWithoutRollover.MaxInclusive = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtStateTaxesWithoutRollover.Name = "txtStateTaxesWithoutRollover";
            this.txtStateTaxesWithoutRollover.Size = new System.Drawing.Size(85, 20);
            this.txtStateTaxesWithoutRollover.TabIndex = 1;
            this.txtStateTaxesWithoutRollover.Text = "0 ";
            this.txtStateTaxesWithoutRollover.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStateTaxesWithoutRollover.WordWrap = false;
            this.txtStateTaxesWithoutRollover.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // txtDiscountRate
            // 
            this.txtDiscountRate.DecimalPlaces = 2;
            this.txtDiscountRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscountRate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDiscountRate.Location = new System.Drawing.Point(362, 17);
            this.txtDiscountRate.MaxInclusive = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtDiscountRate.Name = "txtDiscountRate";
            this.txtDiscountRate.Size = new System.Drawing.Size(85, 20);
            this.txtDiscountRate.Suffix = "%";
            this.txtDiscountRate.TabIndex = 0;
            this.txtDiscountRate.Text = "4.50% ";
            this.txtDiscountRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscountRate.ThousandsSeperator = false;
            this.txtDiscountRate.WordWrap = false;
            this.txtDiscountRate.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // ctlLumpSumRates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grpRates);
            this.Controls.Add(this.grpReinvestment);
            this._controlHelp.SetHelpKeyword(this, "");
            this._controlHelp.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "ctlLumpSumRates";
            this._controlHelp.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(537, 354);
            this.grpReinvestment.ResumeLayout(false);
            this.grpReinvestment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterestRateIRAroll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDuringPayout10yr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDuringPayoutNoSpec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeforePayout10yr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeforePayoutNoSpec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterestRate10yr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterestRateNoSpec)).EndInit();
            this.grpRates.ResumeLayout(false);
            this.grpRates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndexRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOptionalAnnualPayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStateTaxBracket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStateTaxesWithRollover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStateTaxesWithoutRollover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountRate)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox grpReinvestment;
        private RalleRa.NumericTextBox txtInterestRateIRAroll;
        private RalleRa.NumericTextBox txtDuringPayout10yr;
        private RalleRa.NumericTextBox txtDuringPayoutNoSpec;
        private RalleRa.NumericTextBox txtBeforePayout10yr;
        private RalleRa.NumericTextBox txtBeforePayoutNoSpec;
        private RalleRa.NumericTextBox txtInterestRate10yr;
        private RalleRa.NumericTextBox txtInterestRateNoSpec;
        private System.Windows.Forms.GroupBox grpRates;
        private RalleRa.NumericTextBox txtIndexRate;
        private System.Windows.Forms.RadioButton rbRecalcAnnually;
        private System.Windows.Forms.RadioButton rbReduceByOne;
        private System.Windows.Forms.Label lblOptionalAnnualPayout;
        private System.Windows.Forms.CheckBox chkIncludeNvpOnSummaryPage;
        private System.Windows.Forms.Label lblStateMarginalTaxRate;
        private System.Windows.Forms.Label lblStateTaxesRolled;
        private System.Windows.Forms.Label lblStateTaxWithout;
        private System.Windows.Forms.Label lblDiscountRate;
        private RalleRa.NumericTextBox txtOptionalAnnualPayout;
        private RalleRa.NumericTextBox txtStateTaxBracket;
        private RalleRa.NumericTextBox txtStateTaxesWithRollover;
        private RalleRa.NumericTextBox txtStateTaxesWithoutRollover;
        private RalleRa.NumericTextBox txtDiscountRate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
    }
}
