/*
 * Shows and edits the life-insurance inputs of the client's CalcPDvalues: premium, policy fee,
 * years of premiums, and cash values per $1,000 at the end of years 1 to 5, 10, 15 and 20. The
 * constructor builds the boxes that BindData and UpdateClient then read and write, and every box's
 * TextChanged runs SetFileModified.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CalcSets;

namespace RalleRa
{
	/// <summary>
	/// Input panel for the life-insurance alternative of the pension dimensions report; BindData
	/// fills the boxes from Globals.Client.PDvalues and UpdateClient writes them back.
	/// </summary>
	public class ctlPDLifeInsurance : ctlBaseControl
	{
		/// <summary>
		/// Each label sits beside its box, and the eleven boxes map one-to-one to CalcPDvalues
		/// properties, so adding an input takes a field here plus a line in BindData, UpdateClient
		/// and InitializeComponent.
		/// </summary>
		private GroupBox grpLifeInsurance;
		private Label lblAnnualPremium;
		private NumericTextBox txtAnnualPremium;
		private Label lblPolicyFee;
		private NumericTextBox txtPolicyFee;
		private Label lblYearsToPay;
		private NumericTextBox txtYearsToPay;
		private Label lblCashValueYear1;
		private NumericTextBox txtCashValueYear1;
		private Label lblCashValueYear2;
		private NumericTextBox txtCashValueYear2;
		private Label lblCashValueYear3;
		private NumericTextBox txtCashValueYear3;
		private Label lblCashValueYear4;
		private NumericTextBox txtCashValueYear4;
		private Label lblCashValueYear5;
		private NumericTextBox txtCashValueYear5;
		private Label lblCashValueYear10;
		private NumericTextBox txtCashValueYear10;
		private Label lblCashValueYear15;
		private NumericTextBox txtCashValueYear15;
		private Label lblCashValueYear20;
		private NumericTextBox txtCashValueYear20;

		public ctlPDLifeInsurance()
		{
			InitializeComponent();
		}

		public override void BindData()
		{
			CalcPDvalues p = Globals.Client.PDvalues;
			txtAnnualPremium.SetValue(p.AnnualPremiumsK);
			txtPolicyFee.SetValue(p.AnnualPolicyFee);
			txtYearsToPay.SetValue(p.YearsToPayPremium);
			txtCashValueYear1.SetValue(p.PolicyCashValueYear1);
			txtCashValueYear2.SetValue(p.PolicyCashValueYear2);
			txtCashValueYear3.SetValue(p.PolicyCashValueYear3);
			txtCashValueYear4.SetValue(p.PolicyCashValueYear4);
			txtCashValueYear5.SetValue(p.PolicyCashValueYear5);
			txtCashValueYear10.SetValue(p.PolicyCashValueYear10);
			txtCashValueYear15.SetValue(p.PolicyCashValueYear15);
			txtCashValueYear20.SetValue(p.PolicyCashValueYear20);
		}

		public override void UpdateClient()
		{
			CalcPDvalues p = Globals.Client.PDvalues;
			p.AnnualPremiumsK = txtAnnualPremium.ToDouble();
			p.AnnualPolicyFee = txtPolicyFee.ToDouble();
			// Years to pay is read back as a double, like the money fields; its box sets no
			// DecimalPlaces or MaxInclusive, unlike the other ten.
			p.YearsToPayPremium = txtYearsToPay.ToDouble();
			p.PolicyCashValueYear1 = txtCashValueYear1.ToDouble();
			p.PolicyCashValueYear2 = txtCashValueYear2.ToDouble();
			p.PolicyCashValueYear3 = txtCashValueYear3.ToDouble();
			p.PolicyCashValueYear4 = txtCashValueYear4.ToDouble();
			p.PolicyCashValueYear5 = txtCashValueYear5.ToDouble();
			p.PolicyCashValueYear10 = txtCashValueYear10.ToDouble();
			p.PolicyCashValueYear15 = txtCashValueYear15.ToDouble();
			p.PolicyCashValueYear20 = txtCashValueYear20.ToDouble();
		}

		/// <summary>
		/// Wired to TextChanged on every box, so any edit marks the client file as modified.
		/// </summary>
		private void SetFileModified(object sender, EventArgs e)
		{
			Globals.Client.FileModified = true;
		}

		/// <summary>
		/// Boxes stack 21 pixels apart with TabIndex 0 to 10 in the same top-to-bottom order, so
		/// tabbing follows the visible layout.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpLifeInsurance = new GroupBox();
			this.lblAnnualPremium = new Label();
			this.txtAnnualPremium = new NumericTextBox();
			this.lblPolicyFee = new Label();
			this.txtPolicyFee = new NumericTextBox();
			this.lblYearsToPay = new Label();
			this.txtYearsToPay = new NumericTextBox();
			this.lblCashValueYear1 = new Label();
			this.txtCashValueYear1 = new NumericTextBox();
			this.lblCashValueYear2 = new Label();
			this.txtCashValueYear2 = new NumericTextBox();
			this.lblCashValueYear3 = new Label();
			this.txtCashValueYear3 = new NumericTextBox();
			this.lblCashValueYear4 = new Label();
			this.txtCashValueYear4 = new NumericTextBox();
			this.lblCashValueYear5 = new Label();
			this.txtCashValueYear5 = new NumericTextBox();
			this.lblCashValueYear10 = new Label();
			this.txtCashValueYear10 = new NumericTextBox();
			this.lblCashValueYear15 = new Label();
			this.txtCashValueYear15 = new NumericTextBox();
			this.lblCashValueYear20 = new Label();
			this.txtCashValueYear20 = new NumericTextBox();
			this.grpLifeInsurance.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpLifeInsurance
			// 
			this.grpLifeInsurance.Controls.Add(this.lblAnnualPremium);
			this.grpLifeInsurance.Controls.Add(this.txtAnnualPremium);
			this.grpLifeInsurance.Controls.Add(this.lblPolicyFee);
			this.grpLifeInsurance.Controls.Add(this.txtPolicyFee);
			this.grpLifeInsurance.Controls.Add(this.lblYearsToPay);
			this.grpLifeInsurance.Controls.Add(this.txtYearsToPay);
			this.grpLifeInsurance.Controls.Add(this.lblCashValueYear1);
			this.grpLifeInsurance.Controls.Add(this.txtCashValueYear1);
			this.grpLifeInsurance.Controls.Add(this.lblCashValueYear2);
			this.grpLifeInsurance.Controls.Add(this.txtCashValueYear2);
			this.grpLifeInsurance.Controls.Add(this.lblCashValueYear3);
			this.grpLifeInsurance.Controls.Add(this.txtCashValueYear3);
			this.grpLifeInsurance.Controls.Add(this.lblCashValueYear4);
			this.grpLifeInsurance.Controls.Add(this.txtCashValueYear4);
			this.grpLifeInsurance.Controls.Add(this.lblCashValueYear5);
			this.grpLifeInsurance.Controls.Add(this.txtCashValueYear5);
			this.grpLifeInsurance.Controls.Add(this.lblCashValueYear10);
			this.grpLifeInsurance.Controls.Add(this.txtCashValueYear10);
			this.grpLifeInsurance.Controls.Add(this.lblCashValueYear15);
			this.grpLifeInsurance.Controls.Add(this.txtCashValueYear15);
			this.grpLifeInsurance.Controls.Add(this.lblCashValueYear20);
			this.grpLifeInsurance.Controls.Add(this.txtCashValueYear20);
			this.grpLifeInsurance.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
			this.grpLifeInsurance.Location = new Point(3, 3);
			this.grpLifeInsurance.Name = "grpLifeInsurance";
			this.grpLifeInsurance.Size = new Size(398, 256);
			this.grpLifeInsurance.TabIndex = 0;
			this.grpLifeInsurance.TabStop = false;
			this.grpLifeInsurance.Text = "Using Life Insurance";
			// 
			// lblAnnualPremium
			// 
			this.lblAnnualPremium.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lblAnnualPremium.Location = new Point(10, 23);
			this.lblAnnualPremium.Name = "lblAnnualPremium";
			this.lblAnnualPremium.Size = new Size(270, 16);
			this.lblAnnualPremium.Text = "Annual premium per $1,000 of coverage";
			// 
			// txtAnnualPremium
			// 
			this.txtAnnualPremium.DecimalPlaces = 2;
			this.txtAnnualPremium.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtAnnualPremium.Location = new Point(286, 20);
			this.txtAnnualPremium.MaxInclusive = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.txtAnnualPremium.Name = "txtAnnualPremium";
			this.txtAnnualPremium.Size = new Size(96, 20);
			this.txtAnnualPremium.TabIndex = 0;
			this.txtAnnualPremium.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// lblPolicyFee
			// 
			this.lblPolicyFee.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lblPolicyFee.Location = new Point(10, 44);
			this.lblPolicyFee.Name = "lblPolicyFee";
			this.lblPolicyFee.Size = new Size(270, 16);
			this.lblPolicyFee.Text = "Annual policy fee $";
			// 
			// txtPolicyFee
			// 
			this.txtPolicyFee.DecimalPlaces = 2;
			this.txtPolicyFee.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtPolicyFee.Location = new Point(286, 41);
			this.txtPolicyFee.MaxInclusive = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.txtPolicyFee.Name = "txtPolicyFee";
			this.txtPolicyFee.Size = new Size(96, 20);
			this.txtPolicyFee.TabIndex = 1;
			this.txtPolicyFee.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// lblYearsToPay
			// 
			this.lblYearsToPay.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lblYearsToPay.Location = new Point(10, 65);
			this.lblYearsToPay.Name = "lblYearsToPay";
			this.lblYearsToPay.Size = new Size(270, 16);
			this.lblYearsToPay.Text = "Years to pay the premium";
			// 
			// txtYearsToPay
			// 
			this.txtYearsToPay.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtYearsToPay.Location = new Point(286, 62);
			this.txtYearsToPay.Name = "txtYearsToPay";
			this.txtYearsToPay.Size = new Size(96, 20);
			this.txtYearsToPay.TabIndex = 2;
			this.txtYearsToPay.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// lblCashValueYear1
			// 
			this.lblCashValueYear1.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lblCashValueYear1.Location = new Point(10, 86);
			this.lblCashValueYear1.Name = "lblCashValueYear1";
			this.lblCashValueYear1.Size = new Size(270, 16);
			this.lblCashValueYear1.Text = "Cash value per $1,000 at the end of year 1";
			// 
			// txtCashValueYear1
			// 
			this.txtCashValueYear1.DecimalPlaces = 2;
			this.txtCashValueYear1.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtCashValueYear1.Location = new Point(286, 83);
			this.txtCashValueYear1.MaxInclusive = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.txtCashValueYear1.Name = "txtCashValueYear1";
			this.txtCashValueYear1.Size = new Size(96, 20);
			this.txtCashValueYear1.TabIndex = 3;
			this.txtCashValueYear1.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// lblCashValueYear2
			// 
			this.lblCashValueYear2.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lblCashValueYear2.Location = new Point(10, 107);
			this.lblCashValueYear2.Name = "lblCashValueYear2";
			this.lblCashValueYear2.Size = new Size(270, 16);
			this.lblCashValueYear2.Text = "Cash value per $1,000 at the end of year 2";
			// 
			// txtCashValueYear2
			// 
			this.txtCashValueYear2.DecimalPlaces = 2;
			this.txtCashValueYear2.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtCashValueYear2.Location = new Point(286, 104);
			this.txtCashValueYear2.MaxInclusive = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.txtCashValueYear2.Name = "txtCashValueYear2";
			this.txtCashValueYear2.Size = new Size(96, 20);
			this.txtCashValueYear2.TabIndex = 4;
			this.txtCashValueYear2.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// lblCashValueYear3
			// 
			this.lblCashValueYear3.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lblCashValueYear3.Location = new Point(10, 128);
			this.lblCashValueYear3.Name = "lblCashValueYear3";
			this.lblCashValueYear3.Size = new Size(270, 16);
			this.lblCashValueYear3.Text = "Cash value per $1,000 at the end of year 3";
			// 
			// txtCashValueYear3
			// 
			this.txtCashValueYear3.DecimalPlaces = 2;
			this.txtCashValueYear3.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtCashValueYear3.Location = new Point(286, 125);
			this.txtCashValueYear3.MaxInclusive = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.txtCashValueYear3.Name = "txtCashValueYear3";
			this.txtCashValueYear3.Size = new Size(96, 20);
			this.txtCashValueYear3.TabIndex = 5;
			this.txtCashValueYear3.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// lblCashValueYear4
			// 
			this.lblCashValueYear4.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lblCashValueYear4.Location = new Point(10, 149);
			this.lblCashValueYear4.Name = "lblCashValueYear4";
			this.lblCashValueYear4.Size = new Size(270, 16);
			this.lblCashValueYear4.Text = "Cash value per $1,000 at the end of year 4";
			// 
			// txtCashValueYear4
			// 
			this.txtCashValueYear4.DecimalPlaces = 2;
			this.txtCashValueYear4.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtCashValueYear4.Location = new Point(286, 146);
			this.txtCashValueYear4.MaxInclusive = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.txtCashValueYear4.Name = "txtCashValueYear4";
			this.txtCashValueYear4.Size = new Size(96, 20);
			this.txtCashValueYear4.TabIndex = 6;
			this.txtCashValueYear4.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// lblCashValueYear5
			// 
			this.lblCashValueYear5.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lblCashValueYear5.Location = new Point(10, 170);
			this.lblCashValueYear5.Name = "lblCashValueYear5";
			this.lblCashValueYear5.Size = new Size(270, 16);
			this.lblCashValueYear5.Text = "Cash value per $1,000 at the end of year 5";
			// 
			// txtCashValueYear5
			// 
			this.txtCashValueYear5.DecimalPlaces = 2;
			this.txtCashValueYear5.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtCashValueYear5.Location = new Point(286, 167);
			this.txtCashValueYear5.MaxInclusive = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.txtCashValueYear5.Name = "txtCashValueYear5";
			this.txtCashValueYear5.Size = new Size(96, 20);
			this.txtCashValueYear5.TabIndex = 7;
			this.txtCashValueYear5.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// lblCashValueYear10
			// 
			this.lblCashValueYear10.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lblCashValueYear10.Location = new Point(10, 191);
			this.lblCashValueYear10.Name = "lblCashValueYear10";
			this.lblCashValueYear10.Size = new Size(270, 16);
			this.lblCashValueYear10.Text = "Cash value per $1,000 at the end of year 10";
			// 
			// txtCashValueYear10
			// 
			this.txtCashValueYear10.DecimalPlaces = 2;
			this.txtCashValueYear10.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtCashValueYear10.Location = new Point(286, 188);
			this.txtCashValueYear10.MaxInclusive = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.txtCashValueYear10.Name = "txtCashValueYear10";
			this.txtCashValueYear10.Size = new Size(96, 20);
			this.txtCashValueYear10.TabIndex = 8;
			this.txtCashValueYear10.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// lblCashValueYear15
			// 
			this.lblCashValueYear15.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lblCashValueYear15.Location = new Point(10, 212);
			this.lblCashValueYear15.Name = "lblCashValueYear15";
			this.lblCashValueYear15.Size = new Size(270, 16);
			this.lblCashValueYear15.Text = "Cash value per $1,000 at the end of year 15";
			// 
			// txtCashValueYear15
			// 
			this.txtCashValueYear15.DecimalPlaces = 2;
			this.txtCashValueYear15.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtCashValueYear15.Location = new Point(286, 209);
			this.txtCashValueYear15.MaxInclusive = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.txtCashValueYear15.Name = "txtCashValueYear15";
			this.txtCashValueYear15.Size = new Size(96, 20);
			this.txtCashValueYear15.TabIndex = 9;
			this.txtCashValueYear15.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// lblCashValueYear20
			// 
			this.lblCashValueYear20.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.lblCashValueYear20.Location = new Point(10, 233);
			this.lblCashValueYear20.Name = "lblCashValueYear20";
			this.lblCashValueYear20.Size = new Size(270, 16);
			this.lblCashValueYear20.Text = "Cash value per $1,000 at the end of year 20";
			// 
			// txtCashValueYear20
			// 
			this.txtCashValueYear20.DecimalPlaces = 2;
			this.txtCashValueYear20.Font = new Font("Microsoft Sans Serif", 8.25F);
			this.txtCashValueYear20.Location = new Point(286, 230);
			this.txtCashValueYear20.MaxInclusive = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.txtCashValueYear20.Name = "txtCashValueYear20";
			this.txtCashValueYear20.Size = new Size(96, 20);
			this.txtCashValueYear20.TabIndex = 10;
			this.txtCashValueYear20.TextChanged += new EventHandler(this.SetFileModified);
			// 
			// ctlPDLifeInsurance
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.BackColor = Color.Transparent;
			this.Controls.Add(this.grpLifeInsurance);
			this.Name = "ctlPDLifeInsurance";
			this.Size = new Size(418, 268);
			this.grpLifeInsurance.ResumeLayout(false);
			this.grpLifeInsurance.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
