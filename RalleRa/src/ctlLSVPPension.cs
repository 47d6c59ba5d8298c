/*
 * Shows and edits the pension half of a lump-sum-versus-pension comparison, backed by the shared
 * CalcLSVPvalues object at Globals.Client.LSVPvalues. BindData copies seven values from that
 * object into the numeric boxes, and UpdateClient writes the box contents back into the same
 * object. Each box's TextChanged is wired to SetFileModified, which flags the client file as
 * changed.
 */
using CalcSets;

namespace RalleRa
{
	/// <summary>
	/// The pension side of the lump sum vs. pension comparison; the lump sum side is on
	/// ctlLSVPLumpSum.
	/// </summary>
	public class ctlLSVPPension : RalleRa.ctlBaseControl
	{
		#region Constructors and Destructors

		private System.Windows.Forms.GroupBox grpPension;
		private System.Windows.Forms.Label lblAgeToStart;
		private RalleRa.NumericTextBox txtAgeToStart;
		private System.Windows.Forms.Label lblIncomeSingleLife;
		private RalleRa.NumericTextBox txtIncomeSingleLife;
		private System.Windows.Forms.Label lblIncomeJoint;
		private RalleRa.NumericTextBox txtIncomeJoint;
		private System.Windows.Forms.Label lblSurvivorBenefit;
		private RalleRa.NumericTextBox txtSurvivorBenefit;
		private System.Windows.Forms.Label lblIncreaseRate;
		private RalleRa.NumericTextBox txtIncreaseRate;
		private System.Windows.Forms.Label lblIncreaseDollars;
		private RalleRa.NumericTextBox txtIncreaseDollars;
		private System.Windows.Forms.Label lblTaxRate;
		private RalleRa.NumericTextBox txtTaxRate;

		public ctlLSVPPension()
		{
			InitializeComponent();
		}
		#endregion
		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpPension = new System.Windows.Forms.GroupBox();
			this.lblAgeToStart = new System.Windows.Forms.Label();
			this.txtAgeToStart = new RalleRa.NumericTextBox();
			this.lblIncomeSingleLife = new System.Windows.Forms.Label();
			this.txtIncomeSingleLife = new RalleRa.NumericTextBox();
			this.lblIncomeJoint = new System.Windows.Forms.Label();
			this.txtIncomeJoint = new RalleRa.NumericTextBox();
			this.lblSurvivorBenefit = new System.Windows.Forms.Label();
			this.txtSurvivorBenefit = new RalleRa.NumericTextBox();
			this.lblIncreaseRate = new System.Windows.Forms.Label();
			this.txtIncreaseRate = new RalleRa.NumericTextBox();
			this.lblIncreaseDollars = new System.Windows.Forms.Label();
			this.txtIncreaseDollars = new RalleRa.NumericTextBox();
			this.lblTaxRate = new System.Windows.Forms.Label();
			this.txtTaxRate = new RalleRa.NumericTextBox();
			this.grpPension.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpPension
			// 
			this.grpPension.Controls.Add(this.lblAgeToStart);
			this.grpPension.Controls.Add(this.txtAgeToStart);
			this.grpPension.Controls.Add(this.lblIncomeSingleLife);
			this.grpPension.Controls.Add(this.txtIncomeSingleLife);
			this.grpPension.Controls.Add(this.lblIncomeJoint);
			this.grpPension.Controls.Add(this.txtIncomeJoint);
			this.grpPension.Controls.Add(this.lblSurvivorBenefit);
			this.grpPension.Controls.Add(this.txtSurvivorBenefit);
			this.grpPension.Controls.Add(this.lblIncreaseRate);
			this.grpPension.Controls.Add(this.txtIncreaseRate);
			this.grpPension.Controls.Add(this.lblIncreaseDollars);
			this.grpPension.Controls.Add(this.txtIncreaseDollars);
			this.grpPension.Controls.Add(this.lblTaxRate);
			this.grpPension.Controls.Add(this.txtTaxRate);
			this.grpPension.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.grpPension.Location = new System.Drawing.Point(3, 3);
			this.grpPension.Name = "grpPension";
			this.grpPension.Size = new System.Drawing.Size(398, 178);
			this.grpPension.TabIndex = 0;
			this.grpPension.TabStop = false;
			this.grpPension.Text = "Pension";
			// 
			// lblAgeToStart
			// 
			this.lblAgeToStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblAgeToStart.Location = new System.Drawing.Point(20, 32);
			this.lblAgeToStart.Name = "lblAgeToStart";
			this.lblAgeToStart.Size = new System.Drawing.Size(260, 16);
			this.lblAgeToStart.Text = "Age to start pension income";
			// 
			// txtAgeToStart
			// 
			this.txtAgeToStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtAgeToStart.Location = new System.Drawing.Point(286, 29);
			this.txtAgeToStart.Name = "txtAgeToStart";
			this.txtAgeToStart.Size = new System.Drawing.Size(96, 20);
			this.txtAgeToStart.TabIndex = 0;
			this.txtAgeToStart.ThousandsSeperator = false;
			this.txtAgeToStart.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// lblIncomeSingleLife
			// 
			this.lblIncomeSingleLife.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblIncomeSingleLife.Location = new System.Drawing.Point(20, 53);
			this.lblIncomeSingleLife.Name = "lblIncomeSingleLife";
			this.lblIncomeSingleLife.Size = new System.Drawing.Size(260, 16);
			this.lblIncomeSingleLife.Text = "Monthly pension income, single life $";
			// 
			// txtIncomeSingleLife
			// 
			this.txtIncomeSingleLife.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtIncomeSingleLife.Location = new System.Drawing.Point(286, 50);
			this.txtIncomeSingleLife.MaxInclusive = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.txtIncomeSingleLife.Name = "txtIncomeSingleLife";
			this.txtIncomeSingleLife.Size = new System.Drawing.Size(96, 20);
			this.txtIncomeSingleLife.TabIndex = 1;
			this.txtIncomeSingleLife.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// lblIncomeJoint
			// 
			this.lblIncomeJoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblIncomeJoint.Location = new System.Drawing.Point(20, 74);
			this.lblIncomeJoint.Name = "lblIncomeJoint";
			this.lblIncomeJoint.Size = new System.Drawing.Size(260, 16);
			this.lblIncomeJoint.Text = "Monthly pension income, joint life $";
			// 
			// txtIncomeJoint
			// 
			this.txtIncomeJoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtIncomeJoint.Location = new System.Drawing.Point(286, 71);
			this.txtIncomeJoint.MaxInclusive = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.txtIncomeJoint.Name = "txtIncomeJoint";
			this.txtIncomeJoint.Size = new System.Drawing.Size(96, 20);
			this.txtIncomeJoint.TabIndex = 2;
			this.txtIncomeJoint.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// lblSurvivorBenefit
			// 
			this.lblSurvivorBenefit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblSurvivorBenefit.Location = new System.Drawing.Point(20, 95);
			this.lblSurvivorBenefit.Name = "lblSurvivorBenefit";
			this.lblSurvivorBenefit.Size = new System.Drawing.Size(260, 16);
			this.lblSurvivorBenefit.Text = "Survivor benefit percentage (joint life)";
			// 
			// txtSurvivorBenefit
			// 
			this.txtSurvivorBenefit.DecimalPlaces = 2;
			this.txtSurvivorBenefit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtSurvivorBenefit.Location = new System.Drawing.Point(286, 92);
			this.txtSurvivorBenefit.MaxInclusive = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.txtSurvivorBenefit.Name = "txtSurvivorBenefit";
			this.txtSurvivorBenefit.Size = new System.Drawing.Size(96, 20);
			this.txtSurvivorBenefit.Suffix = "%";
			this.txtSurvivorBenefit.TabIndex = 3;
			this.txtSurvivorBenefit.ThousandsSeperator = false;
			this.txtSurvivorBenefit.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// lblIncreaseRate
			// 
			this.lblIncreaseRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblIncreaseRate.Location = new System.Drawing.Point(20, 116);
			this.lblIncreaseRate.Name = "lblIncreaseRate";
			this.lblIncreaseRate.Size = new System.Drawing.Size(260, 16);
			this.lblIncreaseRate.Text = "Annual increase rate of the pension";
			// 
			// txtIncreaseRate
			// 
			this.txtIncreaseRate.DecimalPlaces = 2;
			this.txtIncreaseRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtIncreaseRate.Location = new System.Drawing.Point(286, 113);
			this.txtIncreaseRate.MaxInclusive = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.txtIncreaseRate.Name = "txtIncreaseRate";
			this.txtIncreaseRate.Size = new System.Drawing.Size(96, 20);
			this.txtIncreaseRate.Suffix = "%";
			this.txtIncreaseRate.TabIndex = 4;
			this.txtIncreaseRate.ThousandsSeperator = false;
			this.txtIncreaseRate.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// lblIncreaseDollars
			// 
			this.lblIncreaseDollars.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblIncreaseDollars.Location = new System.Drawing.Point(20, 137);
			this.lblIncreaseDollars.Name = "lblIncreaseDollars";
			this.lblIncreaseDollars.Size = new System.Drawing.Size(260, 16);
			this.lblIncreaseDollars.Text = "Annual increase amount of the pension $";
			// 
			// txtIncreaseDollars
			// 
			this.txtIncreaseDollars.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtIncreaseDollars.Location = new System.Drawing.Point(286, 134);
			this.txtIncreaseDollars.MaxInclusive = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
			this.txtIncreaseDollars.Name = "txtIncreaseDollars";
			this.txtIncreaseDollars.Size = new System.Drawing.Size(96, 20);
			this.txtIncreaseDollars.TabIndex = 5;
			this.txtIncreaseDollars.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// lblTaxRate
			// 
			this.lblTaxRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTaxRate.Location = new System.Drawing.Point(20, 158);
			this.lblTaxRate.Name = "lblTaxRate";
			this.lblTaxRate.Size = new System.Drawing.Size(260, 16);
			this.lblTaxRate.Text = "Tax rate on pension income";
			// 
			// txtTaxRate
			// 
			this.txtTaxRate.DecimalPlaces = 2;
			this.txtTaxRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTaxRate.Location = new System.Drawing.Point(286, 155);
			this.txtTaxRate.MaxInclusive = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.txtTaxRate.Name = "txtTaxRate";
			this.txtTaxRate.Size = new System.Drawing.Size(96, 20);
			this.txtTaxRate.Suffix = "%";
			this.txtTaxRate.TabIndex = 6;
			this.txtTaxRate.ThousandsSeperator = false;
			this.txtTaxRate.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// ctlLSVPPension
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.grpPension);
			this.Name = "ctlLSVPPension";
			this.Size = new System.Drawing.Size(418, 190);
			this.grpPension.ResumeLayout(false);
			this.grpPension.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region Implementation

		/// <summary>
		/// Fills the boxes from the client values. The values object is fetched again on each call,
		/// so the boxes reflect whichever object the client holds at that moment.
		/// </summary>
		public override void BindData()
		{
			CalcLSVPvalues vals = Globals.Client.LSVPvalues;

			this.txtAgeToStart.SetValue(vals.AgeToStartPensionIncome);
			this.txtIncomeSingleLife.SetValue(vals.ParticipantIncomeSingleLife);
			this.txtIncomeJoint.SetValue(vals.ParticipantIncomeJoint);
			// The survivor, increase-rate and tax-rate boxes allow two decimals and at most 100,
			// with a % suffix, so 5.25 is entered for 5.25%.
			this.txtSurvivorBenefit.SetValue(vals.SurvivorBenefitPercentage);
			this.txtIncreaseRate.SetValue(vals.PensionAnnualIncreaseRate);
			this.txtIncreaseDollars.SetValue(vals.PensionAnnualIncreaseDollars);
			this.txtTaxRate.SetValue(vals.PensionIncomeTaxRate);
		}

		/// <summary>
		/// This is the reverse of BindData, with the same seven fields in the same order.
		/// </summary>
		public override void UpdateClient()
		{
			CalcLSVPvalues vals = Globals.Client.LSVPvalues;

			vals.AgeToStartPensionIncome = this.txtAgeToStart.ToInt32();
			vals.ParticipantIncomeSingleLife = this.txtIncomeSingleLife.ToDouble();
			vals.ParticipantIncomeJoint = this.txtIncomeJoint.ToDouble();
			vals.SurvivorBenefitPercentage = this.txtSurvivorBenefit.ToDouble();
			vals.PensionAnnualIncreaseRate = this.txtIncreaseRate.ToDouble();
			vals.PensionAnnualIncreaseDollars = this.txtIncreaseDollars.ToDouble();
			vals.PensionIncomeTaxRate = this.txtTaxRate.ToDouble();
		}

		/// <summary>
		/// Wired to every input's TextChanged, so any edit marks the client file as modified.
		/// </summary>
		private void SetFileModified(object sender, System.EventArgs e)
		{
			Globals.Client.FileModified = true;
		}
		#endregion
	}
}
