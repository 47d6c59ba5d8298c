/*
 * Shows and edits the 72(t) and RMD planning inputs: participant, beneficiary, account, growth
 * rates, payout rates and target payout. These values live in the shared
 * CalcSets.Globals.Client.RMDvalues object. BindData copies that object into the controls, and
 * UpdateClient copies the controls back. The estimate button calls UpdateClient before asking the
 * shared results object to calculate. The birth-date handlers fill the age, RMD age and
 * life-expectancy labels only when a name is present, and they also write the life expectancy
 * straight into the shared client data. Each edit handler sets the client's FileModified flag,
 * including while BindData is filling the controls.
 */
namespace RalleRa {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using CalcSets;

	/// <summary>
	/// This is the general-data tab for 72(t) and RMD planning. It reads from and writes to
	/// CalcSets.Globals.Client.RMDvalues.
	/// </summary>
	public class ctlRMDGeneralData : RalleRa.ctlBaseControl {
		#region Private objects
		/// <summary>
		/// Container for designer-created components; Dispose releases it only on the managed path.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpInterestRates;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label lblImportant;
		private System.Windows.Forms.GroupBox grpAnnualizedROR;
		private RalleRa.NumericTextBox txtAgeChangeToPeriod2;
		private RalleRa.NumericTextBox txtPeriod2ROR;
		private RalleRa.NumericTextBox txtPeriod1ROR;
		private System.Windows.Forms.Label labelAgeChange;
		private System.Windows.Forms.Label lblPeriod1;
		private System.Windows.Forms.Label lblPeriod2;
		private System.Windows.Forms.GroupBox grpAccountInfo;
		private RalleRa.NumericTextBox txtAccountAdditionsIncreaseRate;
		private RalleRa.NumericTextBox txtAccountDepositsStopAge;
		private RalleRa.NumericTextBox txtAccountAnnualAdditions;
		private RalleRa.NumericTextBox txtAccountValue;
		private System.Windows.Forms.Label lblAgeWhenDepositsStop;
		private System.Windows.Forms.Label lblIncreaseRate;
		private System.Windows.Forms.Label lblAnnualAdditions;
		private System.Windows.Forms.Label lblAcctValue;
		private System.Windows.Forms.GroupBox grpCalculatedPayouts;
		private RalleRa.NumericTextBox txtAnnuityPayoutRate;
		private RalleRa.NumericTextBox txtAmortizedPayoutRate;
		private System.Windows.Forms.Label lblAnnuityMethod;
		private System.Windows.Forms.Label lblAnnuityAssumedRate;
		private System.Windows.Forms.Label lblAmortizedAssumedRate;
		private System.Windows.Forms.GroupBox grpContactInfo;
		private RalleRa.NumericTextBox txtDistributionStartAge;
		private RalleRa.NumericTextBox txtBeneficiaryAlternateLifeExpectancy;
		private RalleRa.DataTextBox txtBeneficiaryName;
		private System.Windows.Forms.Label lblLifeExp;
		private System.Windows.Forms.CheckBox chkBeneficiaryIsSpouse;
		private System.Windows.Forms.Label lblFootnote;
		private System.Windows.Forms.Label lblBeneficiary;
		private System.Windows.Forms.Label lblRMDAge;
		private System.Windows.Forms.Label lblBirthday;
		private System.Windows.Forms.Label lblAge;
		private System.Windows.Forms.Label lblAltLifeExp;
		private System.Windows.Forms.Label lblDistributionStartAge;
		private RalleRa.NumericTextBox txtParticipantAlternateLifeExpectancy;
		private RalleRa.DataTextBox txtParticipantName;
		private System.Windows.Forms.Label lblParticipant;
		/// <summary>
		/// These four read-only labels are filled only by the birth-date handlers and are cleared
		/// when the matching name box is blank.
		/// </summary>
		private RalleRa.InfoLabel lblParticipantRMDAge;
		private RalleRa.InfoLabel lblParticipantAge;
		private RalleRa.InfoLabel lblBeneficiaryRMDAge;
		private RalleRa.InfoLabel lblBeneficiaryAge;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpBeneficiaryBirthDate;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpParticipantBirthDate;
		private TableLayoutPanel tlpGeneralTab;
		private GroupBox grpSplitTarget;
		private NumericTextBox txtTargetPayoutAmount;
		private Label lblTargetPayout;
		private RadioButton rbMonthly;
		private RadioButton rbAnnually;
		private DevComponents.DotNetBar.ButtonX btnCalculate;
		private DevComponents.DotNetBar.ButtonX btnP2;
		private DevComponents.DotNetBar.ButtonX btnP1;
		private DevComponents.DotNetBar.ButtonX btnB2;
		private DevComponents.DotNetBar.ButtonX btnB1;
		/// <summary>
		/// The two life-expectancy labels are written by BindData, by the copy buttons and by the
		/// birth-date handlers, but UpdateClient never reads them back.
		/// </summary>
		private InfoLabel lblBeneficiaryLifeExpectancy;
		private InfoLabel lblParticipantLifeExpectancy;
		#endregion
		#region constructor and dispose
		/// <summary>
		/// Only builds the controls, so every box holds its designer default until BindData runs.
		/// </summary>
		public ctlRMDGeneralData() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Only a managed dispose releases the component container; the base call runs either
			// way.
			if( disposing ) {
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlRMDGeneralData));
			this.tlpGeneralTab = new TableLayoutPanel();
			this.grpInterestRates = new System.Windows.Forms.GroupBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.lblImportant = new System.Windows.Forms.Label();
			this.grpAnnualizedROR = new System.Windows.Forms.GroupBox();
			this.txtAgeChangeToPeriod2 = new RalleRa.NumericTextBox();
			this.txtPeriod2ROR = new RalleRa.NumericTextBox();
			this.txtPeriod1ROR = new RalleRa.NumericTextBox();
			this.labelAgeChange = new System.Windows.Forms.Label();
			this.lblPeriod1 = new System.Windows.Forms.Label();
			this.lblPeriod2 = new System.Windows.Forms.Label();
			this.grpAccountInfo = new System.Windows.Forms.GroupBox();
			this.txtAccountAdditionsIncreaseRate = new RalleRa.NumericTextBox();
			this.txtAccountDepositsStopAge = new RalleRa.NumericTextBox();
			this.txtAccountAnnualAdditions = new RalleRa.NumericTextBox();
			this.txtAccountValue = new RalleRa.NumericTextBox();
			this.lblAgeWhenDepositsStop = new System.Windows.Forms.Label();
			this.lblIncreaseRate = new System.Windows.Forms.Label();
			this.lblAnnualAdditions = new System.Windows.Forms.Label();
			this.lblAcctValue = new System.Windows.Forms.Label();
			this.grpCalculatedPayouts = new System.Windows.Forms.GroupBox();
			this.txtAnnuityPayoutRate = new RalleRa.NumericTextBox();
			this.txtAmortizedPayoutRate = new RalleRa.NumericTextBox();
			this.lblAnnuityMethod = new System.Windows.Forms.Label();
			this.lblAnnuityAssumedRate = new System.Windows.Forms.Label();
			this.lblAmortizedAssumedRate = new System.Windows.Forms.Label();
			this.grpContactInfo = new System.Windows.Forms.GroupBox();
			this.lblBeneficiaryLifeExpectancy = new RalleRa.InfoLabel();
			this.lblParticipantLifeExpectancy = new RalleRa.InfoLabel();
			this.btnB2 = new DevComponents.DotNetBar.ButtonX();
			this.btnB1 = new DevComponents.DotNetBar.ButtonX();
			this.btnP2 = new DevComponents.DotNetBar.ButtonX();
			this.btnP1 = new DevComponents.DotNetBar.ButtonX();
			this.dtpBeneficiaryBirthDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.dtpParticipantBirthDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.lblParticipantRMDAge = new RalleRa.InfoLabel();
			this.lblParticipantAge = new RalleRa.InfoLabel();
			this.txtParticipantAlternateLifeExpectancy = new RalleRa.NumericTextBox();
			this.txtParticipantName = new RalleRa.DataTextBox();
			this.lblParticipant = new System.Windows.Forms.Label();
			this.lblBeneficiaryRMDAge = new RalleRa.InfoLabel();
			this.lblBeneficiaryAge = new RalleRa.InfoLabel();
			this.txtDistributionStartAge = new RalleRa.NumericTextBox();
			this.txtBeneficiaryAlternateLifeExpectancy = new RalleRa.NumericTextBox();
			this.txtBeneficiaryName = new RalleRa.DataTextBox();
			this.lblLifeExp = new System.Windows.Forms.Label();
			this.chkBeneficiaryIsSpouse = new System.Windows.Forms.CheckBox();
			this.lblFootnote = new System.Windows.Forms.Label();
			this.lblBeneficiary = new System.Windows.Forms.Label();
			this.lblRMDAge = new System.Windows.Forms.Label();
			this.lblBirthday = new System.Windows.Forms.Label();
			this.lblAge = new System.Windows.Forms.Label();
			this.lblAltLifeExp = new System.Windows.Forms.Label();
			this.lblDistributionStartAge = new System.Windows.Forms.Label();
			this.grpSplitTarget = new System.Windows.Forms.GroupBox();
			this.btnCalculate = new DevComponents.DotNetBar.ButtonX();
			this.rbMonthly = new System.Windows.Forms.RadioButton();
			this.rbAnnually = new System.Windows.Forms.RadioButton();
			this.txtTargetPayoutAmount = new RalleRa.NumericTextBox();
			this.lblTargetPayout = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.tlpGeneralTab)).BeginInit();
			this.tlpGeneralTab.SuspendLayout();
			this.grpInterestRates.SuspendLayout();
			this.grpAnnualizedROR.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAgeChangeToPeriod2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPeriod2ROR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPeriod1ROR)).BeginInit();
			this.grpAccountInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountAdditionsIncreaseRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountDepositsStopAge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountAnnualAdditions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountValue)).BeginInit();
			this.grpCalculatedPayouts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAnnuityPayoutRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAmortizedPayoutRate)).BeginInit();
			this.grpContactInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtParticipantAlternateLifeExpectancy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDistributionStartAge)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBeneficiaryAlternateLifeExpectancy)).BeginInit();
			this.grpSplitTarget.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTargetPayoutAmount)).BeginInit();
			this.SuspendLayout();
			// 
			// tlpGeneralTab
			// 
			this.tlpGeneralTab.BackColor = System.Drawing.Color.Transparent;
			this.tlpGeneralTab.ColumnCount = 3;
			this.tlpGeneralTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 308F));
			this.tlpGeneralTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 275F));
			this.tlpGeneralTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpGeneralTab.Controls.Add(this.grpInterestRates, 0, 3);
			this.tlpGeneralTab.Controls.Add(this.grpAnnualizedROR, 1, 1);
			this.tlpGeneralTab.Controls.Add(this.grpAccountInfo, 0, 1);
			this.tlpGeneralTab.Controls.Add(this.grpCalculatedPayouts, 0, 2);
			this.tlpGeneralTab.Controls.Add(this.grpContactInfo, 0, 0);
			this.tlpGeneralTab.Controls.Add(this.grpSplitTarget, 1, 2);
			this.tlpGeneralTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpGeneralTab.Location = new System.Drawing.Point(0, 0);
			this.tlpGeneralTab.Name = "tlpGeneralTab";
			this.tlpGeneralTab.RowCount = 5;
			this.tlpGeneralTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 185F));
			this.tlpGeneralTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 123F));
			this.tlpGeneralTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 102F));
			this.tlpGeneralTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
			this.tlpGeneralTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpGeneralTab.Size = new System.Drawing.Size(598, 515);
			this.tlpGeneralTab.TabIndex = 1;
			// 
			// grpInterestRates
			// 
			this.tlpGeneralTab.SetColumnSpan(this.grpInterestRates, 2);
			this.grpInterestRates.Controls.Add(this.linkLabel1);
			this.grpInterestRates.Controls.Add(this.lblImportant);
			this.grpInterestRates.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpInterestRates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpInterestRates.Location = new System.Drawing.Point(3, 413);
			this.grpInterestRates.Name = "grpInterestRates";
			this.grpInterestRates.Size = new System.Drawing.Size(577, 89);
			this.grpInterestRates.TabIndex = 5;
			this.grpInterestRates.TabStop = false;
			this.grpInterestRates.Text = "Allowable Interest Rates";
			// 
			// linkLabel1
			// 
			this.linkLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel1.Location = new System.Drawing.Point(438, 55);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(104, 16);
			this.linkLabel1.TabIndex = 8;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Go To 72(t) Website";
			this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// lblImportant
			// 
			this.lblImportant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblImportant.Location = new System.Drawing.Point(9, 20);
			this.lblImportant.Name = "lblImportant";
			this.lblImportant.Size = new System.Drawing.Size(540, 35);
			this.lblImportant.TabIndex = 7;
			this.lblImportant.Text = resources.GetString("lblImportant.Text");
			// 
			// grpAnnualizedROR
			// 
			this.grpAnnualizedROR.Controls.Add(this.txtAgeChangeToPeriod2);
			this.grpAnnualizedROR.Controls.Add(this.txtPeriod2ROR);
			this.grpAnnualizedROR.Controls.Add(this.txtPeriod1ROR);
			this.grpAnnualizedROR.Controls.Add(this.labelAgeChange);
			this.grpAnnualizedROR.Controls.Add(this.lblPeriod1);
			this.grpAnnualizedROR.Controls.Add(this.lblPeriod2);
			this.grpAnnualizedROR.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpAnnualizedROR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpAnnualizedROR.Location = new System.Drawing.Point(311, 188);
			this.grpAnnualizedROR.Name = "grpAnnualizedROR";
			this.grpAnnualizedROR.Size = new System.Drawing.Size(269, 117);
			this.grpAnnualizedROR.TabIndex = 2;
			this.grpAnnualizedROR.TabStop = false;
			this.grpAnnualizedROR.Text = "Annualized ROR on Retirement Plan Assets";
			// 
			// txtAgeChangeToPeriod2
			// 
			this.txtAgeChangeToPeriod2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAgeChangeToPeriod2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtAgeChangeToPeriod2.Location = new System.Drawing.Point(155, 46);
			this.txtAgeChangeToPeriod2.Name = "txtAgeChangeToPeriod2";
			this.txtAgeChangeToPeriod2.Size = new System.Drawing.Size(76, 20);
			this.txtAgeChangeToPeriod2.TabIndex = 1;
			this.txtAgeChangeToPeriod2.Text = "0 ";
			this.txtAgeChangeToPeriod2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAgeChangeToPeriod2.WordWrap = false;
			this.txtAgeChangeToPeriod2.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtPeriod2ROR
			// 
			this.txtPeriod2ROR.DecimalPlaces = 2;
			this.txtPeriod2ROR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPeriod2ROR.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtPeriod2ROR.Location = new System.Drawing.Point(155, 67);
			this.txtPeriod2ROR.MaxInclusive = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.txtPeriod2ROR.Name = "txtPeriod2ROR";
			this.txtPeriod2ROR.Size = new System.Drawing.Size(76, 20);
			this.txtPeriod2ROR.Suffix = "%";
			this.txtPeriod2ROR.TabIndex = 2;
			this.txtPeriod2ROR.Text = "5.75% ";
			this.txtPeriod2ROR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPeriod2ROR.ThousandsSeperator = false;
			this.txtPeriod2ROR.WordWrap = false;
			this.txtPeriod2ROR.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtPeriod1ROR
			// 
			this.txtPeriod1ROR.DecimalPlaces = 2;
			this.txtPeriod1ROR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPeriod1ROR.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtPeriod1ROR.Location = new System.Drawing.Point(155, 25);
			this.txtPeriod1ROR.MaxInclusive = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.txtPeriod1ROR.Name = "txtPeriod1ROR";
			this.txtPeriod1ROR.Size = new System.Drawing.Size(76, 20);
			this.txtPeriod1ROR.Suffix = "%";
			this.txtPeriod1ROR.TabIndex = 0;
			this.txtPeriod1ROR.Text = "5.75% ";
			this.txtPeriod1ROR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPeriod1ROR.ThousandsSeperator = false;
			this.txtPeriod1ROR.WordWrap = false;
			this.txtPeriod1ROR.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// labelAgeChange
			// 
			this.labelAgeChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelAgeChange.Location = new System.Drawing.Point(11, 50);
			this.labelAgeChange.Name = "labelAgeChange";
			this.labelAgeChange.Size = new System.Drawing.Size(132, 16);
			this.labelAgeChange.TabIndex = 48;
			this.labelAgeChange.Text = "Age to change to period 2";
			// 
			// lblPeriod1
			// 
			this.lblPeriod1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPeriod1.Location = new System.Drawing.Point(11, 30);
			this.lblPeriod1.Name = "lblPeriod1";
			this.lblPeriod1.Size = new System.Drawing.Size(132, 16);
			this.lblPeriod1.TabIndex = 47;
			this.lblPeriod1.Text = "Period 1";
			// 
			// lblPeriod2
			// 
			this.lblPeriod2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPeriod2.Location = new System.Drawing.Point(11, 72);
			this.lblPeriod2.Name = "lblPeriod2";
			this.lblPeriod2.Size = new System.Drawing.Size(132, 16);
			this.lblPeriod2.TabIndex = 46;
			this.lblPeriod2.Text = "Period 2";
			// 
			// grpAccountInfo
			// 
			this.grpAccountInfo.Controls.Add(this.txtAccountAdditionsIncreaseRate);
			this.grpAccountInfo.Controls.Add(this.txtAccountDepositsStopAge);
			this.grpAccountInfo.Controls.Add(this.txtAccountAnnualAdditions);
			this.grpAccountInfo.Controls.Add(this.txtAccountValue);
			this.grpAccountInfo.Controls.Add(this.lblAgeWhenDepositsStop);
			this.grpAccountInfo.Controls.Add(this.lblIncreaseRate);
			this.grpAccountInfo.Controls.Add(this.lblAnnualAdditions);
			this.grpAccountInfo.Controls.Add(this.lblAcctValue);
			this.grpAccountInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpAccountInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpAccountInfo.Location = new System.Drawing.Point(3, 188);
			this.grpAccountInfo.Name = "grpAccountInfo";
			this.grpAccountInfo.Size = new System.Drawing.Size(302, 117);
			this.grpAccountInfo.TabIndex = 1;
			this.grpAccountInfo.TabStop = false;
			this.grpAccountInfo.Text = "Account Information";
			// 
			// txtAccountAdditionsIncreaseRate
			// 
			this.txtAccountAdditionsIncreaseRate.DecimalPlaces = 2;
			this.txtAccountAdditionsIncreaseRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAccountAdditionsIncreaseRate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtAccountAdditionsIncreaseRate.Location = new System.Drawing.Point(218, 67);
			this.txtAccountAdditionsIncreaseRate.MaxInclusive = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.txtAccountAdditionsIncreaseRate.Name = "txtAccountAdditionsIncreaseRate";
			this.txtAccountAdditionsIncreaseRate.Size = new System.Drawing.Size(76, 20);
			this.txtAccountAdditionsIncreaseRate.Suffix = "%";
			this.txtAccountAdditionsIncreaseRate.TabIndex = 2;
			this.txtAccountAdditionsIncreaseRate.Text = "5.75% ";
			this.txtAccountAdditionsIncreaseRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAccountAdditionsIncreaseRate.ThousandsSeperator = false;
			this.txtAccountAdditionsIncreaseRate.WordWrap = false;
			this.txtAccountAdditionsIncreaseRate.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtAccountDepositsStopAge
			// 
			this.txtAccountDepositsStopAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAccountDepositsStopAge.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtAccountDepositsStopAge.Location = new System.Drawing.Point(218, 88);
			this.txtAccountDepositsStopAge.Name = "txtAccountDepositsStopAge";
			this.txtAccountDepositsStopAge.Size = new System.Drawing.Size(76, 20);
			this.txtAccountDepositsStopAge.TabIndex = 3;
			this.txtAccountDepositsStopAge.Text = "0 ";
			this.txtAccountDepositsStopAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAccountDepositsStopAge.WordWrap = false;
			this.txtAccountDepositsStopAge.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtAccountAnnualAdditions
			// 
			this.txtAccountAnnualAdditions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAccountAnnualAdditions.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtAccountAnnualAdditions.Location = new System.Drawing.Point(218, 46);
			this.txtAccountAnnualAdditions.MaxInclusive = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.txtAccountAnnualAdditions.Name = "txtAccountAnnualAdditions";
			this.txtAccountAnnualAdditions.Size = new System.Drawing.Size(76, 20);
			this.txtAccountAnnualAdditions.TabIndex = 1;
			this.txtAccountAnnualAdditions.Text = "0 ";
			this.txtAccountAnnualAdditions.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAccountAnnualAdditions.WordWrap = false;
			this.txtAccountAnnualAdditions.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtAccountValue
			// 
			this.txtAccountValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAccountValue.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtAccountValue.Location = new System.Drawing.Point(218, 25);
			this.txtAccountValue.MaxInclusive = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.txtAccountValue.Name = "txtAccountValue";
			this.txtAccountValue.Size = new System.Drawing.Size(76, 20);
			this.txtAccountValue.TabIndex = 0;
			this.txtAccountValue.Text = "0 ";
			this.txtAccountValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAccountValue.WordWrap = false;
			this.txtAccountValue.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// lblAgeWhenDepositsStop
			// 
			this.lblAgeWhenDepositsStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAgeWhenDepositsStop.Location = new System.Drawing.Point(9, 90);
			this.lblAgeWhenDepositsStop.Name = "lblAgeWhenDepositsStop";
			this.lblAgeWhenDepositsStop.Size = new System.Drawing.Size(164, 16);
			this.lblAgeWhenDepositsStop.TabIndex = 46;
			this.lblAgeWhenDepositsStop.Text = "Age when account deposits stop";
			// 
			// lblIncreaseRate
			// 
			this.lblIncreaseRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIncreaseRate.Location = new System.Drawing.Point(9, 70);
			this.lblIncreaseRate.Name = "lblIncreaseRate";
			this.lblIncreaseRate.Size = new System.Drawing.Size(164, 16);
			this.lblIncreaseRate.TabIndex = 45;
			this.lblIncreaseRate.Text = "Increase rate for annual additions";
			// 
			// lblAnnualAdditions
			// 
			this.lblAnnualAdditions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAnnualAdditions.Location = new System.Drawing.Point(9, 50);
			this.lblAnnualAdditions.Name = "lblAnnualAdditions";
			this.lblAnnualAdditions.Size = new System.Drawing.Size(164, 16);
			this.lblAnnualAdditions.TabIndex = 44;
			this.lblAnnualAdditions.Text = "Annual additions to account";
			// 
			// lblAcctValue
			// 
			this.lblAcctValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAcctValue.Location = new System.Drawing.Point(9, 30);
			this.lblAcctValue.Name = "lblAcctValue";
			this.lblAcctValue.Size = new System.Drawing.Size(164, 16);
			this.lblAcctValue.TabIndex = 43;
			this.lblAcctValue.Text = "Retirement plan(s) account value";
			// 
			// grpCalculatedPayouts
			// 
			this.grpCalculatedPayouts.Controls.Add(this.txtAnnuityPayoutRate);
			this.grpCalculatedPayouts.Controls.Add(this.txtAmortizedPayoutRate);
			this.grpCalculatedPayouts.Controls.Add(this.lblAnnuityMethod);
			this.grpCalculatedPayouts.Controls.Add(this.lblAnnuityAssumedRate);
			this.grpCalculatedPayouts.Controls.Add(this.lblAmortizedAssumedRate);
			this.grpCalculatedPayouts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpCalculatedPayouts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpCalculatedPayouts.Location = new System.Drawing.Point(3, 311);
			this.grpCalculatedPayouts.Name = "grpCalculatedPayouts";
			this.grpCalculatedPayouts.Size = new System.Drawing.Size(302, 96);
			this.grpCalculatedPayouts.TabIndex = 3;
			this.grpCalculatedPayouts.TabStop = false;
			this.grpCalculatedPayouts.Text = "Rates for Calculated Payouts";
			// 
			// txtAnnuityPayoutRate
			// 
			this.txtAnnuityPayoutRate.DecimalPlaces = 2;
			this.txtAnnuityPayoutRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAnnuityPayoutRate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtAnnuityPayoutRate.Location = new System.Drawing.Point(231, 43);
			this.txtAnnuityPayoutRate.MaxInclusive = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.txtAnnuityPayoutRate.Name = "txtAnnuityPayoutRate";
			this.txtAnnuityPayoutRate.Size = new System.Drawing.Size(63, 20);
			this.txtAnnuityPayoutRate.Suffix = "%";
			this.txtAnnuityPayoutRate.TabIndex = 1;
			this.txtAnnuityPayoutRate.Text = "5.75% ";
			this.txtAnnuityPayoutRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAnnuityPayoutRate.ThousandsSeperator = false;
			this.txtAnnuityPayoutRate.WordWrap = false;
			this.txtAnnuityPayoutRate.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtAmortizedPayoutRate
			// 
			this.txtAmortizedPayoutRate.DecimalPlaces = 2;
			this.txtAmortizedPayoutRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAmortizedPayoutRate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtAmortizedPayoutRate.Location = new System.Drawing.Point(231, 22);
			this.txtAmortizedPayoutRate.MaxInclusive = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.txtAmortizedPayoutRate.Name = "txtAmortizedPayoutRate";
			this.txtAmortizedPayoutRate.Size = new System.Drawing.Size(63, 20);
			this.txtAmortizedPayoutRate.Suffix = "%";
			this.txtAmortizedPayoutRate.TabIndex = 0;
			this.txtAmortizedPayoutRate.Text = "5.75% ";
			this.txtAmortizedPayoutRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmortizedPayoutRate.ThousandsSeperator = false;
			this.txtAmortizedPayoutRate.WordWrap = false;
			this.txtAmortizedPayoutRate.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// lblAnnuityMethod
			// 
			this.lblAnnuityMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAnnuityMethod.Location = new System.Drawing.Point(9, 71);
			this.lblAnnuityMethod.Name = "lblAnnuityMethod";
			this.lblAnnuityMethod.Size = new System.Drawing.Size(272, 16);
			this.lblAnnuityMethod.TabIndex = 2;
			this.lblAnnuityMethod.Text = "Annuity method uses 2002 IRS table 1.40(a)(9)-9, QA-1";
			// 
			// lblAnnuityAssumedRate
			// 
			this.lblAnnuityAssumedRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAnnuityAssumedRate.Location = new System.Drawing.Point(9, 46);
			this.lblAnnuityAssumedRate.Name = "lblAnnuityAssumedRate";
			this.lblAnnuityAssumedRate.Size = new System.Drawing.Size(203, 16);
			this.lblAnnuityAssumedRate.TabIndex = 46;
			this.lblAnnuityAssumedRate.Text = "Assumed rate for ANNUITY payout option";
			// 
			// lblAmortizedAssumedRate
			// 
			this.lblAmortizedAssumedRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAmortizedAssumedRate.Location = new System.Drawing.Point(9, 26);
			this.lblAmortizedAssumedRate.Name = "lblAmortizedAssumedRate";
			this.lblAmortizedAssumedRate.Size = new System.Drawing.Size(221, 16);
			this.lblAmortizedAssumedRate.TabIndex = 45;
			this.lblAmortizedAssumedRate.Text = "Assumed rate for AMORTIZED payout option";
			// 
			// grpContactInfo
			// 
			this.tlpGeneralTab.SetColumnSpan(this.grpContactInfo, 2);
			this.grpContactInfo.Controls.Add(this.lblBeneficiaryLifeExpectancy);
			this.grpContactInfo.Controls.Add(this.lblParticipantLifeExpectancy);
			this.grpContactInfo.Controls.Add(this.btnB2);
			this.grpContactInfo.Controls.Add(this.btnB1);
			this.grpContactInfo.Controls.Add(this.btnP2);
			this.grpContactInfo.Controls.Add(this.btnP1);
			this.grpContactInfo.Controls.Add(this.dtpBeneficiaryBirthDate);
			this.grpContactInfo.Controls.Add(this.dtpParticipantBirthDate);
			this.grpContactInfo.Controls.Add(this.lblParticipantRMDAge);
			this.grpContactInfo.Controls.Add(this.lblParticipantAge);
			this.grpContactInfo.Controls.Add(this.txtParticipantAlternateLifeExpectancy);
			this.grpContactInfo.Controls.Add(this.txtParticipantName);
			this.grpContactInfo.Controls.Add(this.lblParticipant);
			this.grpContactInfo.Controls.Add(this.lblBeneficiaryRMDAge);
			this.grpContactInfo.Controls.Add(this.lblBeneficiaryAge);
			this.grpContactInfo.Controls.Add(this.txtDistributionStartAge);
			this.grpContactInfo.Controls.Add(this.txtBeneficiaryAlternateLifeExpectancy);
			this.grpContactInfo.Controls.Add(this.txtBeneficiaryName);
			this.grpContactInfo.Controls.Add(this.lblLifeExp);
			this.grpContactInfo.Controls.Add(this.chkBeneficiaryIsSpouse);
			this.grpContactInfo.Controls.Add(this.lblFootnote);
			this.grpContactInfo.Controls.Add(this.lblBeneficiary);
			this.grpContactInfo.Controls.Add(this.lblRMDAge);
			this.grpContactInfo.Controls.Add(this.lblBirthday);
			this.grpContactInfo.Controls.Add(this.lblAge);
			this.grpContactInfo.Controls.Add(this.lblAltLifeExp);
			this.grpContactInfo.Controls.Add(this.lblDistributionStartAge);
			this.grpContactInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpContactInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpContactInfo.Location = new System.Drawing.Point(3, 3);
			this.grpContactInfo.Name = "grpContactInfo";
			this.grpContactInfo.Size = new System.Drawing.Size(577, 179);
			this.grpContactInfo.TabIndex = 0;
			this.grpContactInfo.TabStop = false;
			this.grpContactInfo.Text = "Participant / Beneficiary";
			// 
			// lblBeneficiaryLifeExpectancy
			// 
			this.lblBeneficiaryLifeExpectancy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
			this.lblBeneficiaryLifeExpectancy.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.lblBeneficiaryLifeExpectancy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBeneficiaryLifeExpectancy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
			this.lblBeneficiaryLifeExpectancy.Location = new System.Drawing.Point(454, 108);
			this.lblBeneficiaryLifeExpectancy.Name = "lblBeneficiaryLifeExpectancy";
			this.lblBeneficiaryLifeExpectancy.Size = new System.Drawing.Size(40, 20);
			this.lblBeneficiaryLifeExpectancy.TabIndex = 86;
			this.lblBeneficiaryLifeExpectancy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblParticipantLifeExpectancy
			// 
			this.lblParticipantLifeExpectancy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
			this.lblParticipantLifeExpectancy.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.lblParticipantLifeExpectancy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblParticipantLifeExpectancy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
			this.lblParticipantLifeExpectancy.Location = new System.Drawing.Point(454, 48);
			this.lblParticipantLifeExpectancy.Name = "lblParticipantLifeExpectancy";
			this.lblParticipantLifeExpectancy.Size = new System.Drawing.Size(40, 20);
			this.lblParticipantLifeExpectancy.TabIndex = 85;
			this.lblParticipantLifeExpectancy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnB2
			// 
			this.btnB2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnB2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnB2.Location = new System.Drawing.Point(188, 84);
			this.btnB2.Name = "btnB2";
			this.btnB2.Size = new System.Drawing.Size(94, 20);
			this.btnB2.TabIndex = 84;
			this.btnB2.TabStop = false;
			this.btnB2.Text = "Copy Individual 2";
			this.btnB2.Tooltip = "Calculate spinoff amount.";
			this.btnB2.Click += new System.EventHandler(this.btnB2_Click);
			// 
			// btnB1
			// 
			this.btnB1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnB1.Location = new System.Drawing.Point(87, 84);
			this.btnB1.Name = "btnB1";
			this.btnB1.Size = new System.Drawing.Size(94, 20);
			this.btnB1.TabIndex = 83;
			this.btnB1.TabStop = false;
			this.btnB1.Text = "Copy Individual 1";
			this.btnB1.Tooltip = "Calculate spinoff amount.";
			this.btnB1.Click += new System.EventHandler(this.btnB1_Click);
			// 
			// btnP2
			// 
			this.btnP2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnP2.Location = new System.Drawing.Point(188, 24);
			this.btnP2.Name = "btnP2";
			this.btnP2.Size = new System.Drawing.Size(94, 20);
			this.btnP2.TabIndex = 82;
			this.btnP2.TabStop = false;
			this.btnP2.Text = "Copy Individual 2";
			this.btnP2.Tooltip = "Calculate spinoff amount.";
			this.btnP2.Click += new System.EventHandler(this.btnP2_Click);
			// 
			// btnP1
			// 
			this.btnP1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnP1.Location = new System.Drawing.Point(87, 24);
			this.btnP1.Name = "btnP1";
			this.btnP1.Size = new System.Drawing.Size(94, 20);
			this.btnP1.TabIndex = 81;
			this.btnP1.TabStop = false;
			this.btnP1.Text = "Copy Individual 1";
			this.btnP1.Tooltip = "Calculate spinoff amount.";
			this.btnP1.Click += new System.EventHandler(this.btnP1_Click);
			// 
			// dtpBeneficiaryBirthDate
			// 
			this.dtpBeneficiaryBirthDate.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dtpBeneficiaryBirthDate.ButtonDropDown.Visible = true;
			this.dtpBeneficiaryBirthDate.CustomFormat = "MM/dd/yyyy";
			this.dtpBeneficiaryBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpBeneficiaryBirthDate.Location = new System.Drawing.Point(283, 108);
			this.dtpBeneficiaryBirthDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.dtpBeneficiaryBirthDate.MonthCalendar.ClearButtonVisible = true;
			this.dtpBeneficiaryBirthDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.dtpBeneficiaryBirthDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dtpBeneficiaryBirthDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.dtpBeneficiaryBirthDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.dtpBeneficiaryBirthDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.dtpBeneficiaryBirthDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dtpBeneficiaryBirthDate.MonthCalendar.DisplayMonth = new System.DateTime(2009, 3, 1, 0, 0, 0, 0);
			this.dtpBeneficiaryBirthDate.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.dtpBeneficiaryBirthDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.dtpBeneficiaryBirthDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.dtpBeneficiaryBirthDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dtpBeneficiaryBirthDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.dtpBeneficiaryBirthDate.MonthCalendar.TodayButtonVisible = true;
			this.dtpBeneficiaryBirthDate.MonthCalendar.DateChanged += new System.EventHandler(this.dtpBeneficiaryBirthDate_ValueChanged);
			this.dtpBeneficiaryBirthDate.MonthCalendar.LostFocus += new System.EventHandler(this.dtpBeneficiaryBirthDate_ValueChanged);
			this.dtpBeneficiaryBirthDate.Name = "dtpBeneficiaryBirthDate";
			this.dtpBeneficiaryBirthDate.Size = new System.Drawing.Size(87, 20);
			this.dtpBeneficiaryBirthDate.TabIndex = 5;
			this.dtpBeneficiaryBirthDate.Value = new System.DateTime(1957, 5, 18, 0, 0, 0, 0);
			this.dtpBeneficiaryBirthDate.ValueChanged += new System.EventHandler(this.dtpBeneficiaryBirthDate_ValueChanged);
			this.dtpBeneficiaryBirthDate.Click += new System.EventHandler(this.dtpBeneficiaryBirthDate_ValueChanged);
			// 
			// dtpParticipantBirthDate
			// 
			this.dtpParticipantBirthDate.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dtpParticipantBirthDate.ButtonDropDown.Visible = true;
			this.dtpParticipantBirthDate.CustomFormat = "MM/dd/yyyy";
			this.dtpParticipantBirthDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpParticipantBirthDate.Location = new System.Drawing.Point(283, 48);
			this.dtpParticipantBirthDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.dtpParticipantBirthDate.MonthCalendar.ClearButtonVisible = true;
			this.dtpParticipantBirthDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.dtpParticipantBirthDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dtpParticipantBirthDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.dtpParticipantBirthDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.dtpParticipantBirthDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.dtpParticipantBirthDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dtpParticipantBirthDate.MonthCalendar.DisplayMonth = new System.DateTime(2009, 3, 1, 0, 0, 0, 0);
			this.dtpParticipantBirthDate.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.dtpParticipantBirthDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.dtpParticipantBirthDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.dtpParticipantBirthDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dtpParticipantBirthDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.dtpParticipantBirthDate.MonthCalendar.TodayButtonVisible = true;
			this.dtpParticipantBirthDate.MonthCalendar.DateChanged += new System.EventHandler(this.dtpParticipantBirthDate_ValueChanged);
			this.dtpParticipantBirthDate.MonthCalendar.LostFocus += new System.EventHandler(this.dtpParticipantBirthDate_ValueChanged);
			this.dtpParticipantBirthDate.Name = "dtpParticipantBirthDate";
			this.dtpParticipantBirthDate.Size = new System.Drawing.Size(87, 20);
			this.dtpParticipantBirthDate.TabIndex = 1;
			this.dtpParticipantBirthDate.Value = new System.DateTime(1957, 5, 18, 0, 0, 0, 0);
			this.dtpParticipantBirthDate.ValueChanged += new System.EventHandler(this.dtpParticipantBirthDate_ValueChanged);
			// 
			// lblParticipantRMDAge
			// 
			this.lblParticipantRMDAge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
			this.lblParticipantRMDAge.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.lblParticipantRMDAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblParticipantRMDAge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
			this.lblParticipantRMDAge.Location = new System.Drawing.Point(412, 48);
			this.lblParticipantRMDAge.Name = "lblParticipantRMDAge";
			this.lblParticipantRMDAge.Size = new System.Drawing.Size(40, 20);
			this.lblParticipantRMDAge.TabIndex = 80;
			this.lblParticipantRMDAge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblParticipantAge
			// 
			this.lblParticipantAge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
			this.lblParticipantAge.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.lblParticipantAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblParticipantAge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
			this.lblParticipantAge.Location = new System.Drawing.Point(371, 48);
			this.lblParticipantAge.Name = "lblParticipantAge";
			this.lblParticipantAge.Size = new System.Drawing.Size(40, 20);
			this.lblParticipantAge.TabIndex = 79;
			this.lblParticipantAge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtParticipantAlternateLifeExpectancy
			// 
			this.txtParticipantAlternateLifeExpectancy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtParticipantAlternateLifeExpectancy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtParticipantAlternateLifeExpectancy.Location = new System.Drawing.Point(496, 48);
			this.txtParticipantAlternateLifeExpectancy.Name = "txtParticipantAlternateLifeExpectancy";
			this.txtParticipantAlternateLifeExpectancy.Size = new System.Drawing.Size(43, 20);
			this.txtParticipantAlternateLifeExpectancy.TabIndex = 3;
			this.txtParticipantAlternateLifeExpectancy.Text = "0 ";
			this.txtParticipantAlternateLifeExpectancy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtParticipantAlternateLifeExpectancy.WordWrap = false;
			this.txtParticipantAlternateLifeExpectancy.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtParticipantName
			// 
			this.txtParticipantName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtParticipantName.Location = new System.Drawing.Point(87, 48);
			this.txtParticipantName.Name = "txtParticipantName";
			this.txtParticipantName.Size = new System.Drawing.Size(195, 20);
			this.txtParticipantName.TabIndex = 0;
			this.txtParticipantName.WordWrap = false;
			this.txtParticipantName.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// lblParticipant
			// 
			this.lblParticipant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblParticipant.Location = new System.Drawing.Point(9, 51);
			this.lblParticipant.Name = "lblParticipant";
			this.lblParticipant.Size = new System.Drawing.Size(75, 16);
			this.lblParticipant.TabIndex = 78;
			this.lblParticipant.Text = "Participant:";
			// 
			// lblBeneficiaryRMDAge
			// 
			this.lblBeneficiaryRMDAge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
			this.lblBeneficiaryRMDAge.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.lblBeneficiaryRMDAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBeneficiaryRMDAge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
			this.lblBeneficiaryRMDAge.Location = new System.Drawing.Point(412, 108);
			this.lblBeneficiaryRMDAge.Name = "lblBeneficiaryRMDAge";
			this.lblBeneficiaryRMDAge.Size = new System.Drawing.Size(40, 20);
			this.lblBeneficiaryRMDAge.TabIndex = 71;
			this.lblBeneficiaryRMDAge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblBeneficiaryAge
			// 
			this.lblBeneficiaryAge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
			this.lblBeneficiaryAge.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.lblBeneficiaryAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBeneficiaryAge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
			this.lblBeneficiaryAge.Location = new System.Drawing.Point(371, 108);
			this.lblBeneficiaryAge.Name = "lblBeneficiaryAge";
			this.lblBeneficiaryAge.Size = new System.Drawing.Size(40, 20);
			this.lblBeneficiaryAge.TabIndex = 70;
			this.lblBeneficiaryAge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtDistributionStartAge
			// 
			this.txtDistributionStartAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDistributionStartAge.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtDistributionStartAge.Location = new System.Drawing.Point(244, 139);
			this.txtDistributionStartAge.Name = "txtDistributionStartAge";
			this.txtDistributionStartAge.Size = new System.Drawing.Size(38, 20);
			this.txtDistributionStartAge.TabIndex = 9;
			this.txtDistributionStartAge.Text = "0 ";
			this.txtDistributionStartAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDistributionStartAge.WordWrap = false;
			this.txtDistributionStartAge.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtBeneficiaryAlternateLifeExpectancy
			// 
			this.txtBeneficiaryAlternateLifeExpectancy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBeneficiaryAlternateLifeExpectancy.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtBeneficiaryAlternateLifeExpectancy.Location = new System.Drawing.Point(496, 108);
			this.txtBeneficiaryAlternateLifeExpectancy.Name = "txtBeneficiaryAlternateLifeExpectancy";
			this.txtBeneficiaryAlternateLifeExpectancy.Size = new System.Drawing.Size(43, 20);
			this.txtBeneficiaryAlternateLifeExpectancy.TabIndex = 7;
			this.txtBeneficiaryAlternateLifeExpectancy.Text = "0 ";
			this.txtBeneficiaryAlternateLifeExpectancy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtBeneficiaryAlternateLifeExpectancy.WordWrap = false;
			this.txtBeneficiaryAlternateLifeExpectancy.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtBeneficiaryName
			// 
			this.txtBeneficiaryName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBeneficiaryName.Location = new System.Drawing.Point(87, 108);
			this.txtBeneficiaryName.Name = "txtBeneficiaryName";
			this.txtBeneficiaryName.Size = new System.Drawing.Size(195, 20);
			this.txtBeneficiaryName.TabIndex = 4;
			this.txtBeneficiaryName.WordWrap = false;
			this.txtBeneficiaryName.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// lblLifeExp
			// 
			this.lblLifeExp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLifeExp.Location = new System.Drawing.Point(450, 32);
			this.lblLifeExp.Name = "lblLifeExp";
			this.lblLifeExp.Size = new System.Drawing.Size(48, 13);
			this.lblLifeExp.TabIndex = 58;
			this.lblLifeExp.Text = "Life Exp.";
			// 
			// chkBeneficiaryIsSpouse
			// 
			this.chkBeneficiaryIsSpouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkBeneficiaryIsSpouse.Location = new System.Drawing.Point(370, 84);
			this.chkBeneficiaryIsSpouse.Name = "chkBeneficiaryIsSpouse";
			this.chkBeneficiaryIsSpouse.Size = new System.Drawing.Size(151, 24);
			this.chkBeneficiaryIsSpouse.TabIndex = 8;
			this.chkBeneficiaryIsSpouse.TabStop = false;
			this.chkBeneficiaryIsSpouse.Text = "Spouse to the participant.";
			this.chkBeneficiaryIsSpouse.CheckStateChanged += new System.EventHandler(this.SetFileModified);
			// 
			// lblFootnote
			// 
			this.lblFootnote.AutoSize = true;
			this.lblFootnote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFootnote.Location = new System.Drawing.Point(315, 159);
			this.lblFootnote.Name = "lblFootnote";
			this.lblFootnote.Size = new System.Drawing.Size(251, 13);
			this.lblFootnote.TabIndex = 57;
			this.lblFootnote.Text = "* Age as of 12/31 of current year for RMD purposes";
			// 
			// lblBeneficiary
			// 
			this.lblBeneficiary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBeneficiary.Location = new System.Drawing.Point(9, 111);
			this.lblBeneficiary.Name = "lblBeneficiary";
			this.lblBeneficiary.Size = new System.Drawing.Size(75, 16);
			this.lblBeneficiary.TabIndex = 55;
			this.lblBeneficiary.Text = "Beneficiary:";
			// 
			// lblRMDAge
			// 
			this.lblRMDAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRMDAge.Location = new System.Drawing.Point(417, 18);
			this.lblRMDAge.Name = "lblRMDAge";
			this.lblRMDAge.Size = new System.Drawing.Size(32, 27);
			this.lblRMDAge.TabIndex = 52;
			this.lblRMDAge.Text = "RMD Age*";
			// 
			// lblBirthday
			// 
			this.lblBirthday.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBirthday.Location = new System.Drawing.Point(306, 32);
			this.lblBirthday.Name = "lblBirthday";
			this.lblBirthday.Size = new System.Drawing.Size(56, 16);
			this.lblBirthday.TabIndex = 51;
			this.lblBirthday.Text = "Birthday";
			// 
			// lblAge
			// 
			this.lblAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAge.Location = new System.Drawing.Point(379, 32);
			this.lblAge.Name = "lblAge";
			this.lblAge.Size = new System.Drawing.Size(32, 16);
			this.lblAge.TabIndex = 50;
			this.lblAge.Text = "Age";
			// 
			// lblAltLifeExp
			// 
			this.lblAltLifeExp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAltLifeExp.Location = new System.Drawing.Point(496, 19);
			this.lblAltLifeExp.Name = "lblAltLifeExp";
			this.lblAltLifeExp.Size = new System.Drawing.Size(67, 27);
			this.lblAltLifeExp.TabIndex = 53;
			this.lblAltLifeExp.Text = "Alt Life Expectancy";
			// 
			// lblDistributionStartAge
			// 
			this.lblDistributionStartAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDistributionStartAge.Location = new System.Drawing.Point(82, 142);
			this.lblDistributionStartAge.Name = "lblDistributionStartAge";
			this.lblDistributionStartAge.Size = new System.Drawing.Size(163, 16);
			this.lblDistributionStartAge.TabIndex = 8;
			this.lblDistributionStartAge.Text = "Age when 72(t) distributions start:";
			// 
			// grpSplitTarget
			// 
			this.grpSplitTarget.Controls.Add(this.btnCalculate);
			this.grpSplitTarget.Controls.Add(this.rbMonthly);
			this.grpSplitTarget.Controls.Add(this.rbAnnually);
			this.grpSplitTarget.Controls.Add(this.txtTargetPayoutAmount);
			this.grpSplitTarget.Controls.Add(this.lblTargetPayout);
			this.grpSplitTarget.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpSplitTarget.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpSplitTarget.Location = new System.Drawing.Point(311, 311);
			this.grpSplitTarget.Name = "grpSplitTarget";
			this.grpSplitTarget.Size = new System.Drawing.Size(269, 96);
			this.grpSplitTarget.TabIndex = 4;
			this.grpSplitTarget.TabStop = false;
			this.grpSplitTarget.Text = "Target 72(t) Spinoff";
			// 
			// btnCalculate
			// 
			this.btnCalculate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCalculate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCalculate.Location = new System.Drawing.Point(14, 66);
			this.btnCalculate.Name = "btnCalculate";
			this.btnCalculate.Size = new System.Drawing.Size(108, 22);
			this.btnCalculate.TabIndex = 3;
			this.btnCalculate.Text = "Estimate";
			this.btnCalculate.Tooltip = "Calculate spinoff amount.";
			this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
			// 
			// rbMonthly
			// 
			this.rbMonthly.AutoSize = true;
			this.rbMonthly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbMonthly.Location = new System.Drawing.Point(157, 66);
			this.rbMonthly.Name = "rbMonthly";
			this.rbMonthly.Size = new System.Drawing.Size(62, 17);
			this.rbMonthly.TabIndex = 2;
			this.rbMonthly.TabStop = true;
			this.rbMonthly.Text = "Monthly";
			this.rbMonthly.UseVisualStyleBackColor = true;
			this.rbMonthly.CheckedChanged += new System.EventHandler(this.SetFileModified);
			// 
			// rbAnnually
			// 
			this.rbAnnually.AutoSize = true;
			this.rbAnnually.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbAnnually.Location = new System.Drawing.Point(157, 46);
			this.rbAnnually.Name = "rbAnnually";
			this.rbAnnually.Size = new System.Drawing.Size(65, 17);
			this.rbAnnually.TabIndex = 1;
			this.rbAnnually.TabStop = true;
			this.rbAnnually.Text = "Annually";
			this.rbAnnually.UseVisualStyleBackColor = true;
			this.rbAnnually.CheckedChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtTargetPayoutAmount
			// 
			this.txtTargetPayoutAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTargetPayoutAmount.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtTargetPayoutAmount.Location = new System.Drawing.Point(155, 23);
			this.txtTargetPayoutAmount.MaxInclusive = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.txtTargetPayoutAmount.Name = "txtTargetPayoutAmount";
			this.txtTargetPayoutAmount.Size = new System.Drawing.Size(76, 20);
			this.txtTargetPayoutAmount.TabIndex = 0;
			this.txtTargetPayoutAmount.Text = "0 ";
			this.txtTargetPayoutAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTargetPayoutAmount.WordWrap = false;
			this.txtTargetPayoutAmount.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// lblTargetPayout
			// 
			this.lblTargetPayout.AutoSize = true;
			this.lblTargetPayout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTargetPayout.Location = new System.Drawing.Point(11, 26);
			this.lblTargetPayout.Name = "lblTargetPayout";
			this.lblTargetPayout.Size = new System.Drawing.Size(111, 13);
			this.lblTargetPayout.TabIndex = 46;
			this.lblTargetPayout.Text = "Target payout amount";
			// 
			// ctlRMDGeneralData
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.tlpGeneralTab);
			this._controlHelp.SetHelpKeyword(this, "");
			this._controlHelp.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Name = "ctlRMDGeneralData";
			this._controlHelp.SetShowHelp(this, true);
			this.Size = new System.Drawing.Size(598, 515);
			((System.ComponentModel.ISupportInitialize)(this.tlpGeneralTab)).EndInit();
			this.tlpGeneralTab.ResumeLayout(false);
			this.grpInterestRates.ResumeLayout(false);
			this.grpAnnualizedROR.ResumeLayout(false);
			this.grpAnnualizedROR.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAgeChangeToPeriod2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPeriod2ROR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPeriod1ROR)).EndInit();
			this.grpAccountInfo.ResumeLayout(false);
			this.grpAccountInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountAdditionsIncreaseRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountDepositsStopAge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountAnnualAdditions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAccountValue)).EndInit();
			this.grpCalculatedPayouts.ResumeLayout(false);
			this.grpCalculatedPayouts.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAnnuityPayoutRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAmortizedPayoutRate)).EndInit();
			this.grpContactInfo.ResumeLayout(false);
			this.grpContactInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtParticipantAlternateLifeExpectancy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDistributionStartAge)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBeneficiaryAlternateLifeExpectancy)).EndInit();
			this.grpSplitTarget.ResumeLayout(false);
			this.grpSplitTarget.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTargetPayoutAmount)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region Private Variables
		/// <summary>
		/// Starts empty, and ControlCaption returns an empty string until InitControl stores a
		/// caption.
		/// </summary>
		private string m_Caption = "";
		#endregion
		#region Public Properties
		public override string ControlCaption {
			get {
				return m_Caption;
			}
		}
		#endregion
		#region Public Voids
		/// <summary>
		/// Stores the caption and nothing else; it does not load any data into the controls.
		/// </summary>
		public override void InitControl(string Caption) {
			m_Caption = Caption;
		}
		/// <summary>
		/// Copies the shared client's RMD values into the controls. Setting the controls raises the
		/// TextChanged and ValueChanged handlers, which set FileModified.
		/// </summary>
		public override void BindData() {
			CalcSets.ClientData client = CalcSets.Globals.Client;
			CalcSets.CalcRMDvalues values = client.RMDvalues;

			// The name is set before the birth date because the picker's change handler computes
			// ages only when the name box is not blank.
			txtParticipantName.Text = values.Participant.Name;
			// A stored birth date of DateTime.MinValue means none was saved, so the picker keeps
			// its current value instead of showing that date.
			if (values.Participant.BirthDate > DateTime.MinValue) {
				this.dtpParticipantBirthDate.Value = values.Participant.BirthDate;
			}
			// This runs after the picker is set, so it reads the stored life expectancy after the
			// date handler may have replaced it with the Uniform Life Table figure for the current
			// age.
			lblParticipantLifeExpectancy.Text = values.Participant.LifeExpectancy.ToString();
			txtParticipantAlternateLifeExpectancy.Text = values.Participant.AltLifeExpectancy.ToString();

			txtBeneficiaryName.Text = values.Beneficiary.Name;
			// Same rule as for the participant: DateTime.MinValue leaves the beneficiary picker
			// unchanged.
			if (values.Beneficiary.BirthDate > DateTime.MinValue) {
				this.dtpBeneficiaryBirthDate.Value = values.Beneficiary.BirthDate;
			}
			lblBeneficiaryLifeExpectancy.Text = values.Beneficiary.LifeExpectancy.ToString();
			txtBeneficiaryAlternateLifeExpectancy.Text = values.Beneficiary.AltLifeExpectancy.ToString();
			// Only IsSpouseOfParticipant checks the box, so Indeterminate and IsNonSpouse both
			// leave it unchecked.
			chkBeneficiaryIsSpouse.Checked = (values.Beneficiary.BeneficiaryStatus == CalcSets.ReferenceData.BeneficiaryStatusCode.IsSpouseOfParticipant);

			this.txtDistributionStartAge.Text = values.AgeToStartDistributions.ToString();

			// The amount and rate boxes are filled through SetValue, while the age and
			// life-expectancy boxes above receive ToString() text.
			txtTargetPayoutAmount.SetValue(values.TargetPayoutAmount);
			// Both radio buttons are set explicitly so the pair always matches the stored flag,
			// with Annually checked when the payout is not monthly.
			rbAnnually.Checked = !values.TargetPayoutIsMonthly;
			rbMonthly.Checked = values.TargetPayoutIsMonthly;
			
			txtAccountValue.SetValue(values.AccountValue);
			txtAccountAnnualAdditions.SetValue(values.AnnualAdditions);
			txtAccountAdditionsIncreaseRate.SetValue(values.AnnualAdditionsIncreaseRate);
			txtAccountDepositsStopAge.SetValue(values.AnnualAdditionsStopAge);

			txtPeriod1ROR.SetValue(values.RateForPeriod1RPassets);
			txtAgeChangeToPeriod2.SetValue(values.AgeToChangeToPeriod2Rate);
			txtPeriod2ROR.SetValue(values.RateForPeriod2RPassets);

			txtAmortizedPayoutRate.SetValue(values.RateForAmortizedPayouts);
			txtAnnuityPayoutRate.SetValue(values.RateForAnnuityPayouts);
		}
		/// <summary>
		/// Writes the controls back into the shared client's RMD values. Names are trimmed and the
		/// numeric boxes are converted to Int32 or Double.
		/// </summary>
		public override void UpdateClient() {
			CalcSets.ClientData client = CalcSets.Globals.Client;
			CalcSets.CalcRMDvalues values = client.RMDvalues;

			values.Participant.Name = txtParticipantName.Text.Trim();
			// Unlike the beneficiary, the participant's birth date and derived ages are saved even
			// when the participant name is blank.
			values.Participant.BirthDate = dtpParticipantBirthDate.Value;
			// Age and RMD age are saved together with the birth date so the stored values agree
			// with the date on screen.
			values.Participant.Age = CalcSets.DateTimeCalc.Age(dtpParticipantBirthDate.Value);
			values.Participant.RMDage = DateTimeCalc.RmdAge(dtpParticipantBirthDate.Value);
			// The participant's LifeExpectancy is not written here; only the birth-date handler
			// sets it in RMDvalues.
			values.Participant.AltLifeExpectancy = txtParticipantAlternateLifeExpectancy.ToInt32();

			// Trimming means a name made only of spaces is stored as empty, which the length test
			// below treats as no beneficiary.
			values.Beneficiary.Name = txtBeneficiaryName.Text.Trim();
			// Status is reset first so that a cleared beneficiary name never leaves a spouse or
			// non-spouse status behind.
			values.Beneficiary.BeneficiaryStatus = CalcSets.ReferenceData.BeneficiaryStatusCode.Indeterminate;
			// Birth date, age, RMD age and alternate life expectancy are stored only when a
			// beneficiary name is entered; with a blank name the status stays Indeterminate and
			// the earlier beneficiary values are left in place.
			if (values.Beneficiary.Name.Length > 0) {
				values.Beneficiary.BirthDate = dtpBeneficiaryBirthDate.Value;
				values.Beneficiary.Age = CalcSets.DateTimeCalc.Age(dtpBeneficiaryBirthDate.Value);
				values.Beneficiary.AltLifeExpectancy = txtBeneficiaryAlternateLifeExpectancy.ToInt32();
				values.Beneficiary.RMDage = DateTimeCalc.RmdAge(dtpBeneficiaryBirthDate.Value);
				// The checkbox is read only inside this branch, so with a blank name its state is
				// ignored.
				values.Beneficiary.BeneficiaryStatus = (this.chkBeneficiaryIsSpouse.Checked ? CalcSets.ReferenceData.BeneficiaryStatusCode.IsSpouseOfParticipant : CalcSets.ReferenceData.BeneficiaryStatusCode.IsNonSpouse);
			}

			// A start age typed with a fraction is stored through ToInt32, like the other age
			// fields.
			values.AgeToStartDistributions = txtDistributionStartAge.ToInt32();
			
			values.AccountValue = txtAccountValue.ToDouble();
			values.AnnualAdditions = txtAccountAnnualAdditions.ToDouble();
			values.AnnualAdditionsIncreaseRate = txtAccountAdditionsIncreaseRate.ToDouble();
			// The stop age is the one account field stored as Int32; the value, additions and
			// increase rate are Double.
			values.AnnualAdditionsStopAge = txtAccountDepositsStopAge.ToInt32();
			
			values.TargetPayoutAmount = txtTargetPayoutAmount.ToDouble();
			// Only Monthly is read back, so if neither button is checked the payout is treated as
			// annual.
			values.TargetPayoutIsMonthly = this.rbMonthly.Checked;

			// The period 1 rate, the switch age and the period 2 rate are saved as three separate
			// fields.
			values.RateForPeriod1RPassets = txtPeriod1ROR.ToDouble();
			values.AgeToChangeToPeriod2Rate = txtAgeChangeToPeriod2.ToInt32();
			values.RateForPeriod2RPassets = txtPeriod2ROR.ToDouble();
			
			values.RateForAmortizedPayouts = txtAmortizedPayoutRate.ToDouble();
			values.RateForAnnuityPayouts = txtAnnuityPayoutRate.ToDouble();
		}
		#endregion
		#region Private Methods and Events
		/// <summary>
		/// Wired to the picker's ValueChanged and to its calendar's DateChanged and LostFocus
		/// events, but not to Click, unlike the beneficiary picker.
		/// </summary>
		private void dtpParticipantBirthDate_ValueChanged(object sender, System.EventArgs e) {
			// Ages and life expectancy are only worked out once a name is present. With a blank
			// name the age labels are cleared, but the life expectancy label keeps its old text.
			if (txtParticipantName.Text.Trim().Length > 0) {
				// Age is worked out once and reused for the label and the table lookup, so both
				// always use the same number.
				int age = DateTimeCalc.Age(dtpParticipantBirthDate.Value);
				lblParticipantAge.Text = age.ToString();
				lblParticipantRMDAge.Text = DateTimeCalc.RmdAge(dtpParticipantBirthDate.Value).ToString();
				// Life expectancy comes from the Uniform Life Table using the current age, and it
				// is written to the shared client data as well as shown in the label.
				CalcSets.Globals.Client.RMDvalues.Participant.LifeExpectancy = CalcSets.LifeExpectancyCalc.LifeExpectancy(CalcSets.ReferenceData.LifeExpectancyCode.UniformLifeTable, age);
				lblParticipantLifeExpectancy.Text = CalcSets.Globals.Client.RMDvalues.Participant.LifeExpectancy.ToString();
			}
			else {
				lblParticipantAge.Text = "";
				lblParticipantRMDAge.Text = "";
			}
			// This handler is wired to the picker's value, calendar date and focus events, so the
			// client is marked modified even when the date itself has not changed.
			CalcSets.Globals.Client.FileModified = true;
		}
		/// <summary>
		/// Besides the value change, this is hooked to the calendar DateChanged and LostFocus
		/// events and to Click, so it can run several times for one edit.
		/// </summary>
		private void dtpBeneficiaryBirthDate_ValueChanged(object sender, System.EventArgs e) {
			// Uses the same name gate as the participant handler, but checks the beneficiary name
			// box.
			if (txtBeneficiaryName.Text.Trim().Length > 0) {
				int age = DateTimeCalc.Age(dtpBeneficiaryBirthDate.Value);
				lblBeneficiaryAge.Text = age.ToString();
				lblBeneficiaryRMDAge.Text = DateTimeCalc.RmdAge(dtpBeneficiaryBirthDate.Value).ToString();
				// The beneficiary's life expectancy comes from the Single Life Table at the current
				// age; the spouse checkbox does not change which table is used here.
				CalcSets.Globals.Client.RMDvalues.Beneficiary.LifeExpectancy = CalcSets.LifeExpectancyCalc.LifeExpectancy(CalcSets.ReferenceData.LifeExpectancyCode.SingleLifeTable, age);
				lblBeneficiaryLifeExpectancy.Text = CalcSets.Globals.Client.RMDvalues.Beneficiary.LifeExpectancy.ToString();
			}
			else {
				// Clearing these two labels leaves the beneficiary life-expectancy label and the
				// stored value as they were.
				lblBeneficiaryAge.Text = "";
				lblBeneficiaryRMDAge.Text = "";
			}
			CalcSets.Globals.Client.FileModified = true;
		}
		/// <summary>
		/// Copies household Individual 1 into the participant fields and sets the name first, so
		/// the date handler sees a non-blank name.
		/// </summary>
		private void btnP1_Click(object sender, System.EventArgs e) {
			CalcSets.ClientData.Person person = CalcSets.Globals.Client.Person1;

			// The name is built as first plus space plus last, so empty parts leave a stray space.
			// A name of only a space still counts as entered once it is trimmed.
			txtParticipantName.Text = person.FirstName + " " + person.LastName;
			// Setting the picker raises ValueChanged, which recalculates age and life expectancy
			// from the Uniform Life Table and can overwrite the label set on the next line.
			dtpParticipantBirthDate.Value = person.BirthDate;
			// Because this runs after the picker, the label shows Person1's stored life
			// expectancy, while RMDvalues.Participant.LifeExpectancy may still hold the table
			// figure the date handler wrote.
			lblParticipantLifeExpectancy.Text = person.LifeExpectancy.ToString();
			txtParticipantAlternateLifeExpectancy.Text = person.AltLifeExpectancy.ToString();

			// FileModified is set directly here as well, since setting the life-expectancy label
			// text does not go through the shared handler.
			CalcSets.Globals.Client.FileModified = true;
		}
		/// <summary>
		/// Same steps as btnP1_Click, but copies from Person2 and also sets the spouse checkbox.
		/// </summary>
		private void btnP2_Click(object sender, System.EventArgs e) {
			CalcSets.ClientData.Person person = CalcSets.Globals.Client.Person2;

			txtParticipantName.Text = person.FirstName + " " + person.LastName;
			dtpParticipantBirthDate.Value = person.BirthDate;
			lblParticipantLifeExpectancy.Text = person.LifeExpectancy.ToString();
			txtParticipantAlternateLifeExpectancy.Text = person.AltLifeExpectancy.ToString();

			// Copying Individual 2 sets the spouse checkbox from the household's married flag;
			// copying Individual 1 leaves the checkbox as it is.
			chkBeneficiaryIsSpouse.Checked = CalcSets.Globals.Client.Married;

			CalcSets.Globals.Client.FileModified = true;
		}
		/// <summary>
		/// Copies Individual 1 into the beneficiary fields in the same order as the participant
		/// copy: name, then date, then labels.
		/// </summary>
		private void btnB1_Click(object sender, System.EventArgs e) {
			CalcSets.ClientData.Person person = CalcSets.Globals.Client.Person1;

			txtBeneficiaryName.Text = person.FirstName + " " + person.LastName;
			// This triggers the beneficiary date handler, which uses the Single Life Table before
			// the next line replaces the label with Person1's stored value.
			dtpBeneficiaryBirthDate.Value = person.BirthDate;
			lblBeneficiaryLifeExpectancy.Text = person.LifeExpectancy.ToString();
			txtBeneficiaryAlternateLifeExpectancy.Text = person.AltLifeExpectancy.ToString();

			CalcSets.Globals.Client.FileModified = true;
		}
		/// <summary>
		/// Copies Individual 2 into the beneficiary fields, then sets the spouse checkbox from the
		/// married flag.
		/// </summary>
		private void btnB2_Click(object sender, System.EventArgs e) {
			CalcSets.ClientData.Person person = CalcSets.Globals.Client.Person2;

			txtBeneficiaryName.Text = person.FirstName + " " + person.LastName;
			dtpBeneficiaryBirthDate.Value = person.BirthDate;
			lblBeneficiaryLifeExpectancy.Text = person.LifeExpectancy.ToString();
			txtBeneficiaryAlternateLifeExpectancy.Text = person.AltLifeExpectancy.ToString();

			// As with the participant copy, only Individual 2 updates the spouse flag from the
			// married state.
			chkBeneficiaryIsSpouse.Checked = CalcSets.Globals.Client.Married;

			CalcSets.Globals.Client.FileModified = true;
		}
		/// <summary>
		/// Hands the address to Process.Start, which opens it through the system shell.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			System.Diagnostics.Process.Start("http://www.irs.gov/businesses/small/article/0,,id=112482,00.html");
		}
		/// <summary>
		/// This is the shared handler for text, check and radio changes, so any edit on the tab
		/// marks the client file as modified.
		/// </summary>
		private void SetFileModified(object sender, System.EventArgs e) {
			// The sender and event data are ignored; any event wired here only raises the flag and
			// never clears it.
			CalcSets.Globals.Client.FileModified = true;
		}
		private void btnCalculate_Click(object sender, EventArgs e) {
			// UpdateClient must run first so the calculation sees what is on screen now rather
			// than the last saved values.
			UpdateClient();
			// The results live in a shared global, so a later read elsewhere sees the figures from
			// this estimate.
			CalcSets.CalcRMDresults results = CalcSets.Globals.RMDresults;
			// The whole client is passed in, not just RMDvalues, so the calculation can also use
			// household data held outside this tab.
			results.BindAndCalculate(CalcSets.Globals.Client);
			// "C0" formats as currency with no decimals in the current culture, so 12345.67 shows
			// as $12,346 under en-US.
			string msg = ("Minimum distribution:   " + results.SpinoffMininumDistribution.ToString("C0")
				+ "\r\nAmortized distribution: " + results.SpinoffAmortizedDistribution.ToString("C0")
				+ "\r\nAnnuity distribution:   " + results.SpinoffAnnuityDistribution.ToString("C0"));
			// The box is owned by this control and is modal, so the tab waits until OK is pressed.
			MessageBox.Show(this, msg, "Target Spinoff Estimate", MessageBoxButtons.OK);
		}
		#endregion
	}
}
