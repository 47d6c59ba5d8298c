/*
 * Copies other taxable income, the age at which income switches to period 2, the breakpoint index
 * rate, the filing status, the state rate and a hidden suspend flag between this panel's inputs
 * and the shared Globals.Client.RMDvalues object. BindData fills the inputs from the client, and
 * UpdateClient writes them back in the same order. Every input's change event goes to
 * SetFileModified. InitControl only records the caption that ControlCaption returns and loads no
 * data, so BindData has to be called separately.
 */
using System;
using System.Windows.Forms;
using CalcSets;

namespace RalleRa
{
	/// <summary>
	/// Panel for other taxable income, tax breakpoint indexing, filing status and state tax rate,
	/// read from and written to Globals.Client.RMDvalues.
	/// </summary>
	public class ctlRMDIncomeTax : ctlBaseControl
	{
		public ctlRMDIncomeTax()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Stays empty until InitControl runs, so ControlCaption returns an empty string before
		/// then.
		/// </summary>
		string m_Caption = "";


        #region control implementation

        public override string  ControlCaption
		{
			get { return m_Caption; }
		}

		public override void InitControl(string Caption)
		{
			m_Caption = Caption;
		}


        public override void BindData()
        {
            txtOtherIncomeAgeChange.SetValue(Globals.Client.RMDvalues.IncomeAgeChangeToPeriod2);
            txtIndexRateForTaxBreakpoints.SetValue(Globals.Client.RMDvalues.IndexRateForTaxBreakpoints);
            txtOtherIncomePeriod1.SetValue(Globals.Client.RMDvalues.IncomePeriod1);
            txtOtherIncomePeriod2.SetValue(Globals.Client.RMDvalues.IncomePeriod2);
            // A filing status other than Single or Joint leaves both buttons unchecked.
            // UpdateClient then keeps it.
            rbSingle.Checked = Globals.Client.RMDvalues.FederalIncomeTaxFilingStatus == CalcSets.ReferenceData.TaxFilingStatus.Single;
            rbJoint.Checked = Globals.Client.RMDvalues.FederalIncomeTaxFilingStatus == CalcSets.ReferenceData.TaxFilingStatus.Joint;
            txtStateMarginalRate.SetValue(Globals.Client.RMDvalues.StateIncomeTaxMarginalRate);
            // The checkbox is hidden, but it is still loaded and saved, so the stored value passes
            // through unchanged.
            chkSuspend2009.Checked = Globals.Client.RMDvalues.SuspendRMDs;
        }

        /// <summary>
        /// The designer caps both rates at 25 and each income at 999999999. The age box has no
        /// upper bound.
        /// </summary>
        public override void UpdateClient()
        {
            // The age is the only value read as an integer. The two incomes and both rates are
            // read as doubles, and the designer gives the two rate boxes two decimal places.
            Globals.Client.RMDvalues.IncomeAgeChangeToPeriod2 = txtOtherIncomeAgeChange.ToInt32();
            Globals.Client.RMDvalues.IndexRateForTaxBreakpoints = txtIndexRateForTaxBreakpoints.ToDouble();
            Globals.Client.RMDvalues.IncomePeriod1 = txtOtherIncomePeriod1.ToDouble();
            Globals.Client.RMDvalues.IncomePeriod2 = txtOtherIncomePeriod2.ToDouble();
            // Single wins if it is checked, then Joint, and otherwise the stored status is kept.
            // The designer checks rbSingle by default, so if UpdateClient runs without a prior
            // BindData, Single is stored.
            Globals.Client.RMDvalues.FederalIncomeTaxFilingStatus = rbSingle.Checked ? CalcSets.ReferenceData.TaxFilingStatus.Single : rbJoint.Checked ? CalcSets.ReferenceData.TaxFilingStatus.Joint : Globals.Client.RMDvalues.FederalIncomeTaxFilingStatus;
            Globals.Client.RMDvalues.StateIncomeTaxMarginalRate = txtStateMarginalRate.ToDouble();
            Globals.Client.RMDvalues.SuspendRMDs = chkSuspend2009.Checked;

        }

        #endregion

        #region Events
        /// <summary>
        /// Shared by every input's change event, so any edit, including changes made while binding,
        /// marks the client file as modified.
        /// </summary>
        private void SetFileModified(object sender, EventArgs e)
        {
            // This handler only ever sets the flag and never clears it, so reverting an edit still
            // leaves the file marked as modified.
            Globals.Client.FileModified = true;
        }
        #endregion


        #region  designer code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Parent of every input and label on the panel, so the whole layout moves with this group
        /// box.
        /// </summary>
        private System.Windows.Forms.GroupBox grpOtherTaxableIncome;
		private NumericTextBox txtStateMarginalRate;
		private System.Windows.Forms.Label lblStateMarginalRate;
		/// <summary>
		/// rbJoint and rbSingle share the same parent, so WinForms unchecks one when the other is
		/// checked. Each toggle therefore raises CheckedChanged twice, and SetFileModified runs
		/// twice.
		/// </summary>
		private System.Windows.Forms.RadioButton rbJoint;
		private System.Windows.Forms.RadioButton rbSingle;
		private System.Windows.Forms.Label lblTaxFilingStatus;
		private System.Windows.Forms.Label lblIndexRate;
		private NumericTextBox txtIndexRateForTaxBreakpoints;
		private NumericTextBox txtOtherIncomePeriod2;
		private NumericTextBox txtOtherIncomePeriod1;
		private NumericTextBox txtOtherIncomeAgeChange;
		private System.Windows.Forms.Label lblChangePeriodTwo;
		private System.Windows.Forms.Label lblPeriodOne;
		private System.Windows.Forms.Label lblPeriodTwo;
		/// <summary>
		/// Declared and laid out like the other inputs, but the designer sets Visible to false.
		/// </summary>
		private System.Windows.Forms.CheckBox chkSuspend2009;
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
			this.grpOtherTaxableIncome = new System.Windows.Forms.GroupBox();
			this.chkSuspend2009 = new System.Windows.Forms.CheckBox();
			this.txtStateMarginalRate = new NumericTextBox();
			this.lblStateMarginalRate = new System.Windows.Forms.Label();
			this.rbJoint = new System.Windows.Forms.RadioButton();
			this.rbSingle = new System.Windows.Forms.RadioButton();
			this.lblTaxFilingStatus = new System.Windows.Forms.Label();
			this.lblIndexRate = new System.Windows.Forms.Label();
			this.txtIndexRateForTaxBreakpoints = new NumericTextBox();
			this.txtOtherIncomePeriod2 = new NumericTextBox();
			this.txtOtherIncomePeriod1 = new NumericTextBox();
			this.txtOtherIncomeAgeChange = new NumericTextBox();
			this.lblChangePeriodTwo = new System.Windows.Forms.Label();
			this.lblPeriodOne = new System.Windows.Forms.Label();
			this.lblPeriodTwo = new System.Windows.Forms.Label();
			this.grpOtherTaxableIncome.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtStateMarginalRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIndexRateForTaxBreakpoints)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherIncomePeriod2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherIncomePeriod1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherIncomeAgeChange)).BeginInit();
			this.SuspendLayout();
			// 
			// grpOtherTaxableIncome
			// 
			this.grpOtherTaxableIncome.Controls.Add(this.chkSuspend2009);
			this.grpOtherTaxableIncome.Controls.Add(this.txtStateMarginalRate);
			this.grpOtherTaxableIncome.Controls.Add(this.lblStateMarginalRate);
			this.grpOtherTaxableIncome.Controls.Add(this.rbJoint);
			this.grpOtherTaxableIncome.Controls.Add(this.rbSingle);
			this.grpOtherTaxableIncome.Controls.Add(this.lblTaxFilingStatus);
			this.grpOtherTaxableIncome.Controls.Add(this.lblIndexRate);
			this.grpOtherTaxableIncome.Controls.Add(this.txtIndexRateForTaxBreakpoints);
			this.grpOtherTaxableIncome.Controls.Add(this.txtOtherIncomePeriod2);
			this.grpOtherTaxableIncome.Controls.Add(this.txtOtherIncomePeriod1);
			this.grpOtherTaxableIncome.Controls.Add(this.txtOtherIncomeAgeChange);
			this.grpOtherTaxableIncome.Controls.Add(this.lblChangePeriodTwo);
			this.grpOtherTaxableIncome.Controls.Add(this.lblPeriodOne);
			this.grpOtherTaxableIncome.Controls.Add(this.lblPeriodTwo);
			this.grpOtherTaxableIncome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpOtherTaxableIncome.Location = new System.Drawing.Point(3, 3);
			this.grpOtherTaxableIncome.Name = "grpOtherTaxableIncome";
			this.grpOtherTaxableIncome.Size = new System.Drawing.Size(368, 198);
			this.grpOtherTaxableIncome.TabIndex = 3;
			this.grpOtherTaxableIncome.TabStop = false;
			this.grpOtherTaxableIncome.Text = "Other Taxable Income (Annual Amount)";
			// 
			// chkSuspend2009
			// 
			this.chkSuspend2009.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkSuspend2009.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.chkSuspend2009.Location = new System.Drawing.Point(72, 174);
			this.chkSuspend2009.Name = "chkSuspend2009";
			this.chkSuspend2009.Size = new System.Drawing.Size(161, 22);
			this.chkSuspend2009.TabIndex = 6;
			this.chkSuspend2009.Text = "Suspend RMDs for 2009";
			this.chkSuspend2009.UseVisualStyleBackColor = true;
			this.chkSuspend2009.Visible = false;
			this.chkSuspend2009.CheckedChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtStateMarginalRate
			// 
			this.txtStateMarginalRate.DecimalPlaces = 2;
			this.txtStateMarginalRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtStateMarginalRate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtStateMarginalRate.Location = new System.Drawing.Point(214, 142);
			this.txtStateMarginalRate.MaxInclusive = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.txtStateMarginalRate.Name = "txtStateMarginalRate";
			this.txtStateMarginalRate.Size = new System.Drawing.Size(76, 20);
			this.txtStateMarginalRate.Suffix = "%";
			this.txtStateMarginalRate.TabIndex = 7;
			this.txtStateMarginalRate.Text = "0.00% ";
			this.txtStateMarginalRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtStateMarginalRate.ThousandsSeperator = false;
			this.txtStateMarginalRate.WordWrap = false;
			this.txtStateMarginalRate.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// lblStateMarginalRate
			// 
			this.lblStateMarginalRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblStateMarginalRate.Location = new System.Drawing.Point(15, 144);
			this.lblStateMarginalRate.Name = "lblStateMarginalRate";
			this.lblStateMarginalRate.Size = new System.Drawing.Size(192, 16);
			this.lblStateMarginalRate.TabIndex = 70;
			this.lblStateMarginalRate.Text = "State Marginal Income Tax Rate (opt):";
			this.lblStateMarginalRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// rbJoint
			// 
			this.rbJoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.rbJoint.Location = new System.Drawing.Point(270, 115);
			this.rbJoint.Name = "rbJoint";
			this.rbJoint.Size = new System.Drawing.Size(56, 21);
			this.rbJoint.TabIndex = 5;
			this.rbJoint.Text = "Joint";
			this.rbJoint.CheckedChanged += new System.EventHandler(this.SetFileModified);
			// 
			// rbSingle
			// 
			this.rbSingle.Checked = true;
			this.rbSingle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.rbSingle.Location = new System.Drawing.Point(215, 115);
			this.rbSingle.Name = "rbSingle";
			this.rbSingle.Size = new System.Drawing.Size(56, 21);
			this.rbSingle.TabIndex = 4;
			this.rbSingle.TabStop = true;
			this.rbSingle.Text = "Single";
			this.rbSingle.CheckedChanged += new System.EventHandler(this.SetFileModified);
			// 
			// lblTaxFilingStatus
			// 
			this.lblTaxFilingStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTaxFilingStatus.Location = new System.Drawing.Point(112, 118);
			this.lblTaxFilingStatus.Name = "lblTaxFilingStatus";
			this.lblTaxFilingStatus.Size = new System.Drawing.Size(98, 16);
			this.lblTaxFilingStatus.TabIndex = 69;
			this.lblTaxFilingStatus.Text = "Tax Filing Status:";
			this.lblTaxFilingStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblIndexRate
			// 
			this.lblIndexRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIndexRate.Location = new System.Drawing.Point(68, 93);
			this.lblIndexRate.Name = "lblIndexRate";
			this.lblIndexRate.Size = new System.Drawing.Size(144, 16);
			this.lblIndexRate.TabIndex = 66;
			this.lblIndexRate.Text = "Index rate for tax breakpoints";
			// 
			// txtIndexRateForTaxBreakpoints
			// 
			this.txtIndexRateForTaxBreakpoints.DecimalPlaces = 2;
			this.txtIndexRateForTaxBreakpoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtIndexRateForTaxBreakpoints.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtIndexRateForTaxBreakpoints.Location = new System.Drawing.Point(214, 91);
			this.txtIndexRateForTaxBreakpoints.MaxInclusive = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.txtIndexRateForTaxBreakpoints.Name = "txtIndexRateForTaxBreakpoints";
			this.txtIndexRateForTaxBreakpoints.Size = new System.Drawing.Size(76, 20);
			this.txtIndexRateForTaxBreakpoints.Suffix = "%";
			this.txtIndexRateForTaxBreakpoints.TabIndex = 3;
			this.txtIndexRateForTaxBreakpoints.Text = "5.75% ";
			this.txtIndexRateForTaxBreakpoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtIndexRateForTaxBreakpoints.ThousandsSeperator = false;
			this.txtIndexRateForTaxBreakpoints.WordWrap = false;
			this.txtIndexRateForTaxBreakpoints.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtOtherIncomePeriod2
			// 
			this.txtOtherIncomePeriod2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtOtherIncomePeriod2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtOtherIncomePeriod2.Location = new System.Drawing.Point(214, 70);
			this.txtOtherIncomePeriod2.MaxInclusive = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.txtOtherIncomePeriod2.Name = "txtOtherIncomePeriod2";
			this.txtOtherIncomePeriod2.Size = new System.Drawing.Size(76, 20);
			this.txtOtherIncomePeriod2.TabIndex = 2;
			this.txtOtherIncomePeriod2.Text = "0 ";
			this.txtOtherIncomePeriod2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtOtherIncomePeriod2.WordWrap = false;
			this.txtOtherIncomePeriod2.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtOtherIncomePeriod1
			// 
			this.txtOtherIncomePeriod1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtOtherIncomePeriod1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtOtherIncomePeriod1.Location = new System.Drawing.Point(214, 28);
			this.txtOtherIncomePeriod1.MaxInclusive = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.txtOtherIncomePeriod1.Name = "txtOtherIncomePeriod1";
			this.txtOtherIncomePeriod1.Size = new System.Drawing.Size(76, 20);
			this.txtOtherIncomePeriod1.TabIndex = 0;
			this.txtOtherIncomePeriod1.Text = "0 ";
			this.txtOtherIncomePeriod1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtOtherIncomePeriod1.WordWrap = false;
			this.txtOtherIncomePeriod1.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtOtherIncomeAgeChange
			// 
			this.txtOtherIncomeAgeChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtOtherIncomeAgeChange.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtOtherIncomeAgeChange.Location = new System.Drawing.Point(214, 49);
			this.txtOtherIncomeAgeChange.Name = "txtOtherIncomeAgeChange";
			this.txtOtherIncomeAgeChange.Size = new System.Drawing.Size(76, 20);
			this.txtOtherIncomeAgeChange.TabIndex = 1;
			this.txtOtherIncomeAgeChange.Text = "0 ";
			this.txtOtherIncomeAgeChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtOtherIncomeAgeChange.WordWrap = false;
			this.txtOtherIncomeAgeChange.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// lblChangePeriodTwo
			// 
			this.lblChangePeriodTwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblChangePeriodTwo.Location = new System.Drawing.Point(68, 52);
			this.lblChangePeriodTwo.Name = "lblChangePeriodTwo";
			this.lblChangePeriodTwo.Size = new System.Drawing.Size(144, 16);
			this.lblChangePeriodTwo.TabIndex = 61;
			this.lblChangePeriodTwo.Text = "Age to change to Period 2";
			// 
			// lblPeriodOne
			// 
			this.lblPeriodOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPeriodOne.Location = new System.Drawing.Point(69, 32);
			this.lblPeriodOne.Name = "lblPeriodOne";
			this.lblPeriodOne.Size = new System.Drawing.Size(143, 16);
			this.lblPeriodOne.TabIndex = 60;
			this.lblPeriodOne.Text = "Period 1";
			// 
			// lblPeriodTwo
			// 
			this.lblPeriodTwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPeriodTwo.Location = new System.Drawing.Point(69, 74);
			this.lblPeriodTwo.Name = "lblPeriodTwo";
			this.lblPeriodTwo.Size = new System.Drawing.Size(143, 16);
			this.lblPeriodTwo.TabIndex = 59;
			this.lblPeriodTwo.Text = "Period 2";
			// 
			// ctlRMDIncomeTax
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.grpOtherTaxableIncome);
			this._controlHelp.SetHelpKeyword(this, "");
			this._controlHelp.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Name = "ctlRMDIncomeTax";
			this._controlHelp.SetShowHelp(this, true);
			this.Size = new System.Drawing.Size(425, 249);
			this.grpOtherTaxableIncome.ResumeLayout(false);
			this.grpOtherTaxableIncome.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtStateMarginalRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIndexRateForTaxBreakpoints)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherIncomePeriod2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherIncomePeriod1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOtherIncomeAgeChange)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
