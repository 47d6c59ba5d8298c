namespace RalleRa
{
    partial class ctlLumpSumDistribution
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDistribution = new System.Windows.Forms.GroupBox();
            this.lblDistributionAmount = new System.Windows.Forms.Label();
            this.txtDistributionAmount = new RalleRa.NumericTextBox();
            this.lblYearReceived = new System.Windows.Forms.Label();
            this.txtYearReceived = new RalleRa.NumericTextBox();
            this.lblParticipantAge = new System.Windows.Forms.Label();
            this.txtParticipantAge = new RalleRa.NumericTextBox();
            this.lblBeneficiaryAge = new System.Windows.Forms.Label();
            this.txtBeneficiaryAge = new RalleRa.NumericTextBox();
            this.lblAgeToStartPayout = new System.Windows.Forms.Label();
            this.txtAgeToStartPayout = new RalleRa.NumericTextBox();
            this.chkBeneficiaryIsSpouse = new System.Windows.Forms.CheckBox();
            this.chkInPlans5Years = new System.Windows.Forms.CheckBox();
            this.chkExemptFromPenalty = new System.Windows.Forms.CheckBox();
            this.chkJobChange = new System.Windows.Forms.CheckBox();
            this.grpTax = new System.Windows.Forms.GroupBox();
            this.lblFilingStatus = new System.Windows.Forms.Label();
            this.cboFilingStatus = new System.Windows.Forms.ComboBox();
            this.lblOtherIncomeYearDist = new System.Windows.Forms.Label();
            this.txtOtherIncomeYearDist = new RalleRa.NumericTextBox();
            this.lblOtherIncomeDuringPayout = new System.Windows.Forms.Label();
            this.txtOtherIncomeDuringPayout = new RalleRa.NumericTextBox();
            this.chkSunsetHappens = new System.Windows.Forms.CheckBox();
            this.grpDistribution.SuspendLayout();
            this.grpTax.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDistribution
            // 
            this.grpDistribution.Controls.Add(this.lblDistributionAmount);
            this.grpDistribution.Controls.Add(this.txtDistributionAmount);
            this.grpDistribution.Controls.Add(this.lblYearReceived);
            this.grpDistribution.Controls.Add(this.txtYearReceived);
            this.grpDistribution.Controls.Add(this.lblParticipantAge);
            this.grpDistribution.Controls.Add(this.txtParticipantAge);
            this.grpDistribution.Controls.Add(this.lblBeneficiaryAge);
            this.grpDistribution.Controls.Add(this.txtBeneficiaryAge);
            this.grpDistribution.Controls.Add(this.lblAgeToStartPayout);
            this.grpDistribution.Controls.Add(this.txtAgeToStartPayout);
            this.grpDistribution.Controls.Add(this.chkBeneficiaryIsSpouse);
            this.grpDistribution.Controls.Add(this.chkInPlans5Years);
            this.grpDistribution.Controls.Add(this.chkExemptFromPenalty);
            this.grpDistribution.Controls.Add(this.chkJobChange);
            this.grpDistribution.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpDistribution.Location = new System.Drawing.Point(3, 3);
            this.grpDistribution.Name = "grpDistribution";
            this.grpDistribution.Size = new System.Drawing.Size(400, 216);
            this.grpDistribution.TabIndex = 0;
            this.grpDistribution.TabStop = false;
            this.grpDistribution.Text = "Lump Sum Distribution";
            // 
            // lblDistributionAmount
            // 
            this.lblDistributionAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDistributionAmount.Location = new System.Drawing.Point(10, 23);
            this.lblDistributionAmount.Name = "lblDistributionAmount";
            this.lblDistributionAmount.Size = new System.Drawing.Size(280, 16);
            this.lblDistributionAmount.Text = "Amount of retirement plan distribution $";
            // 
            // txtDistributionAmount
            // 
            this.txtDistributionAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDistributionAmount.Location = new System.Drawing.Point(300, 20);
            this.txtDistributionAmount.MaxInclusive = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtDistributionAmount.Name = "txtDistributionAmount";
            this.txtDistributionAmount.Size = new System.Drawing.Size(85, 20);
            this.txtDistributionAmount.TabIndex = 0;
            this.txtDistributionAmount.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // lblYearReceived
            // 
            this.lblYearReceived.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblYearReceived.Location = new System.Drawing.Point(10, 44);
            this.lblYearReceived.Name = "lblYearReceived";
            this.lblYearReceived.Size = new System.Drawing.Size(280, 16);
            this.lblYearReceived.Text = "Year distribution to be received";
            // 
            // txtYearReceived
            // 
            this.txtYearReceived.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtYearReceived.Location = new System.Drawing.Point(300, 41);
            this.txtYearReceived.MaxInclusive = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.txtYearReceived.Name = "txtYearReceived";
            this.txtYearReceived.Size = new System.Drawing.Size(85, 20);
            this.txtYearReceived.TabIndex = 1;
            this.txtYearReceived.ThousandsSeperator = false;
            this.txtYearReceived.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // lblParticipantAge
            // 
            this.lblParticipantAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblParticipantAge.Location = new System.Drawing.Point(10, 65);
            this.lblParticipantAge.Name = "lblParticipantAge";
            this.lblParticipantAge.Size = new System.Drawing.Size(280, 16);
            this.lblParticipantAge.Text = "Participant\'s age at distribution";
            // 
            // txtParticipantAge
            // 
            this.txtParticipantAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtParticipantAge.Location = new System.Drawing.Point(300, 62);
            this.txtParticipantAge.Name = "txtParticipantAge";
            this.txtParticipantAge.Size = new System.Drawing.Size(85, 20);
            this.txtParticipantAge.TabIndex = 2;
            this.txtParticipantAge.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // lblBeneficiaryAge
            // 
            this.lblBeneficiaryAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblBeneficiaryAge.Location = new System.Drawing.Point(10, 86);
            this.lblBeneficiaryAge.Name = "lblBeneficiaryAge";
            this.lblBeneficiaryAge.Size = new System.Drawing.Size(280, 16);
            this.lblBeneficiaryAge.Text = "Beneficiary\'s age at distribution";
            // 
            // txtBeneficiaryAge
            // 
            this.txtBeneficiaryAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtBeneficiaryAge.Location = new System.Drawing.Point(300, 83);
            this.txtBeneficiaryAge.Name = "txtBeneficiaryAge";
            this.txtBeneficiaryAge.Size = new System.Drawing.Size(85, 20);
            this.txtBeneficiaryAge.TabIndex = 3;
            this.txtBeneficiaryAge.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // lblAgeToStartPayout
            // 
            this.lblAgeToStartPayout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblAgeToStartPayout.Location = new System.Drawing.Point(10, 107);
            this.lblAgeToStartPayout.Name = "lblAgeToStartPayout";
            this.lblAgeToStartPayout.Size = new System.Drawing.Size(280, 16);
            this.lblAgeToStartPayout.Text = "Age to start income payout";
            // 
            // txtAgeToStartPayout
            // 
            this.txtAgeToStartPayout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAgeToStartPayout.Location = new System.Drawing.Point(300, 104);
            this.txtAgeToStartPayout.Name = "txtAgeToStartPayout";
            this.txtAgeToStartPayout.Size = new System.Drawing.Size(85, 20);
            this.txtAgeToStartPayout.TabIndex = 4;
            this.txtAgeToStartPayout.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // chkBeneficiaryIsSpouse
            // 
            this.chkBeneficiaryIsSpouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkBeneficiaryIsSpouse.Location = new System.Drawing.Point(13, 127);
            this.chkBeneficiaryIsSpouse.Name = "chkBeneficiaryIsSpouse";
            this.chkBeneficiaryIsSpouse.Size = new System.Drawing.Size(372, 20);
            this.chkBeneficiaryIsSpouse.TabIndex = 5;
            this.chkBeneficiaryIsSpouse.Text = "Beneficiary is the spouse";
            this.chkBeneficiaryIsSpouse.CheckedChanged += new System.EventHandler(this.SetFileModified);
            // 
            // chkInPlans5Years
            // 
            this.chkInPlans5Years.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkInPlans5Years.Location = new System.Drawing.Point(13, 148);
            this.chkInPlans5Years.Name = "chkInPlans5Years";
            this.chkInPlans5Years.Size = new System.Drawing.Size(372, 20);
            this.chkInPlans5Years.TabIndex = 6;
            this.chkInPlans5Years.Text = "In the plan(s) 5 years or more";
            this.chkInPlans5Years.CheckedChanged += new System.EventHandler(this.SetFileModified);
            // 
            // chkExemptFromPenalty
            // 
            this.chkExemptFromPenalty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkExemptFromPenalty.Location = new System.Drawing.Point(13, 169);
            this.chkExemptFromPenalty.Name = "chkExemptFromPenalty";
            this.chkExemptFromPenalty.Size = new System.Drawing.Size(372, 20);
            this.chkExemptFromPenalty.TabIndex = 7;
            this.chkExemptFromPenalty.Text = "Exempt from the 10% early distribution penalty";
            this.chkExemptFromPenalty.CheckedChanged += new System.EventHandler(this.SetFileModified);
            // 
            // chkJobChange
            // 
            this.chkJobChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkJobChange.Location = new System.Drawing.Point(13, 190);
            this.chkJobChange.Name = "chkJobChange";
            this.chkJobChange.Size = new System.Drawing.Size(372, 20);
            this.chkJobChange.TabIndex = 8;
            this.chkJobChange.Text = "Distribution due to a job change";
            this.chkJobChange.CheckedChanged += new System.EventHandler(this.SetFileModified);
            // 
            // grpTax
            // 
            this.grpTax.Controls.Add(this.lblFilingStatus);
            this.grpTax.Controls.Add(this.cboFilingStatus);
            this.grpTax.Controls.Add(this.lblOtherIncomeYearDist);
            this.grpTax.Controls.Add(this.txtOtherIncomeYearDist);
            this.grpTax.Controls.Add(this.lblOtherIncomeDuringPayout);
            this.grpTax.Controls.Add(this.txtOtherIncomeDuringPayout);
            this.grpTax.Controls.Add(this.chkSunsetHappens);
            this.grpTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpTax.Location = new System.Drawing.Point(3, 225);
            this.grpTax.Name = "grpTax";
            this.grpTax.Size = new System.Drawing.Size(400, 118);
            this.grpTax.TabIndex = 1;
            this.grpTax.TabStop = false;
            this.grpTax.Text = "Federal Income Tax";
            // 
            // lblFilingStatus
            // 
            this.lblFilingStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFilingStatus.Location = new System.Drawing.Point(10, 23);
            this.lblFilingStatus.Name = "lblFilingStatus";
            this.lblFilingStatus.Size = new System.Drawing.Size(200, 16);
            this.lblFilingStatus.Text = "Tax filing status";
            // 
            // cboFilingStatus
            // 
            this.cboFilingStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilingStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboFilingStatus.Items.AddRange(new object[] {
            "Single",
            "Joint",
            "Head of Household"});
            this.cboFilingStatus.Location = new System.Drawing.Point(245, 20);
            this.cboFilingStatus.Name = "cboFilingStatus";
            this.cboFilingStatus.Size = new System.Drawing.Size(140, 21);
            this.cboFilingStatus.TabIndex = 0;
            this.cboFilingStatus.SelectedIndexChanged += new System.EventHandler(this.SetFileModified);
            // 
            // lblOtherIncomeYearDist
            // 
            this.lblOtherIncomeYearDist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblOtherIncomeYearDist.Location = new System.Drawing.Point(10, 48);
            this.lblOtherIncomeYearDist.Name = "lblOtherIncomeYearDist";
            this.lblOtherIncomeYearDist.Size = new System.Drawing.Size(280, 16);
            this.lblOtherIncomeYearDist.Text = "Other taxable income in the year of distribution $";
            // 
            // txtOtherIncomeYearDist
            // 
            this.txtOtherIncomeYearDist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtOtherIncomeYearDist.Location = new System.Drawing.Point(300, 45);
            this.txtOtherIncomeYearDist.MaxInclusive = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtOtherIncomeYearDist.Name = "txtOtherIncomeYearDist";
            this.txtOtherIncomeYearDist.Size = new System.Drawing.Size(85, 20);
            this.txtOtherIncomeYearDist.TabIndex = 1;
            this.txtOtherIncomeYearDist.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // lblOtherIncomeDuringPayout
            // 
            this.lblOtherIncomeDuringPayout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblOtherIncomeDuringPayout.Location = new System.Drawing.Point(10, 69);
            this.lblOtherIncomeDuringPayout.Name = "lblOtherIncomeDuringPayout";
            this.lblOtherIncomeDuringPayout.Size = new System.Drawing.Size(280, 16);
            this.lblOtherIncomeDuringPayout.Text = "Other taxable income during the payout (annual) $";
            // 
            // txtOtherIncomeDuringPayout
            // 
            this.txtOtherIncomeDuringPayout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtOtherIncomeDuringPayout.Location = new System.Drawing.Point(300, 66);
            this.txtOtherIncomeDuringPayout.MaxInclusive = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtOtherIncomeDuringPayout.Name = "txtOtherIncomeDuringPayout";
            this.txtOtherIncomeDuringPayout.Size = new System.Drawing.Size(85, 20);
            this.txtOtherIncomeDuringPayout.TabIndex = 2;
            this.txtOtherIncomeDuringPayout.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // chkSunsetHappens
            // 
            this.chkSunsetHappens.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkSunsetHappens.Location = new System.Drawing.Point(13, 90);
            this.chkSunsetHappens.Name = "chkSunsetHappens";
            this.chkSunsetHappens.Size = new System.Drawing.Size(372, 20);
            this.chkSunsetHappens.TabIndex = 3;
            this.chkSunsetHappens.Text = "Income tax sunset happens";
            this.chkSunsetHappens.CheckedChanged += new System.EventHandler(this.SetFileModified);
            // 
            // ctlLumpSumDistribution
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grpTax);
            this.Controls.Add(this.grpDistribution);
            this.Name = "ctlLumpSumDistribution";
            this.Size = new System.Drawing.Size(410, 350);
            this.grpDistribution.ResumeLayout(false);
            this.grpDistribution.PerformLayout();
            this.grpTax.ResumeLayout(false);
            this.grpTax.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpDistribution;
        private System.Windows.Forms.Label lblDistributionAmount;
        private RalleRa.NumericTextBox txtDistributionAmount;
        private System.Windows.Forms.Label lblYearReceived;
        private RalleRa.NumericTextBox txtYearReceived;
        private System.Windows.Forms.Label lblParticipantAge;
        private RalleRa.NumericTextBox txtParticipantAge;
        private System.Windows.Forms.Label lblBeneficiaryAge;
        private RalleRa.NumericTextBox txtBeneficiaryAge;
        private System.Windows.Forms.Label lblAgeToStartPayout;
        private RalleRa.NumericTextBox txtAgeToStartPayout;
        private System.Windows.Forms.CheckBox chkBeneficiaryIsSpouse;
        private System.Windows.Forms.CheckBox chkInPlans5Years;
        private System.Windows.Forms.CheckBox chkExemptFromPenalty;
        private System.Windows.Forms.CheckBox chkJobChange;
        private System.Windows.Forms.GroupBox grpTax;
        private System.Windows.Forms.Label lblFilingStatus;
        private System.Windows.Forms.ComboBox cboFilingStatus;
        private System.Windows.Forms.Label lblOtherIncomeYearDist;
        private RalleRa.NumericTextBox txtOtherIncomeYearDist;
        private System.Windows.Forms.Label lblOtherIncomeDuringPayout;
        private RalleRa.NumericTextBox txtOtherIncomeDuringPayout;
        private System.Windows.Forms.CheckBox chkSunsetHappens;
    }
}
