/*
 * A welcome page shows fixed introductory text, a start-up preference check box and help links,
 * two of which are created hidden. BindData fills the check box from the global configuration;
 * toggling it writes back to that configuration and raises ModalDialogEvent. Only the quick-start
 * link has a click handler, which opens a page in the help file that Manager points to.
 */
namespace RalleRa {
  using System;
  using CalcSets;
  using System.Drawing;
  using System.ComponentModel;
  using System.Data;
  using System.Windows.Forms;

  /// <summary>
  /// Welcome page listing the calculators, with a start-up preference check box and a link to the
  /// quick-start help.
  /// </summary>
  public class ctlIntroduction : ctlBaseControl {

    private System.Windows.Forms.Label lblWelcome;
    private System.Windows.Forms.Label lblPara2;
    private System.Windows.Forms.Label lblFeatureList;
    private System.Windows.Forms.Label lblGetStarted;
    private System.Windows.Forms.Label lblHelp;
    private System.Windows.Forms.Label lblPara3;
    private System.Windows.Forms.LinkLabel _overviewLink;
    private System.Windows.Forms.LinkLabel _quickStartLink;
    private System.Windows.Forms.LinkLabel _videoLink;
    private System.Windows.Forms.CheckBox chkShowIntroduction;
    private System.Windows.Forms.Label lblPara1;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// Declared as an override of the base control's event; the check-box handler raises it to
    /// report a configuration update.
    /// </summary>
    public override event RalleRa.BaseControlEvent ModalDialogEvent;
    public ctlIntroduction() {
      InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The designer container is released only on a disposing call, while the base class is
      // disposed either way.
      if (disposing)
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Places the controls at fixed pixel positions, loads the two long paragraphs from the
    /// control's resources and wires the check box and quick-start handlers; the check box starts
    /// checked.
    /// </summary>
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ctlIntroduction));
      this.lblWelcome = new System.Windows.Forms.Label();
      this.lblPara2 = new System.Windows.Forms.Label();
      this.lblFeatureList = new System.Windows.Forms.Label();
      this.lblGetStarted = new System.Windows.Forms.Label();
      this.lblHelp = new System.Windows.Forms.Label();
      this.lblPara3 = new System.Windows.Forms.Label();
      this._overviewLink = new System.Windows.Forms.LinkLabel();
      this._quickStartLink = new System.Windows.Forms.LinkLabel();
      this._videoLink = new System.Windows.Forms.LinkLabel();
      this.chkShowIntroduction = new System.Windows.Forms.CheckBox();
      this.lblPara1 = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // lblWelcome
      // 
      this.lblWelcome.AutoSize = true;
      this.lblWelcome.BackColor = System.Drawing.Color.Transparent;
      this.lblWelcome.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblWelcome.Location = new System.Drawing.Point(4, 0);
      this.lblWelcome.Name = "lblWelcome";
      this.lblWelcome.Size = new System.Drawing.Size(291, 19);
      this.lblWelcome.TabIndex = 1;
      this.lblWelcome.Text = "Welcome to RalleRa.";
      // 
      // lblPara2
      // 
      this.lblPara2.BackColor = System.Drawing.Color.Transparent;
      this.lblPara2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPara2.Location = new System.Drawing.Point(5, 63);
      this.lblPara2.Name = "lblPara2";
      this.lblPara2.Size = new System.Drawing.Size(530, 121);
      this.lblPara2.TabIndex = 3;
      this.lblPara2.Text = resources.GetString("lblPara2.Text");
      // 
      // lblFeatureList
      // 
      this.lblFeatureList.BackColor = System.Drawing.Color.Transparent;
      this.lblFeatureList.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblFeatureList.Location = new System.Drawing.Point(17, 184);
      this.lblFeatureList.Name = "lblFeatureList";
      this.lblFeatureList.Size = new System.Drawing.Size(171, 101);
      this.lblFeatureList.TabIndex = 4;
      this.lblFeatureList.Text = "• Lump sum distributions\r\n• Pension vs. Lump sum\r\n• Pension Dimensions\r\n• RMD / 7" +
        "2(t) analysis\r\n• Roth IRA Conversion\r\n• Effects of Inflation\r\n\r\n";
      // 
      // lblGetStarted
      // 
      this.lblGetStarted.BackColor = System.Drawing.Color.Transparent;
      this.lblGetStarted.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblGetStarted.ForeColor = System.Drawing.Color.DarkGreen;
      this.lblGetStarted.Location = new System.Drawing.Point(24, 290);
      this.lblGetStarted.Name = "lblGetStarted";
      this.lblGetStarted.Size = new System.Drawing.Size(451, 39);
      this.lblGetStarted.TabIndex = 5;
      this.lblGetStarted.Text = "To get started, click the client icon on the left to enter your client\'s contact " +
        "information.";
      // 
      // lblHelp
      // 
      this.lblHelp.AutoSize = true;
      this.lblHelp.BackColor = System.Drawing.Color.Transparent;
      this.lblHelp.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblHelp.Location = new System.Drawing.Point(4, 336);
      this.lblHelp.Name = "lblHelp";
      this.lblHelp.Size = new System.Drawing.Size(46, 19);
      this.lblHelp.TabIndex = 6;
      this.lblHelp.Text = "Help";
      // 
      // lblPara3
      // 
      this.lblPara3.BackColor = System.Drawing.Color.Transparent;
      this.lblPara3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPara3.Location = new System.Drawing.Point(5, 355);
      this.lblPara3.Name = "lblPara3";
      this.lblPara3.Size = new System.Drawing.Size(543, 64);
      this.lblPara3.TabIndex = 7;
      this.lblPara3.Text = resources.GetString("lblPara3.Text");
      // 
      // _overviewLink
      // 
      this._overviewLink.AutoSize = true;
      this._overviewLink.BackColor = System.Drawing.Color.Transparent;
      this._overviewLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this._overviewLink.Location = new System.Drawing.Point(29, 447);
      this._overviewLink.Name = "_overviewLink";
      this._overviewLink.Size = new System.Drawing.Size(96, 16);
      this._overviewLink.TabIndex = 11;
      this._overviewLink.TabStop = true;
      this._overviewLink.Text = "Overview Help";
      this._overviewLink.Visible = false;
      // 
      // _quickStartLink
      // 
      this._quickStartLink.AutoSize = true;
      this._quickStartLink.BackColor = System.Drawing.Color.Transparent;
      this._quickStartLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this._quickStartLink.Location = new System.Drawing.Point(168, 447);
      this._quickStartLink.Name = "_quickStartLink";
      this._quickStartLink.Size = new System.Drawing.Size(99, 16);
      this._quickStartLink.TabIndex = 12;
      this._quickStartLink.TabStop = true;
      this._quickStartLink.Text = "Quickstart Help";
      this._quickStartLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._quickStartLink_LinkClicked);
      // 
      // _videoLink
      // 
      this._videoLink.AutoSize = true;
      this._videoLink.BackColor = System.Drawing.Color.Transparent;
      this._videoLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this._videoLink.Location = new System.Drawing.Point(310, 447);
      this._videoLink.Name = "_videoLink";
      this._videoLink.Size = new System.Drawing.Size(174, 16);
      this._videoLink.TabIndex = 13;
      this._videoLink.TabStop = true;
      this._videoLink.Text = "View Getting Started Videos";
      this._videoLink.Visible = false;
      // 
      // chkShowIntroduction
      // 
      this.chkShowIntroduction.AutoSize = true;
      this.chkShowIntroduction.BackColor = System.Drawing.Color.Transparent;
      this.chkShowIntroduction.Checked = true;
      this.chkShowIntroduction.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkShowIntroduction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkShowIntroduction.Location = new System.Drawing.Point(8, 477);
      this.chkShowIntroduction.Name = "chkShowIntroduction";
      this.chkShowIntroduction.Size = new System.Drawing.Size(258, 20);
      this.chkShowIntroduction.TabIndex = 14;
      this.chkShowIntroduction.Text = "Show this introduction window at startup";
      this.chkShowIntroduction.UseVisualStyleBackColor = false;
      this.chkShowIntroduction.CheckedChanged += new System.EventHandler(this.chkShowIntroduction_CheckedChanged);
      // 
      // lblPara1
      // 
      this.lblPara1.BackColor = System.Drawing.Color.Transparent;
      this.lblPara1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPara1.Location = new System.Drawing.Point(5, 24);
      this.lblPara1.Name = "lblPara1";
      this.lblPara1.Size = new System.Drawing.Size(543, 36);
      this.lblPara1.TabIndex = 15;
      this.lblPara1.Text = "This collection of calculators is a tool for helping existing and potential clients " +
        "understand some of the options available regarding their retirement accounts – IRA, 401(k), etc.";
      // 
      // ctlIntroduction
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.lblPara1);
      this.Controls.Add(this.chkShowIntroduction);
      this.Controls.Add(this._videoLink);
      this.Controls.Add(this._quickStartLink);
      this.Controls.Add(this._overviewLink);
      this.Controls.Add(this.lblPara3);
      this.Controls.Add(this.lblHelp);
      this.Controls.Add(this.lblGetStarted);
      this.Controls.Add(this.lblFeatureList);
      this.Controls.Add(this.lblPara2);
      this.Controls.Add(this.lblWelcome);
      this._controlHelp.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
      this.Name = "ctlIntroduction";
      this._controlHelp.SetShowHelp(this, true);
      this.Size = new System.Drawing.Size(583, 509);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    /// <summary>
    /// Shows the configured start-up preference in the check box.
    /// </summary>
    public override void BindData(){
      // Setting Checked here fires CheckedChanged when the value differs, which writes the same
      // value back and raises the event again.
      chkShowIntroduction.Checked = Globals.Configuration.IntroductionAtStart;
    }

    /// <summary>
    /// Writes the check box state straight into the configuration and raises ModalDialogEvent so
    /// the owner can act on the configuration change. The event is invoked with no null check, so a
    /// handler must be attached before the box is toggled.
    /// </summary>
    private void chkShowIntroduction_CheckedChanged(object sender, System.EventArgs e) {
      // The configuration is written before the event, so a handler that reads it sees the new
      // value.
      Globals.Configuration.IntroductionAtStart = chkShowIntroduction.Checked;
      ModalDialogEvent(this, new BaseControlEventArgs(BaseControlEventArgs.BaseControlStatusType.ConfigurationUpdate));
    }

    private void _quickStartLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
      try
      {
        // The path and keywords are case sensitive
        Help.ShowHelp(this, Manager.HelpFilePath, "/QuickStartManual/Index.htm");
      }
      catch (Exception ex)
      {
        // The failure is logged under a fixed GUID and the click otherwise does nothing.
        Manager.LogError(ex, new Guid("860CE124-2E11-4A8B-B865-E66B52083FE2"));
      }
    }
    
  }
}
