namespace RalleRa
{
    partial class ctlRCSchedule
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsConversions = new System.Windows.Forms.BindingSource(this.components);
            this.bsWithdrawals = new System.Windows.Forms.BindingSource(this.components);
            this.grpConversions = new System.Windows.Forms.GroupBox();
            this.pnlConversion = new System.Windows.Forms.Panel();
            this.lblConversionAge = new System.Windows.Forms.Label();
            this.txtConversionAge = new RalleRa.NumericTextBox();
            this.lblConversionAmount = new System.Windows.Forms.Label();
            this.txtConversionAmount = new RalleRa.NumericTextBox();
            this.chkConversionPercentage = new System.Windows.Forms.CheckBox();
            this.btnSaveConversion = new DevComponents.DotNetBar.ButtonX();
            this.gridConversions = new System.Windows.Forms.DataGridView();
            this.colConversionAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConversionAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDeleteConversion = new DevComponents.DotNetBar.ButtonX();
            this.grpWithdrawals = new System.Windows.Forms.GroupBox();
            this.pnlWithdrawal = new System.Windows.Forms.Panel();
            this.lblWithdrawalAge = new System.Windows.Forms.Label();
            this.txtWithdrawalAge = new RalleRa.NumericTextBox();
            this.lblWithdrawalAmount = new System.Windows.Forms.Label();
            this.txtWithdrawalAmount = new RalleRa.NumericTextBox();
            this.chkWithdrawalPercentage = new System.Windows.Forms.CheckBox();
            this.btnSaveWithdrawal = new DevComponents.DotNetBar.ButtonX();
            this.gridWithdrawals = new System.Windows.Forms.DataGridView();
            this.colWithdrawalAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWithdrawalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDeleteWithdrawal = new DevComponents.DotNetBar.ButtonX();
            this.chkWithdrawRothFundsFirst = new System.Windows.Forms.CheckBox();
            this.chkWithdrawalIsNet = new System.Windows.Forms.CheckBox();
            this.lblWithdrawalIncreaseRate = new System.Windows.Forms.Label();
            this.txtWithdrawalIncreaseRate = new RalleRa.NumericTextBox();
            this.chkIncreaseAfterFirstYear = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.bsConversions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWithdrawals)).BeginInit();
            this.grpConversions.SuspendLayout();
            this.pnlConversion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConversions)).BeginInit();
            this.grpWithdrawals.SuspendLayout();
            this.pnlWithdrawal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWithdrawals)).BeginInit();
            this.SuspendLayout();
            // 
            // grpConversions
            // 
            this.grpConversions.Controls.Add(this.pnlConversion);
            this.grpConversions.Controls.Add(this.gridConversions);
            this.grpConversions.Controls.Add(this.btnDeleteConversion);
            this.grpConversions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpConversions.Location = new System.Drawing.Point(3, 3);
            this.grpConversions.Name = "grpConversions";
            this.grpConversions.Size = new System.Drawing.Size(502, 180);
            this.grpConversions.TabIndex = 0;
            this.grpConversions.TabStop = false;
            this.grpConversions.Text = "Roth Conversions";
            // 
            // pnlConversion
            // 
            this.pnlConversion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlConversion.Controls.Add(this.lblConversionAge);
            this.pnlConversion.Controls.Add(this.txtConversionAge);
            this.pnlConversion.Controls.Add(this.lblConversionAmount);
            this.pnlConversion.Controls.Add(this.txtConversionAmount);
            this.pnlConversion.Controls.Add(this.chkConversionPercentage);
            this.pnlConversion.Controls.Add(this.btnSaveConversion);
            this.pnlConversion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlConversion.Location = new System.Drawing.Point(17, 22);
            this.pnlConversion.Name = "pnlConversion";
            this.pnlConversion.Size = new System.Drawing.Size(466, 32);
            this.pnlConversion.TabIndex = 0;
            // 
            // lblConversionAge
            // 
            this.lblConversionAge.AutoSize = true;
            this.lblConversionAge.Location = new System.Drawing.Point(7, 8);
            this.lblConversionAge.Name = "lblConversionAge";
            this.lblConversionAge.Text = "Age";
            // 
            // txtConversionAge
            // 
            this.txtConversionAge.Location = new System.Drawing.Point(39, 5);
            this.txtConversionAge.Name = "txtConversionAge";
            this.txtConversionAge.Size = new System.Drawing.Size(41, 20);
            this.txtConversionAge.TabIndex = 0;
            // 
            // lblConversionAmount
            // 
            this.lblConversionAmount.AutoSize = true;
            this.lblConversionAmount.Location = new System.Drawing.Point(95, 8);
            this.lblConversionAmount.Name = "lblConversionAmount";
            this.lblConversionAmount.Text = "Amount";
            // 
            // txtConversionAmount
            // 
            this.txtConversionAmount.DecimalPlaces = 2;
            this.txtConversionAmount.Location = new System.Drawing.Point(145, 5);
            this.txtConversionAmount.MaxInclusive = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtConversionAmount.Name = "txtConversionAmount";
            this.txtConversionAmount.Size = new System.Drawing.Size(85, 20);
            this.txtConversionAmount.TabIndex = 1;
            // 
            // chkConversionPercentage
            // 
            this.chkConversionPercentage.Location = new System.Drawing.Point(240, 5);
            this.chkConversionPercentage.Name = "chkConversionPercentage";
            this.chkConversionPercentage.Size = new System.Drawing.Size(90, 20);
            this.chkConversionPercentage.TabIndex = 2;
            this.chkConversionPercentage.Text = "Percentage";
            // 
            // btnSaveConversion
            // 
            this.btnSaveConversion.Location = new System.Drawing.Point(340, 4);
            this.btnSaveConversion.Name = "btnSaveConversion";
            this.btnSaveConversion.Size = new System.Drawing.Size(112, 22);
            this.btnSaveConversion.TabIndex = 3;
            this.btnSaveConversion.Text = "Save Conversion";
            this.btnSaveConversion.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gridConversions
            // 
            this.gridConversions.AllowUserToAddRows = false;
            this.gridConversions.AllowUserToDeleteRows = false;
            this.gridConversions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridConversions.BackgroundColor = System.Drawing.Color.White;
            this.gridConversions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colConversionAge,
            this.colConversionAmount});
            this.gridConversions.Location = new System.Drawing.Point(17, 60);
            this.gridConversions.MultiSelect = false;
            this.gridConversions.Name = "gridConversions";
            this.gridConversions.ReadOnly = true;
            this.gridConversions.RowHeadersVisible = false;
            this.gridConversions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridConversions.Size = new System.Drawing.Size(335, 110);
            this.gridConversions.TabIndex = 1;
            this.gridConversions.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellClick);
            // 
            // colConversionAge
            // 
            this.colConversionAge.DataPropertyName = "Age";
            this.colConversionAge.HeaderText = "Age";
            this.colConversionAge.Name = "colConversionAge";
            // 
            // colConversionAmount
            // 
            this.colConversionAmount.DataPropertyName = "AmountString";
            this.colConversionAmount.HeaderText = "Amount";
            this.colConversionAmount.Name = "colConversionAmount";
            // 
            // btnDeleteConversion
            // 
            this.btnDeleteConversion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnDeleteConversion.Image = global::RalleRa.Properties.Resources.delete_16x;
            this.btnDeleteConversion.Location = new System.Drawing.Point(358, 60);
            this.btnDeleteConversion.Name = "btnDeleteConversion";
            this.btnDeleteConversion.Size = new System.Drawing.Size(125, 22);
            this.btnDeleteConversion.TabIndex = 2;
            this.btnDeleteConversion.Text = "Delete Conversion";
            this.btnDeleteConversion.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // grpWithdrawals
            // 
            this.grpWithdrawals.Controls.Add(this.pnlWithdrawal);
            this.grpWithdrawals.Controls.Add(this.gridWithdrawals);
            this.grpWithdrawals.Controls.Add(this.btnDeleteWithdrawal);
            this.grpWithdrawals.Controls.Add(this.chkWithdrawRothFundsFirst);
            this.grpWithdrawals.Controls.Add(this.chkWithdrawalIsNet);
            this.grpWithdrawals.Controls.Add(this.lblWithdrawalIncreaseRate);
            this.grpWithdrawals.Controls.Add(this.txtWithdrawalIncreaseRate);
            this.grpWithdrawals.Controls.Add(this.chkIncreaseAfterFirstYear);
            this.grpWithdrawals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpWithdrawals.Location = new System.Drawing.Point(3, 189);
            this.grpWithdrawals.Name = "grpWithdrawals";
            this.grpWithdrawals.Size = new System.Drawing.Size(502, 275);
            this.grpWithdrawals.TabIndex = 1;
            this.grpWithdrawals.TabStop = false;
            this.grpWithdrawals.Text = "Withdrawals";
            // 
            // pnlWithdrawal
            // 
            this.pnlWithdrawal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWithdrawal.Controls.Add(this.lblWithdrawalAge);
            this.pnlWithdrawal.Controls.Add(this.txtWithdrawalAge);
            this.pnlWithdrawal.Controls.Add(this.lblWithdrawalAmount);
            this.pnlWithdrawal.Controls.Add(this.txtWithdrawalAmount);
            this.pnlWithdrawal.Controls.Add(this.chkWithdrawalPercentage);
            this.pnlWithdrawal.Controls.Add(this.btnSaveWithdrawal);
            this.pnlWithdrawal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlWithdrawal.Location = new System.Drawing.Point(17, 22);
            this.pnlWithdrawal.Name = "pnlWithdrawal";
            this.pnlWithdrawal.Size = new System.Drawing.Size(466, 32);
            this.pnlWithdrawal.TabIndex = 0;
            // 
            // lblWithdrawalAge
            // 
            this.lblWithdrawalAge.AutoSize = true;
            this.lblWithdrawalAge.Location = new System.Drawing.Point(7, 8);
            this.lblWithdrawalAge.Name = "lblWithdrawalAge";
            this.lblWithdrawalAge.Text = "Age";
            // 
            // txtWithdrawalAge
            // 
            this.txtWithdrawalAge.Location = new System.Drawing.Point(39, 5);
            this.txtWithdrawalAge.Name = "txtWithdrawalAge";
            this.txtWithdrawalAge.Size = new System.Drawing.Size(41, 20);
            this.txtWithdrawalAge.TabIndex = 0;
            // 
            // lblWithdrawalAmount
            // 
            this.lblWithdrawalAmount.AutoSize = true;
            this.lblWithdrawalAmount.Location = new System.Drawing.Point(95, 8);
            this.lblWithdrawalAmount.Name = "lblWithdrawalAmount";
            this.lblWithdrawalAmount.Text = "Amount";
            // 
            // txtWithdrawalAmount
            // 
            this.txtWithdrawalAmount.DecimalPlaces = 2;
            this.txtWithdrawalAmount.Location = new System.Drawing.Point(145, 5);
            this.txtWithdrawalAmount.MaxInclusive = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtWithdrawalAmount.Name = "txtWithdrawalAmount";
            this.txtWithdrawalAmount.Size = new System.Drawing.Size(85, 20);
            this.txtWithdrawalAmount.TabIndex = 1;
            // 
            // chkWithdrawalPercentage
            // 
            this.chkWithdrawalPercentage.Location = new System.Drawing.Point(240, 5);
            this.chkWithdrawalPercentage.Name = "chkWithdrawalPercentage";
            this.chkWithdrawalPercentage.Size = new System.Drawing.Size(90, 20);
            this.chkWithdrawalPercentage.TabIndex = 2;
            this.chkWithdrawalPercentage.Text = "Percentage";
            // 
            // btnSaveWithdrawal
            // 
            this.btnSaveWithdrawal.Location = new System.Drawing.Point(340, 4);
            this.btnSaveWithdrawal.Name = "btnSaveWithdrawal";
            this.btnSaveWithdrawal.Size = new System.Drawing.Size(112, 22);
            this.btnSaveWithdrawal.TabIndex = 3;
            this.btnSaveWithdrawal.Text = "Save Withdrawal";
            this.btnSaveWithdrawal.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gridWithdrawals
            // 
            this.gridWithdrawals.AllowUserToAddRows = false;
            this.gridWithdrawals.AllowUserToDeleteRows = false;
            this.gridWithdrawals.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridWithdrawals.BackgroundColor = System.Drawing.Color.White;
            this.gridWithdrawals.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWithdrawalAge,
            this.colWithdrawalAmount});
            this.gridWithdrawals.Location = new System.Drawing.Point(17, 60);
            this.gridWithdrawals.MultiSelect = false;
            this.gridWithdrawals.Name = "gridWithdrawals";
            this.gridWithdrawals.ReadOnly = true;
            this.gridWithdrawals.RowHeadersVisible = false;
            this.gridWithdrawals.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridWithdrawals.Size = new System.Drawing.Size(335, 110);
            this.gridWithdrawals.TabIndex = 1;
            this.gridWithdrawals.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellClick);
            // 
            // colWithdrawalAge
            // 
            this.colWithdrawalAge.DataPropertyName = "Age";
            this.colWithdrawalAge.HeaderText = "Age";
            this.colWithdrawalAge.Name = "colWithdrawalAge";
            // 
            // colWithdrawalAmount
            // 
            this.colWithdrawalAmount.DataPropertyName = "AmountString";
            this.colWithdrawalAmount.HeaderText = "Amount";
            this.colWithdrawalAmount.Name = "colWithdrawalAmount";
            // 
            // btnDeleteWithdrawal
            // 
            this.btnDeleteWithdrawal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnDeleteWithdrawal.Image = global::RalleRa.Properties.Resources.delete_16x;
            this.btnDeleteWithdrawal.Location = new System.Drawing.Point(358, 60);
            this.btnDeleteWithdrawal.Name = "btnDeleteWithdrawal";
            this.btnDeleteWithdrawal.Size = new System.Drawing.Size(125, 22);
            this.btnDeleteWithdrawal.TabIndex = 2;
            this.btnDeleteWithdrawal.Text = "Delete Withdrawal";
            this.btnDeleteWithdrawal.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // chkWithdrawRothFundsFirst
            // 
            this.chkWithdrawRothFundsFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkWithdrawRothFundsFirst.Location = new System.Drawing.Point(20, 178);
            this.chkWithdrawRothFundsFirst.Name = "chkWithdrawRothFundsFirst";
            this.chkWithdrawRothFundsFirst.Size = new System.Drawing.Size(330, 20);
            this.chkWithdrawRothFundsFirst.TabIndex = 3;
            this.chkWithdrawRothFundsFirst.Text = "Withdraw from the Roth funds first";
            this.chkWithdrawRothFundsFirst.CheckedChanged += new System.EventHandler(this.SetFileModified);
            // 
            // chkWithdrawalIsNet
            // 
            this.chkWithdrawalIsNet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkWithdrawalIsNet.Location = new System.Drawing.Point(20, 199);
            this.chkWithdrawalIsNet.Name = "chkWithdrawalIsNet";
            this.chkWithdrawalIsNet.Size = new System.Drawing.Size(330, 20);
            this.chkWithdrawalIsNet.TabIndex = 4;
            this.chkWithdrawalIsNet.Text = "Withdrawal amounts are net of tax";
            this.chkWithdrawalIsNet.CheckedChanged += new System.EventHandler(this.SetFileModified);
            // 
            // lblWithdrawalIncreaseRate
            // 
            this.lblWithdrawalIncreaseRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblWithdrawalIncreaseRate.Location = new System.Drawing.Point(20, 225);
            this.lblWithdrawalIncreaseRate.Name = "lblWithdrawalIncreaseRate";
            this.lblWithdrawalIncreaseRate.Size = new System.Drawing.Size(200, 16);
            this.lblWithdrawalIncreaseRate.Text = "Annual withdrawal increase rate";
            // 
            // txtWithdrawalIncreaseRate
            // 
            this.txtWithdrawalIncreaseRate.DecimalPlaces = 2;
            this.txtWithdrawalIncreaseRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtWithdrawalIncreaseRate.Location = new System.Drawing.Point(225, 222);
            this.txtWithdrawalIncreaseRate.MaxInclusive = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtWithdrawalIncreaseRate.Name = "txtWithdrawalIncreaseRate";
            this.txtWithdrawalIncreaseRate.Size = new System.Drawing.Size(57, 20);
            this.txtWithdrawalIncreaseRate.Suffix = "%";
            this.txtWithdrawalIncreaseRate.TabIndex = 5;
            this.txtWithdrawalIncreaseRate.ThousandsSeperator = false;
            this.txtWithdrawalIncreaseRate.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // chkIncreaseAfterFirstYear
            // 
            this.chkIncreaseAfterFirstYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkIncreaseAfterFirstYear.Location = new System.Drawing.Point(20, 246);
            this.chkIncreaseAfterFirstYear.Name = "chkIncreaseAfterFirstYear";
            this.chkIncreaseAfterFirstYear.Size = new System.Drawing.Size(330, 20);
            this.chkIncreaseAfterFirstYear.TabIndex = 6;
            this.chkIncreaseAfterFirstYear.Text = "Start the increase after the first year";
            this.chkIncreaseAfterFirstYear.CheckedChanged += new System.EventHandler(this.SetFileModified);
            // 
            // ctlRCSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grpWithdrawals);
            this.Controls.Add(this.grpConversions);
            this.Name = "ctlRCSchedule";
            this.Size = new System.Drawing.Size(530, 470);
            ((System.ComponentModel.ISupportInitialize)(this.bsConversions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWithdrawals)).EndInit();
            this.grpConversions.ResumeLayout(false);
            this.pnlConversion.ResumeLayout(false);
            this.pnlConversion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConversions)).EndInit();
            this.grpWithdrawals.ResumeLayout(false);
            this.pnlWithdrawal.ResumeLayout(false);
            this.pnlWithdrawal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWithdrawals)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsConversions;
        private System.Windows.Forms.GroupBox grpConversions;
        private System.Windows.Forms.Panel pnlConversion;
        private System.Windows.Forms.Label lblConversionAge;
        private NumericTextBox txtConversionAge;
        private System.Windows.Forms.Label lblConversionAmount;
        private NumericTextBox txtConversionAmount;
        private System.Windows.Forms.CheckBox chkConversionPercentage;
        private DevComponents.DotNetBar.ButtonX btnSaveConversion;
        private System.Windows.Forms.DataGridView gridConversions;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConversionAge;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConversionAmount;
        private DevComponents.DotNetBar.ButtonX btnDeleteConversion;
        private System.Windows.Forms.BindingSource bsWithdrawals;
        private System.Windows.Forms.GroupBox grpWithdrawals;
        private System.Windows.Forms.Panel pnlWithdrawal;
        private System.Windows.Forms.Label lblWithdrawalAge;
        private NumericTextBox txtWithdrawalAge;
        private System.Windows.Forms.Label lblWithdrawalAmount;
        private NumericTextBox txtWithdrawalAmount;
        private System.Windows.Forms.CheckBox chkWithdrawalPercentage;
        private DevComponents.DotNetBar.ButtonX btnSaveWithdrawal;
        private System.Windows.Forms.DataGridView gridWithdrawals;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWithdrawalAge;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWithdrawalAmount;
        private DevComponents.DotNetBar.ButtonX btnDeleteWithdrawal;
        private System.Windows.Forms.CheckBox chkWithdrawRothFundsFirst;
        private System.Windows.Forms.CheckBox chkWithdrawalIsNet;
        private System.Windows.Forms.Label lblWithdrawalIncreaseRate;
        private NumericTextBox txtWithdrawalIncreaseRate;
        private System.Windows.Forms.CheckBox chkIncreaseAfterFirstYear;
    }
}
