/*
 * A WinForms panel that edits the lump-sum part of the client's LSVP values: whether the payout
 * comes from the lump sum, its reductions and rates, its tax treatment and the monthly
 * distribution option. BindData copies Globals.Client.LSVPvalues into the numeric boxes and radio
 * buttons, and UpdateClient writes them back into the same object. Every box and radio button
 * sends its change events to SetFileModified, which flags the client file as modified. InitControl
 * stores the caption that ControlCaption returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Diagnostics = System.Diagnostics;
using Globalization = System.Globalization;
using IO = System.IO;
using Text = System.Text;
using Threading = System.Threading;
using Xml = System.Xml;

using CalcSets;

namespace RalleRa
{
	public class ctlLSVPLumpSum : RalleRa.ctlBaseControl
	{
		#region Constructors and Destructors

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpDistribution;
		private RalleRa.NumericTextBox txtTimeValueOfMoney;
		private RalleRa.NumericTextBox txtLumpSumAmount;
		private RalleRa.NumericTextBox txtAgeToStartPayout;
		private RalleRa.NumericTextBox txtLumpSumTaxRate;
		private RalleRa.NumericTextBox txtRateOfReturn;
		private RalleRa.NumericTextBox txtTaxesOrOtherReduction;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox grpOptions;
		private RalleRa.NumericTextBox txtDistributionIncreaseDollarAmount;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton rbOption3;
		private RalleRa.NumericTextBox txtMonthlyDistributionOverride;
		private System.Windows.Forms.RadioButton rbOption2;
		private System.Windows.Forms.RadioButton rbOption1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.RadioButton rbFullyTaxable;
		private System.Windows.Forms.RadioButton rbRollover;
		private System.Windows.Forms.Label label8;

		public ctlLSVPLumpSum() 
		{
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the designer container only when called with disposing true, then always defers
		/// to the base class.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}

			}
			base.Dispose( disposing );
		}
		#endregion
		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpDistribution = new System.Windows.Forms.GroupBox();
			this.txtTimeValueOfMoney = new RalleRa.NumericTextBox();
			this.txtLumpSumAmount = new RalleRa.NumericTextBox();
			this.txtAgeToStartPayout = new RalleRa.NumericTextBox();
			this.txtLumpSumTaxRate = new RalleRa.NumericTextBox();
			this.txtRateOfReturn = new RalleRa.NumericTextBox();
			this.txtTaxesOrOtherReduction = new RalleRa.NumericTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.grpOptions = new System.Windows.Forms.GroupBox();
			this.txtDistributionIncreaseDollarAmount = new RalleRa.NumericTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.rbOption3 = new System.Windows.Forms.RadioButton();
			this.txtMonthlyDistributionOverride = new RalleRa.NumericTextBox();
			this.rbOption2 = new System.Windows.Forms.RadioButton();
			this.rbOption1 = new System.Windows.Forms.RadioButton();
			this.label9 = new System.Windows.Forms.Label();
			this.rbRollover = new System.Windows.Forms.RadioButton();
			this.rbFullyTaxable = new System.Windows.Forms.RadioButton();
			this.label8 = new System.Windows.Forms.Label();
			this.grpDistribution.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeValueOfMoney)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLumpSumAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAgeToStartPayout)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLumpSumTaxRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRateOfReturn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTaxesOrOtherReduction)).BeginInit();
			this.grpOptions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDistributionIncreaseDollarAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMonthlyDistributionOverride)).BeginInit();
			this.SuspendLayout();
			// 
			// grpDistribution
			// 
			this.grpDistribution.Controls.Add(this.label8);
			this.grpDistribution.Controls.Add(this.rbFullyTaxable);
			this.grpDistribution.Controls.Add(this.rbRollover);
			this.grpDistribution.Controls.Add(this.txtTimeValueOfMoney);
			this.grpDistribution.Controls.Add(this.txtLumpSumAmount);
			this.grpDistribution.Controls.Add(this.txtAgeToStartPayout);
			this.grpDistribution.Controls.Add(this.txtLumpSumTaxRate);
			this.grpDistribution.Controls.Add(this.txtRateOfReturn);
			this.grpDistribution.Controls.Add(this.txtTaxesOrOtherReduction);
			this.grpDistribution.Controls.Add(this.label2);
			this.grpDistribution.Controls.Add(this.label7);
			this.grpDistribution.Controls.Add(this.label6);
			this.grpDistribution.Controls.Add(this.label5);
			this.grpDistribution.Controls.Add(this.label4);
			this.grpDistribution.Controls.Add(this.label3);
			this.grpDistribution.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpDistribution.Location = new System.Drawing.Point(3, 3);
			this.grpDistribution.Name = "grpDistribution";
			this.grpDistribution.Size = new System.Drawing.Size(398, 228);
			this.grpDistribution.TabIndex = 63;
			this.grpDistribution.TabStop = false;
			this.grpDistribution.Text = "Lump Sum";
			// 
			// txtTimeValueOfMoney
			// 
			this.txtTimeValueOfMoney.DecimalPlaces = 2;
			this.txtTimeValueOfMoney.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtTimeValueOfMoney.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtTimeValueOfMoney.Location = new System.Drawing.Point(286, 113);
			this.txtTimeValueOfMoney.MaxInclusive = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.txtTimeValueOfMoney.Name = "txtTimeValueOfMoney";
			this.txtTimeValueOfMoney.Size = new System.Drawing.Size(96, 20);
			this.txtTimeValueOfMoney.Suffix = "%";
			this.txtTimeValueOfMoney.TabIndex = 4;
			this.txtTimeValueOfMoney.Text = "6.00% ";
			this.txtTimeValueOfMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTimeValueOfMoney.WordWrap = false;
			this.txtTimeValueOfMoney.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtLumpSumAmount
			// 
			this.txtLumpSumAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLumpSumAmount.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtLumpSumAmount.Location = new System.Drawing.Point(286, 50);
			this.txtLumpSumAmount.MaxInclusive = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.txtLumpSumAmount.Name = "txtLumpSumAmount";
			this.txtLumpSumAmount.Size = new System.Drawing.Size(96, 20);
			this.txtLumpSumAmount.TabIndex = 1;
			this.txtLumpSumAmount.Text = "9,999,999 ";
			this.txtLumpSumAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLumpSumAmount.WordWrap = false;
			this.txtLumpSumAmount.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtAgeToStartPayout
			// 
			this.txtAgeToStartPayout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtAgeToStartPayout.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtAgeToStartPayout.Location = new System.Drawing.Point(286, 29);
			this.txtAgeToStartPayout.MinInclusive = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.txtAgeToStartPayout.Name = "txtAgeToStartPayout";
			this.txtAgeToStartPayout.Size = new System.Drawing.Size(96, 20);
			this.txtAgeToStartPayout.TabIndex = 0;
			this.txtAgeToStartPayout.Text = "66 ";
			this.txtAgeToStartPayout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAgeToStartPayout.ThousandsSeperator = false;
			this.txtAgeToStartPayout.WordWrap = false;
			this.txtAgeToStartPayout.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtLumpSumTaxRate
			// 
			this.txtLumpSumTaxRate.DecimalPlaces = 2;
			this.txtLumpSumTaxRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLumpSumTaxRate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtLumpSumTaxRate.Location = new System.Drawing.Point(286, 134);
			this.txtLumpSumTaxRate.Name = "txtLumpSumTaxRate";
			this.txtLumpSumTaxRate.Size = new System.Drawing.Size(96, 20);
			this.txtLumpSumTaxRate.Suffix = "%";
			this.txtLumpSumTaxRate.TabIndex = 5;
			this.txtLumpSumTaxRate.Text = "63.00% ";
			this.txtLumpSumTaxRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtLumpSumTaxRate.ThousandsSeperator = false;
			this.txtLumpSumTaxRate.WordWrap = false;
			this.txtLumpSumTaxRate.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtRateOfReturn
			// 
			this.txtRateOfReturn.DecimalPlaces = 2;
			this.txtRateOfReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtRateOfReturn.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtRateOfReturn.Location = new System.Drawing.Point(286, 92);
			this.txtRateOfReturn.MinInclusive = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
			this.txtRateOfReturn.Name = "txtRateOfReturn";
			this.txtRateOfReturn.Size = new System.Drawing.Size(96, 20);
			this.txtRateOfReturn.Suffix = "%";
			this.txtRateOfReturn.TabIndex = 3;
			this.txtRateOfReturn.Text = "6.00% ";
			this.txtRateOfReturn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRateOfReturn.ThousandsSeperator = false;
			this.txtRateOfReturn.WordWrap = false;
			this.txtRateOfReturn.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtTaxesOrOtherReduction
			// 
			this.txtTaxesOrOtherReduction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtTaxesOrOtherReduction.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtTaxesOrOtherReduction.Location = new System.Drawing.Point(286, 71);
			this.txtTaxesOrOtherReduction.MaxInclusive = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.txtTaxesOrOtherReduction.Name = "txtTaxesOrOtherReduction";
			this.txtTaxesOrOtherReduction.Size = new System.Drawing.Size(96, 20);
			this.txtTaxesOrOtherReduction.TabIndex = 2;
			this.txtTaxesOrOtherReduction.Text = "0 ";
			this.txtTaxesOrOtherReduction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTaxesOrOtherReduction.WordWrap = false;
			this.txtTaxesOrOtherReduction.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(20, 116);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(230, 16);
			this.label2.TabIndex = 70;
			this.label2.Text = "Time value of money (discount rate for NPV)";
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.Location = new System.Drawing.Point(20, 54);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(238, 16);
			this.label7.TabIndex = 69;
			this.label7.Text = "Amount of lump sum distribution";
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.Location = new System.Drawing.Point(20, 33);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(223, 16);
			this.label6.TabIndex = 68;
			this.label6.Text = "Age to start income payout from lump sum";
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(20, 135);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(259, 19);
			this.label5.TabIndex = 67;
			this.label5.Text = "Tax rate to be charged against interest or distributions";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(20, 94);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(223, 16);
			this.label4.TabIndex = 66;
			this.label4.Text = "Anticipated rate of return on account";
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(20, 74);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(223, 16);
			this.label3.TabIndex = 65;
			this.label3.Text = "Estimated taxes or other reduction from LS";
			// 
			// grpOptions
			// 
			this.grpOptions.Controls.Add(this.txtDistributionIncreaseDollarAmount);
			this.grpOptions.Controls.Add(this.label1);
			this.grpOptions.Controls.Add(this.rbOption3);
			this.grpOptions.Controls.Add(this.txtMonthlyDistributionOverride);
			this.grpOptions.Controls.Add(this.rbOption2);
			this.grpOptions.Controls.Add(this.rbOption1);
			this.grpOptions.Controls.Add(this.label9);
			this.grpOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpOptions.Location = new System.Drawing.Point(3, 237);
			this.grpOptions.Name = "grpOptions";
			this.grpOptions.Size = new System.Drawing.Size(398, 151);
			this.grpOptions.TabIndex = 64;
			this.grpOptions.TabStop = false;
			this.grpOptions.Text = "Distribution Options";
			// 
			// txtDistributionIncreaseDollarAmount
			// 
			this.txtDistributionIncreaseDollarAmount.DecimalPlaces = 2;
			this.txtDistributionIncreaseDollarAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtDistributionIncreaseDollarAmount.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtDistributionIncreaseDollarAmount.Location = new System.Drawing.Point(286, 123);
			this.txtDistributionIncreaseDollarAmount.MinInclusive = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
			this.txtDistributionIncreaseDollarAmount.Name = "txtDistributionIncreaseDollarAmount";
			this.txtDistributionIncreaseDollarAmount.Size = new System.Drawing.Size(96, 20);
			this.txtDistributionIncreaseDollarAmount.Suffix = "%";
			this.txtDistributionIncreaseDollarAmount.TabIndex = 5;
			this.txtDistributionIncreaseDollarAmount.Text = "6.00% ";
			this.txtDistributionIncreaseDollarAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDistributionIncreaseDollarAmount.ThousandsSeperator = false;
			this.txtDistributionIncreaseDollarAmount.WordWrap = false;
			this.txtDistributionIncreaseDollarAmount.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(23, 123);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(223, 16);
			this.label1.TabIndex = 4;
			this.label1.Text = "Annual increase rate (inflation) for distribution";
			// 
			// rbOption3
			// 
			this.rbOption3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.rbOption3.Location = new System.Drawing.Point(40, 88);
			this.rbOption3.Name = "rbOption3";
			this.rbOption3.Size = new System.Drawing.Size(127, 24);
			this.rbOption3.TabIndex = 2;
			this.rbOption3.Text = "Use override amount:";
			this.rbOption3.CheckedChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtMonthlyDistributionOverride
			// 
			this.txtMonthlyDistributionOverride.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtMonthlyDistributionOverride.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtMonthlyDistributionOverride.Location = new System.Drawing.Point(169, 89);
			this.txtMonthlyDistributionOverride.MaxInclusive = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.txtMonthlyDistributionOverride.Name = "txtMonthlyDistributionOverride";
			this.txtMonthlyDistributionOverride.Size = new System.Drawing.Size(84, 20);
			this.txtMonthlyDistributionOverride.TabIndex = 3;
			this.txtMonthlyDistributionOverride.Text = "21,500 ";
			this.txtMonthlyDistributionOverride.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMonthlyDistributionOverride.WordWrap = false;
			this.txtMonthlyDistributionOverride.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// rbOption2
			// 
			this.rbOption2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.rbOption2.Location = new System.Drawing.Point(40, 66);
			this.rbOption2.Name = "rbOption2";
			this.rbOption2.Size = new System.Drawing.Size(127, 24);
			this.rbOption2.TabIndex = 1;
			this.rbOption2.Text = "Use interest only";
			this.rbOption2.CheckedChanged += new System.EventHandler(this.SetFileModified);
			// 
			// rbOption1
			// 
			this.rbOption1.Checked = true;
			this.rbOption1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.rbOption1.Location = new System.Drawing.Point(40, 44);
			this.rbOption1.Name = "rbOption1";
			this.rbOption1.Size = new System.Drawing.Size(219, 24);
			this.rbOption1.TabIndex = 0;
			this.rbOption1.TabStop = true;
			this.rbOption1.Text = "Use same amount as the pension benefit";
			this.rbOption1.CheckedChanged += new System.EventHandler(this.SetFileModified);
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label9.Location = new System.Drawing.Point(23, 26);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(134, 16);
			this.label9.TabIndex = 68;
			this.label9.Text = "Monthly distribution option:";
			// 
			// rbRollover
			// 
			this.rbRollover.AutoSize = true;
			this.rbRollover.Checked = true;
			this.rbRollover.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbRollover.Location = new System.Drawing.Point(40, 175);
			this.rbRollover.Name = "rbRollover";
			this.rbRollover.Size = new System.Drawing.Size(85, 17);
			this.rbRollover.TabIndex = 6;
			this.rbRollover.TabStop = true;
			this.rbRollover.Text = "IRA Rollover";
			this.rbRollover.UseVisualStyleBackColor = true;
			this.rbRollover.CheckedChanged += new System.EventHandler(this.SetFileModified);
			// 
			// rbFullyTaxable
			// 
			this.rbFullyTaxable.AutoSize = true;
			this.rbFullyTaxable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbFullyTaxable.Location = new System.Drawing.Point(40, 198);
			this.rbFullyTaxable.Name = "rbFullyTaxable";
			this.rbFullyTaxable.Size = new System.Drawing.Size(101, 17);
			this.rbFullyTaxable.TabIndex = 7;
			this.rbFullyTaxable.Text = "Ordinary taxable";
			this.rbFullyTaxable.UseVisualStyleBackColor = true;
			this.rbFullyTaxable.CheckedChanged += new System.EventHandler(this.SetFileModified);
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label8.Location = new System.Drawing.Point(21, 156);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(128, 16);
			this.label8.TabIndex = 73;
			this.label8.Text = "Lump sum tax treatment:";
			// 
			// ctlLSVPLumpSum
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.grpOptions);
			this.Controls.Add(this.grpDistribution);
			this._controlHelp.SetHelpKeyword(this, "");
			this._controlHelp.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Name = "ctlLSVPLumpSum";
			this._controlHelp.SetShowHelp(this, true);
			this.Size = new System.Drawing.Size(418, 396);
			this.grpDistribution.ResumeLayout(false);
			this.grpDistribution.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTimeValueOfMoney)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLumpSumAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAgeToStartPayout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLumpSumTaxRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRateOfReturn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTaxesOrOtherReduction)).EndInit();
			this.grpOptions.ResumeLayout(false);
			this.grpOptions.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDistributionIncreaseDollarAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMonthlyDistributionOverride)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Implementation
		/// <summary>
		/// Stays empty until InitControl supplies a caption.
		/// </summary>
		private string m_Caption = "";

		public override string ControlCaption
		{
			get { return m_Caption; }
		}

		public override void InitControl(string Caption)
		{
			m_Caption = Caption;
		}

		public override void BindData()
		{
			// Reads and writes go through the shared client object, so this panel holds no copy of
			// its own.
			CalcLSVPvalues vals = Globals.Client.LSVPvalues;

			this.txtAgeToStartPayout.SetValue(vals.AgeToStartLumpSumPayments);
			this.txtLumpSumAmount.SetValue(vals.LumpSumDistributionAmount);
			this.txtTaxesOrOtherReduction.SetValue(vals.LumpSumReduction);
			this.txtRateOfReturn.SetValue(vals.LumpSumAccountRateOfReturn);
			this.txtTimeValueOfMoney.SetValue(vals.TimeValueOfMoney);
			this.txtLumpSumTaxRate.SetValue(vals.LumpSumDistributionTaxRate);
			// Both tax buttons are set so the pair always mirrors the flag: rollover is checked
			// exactly when the distribution is not fully taxable. Changing Checked here can raise
			// CheckedChanged, which marks the file modified during binding.
			this.rbFullyTaxable.Checked = vals.FullyTaxableDistribution;
			this.rbRollover.Checked = !vals.FullyTaxableDistribution;
			this.txtMonthlyDistributionOverride.SetValue(vals.MonthlyDistributionOverride);
			this.txtDistributionIncreaseDollarAmount.SetValue(vals.DistributionIncreaseDollarAmount);
			// Each button is compared on its own. If the stored choice matches none of the three
			// options, all three end up unchecked.
			this.rbOption1.Checked = (vals.MonthlyDistributionChoice == CalcLSVPvalues.MonthlyDistributionOption.SameAsPension);
			this.rbOption2.Checked = (vals.MonthlyDistributionChoice == CalcLSVPvalues.MonthlyDistributionOption.InterestOnly);
			this.rbOption3.Checked = (vals.MonthlyDistributionChoice == CalcLSVPvalues.MonthlyDistributionOption.FixedAmount);

		}

		public override void UpdateClient()
		{
			try
			{
				// If a conversion throws, fields assigned before it keep their new values and
				// later ones keep their old values.
				CalcLSVPvalues vals = Globals.Client.LSVPvalues;

				vals.AgeToStartLumpSumPayments = this.txtAgeToStartPayout.ToInt32();
				vals.LumpSumDistributionAmount = this.txtLumpSumAmount.ToDouble();
				vals.LumpSumReduction = this.txtTaxesOrOtherReduction.ToDouble();
				vals.LumpSumAccountRateOfReturn = this.txtRateOfReturn.ToDouble();
				vals.TimeValueOfMoney = this.txtTimeValueOfMoney.ToDouble();
				vals.LumpSumDistributionTaxRate = this.txtLumpSumTaxRate.ToDouble();
				vals.FullyTaxableDistribution = this.rbFullyTaxable.Checked;
				vals.MonthlyDistributionOverride = this.txtMonthlyDistributionOverride.ToDouble();
				vals.DistributionIncreaseDollarAmount = this.txtDistributionIncreaseDollarAmount.ToDouble();

				// The separate ifs let the last checked button win. If none is checked,
				// MonthlyDistributionChoice keeps its previous value.
				if (this.rbOption1.Checked)
					vals.MonthlyDistributionChoice = CalcLSVPvalues.MonthlyDistributionOption.SameAsPension;
				if (this.rbOption2.Checked)
					vals.MonthlyDistributionChoice = CalcLSVPvalues.MonthlyDistributionOption.InterestOnly;
				if (this.rbOption3.Checked)
					vals.MonthlyDistributionChoice = CalcLSVPvalues.MonthlyDistributionOption.FixedAmount;
			}
			catch
			{
				// The message shows only the method name and not the exception.
				MessageBox.Show("ctlLSVPLumpSum::UpdateClient()",Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		private void SetFileModified(object sender, System.EventArgs e)
		{
			// Sets a flag on the client object and never clears it.
			Globals.Client.FileModified = true;
		}
		#endregion
	}
}
