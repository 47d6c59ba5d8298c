namespace RalleRa {
  using CalcSets;
  using System.Drawing;
  using System.ComponentModel;
  using System.Windows.Forms;

  /// <summary>
  /// Asset-group panel with no child controls and no data binding; it adds nothing beyond
  /// ctlBaseControl.
  /// </summary>
  public class ctlRCMCAssetGroups : ctlBaseControl {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    // The following is non-trival, but vanilla code
    #region Non Trival Code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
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
      this.SuspendLayout();
      // 
      // ctlRCMCAssetGroups
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Name = "ctlRCMCAssetGroups";
      this.ResumeLayout(false);

    }
    #endregion
    #endregion
    /// <summary>
    /// Only builds the empty layout; BindData and UpdateClient are not overridden here, so the base
    /// versions apply.
    /// </summary>
    public ctlRCMCAssetGroups() {
      InitializeComponent();
    }
  }
}
