/*
 * A Windows Forms user control with five numeric boxes for the inflation inputs stored in
 * Globals.Client.INFvalues. BindData copies the stored values into the boxes, and UpdateClient
 * parses the boxes back into that same object. Every box's TextChanged event runs SetModified,
 * which flags the client's file as changed.
 */
namespace RalleRa {
  using System;
  using CalcSets;
  using System.Drawing;
  using System.ComponentModel;
  using System.Windows.Forms;

  public class ctlInflation : ctlBaseControl {
    private System.Windows.Forms.GroupBox grpInflationValues;
    private System.Windows.Forms.Label lblTaxRate;
    private RalleRa.NumericTextBox txtIncomeTaxRate;
    private System.Windows.Forms.Label lblDividendRate;
    private RalleRa.NumericTextBox txtDividendRate;
    private System.Windows.Forms.Label lblInflationRate;
    private RalleRa.NumericTextBox txtInflationRate;
    private System.Windows.Forms.Label lblSpendingGoal;
    /// <summary>
    /// Set up with an upper bound of 999999 and no decimal places, while txtExistingCapital allows
    /// up to 99999999.
    /// </summary>
    private RalleRa.NumericTextBox txtIncomeGoal;
    private System.Windows.Forms.Label lblExistingCapital;
    private RalleRa.NumericTextBox txtExistingCapital;
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public ctlInflation() {
      InitializeComponent();
    }

    /// <summary>
    /// Bind the data to the control
    /// </summary>
    public override void BindData() {
      // INFvalues is read fresh on each call, so the boxes show whatever object Globals.Client
      // holds at that moment.
      CalcInflationValues values = Globals.Client.INFvalues;
      txtDividendRate.SetValue(values.DividendRate);
      txtExistingCapital.SetValue(values.ExistingCapital);
      txtIncomeGoal.SetValue(values.SpendableMonthlyIncomeGoal);
      txtIncomeTaxRate.SetValue(values.IncomeTaxRate);
      txtInflationRate.SetValue(values.InflationRate);
    }

    /// <summary>
    /// Move any indirectly bound data in controls back to the databound object
    /// </summary>
    public override void UpdateClient() {
      CalcInflationValues values = Globals.Client.INFvalues;
      // Each field is written in place on the shared object, so other code holding INFvalues sees
      // these values immediately.
      values.DividendRate = txtDividendRate.ToDouble();
      values.ExistingCapital = txtExistingCapital.ToDouble();
      values.SpendableMonthlyIncomeGoal = txtIncomeGoal.ToDouble();
      values.IncomeTaxRate = txtIncomeTaxRate.ToDouble();
      values.InflationRate = txtInflationRate.ToDouble();
    }

    /// <summary>
    /// This only sets the flag to true and never clears it.
    /// </summary>
    private void SetModified(object sender, EventArgs e) {
      Globals.Client.FileModified = true;
    }

    // The following is non-trival, but vanilla code
    #region Non Trival Code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // The container is released only on an explicit Dispose, not during finalization.
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.grpInflationValues = new System.Windows.Forms.GroupBox();
      this.lblTaxRate = new System.Windows.Forms.Label();
      this.txtIncomeTaxRate = new RalleRa.NumericTextBox();
      this.lblDividendRate = new System.Windows.Forms.Label();
      this.txtDividendRate = new RalleRa.NumericTextBox();
      this.lblInflationRate = new System.Windows.Forms.Label();
      this.txtInflationRate = new RalleRa.NumericTextBox();
      this.lblSpendingGoal = new System.Windows.Forms.Label();
      this.txtIncomeGoal = new RalleRa.NumericTextBox();
      this.lblExistingCapital = new System.Windows.Forms.Label();
      this.txtExistingCapital = new RalleRa.NumericTextBox();
      this.grpInflationValues.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtIncomeTaxRate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDividendRate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtInflationRate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtIncomeGoal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtExistingCapital)).BeginInit();
      this.SuspendLayout();
      // 
      // grpInflationValues
      // 
      this.grpInflationValues.Controls.Add(this.lblTaxRate);
      this.grpInflationValues.Controls.Add(this.txtIncomeTaxRate);
      this.grpInflationValues.Controls.Add(this.lblDividendRate);
      this.grpInflationValues.Controls.Add(this.txtDividendRate);
      this.grpInflationValues.Controls.Add(this.lblInflationRate);
      this.grpInflationValues.Controls.Add(this.txtInflationRate);
      this.grpInflationValues.Controls.Add(this.lblSpendingGoal);
      this.grpInflationValues.Controls.Add(this.txtIncomeGoal);
      this.grpInflationValues.Controls.Add(this.lblExistingCapital);
      this.grpInflationValues.Controls.Add(this.txtExistingCapital);
      this.grpInflationValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.grpInflationValues.Location = new System.Drawing.Point(3, 3);
      this.grpInflationValues.Name = "grpInflationValues";
      this.grpInflationValues.Size = new System.Drawing.Size(287, 146);
      this.grpInflationValues.TabIndex = 0;
      this.grpInflationValues.TabStop = false;
      this.grpInflationValues.Text = "Initial Values";
      // 
      // lblTaxRate
      // 
      this.lblTaxRate.AutoSize = true;
      this.lblTaxRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTaxRate.Location = new System.Drawing.Point(19, 114);
      this.lblTaxRate.Name = "lblTaxRate";
      this.lblTaxRate.Size = new System.Drawing.Size(134, 13);
      this.lblTaxRate.TabIndex = 19;
      this.lblTaxRate.Text = "Income Tax Effective Rate";
      // 
      // txtIncomeTaxRate
      // 
      this.txtIncomeTaxRate.DecimalPlaces = 2;
      this.txtIncomeTaxRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtIncomeTaxRate.ForeColor = System.Drawing.SystemColors.WindowText;
      this.txtIncomeTaxRate.Location = new System.Drawing.Point(192, 111);
      this.txtIncomeTaxRate.Name = "txtIncomeTaxRate";
      this.txtIncomeTaxRate.Size = new System.Drawing.Size(77, 20);
      this.txtIncomeTaxRate.Suffix = "%";
      this.txtIncomeTaxRate.TabIndex = 4;
      this.txtIncomeTaxRate.Text = "0.00% ";
      this.txtIncomeTaxRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtIncomeTaxRate
      // 
      this.txtIncomeTaxRate.WordWrap = false;
      this.txtIncomeTaxRate.TextChanged += new System.EventHandler(this.SetModified);
      // 
      // lblDividendRate
      // 
      this.lblDividendRate.AutoSize = true;
      this.lblDividendRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDividendRate.Location = new System.Drawing.Point(19, 93);
      this.lblDividendRate.Name = "lblDividendRate";
      this.lblDividendRate.Size = new System.Drawing.Size(164, 13);
      this.lblDividendRate.TabIndex = 18;
      this.lblDividendRate.Text = "Present Interest or Dividend Rate";
      // 
      // txtDividendRate
      // 
      this.txtDividendRate.DecimalPlaces = 2;
      this.txtDividendRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtDividendRate.ForeColor = System.Drawing.SystemColors.WindowText;
      this.txtDividendRate.Location = new System.Drawing.Point(192, 90);
      this.txtDividendRate.Name = "txtDividendRate";
      this.txtDividendRate.Size = new System.Drawing.Size(77, 20);
      this.txtDividendRate.Suffix = "%";
      this.txtDividendRate.TabIndex = 3;
      this.txtDividendRate.Text = "0.00% ";
      this.txtDividendRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtDividendRate
      // 
      this.txtDividendRate.WordWrap = false;
      this.txtDividendRate.TextChanged += new System.EventHandler(this.SetModified);
      // 
      // lblInflationRate
      // 
      this.lblInflationRate.AutoSize = true;
      this.lblInflationRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblInflationRate.Location = new System.Drawing.Point(19, 72);
      this.lblInflationRate.Name = "lblInflationRate";
      this.lblInflationRate.Size = new System.Drawing.Size(106, 13);
      this.lblInflationRate.TabIndex = 17;
      this.lblInflationRate.Text = "Annual Inflation Rate";
      // 
      // txtInflationRate
      // 
      this.txtInflationRate.DecimalPlaces = 2;
      this.txtInflationRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtInflationRate.ForeColor = System.Drawing.SystemColors.WindowText;
      this.txtInflationRate.Location = new System.Drawing.Point(192, 69);
      this.txtInflationRate.Name = "txtInflationRate";
      this.txtInflationRate.Size = new System.Drawing.Size(77, 20);
      this.txtInflationRate.Suffix = "%";
      this.txtInflationRate.TabIndex = 2;
      this.txtInflationRate.Text = "0.00% ";
      this.txtInflationRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtInflationRate
      // 
      this.txtInflationRate.WordWrap = false;
      this.txtInflationRate.TextChanged += new System.EventHandler(this.SetModified);
      // 
      // lblSpendingGoal
      // 
      this.lblSpendingGoal.AutoSize = true;
      this.lblSpendingGoal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSpendingGoal.Location = new System.Drawing.Point(20, 51);
      this.lblSpendingGoal.Name = "lblSpendingGoal";
      this.lblSpendingGoal.Size = new System.Drawing.Size(161, 13);
      this.lblSpendingGoal.TabIndex = 14;
      this.lblSpendingGoal.Text = "Spendable Monthly Income Goal";
      // 
      // txtIncomeGoal
      // 
      this.txtIncomeGoal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtIncomeGoal.ForeColor = System.Drawing.SystemColors.WindowText;
      this.txtIncomeGoal.Location = new System.Drawing.Point(192, 48);
      this.txtIncomeGoal.MaxInclusive = new decimal(new int[] {
            999999,
            0,
            0,
            0});
      this.txtIncomeGoal.Name = "txtIncomeGoal";
      this.txtIncomeGoal.Size = new System.Drawing.Size(77, 20);
      this.txtIncomeGoal.TabIndex = 1;
      this.txtIncomeGoal.Text = "0 ";
      this.txtIncomeGoal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtIncomeGoal
      // 
      this.txtIncomeGoal.WordWrap = false;
      this.txtIncomeGoal.TextChanged += new System.EventHandler(this.SetModified);
      // 
      // lblExistingCapital
      // 
      this.lblExistingCapital.AutoSize = true;
      this.lblExistingCapital.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblExistingCapital.Location = new System.Drawing.Point(19, 30);
      this.lblExistingCapital.Name = "lblExistingCapital";
      this.lblExistingCapital.Size = new System.Drawing.Size(78, 13);
      this.lblExistingCapital.TabIndex = 12;
      this.lblExistingCapital.Text = "Existing Capital";
      // 
      // txtExistingCapital
      // 
      this.txtExistingCapital.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtExistingCapital.ForeColor = System.Drawing.SystemColors.WindowText;
      this.txtExistingCapital.Location = new System.Drawing.Point(192, 27);
      this.txtExistingCapital.MaxInclusive = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
      this.txtExistingCapital.Name = "txtExistingCapital";
      this.txtExistingCapital.Size = new System.Drawing.Size(77, 20);
      this.txtExistingCapital.TabIndex = 0;
      this.txtExistingCapital.Text = "0 ";
      this.txtExistingCapital.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // txtExistingCapital
      // 
      this.txtExistingCapital.WordWrap = false;
      this.txtExistingCapital.TextChanged += new System.EventHandler(this.SetModified);
      // 
      // ctlInflation
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.grpInflationValues);
      this._controlHelp.SetHelpKeyword(this, "");
      this._controlHelp.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
      this.Name = "ctlInflation";
      this._controlHelp.SetShowHelp(this, true);
      this.Size = new System.Drawing.Size(306, 172);
      this.grpInflationValues.ResumeLayout(false);
      this.grpInflationValues.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtIncomeTaxRate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDividendRate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtInflationRate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtIncomeGoal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtExistingCapital)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
    #endregion
  }
}
