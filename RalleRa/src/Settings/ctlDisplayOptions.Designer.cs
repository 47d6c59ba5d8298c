namespace RalleRa.Settings
{
    partial class ctlDisplayOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpLaunchOptions = new System.Windows.Forms.GroupBox();
            this.chkFullScreen = new System.Windows.Forms.CheckBox();
            this.chkCheckForUpdates = new System.Windows.Forms.CheckBox();
            this.chkShowIntroPage = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MRUsize = new System.Windows.Forms.NumericUpDown();
            this.lblMRUcount = new System.Windows.Forms.Label();
            this.chkShowMRU = new System.Windows.Forms.CheckBox();
            this.grpLaunchOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MRUsize)).BeginInit();
            this.SuspendLayout();
            // 
            // grpLaunchOptions
            // 
            this.grpLaunchOptions.Controls.Add(this.chkFullScreen);
            this.grpLaunchOptions.Controls.Add(this.chkCheckForUpdates);
            this.grpLaunchOptions.Controls.Add(this.chkShowIntroPage);
            this.grpLaunchOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpLaunchOptions.Location = new System.Drawing.Point(4, 3);
            this.grpLaunchOptions.Name = "grpLaunchOptions";
            this.grpLaunchOptions.Size = new System.Drawing.Size(236, 110);
            this.grpLaunchOptions.TabIndex = 3;
            this.grpLaunchOptions.TabStop = false;
            this.grpLaunchOptions.Text = "Application Launch Options";
            // 
            // chkFullScreen
            // 
            this.chkFullScreen.AutoSize = true;
            this.chkFullScreen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFullScreen.Location = new System.Drawing.Point(10, 77);
            this.chkFullScreen.Name = "chkFullScreen";
            this.chkFullScreen.Size = new System.Drawing.Size(186, 17);
            this.chkFullScreen.TabIndex = 5;
            this.chkFullScreen.Text = "Start application at full screen size";
            this.chkFullScreen.UseVisualStyleBackColor = true;
            // 
            // chkCheckForUpdates
            // 
            this.chkCheckForUpdates.AutoSize = true;
            this.chkCheckForUpdates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCheckForUpdates.Location = new System.Drawing.Point(10, 51);
            this.chkCheckForUpdates.Name = "chkCheckForUpdates";
            this.chkCheckForUpdates.Size = new System.Drawing.Size(113, 17);
            this.chkCheckForUpdates.TabIndex = 4;
            this.chkCheckForUpdates.Text = "Check for updates";
            this.chkCheckForUpdates.UseVisualStyleBackColor = true;
            // 
            // chkShowIntroPage
            // 
            this.chkShowIntroPage.AutoSize = true;
            this.chkShowIntroPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowIntroPage.Location = new System.Drawing.Point(10, 25);
            this.chkShowIntroPage.Name = "chkShowIntroPage";
            this.chkShowIntroPage.Size = new System.Drawing.Size(139, 17);
            this.chkShowIntroPage.TabIndex = 3;
            this.chkShowIntroPage.Text = "Show Introduction page";
            this.chkShowIntroPage.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MRUsize);
            this.groupBox1.Controls.Add(this.lblMRUcount);
            this.groupBox1.Controls.Add(this.chkShowMRU);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(4, 119);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(236, 86);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Recent Files";
            // 
            // MRUsize
            // 
            this.MRUsize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MRUsize.Location = new System.Drawing.Point(66, 52);
            this.MRUsize.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.MRUsize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MRUsize.Name = "MRUsize";
            this.MRUsize.Size = new System.Drawing.Size(36, 20);
            this.MRUsize.TabIndex = 5;
            this.MRUsize.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblMRUcount
            // 
            this.lblMRUcount.AutoSize = true;
            this.lblMRUcount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMRUcount.Location = new System.Drawing.Point(7, 55);
            this.lblMRUcount.Name = "lblMRUcount";
            this.lblMRUcount.Size = new System.Drawing.Size(53, 13);
            this.lblMRUcount.TabIndex = 4;
            this.lblMRUcount.Text = "# of items";
            // 
            // chkShowMRU
            // 
            this.chkShowMRU.AutoSize = true;
            this.chkShowMRU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowMRU.Location = new System.Drawing.Point(10, 25);
            this.chkShowMRU.Name = "chkShowMRU";
            this.chkShowMRU.Size = new System.Drawing.Size(163, 17);
            this.chkShowMRU.TabIndex = 3;
            this.chkShowMRU.Text = "Show recent files in file menu";
            this.chkShowMRU.UseVisualStyleBackColor = true;
            // 
            // ctlDisplayOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpLaunchOptions);
            this._controlHelp.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "ctlDisplayOptions";
            this._controlHelp.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(445, 422);
            this.grpLaunchOptions.ResumeLayout(false);
            this.grpLaunchOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MRUsize)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpLaunchOptions;
        private System.Windows.Forms.CheckBox chkFullScreen;
        private System.Windows.Forms.CheckBox chkCheckForUpdates;
        private System.Windows.Forms.CheckBox chkShowIntroPage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkShowMRU;
        private System.Windows.Forms.NumericUpDown MRUsize;
        private System.Windows.Forms.Label lblMRUcount;
    }
}
