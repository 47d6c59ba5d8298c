/*
 * Copies every field of Globals.Configuration.ReportCustomization into one matching input in
 * InitControl, and copies the inputs back in the same order in UpdateConfiguration. Because the
 * values are written straight into that shared object and not into a copy, the reports see them as
 * soon as UpdateConfiguration returns. InitControl has to run before UpdateConfiguration, because
 * the alignment list has no selection until InitControl sets one. Unlike the client panel, no
 * input here reacts to change events.
 */
using System;
using System.Windows.Forms;
using CalcSets;
using DataDynamics.ActiveReports;

namespace RalleRa.Settings
{
	/// <summary>
	/// Settings panel for the report texts: page header title and text, draft and page number
	/// printing, the preparer's name, address and phone, and the cover lines with their alignment.
	/// The configuration changes only when UpdateConfiguration runs.
	/// </summary>
	public class ctlReportText : ctlBaseControl
	{
		public ctlReportText()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The caption handed to InitControl and returned by ControlCaption. It is empty until
		/// InitControl runs.
		/// </summary>
		string m_Caption = "";

		#region ctlBaseControl overrides

		public override string ControlCaption
		{
			get { return m_Caption; }
		}

		/// <summary>
		/// For a fresh ReportCustomizationData every text is an empty string and not null, because
		/// its constructor sets them that way, so the text boxes start blank.
		/// </summary>
		public override void InitControl(string Caption)
		{
			m_Caption = Caption;
			ConfigurationData.ReportCustomizationData custom = Globals.Configuration.ReportCustomization;
			txtReportTitle.Text = custom.ReportTitleText;
			txtReportHeader.Text = custom.ReportHeaderText;
			chkPrintAsDraft.Checked = custom.PrintAsDraft;
			chkPrintPageNumbers.Checked = custom.PrintPageNumbers;
			txtPreparedBy.Text = custom.PreparedBy;
			txtAddressLine1.Text = custom.PreparedByAddressLine1;
			txtAddressLine2.Text = custom.PreparedByAddressLine2;
			txtPhone.Text = custom.PreparedByPhone;
			// SelectedItem finds its match by Equals among the boxed TextAlignment items added in
			// InitializeComponent, so only Left, Center or Right can become selected. The default,
			// Center, is one of them.
			cboAlignment.SelectedItem = custom.AR_ReportCoverTextAlignment;
			txtCoverLine1.Text = custom.ReportCoverTextLine1;
			txtCoverLine2.Text = custom.ReportCoverTextLine2;
			txtCoverLine3.Text = custom.ReportCoverTextLine3;
			txtCoverLine4.Text = custom.ReportCoverTextLine4;
			txtCoverLine5.Text = custom.ReportCoverTextLine5;
			txtCoverLine6.Text = custom.ReportCoverTextLine6;
		}

		/// <summary>
		/// Reads the object again instead of caching it from InitControl, so it writes into
		/// whatever ReportCustomization the configuration holds now.
		/// </summary>
		public override void UpdateConfiguration()
		{
			ConfigurationData.ReportCustomizationData custom = Globals.Configuration.ReportCustomization;
			custom.ReportTitleText = txtReportTitle.Text;
			custom.ReportHeaderText = txtReportHeader.Text;
			custom.PrintAsDraft = chkPrintAsDraft.Checked;
			custom.PrintPageNumbers = chkPrintPageNumbers.Checked;
			custom.PreparedBy = txtPreparedBy.Text;
			custom.PreparedByAddressLine1 = txtAddressLine1.Text;
			custom.PreparedByAddressLine2 = txtAddressLine2.Text;
			custom.PreparedByPhone = txtPhone.Text;
			// This unboxing cast needs a selected item. With no selection SelectedItem is null,
			// and the cast throws a NullReferenceException.
			custom.AR_ReportCoverTextAlignment = (TextAlignment)cboAlignment.SelectedItem;
			custom.ReportCoverTextLine1 = txtCoverLine1.Text;
			custom.ReportCoverTextLine2 = txtCoverLine2.Text;
			custom.ReportCoverTextLine3 = txtCoverLine3.Text;
			custom.ReportCoverTextLine4 = txtCoverLine4.Text;
			custom.ReportCoverTextLine5 = txtCoverLine5.Text;
			custom.ReportCoverTextLine6 = txtCoverLine6.Text;
		}

		#endregion

		#region Designer

		private System.ComponentModel.IContainer components;

		//Control overried dispose to clean up the component list
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The three group boxes stack at y 3, 101 and 224. Because cboAlignment uses DropDownList,
		/// no free text can be typed, and only the three alignment values can be picked.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpPageHeader = new System.Windows.Forms.GroupBox();
			this.lblReportTitle = new System.Windows.Forms.Label();
			this.txtReportTitle = new RalleRa.DataTextBox();
			this.lblReportHeader = new System.Windows.Forms.Label();
			this.txtReportHeader = new RalleRa.DataTextBox();
			this.chkPrintAsDraft = new System.Windows.Forms.CheckBox();
			this.chkPrintPageNumbers = new System.Windows.Forms.CheckBox();
			this.grpPreparedBy = new System.Windows.Forms.GroupBox();
			this.lblPreparedBy = new System.Windows.Forms.Label();
			this.txtPreparedBy = new RalleRa.DataTextBox();
			this.lblAddress = new System.Windows.Forms.Label();
			this.txtAddressLine1 = new RalleRa.DataTextBox();
			this.txtAddressLine2 = new RalleRa.DataTextBox();
			this.lblPhone = new System.Windows.Forms.Label();
			this.txtPhone = new RalleRa.DataTextBox();
			this.grpCoverText = new System.Windows.Forms.GroupBox();
			this.lblAlignment = new System.Windows.Forms.Label();
			this.cboAlignment = new System.Windows.Forms.ComboBox();
			this.lblCoverLines = new System.Windows.Forms.Label();
			this.txtCoverLine1 = new RalleRa.DataTextBox();
			this.txtCoverLine2 = new RalleRa.DataTextBox();
			this.txtCoverLine3 = new RalleRa.DataTextBox();
			this.txtCoverLine4 = new RalleRa.DataTextBox();
			this.txtCoverLine5 = new RalleRa.DataTextBox();
			this.txtCoverLine6 = new RalleRa.DataTextBox();
			this.grpPageHeader.SuspendLayout();
			this.grpPreparedBy.SuspendLayout();
			this.grpCoverText.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpPageHeader
			// 
			this.grpPageHeader.Controls.Add(this.lblReportTitle);
			this.grpPageHeader.Controls.Add(this.txtReportTitle);
			this.grpPageHeader.Controls.Add(this.lblReportHeader);
			this.grpPageHeader.Controls.Add(this.txtReportHeader);
			this.grpPageHeader.Controls.Add(this.chkPrintAsDraft);
			this.grpPageHeader.Controls.Add(this.chkPrintPageNumbers);
			this.grpPageHeader.Location = new System.Drawing.Point(3, 3);
			this.grpPageHeader.Name = "grpPageHeader";
			this.grpPageHeader.Size = new System.Drawing.Size(420, 92);
			this.grpPageHeader.TabIndex = 0;
			this.grpPageHeader.TabStop = false;
			this.grpPageHeader.Text = "Page Header";
			// 
			// lblReportTitle
			// 
			this.lblReportTitle.Location = new System.Drawing.Point(10, 22);
			this.lblReportTitle.Name = "lblReportTitle";
			this.lblReportTitle.Size = new System.Drawing.Size(88, 16);
			this.lblReportTitle.Text = "Title";
			// 
			// txtReportTitle
			// 
			this.txtReportTitle.Location = new System.Drawing.Point(100, 19);
			this.txtReportTitle.Name = "txtReportTitle";
			this.txtReportTitle.Size = new System.Drawing.Size(310, 20);
			this.txtReportTitle.TabIndex = 0;
			// 
			// lblReportHeader
			// 
			this.lblReportHeader.Location = new System.Drawing.Point(10, 45);
			this.lblReportHeader.Name = "lblReportHeader";
			this.lblReportHeader.Size = new System.Drawing.Size(88, 16);
			this.lblReportHeader.Text = "Header Text";
			// 
			// txtReportHeader
			// 
			this.txtReportHeader.Location = new System.Drawing.Point(100, 42);
			this.txtReportHeader.Name = "txtReportHeader";
			this.txtReportHeader.Size = new System.Drawing.Size(310, 20);
			this.txtReportHeader.TabIndex = 1;
			// 
			// chkPrintAsDraft
			// 
			this.chkPrintAsDraft.Location = new System.Drawing.Point(100, 65);
			this.chkPrintAsDraft.Name = "chkPrintAsDraft";
			this.chkPrintAsDraft.Size = new System.Drawing.Size(150, 20);
			this.chkPrintAsDraft.TabIndex = 2;
			this.chkPrintAsDraft.Text = "Print as draft";
			// 
			// chkPrintPageNumbers
			// 
			this.chkPrintPageNumbers.Location = new System.Drawing.Point(260, 65);
			this.chkPrintPageNumbers.Name = "chkPrintPageNumbers";
			this.chkPrintPageNumbers.Size = new System.Drawing.Size(150, 20);
			this.chkPrintPageNumbers.TabIndex = 3;
			this.chkPrintPageNumbers.Text = "Print page numbers";
			// 
			// grpPreparedBy
			// 
			this.grpPreparedBy.Controls.Add(this.lblPreparedBy);
			this.grpPreparedBy.Controls.Add(this.txtPreparedBy);
			this.grpPreparedBy.Controls.Add(this.lblAddress);
			this.grpPreparedBy.Controls.Add(this.txtAddressLine1);
			this.grpPreparedBy.Controls.Add(this.txtAddressLine2);
			this.grpPreparedBy.Controls.Add(this.lblPhone);
			this.grpPreparedBy.Controls.Add(this.txtPhone);
			this.grpPreparedBy.Location = new System.Drawing.Point(3, 101);
			this.grpPreparedBy.Name = "grpPreparedBy";
			this.grpPreparedBy.Size = new System.Drawing.Size(420, 117);
			this.grpPreparedBy.TabIndex = 1;
			this.grpPreparedBy.TabStop = false;
			this.grpPreparedBy.Text = "Prepared By";
			// 
			// lblPreparedBy
			// 
			this.lblPreparedBy.Location = new System.Drawing.Point(10, 22);
			this.lblPreparedBy.Name = "lblPreparedBy";
			this.lblPreparedBy.Size = new System.Drawing.Size(88, 16);
			this.lblPreparedBy.Text = "Name";
			// 
			// txtPreparedBy
			// 
			this.txtPreparedBy.Location = new System.Drawing.Point(100, 19);
			this.txtPreparedBy.Name = "txtPreparedBy";
			this.txtPreparedBy.Size = new System.Drawing.Size(310, 20);
			this.txtPreparedBy.TabIndex = 0;
			// 
			// lblAddress
			// 
			this.lblAddress.Location = new System.Drawing.Point(10, 45);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(88, 16);
			this.lblAddress.Text = "Address";
			// 
			// txtAddressLine1
			// 
			this.txtAddressLine1.Location = new System.Drawing.Point(100, 42);
			this.txtAddressLine1.Name = "txtAddressLine1";
			this.txtAddressLine1.Size = new System.Drawing.Size(310, 20);
			this.txtAddressLine1.TabIndex = 1;
			// 
			// txtAddressLine2
			// 
			this.txtAddressLine2.Location = new System.Drawing.Point(100, 65);
			this.txtAddressLine2.Name = "txtAddressLine2";
			this.txtAddressLine2.Size = new System.Drawing.Size(310, 20);
			this.txtAddressLine2.TabIndex = 2;
			// 
			// lblPhone
			// 
			this.lblPhone.Location = new System.Drawing.Point(10, 91);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(88, 16);
			this.lblPhone.Text = "Phone";
			// 
			// txtPhone
			// 
			this.txtPhone.Location = new System.Drawing.Point(100, 88);
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.Size = new System.Drawing.Size(150, 20);
			this.txtPhone.TabIndex = 3;
			// 
			// grpCoverText
			// 
			this.grpCoverText.Controls.Add(this.lblAlignment);
			this.grpCoverText.Controls.Add(this.cboAlignment);
			this.grpCoverText.Controls.Add(this.lblCoverLines);
			this.grpCoverText.Controls.Add(this.txtCoverLine1);
			this.grpCoverText.Controls.Add(this.txtCoverLine2);
			this.grpCoverText.Controls.Add(this.txtCoverLine3);
			this.grpCoverText.Controls.Add(this.txtCoverLine4);
			this.grpCoverText.Controls.Add(this.txtCoverLine5);
			this.grpCoverText.Controls.Add(this.txtCoverLine6);
			this.grpCoverText.Location = new System.Drawing.Point(3, 224);
			this.grpCoverText.Name = "grpCoverText";
			this.grpCoverText.Size = new System.Drawing.Size(420, 190);
			this.grpCoverText.TabIndex = 2;
			this.grpCoverText.TabStop = false;
			this.grpCoverText.Text = "Cover Text";
			// 
			// lblAlignment
			// 
			this.lblAlignment.Location = new System.Drawing.Point(10, 22);
			this.lblAlignment.Name = "lblAlignment";
			this.lblAlignment.Size = new System.Drawing.Size(88, 16);
			this.lblAlignment.Text = "Alignment";
			// 
			// cboAlignment
			// 
			this.cboAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAlignment.Items.AddRange(new object[] { TextAlignment.Left, TextAlignment.Center, TextAlignment.Right });
			this.cboAlignment.Location = new System.Drawing.Point(100, 19);
			this.cboAlignment.Name = "cboAlignment";
			this.cboAlignment.Size = new System.Drawing.Size(100, 21);
			this.cboAlignment.TabIndex = 0;
			// 
			// lblCoverLines
			// 
			this.lblCoverLines.Location = new System.Drawing.Point(10, 48);
			this.lblCoverLines.Name = "lblCoverLines";
			this.lblCoverLines.Size = new System.Drawing.Size(88, 16);
			this.lblCoverLines.Text = "Lines";
			// 
			// txtCoverLine1
			// 
			this.txtCoverLine1.Location = new System.Drawing.Point(100, 45);
			this.txtCoverLine1.Name = "txtCoverLine1";
			this.txtCoverLine1.Size = new System.Drawing.Size(310, 20);
			this.txtCoverLine1.TabIndex = 1;
			// 
			// txtCoverLine2
			// 
			this.txtCoverLine2.Location = new System.Drawing.Point(100, 68);
			this.txtCoverLine2.Name = "txtCoverLine2";
			this.txtCoverLine2.Size = new System.Drawing.Size(310, 20);
			this.txtCoverLine2.TabIndex = 2;
			// 
			// txtCoverLine3
			// 
			this.txtCoverLine3.Location = new System.Drawing.Point(100, 91);
			this.txtCoverLine3.Name = "txtCoverLine3";
			this.txtCoverLine3.Size = new System.Drawing.Size(310, 20);
			this.txtCoverLine3.TabIndex = 3;
			// 
			// txtCoverLine4
			// 
			this.txtCoverLine4.Location = new System.Drawing.Point(100, 114);
			this.txtCoverLine4.Name = "txtCoverLine4";
			this.txtCoverLine4.Size = new System.Drawing.Size(310, 20);
			this.txtCoverLine4.TabIndex = 4;
			// 
			// txtCoverLine5
			// 
			this.txtCoverLine5.Location = new System.Drawing.Point(100, 137);
			this.txtCoverLine5.Name = "txtCoverLine5";
			this.txtCoverLine5.Size = new System.Drawing.Size(310, 20);
			this.txtCoverLine5.TabIndex = 5;
			// 
			// txtCoverLine6
			// 
			this.txtCoverLine6.Location = new System.Drawing.Point(100, 160);
			this.txtCoverLine6.Name = "txtCoverLine6";
			this.txtCoverLine6.Size = new System.Drawing.Size(310, 20);
			this.txtCoverLine6.TabIndex = 6;
			// 
			// ctlReportText
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.grpPageHeader);
			this.Controls.Add(this.grpPreparedBy);
			this.Controls.Add(this.grpCoverText);
			this._controlHelp.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Name = "ctlReportText";
			this._controlHelp.SetShowHelp(this, true);
			this.Size = new System.Drawing.Size(430, 420);
			this.grpPageHeader.ResumeLayout(false);
			this.grpPageHeader.PerformLayout();
			this.grpPreparedBy.ResumeLayout(false);
			this.grpPreparedBy.PerformLayout();
			this.grpCoverText.ResumeLayout(false);
			this.grpCoverText.PerformLayout();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// The constructor assigns all of these through InitializeComponent, so InitControl and
		/// UpdateConfiguration can use them without null checks.
		/// </summary>
		private System.Windows.Forms.GroupBox grpPageHeader;
		private System.Windows.Forms.Label lblReportTitle;
		private RalleRa.DataTextBox txtReportTitle;
		private System.Windows.Forms.Label lblReportHeader;
		private RalleRa.DataTextBox txtReportHeader;
		private System.Windows.Forms.CheckBox chkPrintAsDraft;
		private System.Windows.Forms.CheckBox chkPrintPageNumbers;
		private System.Windows.Forms.GroupBox grpPreparedBy;
		private System.Windows.Forms.Label lblPreparedBy;
		private RalleRa.DataTextBox txtPreparedBy;
		private System.Windows.Forms.Label lblAddress;
		private RalleRa.DataTextBox txtAddressLine1;
		private RalleRa.DataTextBox txtAddressLine2;
		private System.Windows.Forms.Label lblPhone;
		private RalleRa.DataTextBox txtPhone;
		private System.Windows.Forms.GroupBox grpCoverText;
		private System.Windows.Forms.Label lblAlignment;
		private System.Windows.Forms.ComboBox cboAlignment;
		private System.Windows.Forms.Label lblCoverLines;
		private RalleRa.DataTextBox txtCoverLine1;
		private RalleRa.DataTextBox txtCoverLine2;
		private RalleRa.DataTextBox txtCoverLine3;
		private RalleRa.DataTextBox txtCoverLine4;
		private RalleRa.DataTextBox txtCoverLine5;
		private RalleRa.DataTextBox txtCoverLine6;
		#endregion

	}
}
