/*
 * A Windows Forms user control for editing a client's pension assumptions, monthly income option
 * amounts and the optional salary-based pension estimate. BindData copies each field of
 * Globals.Client.PDvalues into its own numeric text box, and UpdateClient writes the boxes back
 * into that same object, field for field. Every one of the seventeen numeric boxes sends
 * TextChanged to SetFileModified, which flags the client file as changed. InitControl only stores
 * the caption that ControlCaption returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalcSets;

namespace RalleRa
{
	public class ctlPensionInfo : ctlBaseControl
	{
		private System.ComponentModel.IContainer components;
		private GroupBox groupBox2;
		private Label label25;
		private Label label24;
		private Label label23;
		private Label label13;
		private Label label1;
		private Label label2;
		private Label label8;
		private Label label12;
		private GroupBox groupBox1;
		private Label label15;
		private Label label16;
		private Label label17;
		private Label label18;
		private Label label11;
		private Label label6;
		private Label label4;
		private Label label3;
		private NumericTextBox txtNumYearsHighestAvgSalary;
		private NumericTextBox txtYearsOfCoveredService;
		private NumericTextBox txtOption2MonthlyIncome;
		private NumericTextBox txtOption1MonthlyIncome;
		private NumericTextBox txtOption3MonthlyIncome;
		private NumericTextBox txtInterestRate;
		private NumericTextBox txtMaxCreditableYearsOfService;
		private NumericTextBox txtOption2MaxBenefitPct;
		private NumericTextBox txtPayIncreaseRate;
		private NumericTextBox txtOption3MaxBenefitPct;
		private NumericTextBox txtCostOfLivingAdjustmentRate;
		private NumericTextBox txtExtendBeneficiaryIncome;
		private NumericTextBox txtSalaryPerYearOfServicePct;
		private NumericTextBox txtCurrentCoveredSalary;
		private NumericTextBox txtOption3SurvivorRate;
		private NumericTextBox txtOption2SurvivorRate;
		private Label label5;
		private GroupBox groupBox3;
		private Label label7;
		private NumericTextBox txtAgeToStartPensionIncome;
		private Label lblAge;
		/// <summary>
		/// Stays empty until InitControl runs, so ControlCaption returns an empty string before
		/// then.
		/// </summary>
		private string m_Caption = "";

		public ctlPensionInfo()
		{
			InitializeComponent();
		}

		public override string ControlCaption
		{
			get{ return m_Caption;}
		}

		/// <summary>
		/// Only records the caption; loading values into the boxes is done separately by BindData.
		/// </summary>
		public override void InitControl(string Caption)
		{
			m_Caption = Caption;
		}

		public override void BindData()
		{
			CalcPDvalues p = Globals.Client.PDvalues;
			// A stored age of 0 counts as unset, so the box shows the first person's current age
			// instead, for example 0 becomes 58 for a 58-year-old. UpdateClient then writes that
			// shown age back, so the stored value stops being 0.
			if (p.AgeToStartPensionIncome == 0)
				txtAgeToStartPensionIncome.SetValue(Globals.Client.Person1.Age);
			else
				txtAgeToStartPensionIncome.SetValue(p.AgeToStartPensionIncome);
			txtExtendBeneficiaryIncome.SetValue(p.YearsToExtendBeneficiaryIncome);
			txtCostOfLivingAdjustmentRate.SetValue(p.CostOfLivingIncreaseRate);
			txtInterestRate.SetValue(p.InterestRateAssumption);
			txtOption1MonthlyIncome.SetValue(p.Option1Income);
			txtOption2MonthlyIncome.SetValue(p.Option2WorkerIncome);
			txtOption2SurvivorRate.SetValue(p.Option2SurvivorBenefitPercentage);
			txtOption3MonthlyIncome.SetValue(p.Option3WorkerIncome);
			txtOption3SurvivorRate.SetValue(p.Option3SurvivorBenefitPercentage);
			txtYearsOfCoveredService.SetValue(p.YearsOfCoveredService);
			txtCurrentCoveredSalary.SetValue(p.CurrentCoveredSalary);
			txtPayIncreaseRate.SetValue(p.EstimatedPayIncreaseRate);
			txtNumYearsHighestAvgSalary.SetValue(p.NumberOfYearsForHighestAverageSalary);
			txtSalaryPerYearOfServicePct.SetValue(p.SalaryPerYearOfServicePercentage);
			txtMaxCreditableYearsOfService.SetValue(p.MaxCreditableYearsOfService);
			txtOption2MaxBenefitPct.SetValue(p.Option2Factor);
			txtOption3MaxBenefitPct.SetValue(p.Option3Factor);
		}

		/// <summary>
		/// Mirrors BindData, so a field added to one method needs a matching line in the other.
		/// </summary>
		public override void UpdateClient()
		{
			CalcPDvalues p = Globals.Client.PDvalues;
			p.AgeToStartPensionIncome = txtAgeToStartPensionIncome.ToDouble();
			p.YearsToExtendBeneficiaryIncome = txtExtendBeneficiaryIncome.ToInt32();
			p.CostOfLivingIncreaseRate = txtCostOfLivingAdjustmentRate.ToDouble();
			p.InterestRateAssumption = txtInterestRate.ToDouble();
			p.Option1Income = txtOption1MonthlyIncome.ToDouble();
			p.Option2WorkerIncome = txtOption2MonthlyIncome.ToDouble();
			p.Option2SurvivorBenefitPercentage = txtOption2SurvivorRate.ToDouble();
			p.Option3WorkerIncome = txtOption3MonthlyIncome.ToDouble();
			p.Option3SurvivorBenefitPercentage = txtOption3SurvivorRate.ToDouble();
			p.YearsOfCoveredService = txtYearsOfCoveredService.ToDouble();
			p.CurrentCoveredSalary = txtCurrentCoveredSalary.ToDouble();
			p.EstimatedPayIncreaseRate = txtPayIncreaseRate.ToDouble();
			p.NumberOfYearsForHighestAverageSalary = txtNumYearsHighestAvgSalary.ToInt32();
			p.SalaryPerYearOfServicePercentage = txtSalaryPerYearOfServicePct.ToDouble();
			p.MaxCreditableYearsOfService = txtMaxCreditableYearsOfService.ToDouble();
			p.Option2Factor = txtOption2MaxBenefitPct.ToDouble();
			p.Option3Factor = txtOption3MaxBenefitPct.ToDouble();
		}

		/// <summary>
		/// Shared TextChanged handler for all numeric boxes; it only sets the flag and never clears
		/// it.
		/// </summary>
		private void SetFileModified(object sender, EventArgs e)
		{
			Globals.Client.FileModified = true;
		}

		protected override void Dispose(bool disposing)
		{
			// The container may be null, because InitializeComponent never assigns it.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds three group boxes: Assumptions at the top, income options in the middle and
		/// pension calculation data at the bottom. Percent boxes are capped at 100 and money boxes
		/// at 9999999. The designer Text values are only initial placeholders that BindData
		/// replaces.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox2 = new GroupBox();
			this.label5 = new Label();
			this.txtCurrentCoveredSalary = new NumericTextBox();
			this.txtSalaryPerYearOfServicePct = new NumericTextBox();
			this.txtMaxCreditableYearsOfService = new NumericTextBox();
			this.txtOption2MaxBenefitPct = new NumericTextBox();
			this.txtPayIncreaseRate = new NumericTextBox();
			this.txtOption3MaxBenefitPct = new NumericTextBox();
			this.txtNumYearsHighestAvgSalary = new NumericTextBox();
			this.txtYearsOfCoveredService = new NumericTextBox();
			this.label25 = new Label();
			this.label24 = new Label();
			this.label23 = new Label();
			this.label13 = new Label();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label8 = new Label();
			this.label12 = new Label();
			this.groupBox1 = new GroupBox();
			this.label7 = new Label();
			this.txtOption3SurvivorRate = new NumericTextBox();
			this.txtOption2SurvivorRate = new NumericTextBox();
			this.txtOption3MonthlyIncome = new NumericTextBox();
			this.txtOption2MonthlyIncome = new NumericTextBox();
			this.txtOption1MonthlyIncome = new NumericTextBox();
			this.label15 = new Label();
			this.label16 = new Label();
			this.label17 = new Label();
			this.label18 = new Label();
			this.label11 = new Label();
			this.label6 = new Label();
			this.label4 = new Label();
			this.label3 = new Label();
			this.txtInterestRate = new NumericTextBox();
			this.txtCostOfLivingAdjustmentRate = new NumericTextBox();
			this.txtExtendBeneficiaryIncome = new NumericTextBox();
			this.groupBox3 = new GroupBox();
			this.txtAgeToStartPensionIncome = new NumericTextBox();
			this.lblAge = new Label();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrentCoveredSalary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSalaryPerYearOfServicePct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxCreditableYearsOfService)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOption2MaxBenefitPct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPayIncreaseRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOption3MaxBenefitPct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumYearsHighestAvgSalary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtYearsOfCoveredService)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtOption3SurvivorRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOption2SurvivorRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOption3MonthlyIncome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOption2MonthlyIncome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOption1MonthlyIncome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInterestRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCostOfLivingAdjustmentRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExtendBeneficiaryIncome)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAgeToStartPensionIncome)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.txtCurrentCoveredSalary);
			this.groupBox2.Controls.Add(this.txtSalaryPerYearOfServicePct);
			this.groupBox2.Controls.Add(this.txtMaxCreditableYearsOfService);
			this.groupBox2.Controls.Add(this.txtOption2MaxBenefitPct);
			this.groupBox2.Controls.Add(this.txtPayIncreaseRate);
			this.groupBox2.Controls.Add(this.txtOption3MaxBenefitPct);
			this.groupBox2.Controls.Add(this.txtNumYearsHighestAvgSalary);
			this.groupBox2.Controls.Add(this.txtYearsOfCoveredService);
			this.groupBox2.Controls.Add(this.label25);
			this.groupBox2.Controls.Add(this.label24);
			this.groupBox2.Controls.Add(this.label23);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.groupBox2.Location = new Point(3, 276);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(520, 215);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Pension Calculation Data";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new Point(16, 16);
			this.label5.Name = "label5";
			this.label5.Size = new Size(490, 13);
			this.label5.TabIndex = 69;
			this.label5.Text = "Optional: Use this section to estimate benefits when the above worker income amounts are not known.";
			// 
			// txtCurrentCoveredSalary
			// 
			this.txtCurrentCoveredSalary.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtCurrentCoveredSalary.ForeColor = SystemColors.WindowText;
			this.txtCurrentCoveredSalary.Location = new Point(304, 58);
			this.txtCurrentCoveredSalary.MaxInclusive = new decimal(new int[] { 9999999, 0, 0, 0 });
			this.txtCurrentCoveredSalary.Name = "txtCurrentCoveredSalary";
			this.txtCurrentCoveredSalary.Size = new Size(96, 20);
			this.txtCurrentCoveredSalary.TabIndex = 1;
			this.txtCurrentCoveredSalary.Text = "0 ";
			this.txtCurrentCoveredSalary.TextAlign = HorizontalAlignment.Right;
			this.txtCurrentCoveredSalary.WordWrap = false;
			this.txtCurrentCoveredSalary.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// txtSalaryPerYearOfServicePct
			// 
			this.txtSalaryPerYearOfServicePct.DecimalPlaces = 2;
			this.txtSalaryPerYearOfServicePct.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtSalaryPerYearOfServicePct.ForeColor = SystemColors.WindowText;
			this.txtSalaryPerYearOfServicePct.Location = new Point(304, 121);
			this.txtSalaryPerYearOfServicePct.MaxInclusive = new decimal(new int[] { 100, 0, 0, 0 });
			this.txtSalaryPerYearOfServicePct.Name = "txtSalaryPerYearOfServicePct";
			this.txtSalaryPerYearOfServicePct.Size = new Size(96, 20);
			this.txtSalaryPerYearOfServicePct.Suffix = "%";
			this.txtSalaryPerYearOfServicePct.TabIndex = 4;
			this.txtSalaryPerYearOfServicePct.Text = "0.00% ";
			this.txtSalaryPerYearOfServicePct.TextAlign = HorizontalAlignment.Right;
			this.txtSalaryPerYearOfServicePct.ThousandsSeperator = false;
			this.txtSalaryPerYearOfServicePct.WordWrap = false;
			this.txtSalaryPerYearOfServicePct.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// txtMaxCreditableYearsOfService
			// 
			this.txtMaxCreditableYearsOfService.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtMaxCreditableYearsOfService.ForeColor = SystemColors.WindowText;
			this.txtMaxCreditableYearsOfService.Location = new Point(304, 142);
			this.txtMaxCreditableYearsOfService.Name = "txtMaxCreditableYearsOfService";
			this.txtMaxCreditableYearsOfService.Size = new Size(96, 20);
			this.txtMaxCreditableYearsOfService.TabIndex = 5;
			this.txtMaxCreditableYearsOfService.Text = "66 ";
			this.txtMaxCreditableYearsOfService.TextAlign = HorizontalAlignment.Right;
			this.txtMaxCreditableYearsOfService.ThousandsSeperator = false;
			this.txtMaxCreditableYearsOfService.WordWrap = false;
			this.txtMaxCreditableYearsOfService.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// txtOption2MaxBenefitPct
			// 
			this.txtOption2MaxBenefitPct.DecimalPlaces = 2;
			this.txtOption2MaxBenefitPct.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtOption2MaxBenefitPct.ForeColor = SystemColors.WindowText;
			this.txtOption2MaxBenefitPct.Location = new Point(304, 163);
			this.txtOption2MaxBenefitPct.MaxInclusive = new decimal(new int[] { 100, 0, 0, 0 });
			this.txtOption2MaxBenefitPct.Name = "txtOption2MaxBenefitPct";
			this.txtOption2MaxBenefitPct.Size = new Size(96, 20);
			this.txtOption2MaxBenefitPct.Suffix = "%";
			this.txtOption2MaxBenefitPct.TabIndex = 6;
			this.txtOption2MaxBenefitPct.Text = "0.00% ";
			this.txtOption2MaxBenefitPct.TextAlign = HorizontalAlignment.Right;
			this.txtOption2MaxBenefitPct.ThousandsSeperator = false;
			this.txtOption2MaxBenefitPct.WordWrap = false;
			this.txtOption2MaxBenefitPct.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// txtPayIncreaseRate
			// 
			this.txtPayIncreaseRate.DecimalPlaces = 2;
			this.txtPayIncreaseRate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtPayIncreaseRate.ForeColor = SystemColors.WindowText;
			this.txtPayIncreaseRate.Location = new Point(304, 79);
			this.txtPayIncreaseRate.MaxInclusive = new decimal(new int[] { 100, 0, 0, 0 });
			this.txtPayIncreaseRate.Name = "txtPayIncreaseRate";
			this.txtPayIncreaseRate.Size = new Size(96, 20);
			this.txtPayIncreaseRate.Suffix = "%";
			this.txtPayIncreaseRate.TabIndex = 2;
			this.txtPayIncreaseRate.Text = "0.00% ";
			this.txtPayIncreaseRate.TextAlign = HorizontalAlignment.Right;
			this.txtPayIncreaseRate.ThousandsSeperator = false;
			this.txtPayIncreaseRate.WordWrap = false;
			this.txtPayIncreaseRate.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// txtOption3MaxBenefitPct
			// 
			this.txtOption3MaxBenefitPct.DecimalPlaces = 2;
			this.txtOption3MaxBenefitPct.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtOption3MaxBenefitPct.ForeColor = SystemColors.WindowText;
			this.txtOption3MaxBenefitPct.Location = new Point(304, 184);
			this.txtOption3MaxBenefitPct.MaxInclusive = new decimal(new int[] { 100, 0, 0, 0 });
			this.txtOption3MaxBenefitPct.Name = "txtOption3MaxBenefitPct";
			this.txtOption3MaxBenefitPct.Size = new Size(96, 20);
			this.txtOption3MaxBenefitPct.Suffix = "%";
			this.txtOption3MaxBenefitPct.TabIndex = 7;
			this.txtOption3MaxBenefitPct.Text = "0.00% ";
			this.txtOption3MaxBenefitPct.TextAlign = HorizontalAlignment.Right;
			this.txtOption3MaxBenefitPct.ThousandsSeperator = false;
			this.txtOption3MaxBenefitPct.WordWrap = false;
			this.txtOption3MaxBenefitPct.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// txtNumYearsHighestAvgSalary
			// 
			this.txtNumYearsHighestAvgSalary.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtNumYearsHighestAvgSalary.ForeColor = SystemColors.WindowText;
			this.txtNumYearsHighestAvgSalary.Location = new Point(304, 100);
			this.txtNumYearsHighestAvgSalary.Name = "txtNumYearsHighestAvgSalary";
			this.txtNumYearsHighestAvgSalary.Size = new Size(96, 20);
			this.txtNumYearsHighestAvgSalary.TabIndex = 3;
			this.txtNumYearsHighestAvgSalary.Text = "66 ";
			this.txtNumYearsHighestAvgSalary.TextAlign = HorizontalAlignment.Right;
			this.txtNumYearsHighestAvgSalary.ThousandsSeperator = false;
			this.txtNumYearsHighestAvgSalary.WordWrap = false;
			this.txtNumYearsHighestAvgSalary.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// txtYearsOfCoveredService
			// 
			this.txtYearsOfCoveredService.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtYearsOfCoveredService.ForeColor = SystemColors.WindowText;
			this.txtYearsOfCoveredService.Location = new Point(304, 37);
			this.txtYearsOfCoveredService.MaxInclusive = new decimal(new int[] { 100, 0, 0, 0 });
			this.txtYearsOfCoveredService.Name = "txtYearsOfCoveredService";
			this.txtYearsOfCoveredService.Size = new Size(96, 20);
			this.txtYearsOfCoveredService.TabIndex = 0;
			this.txtYearsOfCoveredService.Text = "0 ";
			this.txtYearsOfCoveredService.TextAlign = HorizontalAlignment.Right;
			this.txtYearsOfCoveredService.ThousandsSeperator = false;
			this.txtYearsOfCoveredService.WordWrap = false;
			this.txtYearsOfCoveredService.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// label25
			// 
			this.label25.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label25.Location = new Point(16, 187);
			this.label25.Name = "label25";
			this.label25.Size = new Size(256, 16);
			this.label25.TabIndex = 68;
			this.label25.Text = "Option #3 factor (worker benefit as % of max)";
			// 
			// label24
			// 
			this.label24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label24.Location = new Point(16, 166);
			this.label24.Name = "label24";
			this.label24.Size = new Size(256, 16);
			this.label24.TabIndex = 66;
			this.label24.Text = "Option #2 factor (worker benefit as % of max)";
			// 
			// label23
			// 
			this.label23.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label23.Location = new Point(16, 145);
			this.label23.Name = "label23";
			this.label23.Size = new Size(272, 16);
			this.label23.TabIndex = 64;
			this.label23.Text = "Maximum number of creditable years of service";
			// 
			// label13
			// 
			this.label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new Point(16, 124);
			this.label13.Name = "label13";
			this.label13.Size = new Size(296, 16);
			this.label13.TabIndex = 62;
			this.label13.Text = "Pension factor (percent of salary per year of service)";
			// 
			// label1
			// 
			this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new Point(16, 103);
			this.label1.Name = "label1";
			this.label1.Size = new Size(296, 16);
			this.label1.TabIndex = 60;
			this.label1.Text = "Number of years for highest average salary (1 = last year)";
			// 
			// label2
			// 
			this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new Point(16, 40);
			this.label2.Name = "label2";
			this.label2.Size = new Size(272, 16);
			this.label2.TabIndex = 52;
			this.label2.Text = "Years of covered service TO DATE";
			// 
			// label8
			// 
			this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new Point(16, 61);
			this.label8.Name = "label8";
			this.label8.Size = new Size(224, 16);
			this.label8.TabIndex = 55;
			this.label8.Text = "Current covered salary (ANNUAL)";
			// 
			// label12
			// 
			this.label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new Point(16, 82);
			this.label12.Name = "label12";
			this.label12.Size = new Size(224, 16);
			this.label12.TabIndex = 58;
			this.label12.Text = "Estimated annual pay increase rate";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.txtOption3SurvivorRate);
			this.groupBox1.Controls.Add(this.txtOption2SurvivorRate);
			this.groupBox1.Controls.Add(this.txtOption3MonthlyIncome);
			this.groupBox1.Controls.Add(this.txtOption2MonthlyIncome);
			this.groupBox1.Controls.Add(this.txtOption1MonthlyIncome);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.label18);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.Location = new Point(3, 138);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(520, 131);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Monthly Income Option Amounts";
			// 
			// label7
			// 
			this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new Point(17, 99);
			this.label7.Name = "label7";
			this.label7.Size = new Size(468, 28);
			this.label7.TabIndex = 59;
			this.label7.Text = "*If using the “Pension Calculation” section below, leave the Worker Income blank. You must still enter the “Survivor Benefit” percent above.";
			// 
			// txtOption3SurvivorRate
			// 
			this.txtOption3SurvivorRate.DecimalPlaces = 2;
			this.txtOption3SurvivorRate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtOption3SurvivorRate.ForeColor = SystemColors.WindowText;
			this.txtOption3SurvivorRate.Location = new Point(401, 70);
			this.txtOption3SurvivorRate.MaxInclusive = new decimal(new int[] { 100, 0, 0, 0 });
			this.txtOption3SurvivorRate.Name = "txtOption3SurvivorRate";
			this.txtOption3SurvivorRate.Size = new Size(96, 20);
			this.txtOption3SurvivorRate.Suffix = "%";
			this.txtOption3SurvivorRate.TabIndex = 4;
			this.txtOption3SurvivorRate.Text = "0.00% ";
			this.txtOption3SurvivorRate.TextAlign = HorizontalAlignment.Right;
			this.txtOption3SurvivorRate.ThousandsSeperator = false;
			this.txtOption3SurvivorRate.WordWrap = false;
			this.txtOption3SurvivorRate.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// txtOption2SurvivorRate
			// 
			this.txtOption2SurvivorRate.DecimalPlaces = 2;
			this.txtOption2SurvivorRate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtOption2SurvivorRate.ForeColor = SystemColors.WindowText;
			this.txtOption2SurvivorRate.Location = new Point(401, 49);
			this.txtOption2SurvivorRate.MaxInclusive = new decimal(new int[] { 100, 0, 0, 0 });
			this.txtOption2SurvivorRate.Name = "txtOption2SurvivorRate";
			this.txtOption2SurvivorRate.Size = new Size(96, 20);
			this.txtOption2SurvivorRate.Suffix = "%";
			this.txtOption2SurvivorRate.TabIndex = 2;
			this.txtOption2SurvivorRate.Text = "0.00% ";
			this.txtOption2SurvivorRate.TextAlign = HorizontalAlignment.Right;
			this.txtOption2SurvivorRate.ThousandsSeperator = false;
			this.txtOption2SurvivorRate.WordWrap = false;
			this.txtOption2SurvivorRate.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// txtOption3MonthlyIncome
			// 
			this.txtOption3MonthlyIncome.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtOption3MonthlyIncome.ForeColor = SystemColors.WindowText;
			this.txtOption3MonthlyIncome.Location = new Point(304, 70);
			this.txtOption3MonthlyIncome.MaxInclusive = new decimal(new int[] { 9999999, 0, 0, 0 });
			this.txtOption3MonthlyIncome.Name = "txtOption3MonthlyIncome";
			this.txtOption3MonthlyIncome.Size = new Size(96, 20);
			this.txtOption3MonthlyIncome.TabIndex = 3;
			this.txtOption3MonthlyIncome.Text = "1,000,000 ";
			this.txtOption3MonthlyIncome.TextAlign = HorizontalAlignment.Right;
			this.txtOption3MonthlyIncome.WordWrap = false;
			this.txtOption3MonthlyIncome.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// txtOption2MonthlyIncome
			// 
			this.txtOption2MonthlyIncome.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtOption2MonthlyIncome.ForeColor = SystemColors.WindowText;
			this.txtOption2MonthlyIncome.Location = new Point(304, 49);
			this.txtOption2MonthlyIncome.MaxInclusive = new decimal(new int[] { 9999999, 0, 0, 0 });
			this.txtOption2MonthlyIncome.Name = "txtOption2MonthlyIncome";
			this.txtOption2MonthlyIncome.Size = new Size(96, 20);
			this.txtOption2MonthlyIncome.TabIndex = 1;
			this.txtOption2MonthlyIncome.Text = "1,000,000 ";
			this.txtOption2MonthlyIncome.TextAlign = HorizontalAlignment.Right;
			this.txtOption2MonthlyIncome.WordWrap = false;
			this.txtOption2MonthlyIncome.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// txtOption1MonthlyIncome
			// 
			this.txtOption1MonthlyIncome.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtOption1MonthlyIncome.ForeColor = SystemColors.WindowText;
			this.txtOption1MonthlyIncome.Location = new Point(304, 28);
			this.txtOption1MonthlyIncome.MaxInclusive = new decimal(new int[] { 9999999, 0, 0, 0 });
			this.txtOption1MonthlyIncome.Name = "txtOption1MonthlyIncome";
			this.txtOption1MonthlyIncome.Size = new Size(96, 20);
			this.txtOption1MonthlyIncome.TabIndex = 0;
			this.txtOption1MonthlyIncome.Text = "1,000,000 ";
			this.txtOption1MonthlyIncome.TextAlign = HorizontalAlignment.Right;
			this.txtOption1MonthlyIncome.WordWrap = false;
			this.txtOption1MonthlyIncome.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// label15
			// 
			this.label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label15.Location = new Point(402, 31);
			this.label15.Name = "label15";
			this.label15.Size = new Size(96, 16);
			this.label15.TabIndex = 51;
			this.label15.Text = "Survivor benefit %";
			// 
			// label16
			// 
			this.label16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label16.Location = new Point(16, 32);
			this.label16.Name = "label16";
			this.label16.Size = new Size(272, 16);
			this.label16.TabIndex = 52;
			this.label16.Text = "Option #1 - No survivor benefit (Worker Full Benefit)";
			// 
			// label17
			// 
			this.label17.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label17.Location = new Point(16, 53);
			this.label17.Name = "label17";
			this.label17.Size = new Size(224, 16);
			this.label17.TabIndex = 55;
			this.label17.Text = "Option #2 - (Reduced benefit for worker)";
			// 
			// label18
			// 
			this.label18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label18.Location = new Point(16, 74);
			this.label18.Name = "label18";
			this.label18.Size = new Size(224, 16);
			this.label18.TabIndex = 58;
			this.label18.Text = "Option #3 - (Reduced benefit for worker)";
			// 
			// label11
			// 
			this.label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new Point(317, 10);
			this.label11.Name = "label11";
			this.label11.Size = new Size(88, 16);
			this.label11.TabIndex = 50;
			this.label11.Text = "Worker Income*";
			// 
			// label6
			// 
			this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new Point(16, 83);
			this.label6.Name = "label6";
			this.label6.Size = new Size(240, 16);
			this.label6.TabIndex = 84;
			this.label6.Text = "Interest rate assumption";
			// 
			// label4
			// 
			this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new Point(16, 62);
			this.label4.Name = "label4";
			this.label4.Size = new Size(280, 16);
			this.label4.TabIndex = 83;
			this.label4.Text = "Cost of living increase rate for benefits";
			// 
			// label3
			// 
			this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new Point(16, 25);
			this.label3.Name = "label3";
			this.label3.Size = new Size(279, 32);
			this.label3.TabIndex = 82;
			this.label3.Text = "Extend beneficiary income beyond client life expectancy  ( Leave at 0 to use the default life expectancy tables)";
			// 
			// txtInterestRate
			// 
			this.txtInterestRate.DecimalPlaces = 2;
			this.txtInterestRate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtInterestRate.ForeColor = SystemColors.WindowText;
			this.txtInterestRate.Location = new Point(303, 80);
			this.txtInterestRate.MaxInclusive = new decimal(new int[] { 100, 0, 0, 0 });
			this.txtInterestRate.Name = "txtInterestRate";
			this.txtInterestRate.Size = new Size(96, 20);
			this.txtInterestRate.Suffix = "%";
			this.txtInterestRate.TabIndex = 2;
			this.txtInterestRate.Text = "0.00% ";
			this.txtInterestRate.TextAlign = HorizontalAlignment.Right;
			this.txtInterestRate.ThousandsSeperator = false;
			this.txtInterestRate.WordWrap = false;
			this.txtInterestRate.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// txtCostOfLivingAdjustmentRate
			// 
			this.txtCostOfLivingAdjustmentRate.DecimalPlaces = 2;
			this.txtCostOfLivingAdjustmentRate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtCostOfLivingAdjustmentRate.ForeColor = SystemColors.WindowText;
			this.txtCostOfLivingAdjustmentRate.Location = new Point(303, 59);
			this.txtCostOfLivingAdjustmentRate.MaxInclusive = new decimal(new int[] { 100, 0, 0, 0 });
			this.txtCostOfLivingAdjustmentRate.Name = "txtCostOfLivingAdjustmentRate";
			this.txtCostOfLivingAdjustmentRate.Size = new Size(96, 20);
			this.txtCostOfLivingAdjustmentRate.Suffix = "%";
			this.txtCostOfLivingAdjustmentRate.TabIndex = 1;
			this.txtCostOfLivingAdjustmentRate.Text = "0.00% ";
			this.txtCostOfLivingAdjustmentRate.TextAlign = HorizontalAlignment.Right;
			this.txtCostOfLivingAdjustmentRate.ThousandsSeperator = false;
			this.txtCostOfLivingAdjustmentRate.WordWrap = false;
			this.txtCostOfLivingAdjustmentRate.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// txtExtendBeneficiaryIncome
			// 
			this.txtExtendBeneficiaryIncome.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtExtendBeneficiaryIncome.ForeColor = SystemColors.WindowText;
			this.txtExtendBeneficiaryIncome.Location = new Point(303, 24);
			this.txtExtendBeneficiaryIncome.Name = "txtExtendBeneficiaryIncome";
			this.txtExtendBeneficiaryIncome.Size = new Size(96, 20);
			this.txtExtendBeneficiaryIncome.TabIndex = 0;
			this.txtExtendBeneficiaryIncome.Text = "0 ";
			this.txtExtendBeneficiaryIncome.TextAlign = HorizontalAlignment.Right;
			this.txtExtendBeneficiaryIncome.ThousandsSeperator = false;
			this.txtExtendBeneficiaryIncome.WordWrap = false;
			this.txtExtendBeneficiaryIncome.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.txtAgeToStartPensionIncome);
			this.groupBox3.Controls.Add(this.lblAge);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.txtExtendBeneficiaryIncome);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.txtCostOfLivingAdjustmentRate);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.txtInterestRate);
			this.groupBox3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.groupBox3.Location = new Point(4, 0);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(519, 132);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Assumptions";
			// 
			// txtAgeToStartPensionIncome
			// 
			this.txtAgeToStartPensionIncome.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txtAgeToStartPensionIncome.ForeColor = SystemColors.WindowText;
			this.txtAgeToStartPensionIncome.Location = new Point(303, 101);
			this.txtAgeToStartPensionIncome.Name = "txtAgeToStartPensionIncome";
			this.txtAgeToStartPensionIncome.Size = new Size(96, 20);
			this.txtAgeToStartPensionIncome.TabIndex = 3;
			this.txtAgeToStartPensionIncome.Text = "0 ";
			this.txtAgeToStartPensionIncome.TextAlign = HorizontalAlignment.Right;
			this.txtAgeToStartPensionIncome.ThousandsSeperator = false;
			this.txtAgeToStartPensionIncome.WordWrap = false;
			this.txtAgeToStartPensionIncome.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// lblAge
			// 
			this.lblAge.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.lblAge.Location = new Point(16, 103);
			this.lblAge.Name = "lblAge";
			this.lblAge.Size = new Size(272, 16);
			this.lblAge.TabIndex = 86;
			this.lblAge.Text = "Age to start pension income";
			// 
			// ctlPensionInfo
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.BackColor = Color.Transparent;
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this._controlHelp.SetHelpKeyword(this, "");
			this._controlHelp.SetHelpNavigator(this, HelpNavigator.Topic);
			this.Name = "ctlPensionInfo";
			this._controlHelp.SetShowHelp(this, true);
			this.Size = new Size(532, 501);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrentCoveredSalary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSalaryPerYearOfServicePct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaxCreditableYearsOfService)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOption2MaxBenefitPct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPayIncreaseRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOption3MaxBenefitPct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumYearsHighestAvgSalary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtYearsOfCoveredService)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtOption3SurvivorRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOption2SurvivorRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOption3MonthlyIncome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOption2MonthlyIncome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOption1MonthlyIncome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInterestRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCostOfLivingAdjustmentRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExtendBeneficiaryIncome)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAgeToStartPensionIncome)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
