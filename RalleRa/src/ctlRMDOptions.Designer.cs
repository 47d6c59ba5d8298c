namespace RalleRa
{
    partial class ctlRMDOptions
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bsPayoutOptions = new System.Windows.Forms.BindingSource(this.components);
            this.grpLifeExpectancies = new System.Windows.Forms.GroupBox();
            this.rbUniformLife = new System.Windows.Forms.RadioButton();
            this.lblLifeExpectanciesBasedOn = new System.Windows.Forms.Label();
            this.rbSingleLife = new System.Windows.Forms.RadioButton();
            this.rbJointLife = new System.Windows.Forms.RadioButton();
            this.grpPayoutOptions = new System.Windows.Forms.GroupBox();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.gridAgeBreak = new System.Windows.Forms.DataGridView();
            this.colAge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayoutOption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlPayoutOptions = new System.Windows.Forms.Panel();
            this.txtPayoutOptionIncreaseRate = new RalleRa.NumericTextBox();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.lblPayoutIncreaseRate = new System.Windows.Forms.Label();
            this.txtAmount = new RalleRa.NumericTextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.cboPayoutOption = new System.Windows.Forms.ComboBox();
            this.lblPayoutOption = new System.Windows.Forms.Label();
            this.txtAge = new RalleRa.NumericTextBox();
            this.lblAge = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bsPayoutOptions)).BeginInit();
            this.grpLifeExpectancies.SuspendLayout();
            this.grpPayoutOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAgeBreak)).BeginInit();
            this.pnlPayoutOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayoutOptionIncreaseRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge)).BeginInit();
            this.SuspendLayout();
            // 
            // grpLifeExpectancies
            // 
            this.grpLifeExpectancies.Controls.Add(this.rbUniformLife);
            this.grpLifeExpectancies.Controls.Add(this.lblLifeExpectanciesBasedOn);
            this.grpLifeExpectancies.Controls.Add(this.rbSingleLife);
            this.grpLifeExpectancies.Controls.Add(this.rbJointLife);
            this.grpLifeExpectancies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpLifeExpectancies.Location = new System.Drawing.Point(3, 3);
            this.grpLifeExpectancies.Name = "grpLifeExpectancies";
            this.grpLifeExpectancies.Size = new System.Drawing.Size(502, 124);
            this.grpLifeExpectancies.TabIndex = 70;
            this.grpLifeExpectancies.TabStop = false;
            this.grpLifeExpectancies.Text = "72(t) Life Expectancy Table";
            // 
            // rbUniformLife
            // 
            this.rbUniformLife.BackColor = System.Drawing.Color.Transparent;
            this.rbUniformLife.Checked = true;
            this.rbUniformLife.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbUniformLife.Location = new System.Drawing.Point(17, 51);
            this.rbUniformLife.Name = "rbUniformLife";
            this.rbUniformLife.Size = new System.Drawing.Size(248, 24);
            this.rbUniformLife.TabIndex = 0;
            this.rbUniformLife.TabStop = true;
            this.rbUniformLife.Text = "Uniform Life (2002 Uniform Life Table)";
            this.rbUniformLife.UseVisualStyleBackColor = false;
            this.rbUniformLife.CheckedChanged += new System.EventHandler(this.SetFileModified);
            // 
            // lblLifeExpectanciesBasedOn
            // 
            this.lblLifeExpectanciesBasedOn.BackColor = System.Drawing.Color.Transparent;
            this.lblLifeExpectanciesBasedOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLifeExpectanciesBasedOn.Location = new System.Drawing.Point(9, 27);
            this.lblLifeExpectanciesBasedOn.Name = "lblLifeExpectanciesBasedOn";
            this.lblLifeExpectanciesBasedOn.Size = new System.Drawing.Size(487, 24);
            this.lblLifeExpectanciesBasedOn.TabIndex = 6;
            this.lblLifeExpectanciesBasedOn.Text = "The life expectancies will be based on the 2002-62 IRS mortality tables released " +
    "in October of 2002.";
            // 
            // rbSingleLife
            // 
            this.rbSingleLife.BackColor = System.Drawing.Color.Transparent;
            this.rbSingleLife.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSingleLife.Location = new System.Drawing.Point(17, 71);
            this.rbSingleLife.Name = "rbSingleLife";
            this.rbSingleLife.Size = new System.Drawing.Size(302, 24);
            this.rbSingleLife.TabIndex = 1;
            this.rbSingleLife.Text = "Single Life (2002 Single Life Table - for an inherited plan.)";
            this.rbSingleLife.UseVisualStyleBackColor = false;
            this.rbSingleLife.CheckedChanged += new System.EventHandler(this.SetFileModified);
            // 
            // rbJointLife
            // 
            this.rbJointLife.BackColor = System.Drawing.Color.Transparent;
            this.rbJointLife.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbJointLife.Location = new System.Drawing.Point(17, 91);
            this.rbJointLife.Name = "rbJointLife";
            this.rbJointLife.Size = new System.Drawing.Size(466, 24);
            this.rbJointLife.TabIndex = 2;
            this.rbJointLife.Text = "Joint Life (2002 Joint and Last Survivor Table) (If ages are 10 or more years apar" +
    "t.)";
            this.rbJointLife.UseVisualStyleBackColor = false;
            this.rbJointLife.CheckedChanged += new System.EventHandler(this.SetFileModified);
            // 
            // grpPayoutOptions
            // 
            this.grpPayoutOptions.Controls.Add(this.btnDelete);
            this.grpPayoutOptions.Controls.Add(this.gridAgeBreak);
            this.grpPayoutOptions.Controls.Add(this.pnlPayoutOptions);
            this.grpPayoutOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPayoutOptions.Location = new System.Drawing.Point(3, 134);
            this.grpPayoutOptions.Name = "grpPayoutOptions";
            this.grpPayoutOptions.Size = new System.Drawing.Size(502, 293);
            this.grpPayoutOptions.TabIndex = 71;
            this.grpPayoutOptions.TabStop = false;
            this.grpPayoutOptions.Text = "Annual Income Payout Options (after age 59½)";
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Image = global::RalleRa.Properties.Resources.delete_16x;
            this.btnDelete.Location = new System.Drawing.Point(358, 147);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(112, 22);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "Delete Option";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gridAgeBreak
            // 
            this.gridAgeBreak.AllowUserToAddRows = false;
            this.gridAgeBreak.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridAgeBreak.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridAgeBreak.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridAgeBreak.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridAgeBreak.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridAgeBreak.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAgeBreak.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAge,
            this.colPayoutOption,
            this.colAmount});
            this.gridAgeBreak.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridAgeBreak.EnableHeadersVisualStyles = false;
            this.gridAgeBreak.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(138)))), ((int)(((byte)(198)))));
            this.gridAgeBreak.Location = new System.Drawing.Point(17, 147);
            this.gridAgeBreak.MultiSelect = false;
            this.gridAgeBreak.Name = "gridAgeBreak";
            this.gridAgeBreak.ReadOnly = true;
            this.gridAgeBreak.RowHeadersVisible = false;
            this.gridAgeBreak.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridAgeBreak.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridAgeBreak.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridAgeBreak.Size = new System.Drawing.Size(335, 110);
            this.gridAgeBreak.TabIndex = 1;
            this.gridAgeBreak.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAgeBreak_CellClick);
            this.gridAgeBreak.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAgeBreak_CellClick);
            // 
            // colAge
            // 
            this.colAge.DataPropertyName = "Age";
            this.colAge.FillWeight = 53.29949F;
            this.colAge.HeaderText = "Age";
            this.colAge.Name = "colAge";
            this.colAge.ReadOnly = true;
            // 
            // colPayoutOption
            // 
            this.colPayoutOption.DataPropertyName = "Option";
            this.colPayoutOption.FillWeight = 123.3503F;
            this.colPayoutOption.HeaderText = "Payout Option";
            this.colPayoutOption.Name = "colPayoutOption";
            this.colPayoutOption.ReadOnly = true;
            // 
            // colAmount
            // 
            this.colAmount.DataPropertyName = "Amount";
            this.colAmount.FillWeight = 123.3503F;
            this.colAmount.HeaderText = "Amount / Year";
            this.colAmount.Name = "colAmount";
            this.colAmount.ReadOnly = true;
            // 
            // pnlPayoutOptions
            // 
            this.pnlPayoutOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPayoutOptions.Controls.Add(this.txtPayoutOptionIncreaseRate);
            this.pnlPayoutOptions.Controls.Add(this.btnSave);
            this.pnlPayoutOptions.Controls.Add(this.lblPayoutIncreaseRate);
            this.pnlPayoutOptions.Controls.Add(this.txtAmount);
            this.pnlPayoutOptions.Controls.Add(this.lblAmount);
            this.pnlPayoutOptions.Controls.Add(this.cboPayoutOption);
            this.pnlPayoutOptions.Controls.Add(this.lblPayoutOption);
            this.pnlPayoutOptions.Controls.Add(this.txtAge);
            this.pnlPayoutOptions.Controls.Add(this.lblAge);
            this.pnlPayoutOptions.Location = new System.Drawing.Point(17, 31);
            this.pnlPayoutOptions.Name = "pnlPayoutOptions";
            this.pnlPayoutOptions.Size = new System.Drawing.Size(466, 98);
            this.pnlPayoutOptions.TabIndex = 70;
            // 
            // txtPayoutOptionIncreaseRate
            // 
            this.txtPayoutOptionIncreaseRate.DecimalPlaces = 2;
            this.txtPayoutOptionIncreaseRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayoutOptionIncreaseRate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPayoutOptionIncreaseRate.Location = new System.Drawing.Point(164, 66);
            this.txtPayoutOptionIncreaseRate.MaxInclusive = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.txtPayoutOptionIncreaseRate.Name = "txtPayoutOptionIncreaseRate";
            this.txtPayoutOptionIncreaseRate.Size = new System.Drawing.Size(57, 20);
            this.txtPayoutOptionIncreaseRate.Suffix = "%";
            this.txtPayoutOptionIncreaseRate.TabIndex = 3;
            this.txtPayoutOptionIncreaseRate.Text = "0.00% ";
            this.txtPayoutOptionIncreaseRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPayoutOptionIncreaseRate.ThousandsSeperator = false;
            this.txtPayoutOptionIncreaseRate.WordWrap = false;
            this.txtPayoutOptionIncreaseRate.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(340, 65);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(112, 22);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save Option";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblPayoutIncreaseRate
            // 
            this.lblPayoutIncreaseRate.BackColor = System.Drawing.Color.Transparent;
            this.lblPayoutIncreaseRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayoutIncreaseRate.Location = new System.Drawing.Point(37, 69);
            this.lblPayoutIncreaseRate.Name = "lblPayoutIncreaseRate";
            this.lblPayoutIncreaseRate.Size = new System.Drawing.Size(114, 16);
            this.lblPayoutIncreaseRate.TabIndex = 69;
            this.lblPayoutIncreaseRate.Text = "Payout Increase Rate";
            this.lblPayoutIncreaseRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtAmount
            // 
            this.txtAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAmount.Location = new System.Drawing.Point(164, 40);
            this.txtAmount.MaxInclusive = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(57, 20);
            this.txtAmount.TabIndex = 2;
            this.txtAmount.Text = "0 ";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.WordWrap = false;
            this.txtAmount.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount.Location = new System.Drawing.Point(106, 44);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(43, 13);
            this.lblAmount.TabIndex = 4;
            this.lblAmount.Text = "Amount";
            // 
            // cboPayoutOption
            // 
            this.cboPayoutOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayoutOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPayoutOption.FormattingEnabled = true;
            this.cboPayoutOption.Location = new System.Drawing.Point(164, 13);
            this.cboPayoutOption.Name = "cboPayoutOption";
            this.cboPayoutOption.Size = new System.Drawing.Size(137, 21);
            this.cboPayoutOption.TabIndex = 1;
            this.cboPayoutOption.SelectedIndexChanged += new System.EventHandler(this.cboPayoutOption_SelectedIndexChanged);
            // 
            // lblPayoutOption
            // 
            this.lblPayoutOption.AutoSize = true;
            this.lblPayoutOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayoutOption.Location = new System.Drawing.Point(87, 16);
            this.lblPayoutOption.Name = "lblPayoutOption";
            this.lblPayoutOption.Size = new System.Drawing.Size(74, 13);
            this.lblPayoutOption.TabIndex = 2;
            this.lblPayoutOption.Text = "Payout Option";
            // 
            // txtAge
            // 
            this.txtAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAge.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAge.Location = new System.Drawing.Point(39, 13);
            this.txtAge.MinInclusive = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtAge.Name = "txtAge";
            this.txtAge.Size = new System.Drawing.Size(41, 20);
            this.txtAge.TabIndex = 0;
            this.txtAge.Text = "54 ";
            this.txtAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAge.WordWrap = false;
            this.txtAge.TextChanged += new System.EventHandler(this.SetFileModified);
            // 
            // lblAge
            // 
            this.lblAge.AutoSize = true;
            this.lblAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAge.Location = new System.Drawing.Point(7, 16);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(26, 13);
            this.lblAge.TabIndex = 0;
            this.lblAge.Text = "Age";
            // 
            // ctlRMDOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.grpPayoutOptions);
            this.Controls.Add(this.grpLifeExpectancies);
            this._controlHelp.SetHelpKeyword(this, "");
            this._controlHelp.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "ctlRMDOptions";
            this._controlHelp.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(530, 462);
            ((System.ComponentModel.ISupportInitialize)(this.bsPayoutOptions)).EndInit();
            this.grpLifeExpectancies.ResumeLayout(false);
            this.grpPayoutOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAgeBreak)).EndInit();
            this.pnlPayoutOptions.ResumeLayout(false);
            this.pnlPayoutOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayoutOptionIncreaseRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsPayoutOptions;
        private System.Windows.Forms.GroupBox grpLifeExpectancies;
        private System.Windows.Forms.RadioButton rbUniformLife;
        private System.Windows.Forms.Label lblLifeExpectanciesBasedOn;
        private System.Windows.Forms.RadioButton rbSingleLife;
        private System.Windows.Forms.RadioButton rbJointLife;
        private System.Windows.Forms.GroupBox grpPayoutOptions;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private System.Windows.Forms.DataGridView gridAgeBreak;
        private System.Windows.Forms.Panel pnlPayoutOptions;
        private NumericTextBox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.ComboBox cboPayoutOption;
        private System.Windows.Forms.Label lblPayoutOption;
        private NumericTextBox txtAge;
        private System.Windows.Forms.Label lblAge;
        private NumericTextBox txtPayoutOptionIncreaseRate;
        private System.Windows.Forms.Label lblPayoutIncreaseRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAge;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayoutOption;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
    }
}
