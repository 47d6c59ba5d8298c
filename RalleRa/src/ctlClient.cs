/*
 * BindData copies the client fields from Globals.Client into the inputs, and UpdateClient copies
 * them back, one field per input. Every input's change event, wired up in InitializeComponent,
 * runs SetFileModified. That handler only ever sets Globals.Client.FileModified to true and never
 * clears it. Text, check and selection changes made in code also raise these events, so BindData
 * itself sets the flag whenever a stored value differs from what an input already shows. A caller
 * that needs an unmodified state must therefore clear the flag after binding.
 */
using System;
using System.Windows.Forms;
using CalcSets;

namespace RalleRa
{
	/// <summary>
	/// Panel for the client's two individuals (name, birth date, gender, e-mail), marital status,
	/// cover name and date, and the file password, read from and written to Globals.Client.
	/// </summary>
	public class ctlClient : ctlBaseControl
	{
		public ctlClient()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Kept from InitControl and returned by ControlCaption.
		/// </summary>
		string m_Caption = "";

		#region control implementation

		public override string ControlCaption
		{
			get { return m_Caption; }
		}

		/// <summary>
		/// Stores only the caption. The inputs are filled later by BindData, so until then they
		/// show their designer defaults.
		/// </summary>
		public override void InitControl(string Caption)
		{
			m_Caption = Caption;
		}

		public override void BindData()
		{
			ClientData client = Globals.Client;
			txtFirstName1.Text = client.Person1.FirstName;
			txtLastName1.Text = client.Person1.LastName;
			dtpBirthDate1.Value = client.Person1.BirthDate;
			// The gender list is ordered by code (Male 0, Female 1), so a code of -1 selects none.
			cboGender1.SelectedIndex = client.Person1.GenderCode;
			txtEmail1.Text = client.Person1.Email;
			txtFirstName2.Text = client.Person2.FirstName;
			txtLastName2.Text = client.Person2.LastName;
			dtpBirthDate2.Value = client.Person2.BirthDate;
			cboGender2.SelectedIndex = client.Person2.GenderCode;
			txtEmail2.Text = client.Person2.Email;
			// Setting Checked raises CheckedChanged only when the value actually changes. The same
			// holds for the text and selection setters above, so binding a client whose values
			// match the current inputs leaves FileModified untouched.
			chkMarried.Checked = client.Married;
			txtCoverName.Text = client.CoverName;
			chkUseAlternateReportDate.Checked = client.UseAlternateReportDate;
			dtpCoverPageDate.Value = client.CoverPageDate;
			txtPassword.Text = client.Password;
		}

		/// <summary>
		/// Writes the inputs back; each age is worked out from its birth date as of today.
		/// </summary>
		public override void UpdateClient()
		{
			ClientData client = Globals.Client;
			client.Person1.FirstName = txtFirstName1.Text;
			client.Person1.LastName = txtLastName1.Text;
			client.Person1.BirthDate = dtpBirthDate1.Value;
			// Reads the birth date stored on the line above, so it must stay after that
			// assignment, or Age would come from the old date.
			client.Person1.Age = DateTimeCalc.Age(client.Person1.BirthDate);
			// With no selection, SelectedIndex is -1 and is stored as GenderCode -1. BindData maps
			// that back to no selection, so the round trip keeps the empty choice.
			client.Person1.GenderCode = cboGender1.SelectedIndex;
			client.Person1.Email = txtEmail1.Text;
			client.Person2.FirstName = txtFirstName2.Text;
			client.Person2.LastName = txtLastName2.Text;
			client.Person2.BirthDate = dtpBirthDate2.Value;
			client.Person2.Age = DateTimeCalc.Age(client.Person2.BirthDate);
			client.Person2.GenderCode = cboGender2.SelectedIndex;
			client.Person2.Email = txtEmail2.Text;
			client.Married = chkMarried.Checked;
			client.CoverName = txtCoverName.Text;
			client.UseAlternateReportDate = chkUseAlternateReportDate.Checked;
			client.CoverPageDate = dtpCoverPageDate.Value;
			client.Password = txtPassword.Text;
		}

		/// <summary>
		/// Shared by every input as its change handler. The sender and event arguments are ignored.
		/// </summary>
		private void SetFileModified(object sender, EventArgs e)
		{
			Globals.Client.FileModified = true;
		}

		#endregion

		#region Non Trival Code
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.GroupBox grpIndividuals;
		private System.Windows.Forms.Label lblIndividual1;
		private System.Windows.Forms.Label lblIndividual2;
		private System.Windows.Forms.Label lblFirstName;
		private System.Windows.Forms.Label lblLastName;
		private System.Windows.Forms.Label lblBirthDate;
		private System.Windows.Forms.Label lblGender;
		private System.Windows.Forms.Label lblEmail;
		private DataTextBox txtFirstName1;
		private DataTextBox txtLastName1;
		/// <summary>
		/// Date inputs show MM/dd/yyyy and raise ValueChanged into SetFileModified like the text
		/// inputs do.
		/// </summary>
		private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpBirthDate1;
		private System.Windows.Forms.ComboBox cboGender1;
		private EmailTextBox txtEmail1;
		private DataTextBox txtFirstName2;
		private DataTextBox txtLastName2;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpBirthDate2;
		private System.Windows.Forms.ComboBox cboGender2;
		private EmailTextBox txtEmail2;
		private System.Windows.Forms.GroupBox grpClientFile;
		private System.Windows.Forms.Label lblCoverName;
		private DataTextBox txtCoverName;
		private System.Windows.Forms.Label lblPassword;
		/// <summary>
		/// Shows '*' for each character, but BindData and UpdateClient pass the text through
		/// unchanged.
		/// </summary>
		private DataTextBox txtPassword;
		private System.Windows.Forms.CheckBox chkMarried;
		private System.Windows.Forms.CheckBox chkUseAlternateReportDate;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpCoverPageDate;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpIndividuals = new System.Windows.Forms.GroupBox();
			this.lblIndividual1 = new System.Windows.Forms.Label();
			this.lblIndividual2 = new System.Windows.Forms.Label();
			this.lblFirstName = new System.Windows.Forms.Label();
			this.lblLastName = new System.Windows.Forms.Label();
			this.lblBirthDate = new System.Windows.Forms.Label();
			this.lblGender = new System.Windows.Forms.Label();
			this.lblEmail = new System.Windows.Forms.Label();
			this.txtFirstName1 = new DataTextBox();
			this.txtLastName1 = new DataTextBox();
			this.dtpBirthDate1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.cboGender1 = new System.Windows.Forms.ComboBox();
			this.txtEmail1 = new EmailTextBox();
			this.txtFirstName2 = new DataTextBox();
			this.txtLastName2 = new DataTextBox();
			this.dtpBirthDate2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.cboGender2 = new System.Windows.Forms.ComboBox();
			this.txtEmail2 = new EmailTextBox();
			this.grpClientFile = new System.Windows.Forms.GroupBox();
			this.lblCoverName = new System.Windows.Forms.Label();
			this.txtCoverName = new DataTextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtPassword = new DataTextBox();
			this.chkMarried = new System.Windows.Forms.CheckBox();
			this.chkUseAlternateReportDate = new System.Windows.Forms.CheckBox();
			this.dtpCoverPageDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.grpIndividuals.SuspendLayout();
			this.grpClientFile.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpIndividuals
			// 
			this.grpIndividuals.Controls.Add(this.lblIndividual1);
			this.grpIndividuals.Controls.Add(this.lblIndividual2);
			this.grpIndividuals.Controls.Add(this.lblFirstName);
			this.grpIndividuals.Controls.Add(this.lblLastName);
			this.grpIndividuals.Controls.Add(this.lblBirthDate);
			this.grpIndividuals.Controls.Add(this.lblGender);
			this.grpIndividuals.Controls.Add(this.lblEmail);
			this.grpIndividuals.Controls.Add(this.txtFirstName1);
			this.grpIndividuals.Controls.Add(this.txtLastName1);
			this.grpIndividuals.Controls.Add(this.dtpBirthDate1);
			this.grpIndividuals.Controls.Add(this.cboGender1);
			this.grpIndividuals.Controls.Add(this.txtEmail1);
			this.grpIndividuals.Controls.Add(this.txtFirstName2);
			this.grpIndividuals.Controls.Add(this.txtLastName2);
			this.grpIndividuals.Controls.Add(this.dtpBirthDate2);
			this.grpIndividuals.Controls.Add(this.cboGender2);
			this.grpIndividuals.Controls.Add(this.txtEmail2);
			this.grpIndividuals.Location = new System.Drawing.Point(3, 3);
			this.grpIndividuals.Name = "grpIndividuals";
			this.grpIndividuals.Size = new System.Drawing.Size(420, 156);
			this.grpIndividuals.TabIndex = 0;
			this.grpIndividuals.TabStop = false;
			this.grpIndividuals.Text = "Individuals";
			// 
			// lblIndividual1
			// 
			this.lblIndividual1.Location = new System.Drawing.Point(100, 16);
			this.lblIndividual1.Name = "lblIndividual1";
			this.lblIndividual1.Size = new System.Drawing.Size(150, 16);
			this.lblIndividual1.Text = "Individual 1";
			// 
			// lblIndividual2
			// 
			this.lblIndividual2.Location = new System.Drawing.Point(260, 16);
			this.lblIndividual2.Name = "lblIndividual2";
			this.lblIndividual2.Size = new System.Drawing.Size(150, 16);
			this.lblIndividual2.Text = "Individual 2";
			// 
			// lblFirstName
			// 
			this.lblFirstName.Location = new System.Drawing.Point(10, 37);
			this.lblFirstName.Name = "lblFirstName";
			this.lblFirstName.Size = new System.Drawing.Size(88, 16);
			this.lblFirstName.Text = "First Name";
			// 
			// lblLastName
			// 
			this.lblLastName.Location = new System.Drawing.Point(10, 60);
			this.lblLastName.Name = "lblLastName";
			this.lblLastName.Size = new System.Drawing.Size(88, 16);
			this.lblLastName.Text = "Last Name";
			// 
			// lblBirthDate
			// 
			this.lblBirthDate.Location = new System.Drawing.Point(10, 83);
			this.lblBirthDate.Name = "lblBirthDate";
			this.lblBirthDate.Size = new System.Drawing.Size(88, 16);
			this.lblBirthDate.Text = "Birth Date";
			// 
			// lblGender
			// 
			this.lblGender.Location = new System.Drawing.Point(10, 106);
			this.lblGender.Name = "lblGender";
			this.lblGender.Size = new System.Drawing.Size(88, 16);
			this.lblGender.Text = "Gender";
			// 
			// lblEmail
			// 
			this.lblEmail.Location = new System.Drawing.Point(10, 129);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(88, 16);
			this.lblEmail.Text = "E-mail";
			// 
			// txtFirstName1
			// 
			this.txtFirstName1.Location = new System.Drawing.Point(100, 34);
			this.txtFirstName1.Name = "txtFirstName1";
			this.txtFirstName1.Size = new System.Drawing.Size(150, 20);
			this.txtFirstName1.TabIndex = 0;
			this.txtFirstName1.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtLastName1
			// 
			this.txtLastName1.Location = new System.Drawing.Point(100, 57);
			this.txtLastName1.Name = "txtLastName1";
			this.txtLastName1.Size = new System.Drawing.Size(150, 20);
			this.txtLastName1.TabIndex = 1;
			this.txtLastName1.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// dtpBirthDate1
			// 
			this.dtpBirthDate1.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dtpBirthDate1.ButtonDropDown.Visible = true;
			this.dtpBirthDate1.CustomFormat = "MM/dd/yyyy";
			this.dtpBirthDate1.Location = new System.Drawing.Point(100, 80);
			this.dtpBirthDate1.Name = "dtpBirthDate1";
			this.dtpBirthDate1.Size = new System.Drawing.Size(100, 20);
			this.dtpBirthDate1.TabIndex = 2;
			this.dtpBirthDate1.ValueChanged += new System.EventHandler(this.SetFileModified);
			// 
			// cboGender1
			// 
			this.cboGender1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGender1.Items.AddRange(new object[] { "Male", "Female" });
			this.cboGender1.Location = new System.Drawing.Point(100, 103);
			this.cboGender1.Name = "cboGender1";
			this.cboGender1.Size = new System.Drawing.Size(100, 21);
			this.cboGender1.TabIndex = 3;
			this.cboGender1.SelectedIndexChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtEmail1
			// 
			this.txtEmail1.Location = new System.Drawing.Point(100, 126);
			this.txtEmail1.Name = "txtEmail1";
			this.txtEmail1.Size = new System.Drawing.Size(150, 20);
			this.txtEmail1.TabIndex = 4;
			this.txtEmail1.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtFirstName2
			// 
			this.txtFirstName2.Location = new System.Drawing.Point(260, 34);
			this.txtFirstName2.Name = "txtFirstName2";
			this.txtFirstName2.Size = new System.Drawing.Size(150, 20);
			this.txtFirstName2.TabIndex = 5;
			this.txtFirstName2.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtLastName2
			// 
			this.txtLastName2.Location = new System.Drawing.Point(260, 57);
			this.txtLastName2.Name = "txtLastName2";
			this.txtLastName2.Size = new System.Drawing.Size(150, 20);
			this.txtLastName2.TabIndex = 6;
			this.txtLastName2.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// dtpBirthDate2
			// 
			this.dtpBirthDate2.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dtpBirthDate2.ButtonDropDown.Visible = true;
			this.dtpBirthDate2.CustomFormat = "MM/dd/yyyy";
			this.dtpBirthDate2.Location = new System.Drawing.Point(260, 80);
			this.dtpBirthDate2.Name = "dtpBirthDate2";
			this.dtpBirthDate2.Size = new System.Drawing.Size(100, 20);
			this.dtpBirthDate2.TabIndex = 7;
			this.dtpBirthDate2.ValueChanged += new System.EventHandler(this.SetFileModified);
			// 
			// cboGender2
			// 
			this.cboGender2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGender2.Items.AddRange(new object[] { "Male", "Female" });
			this.cboGender2.Location = new System.Drawing.Point(260, 103);
			this.cboGender2.Name = "cboGender2";
			this.cboGender2.Size = new System.Drawing.Size(100, 21);
			this.cboGender2.TabIndex = 8;
			this.cboGender2.SelectedIndexChanged += new System.EventHandler(this.SetFileModified);
			// 
			// txtEmail2
			// 
			this.txtEmail2.Location = new System.Drawing.Point(260, 126);
			this.txtEmail2.Name = "txtEmail2";
			this.txtEmail2.Size = new System.Drawing.Size(150, 20);
			this.txtEmail2.TabIndex = 9;
			this.txtEmail2.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// grpClientFile
			// 
			this.grpClientFile.Controls.Add(this.lblCoverName);
			this.grpClientFile.Controls.Add(this.txtCoverName);
			this.grpClientFile.Controls.Add(this.lblPassword);
			this.grpClientFile.Controls.Add(this.txtPassword);
			this.grpClientFile.Controls.Add(this.chkMarried);
			this.grpClientFile.Controls.Add(this.chkUseAlternateReportDate);
			this.grpClientFile.Controls.Add(this.dtpCoverPageDate);
			this.grpClientFile.Location = new System.Drawing.Point(3, 165);
			this.grpClientFile.Name = "grpClientFile";
			this.grpClientFile.Size = new System.Drawing.Size(420, 96);
			this.grpClientFile.TabIndex = 1;
			this.grpClientFile.TabStop = false;
			this.grpClientFile.Text = "Client File";
			// 
			// lblCoverName
			// 
			this.lblCoverName.Location = new System.Drawing.Point(10, 22);
			this.lblCoverName.Name = "lblCoverName";
			this.lblCoverName.Size = new System.Drawing.Size(88, 16);
			this.lblCoverName.Text = "Cover Name";
			// 
			// txtCoverName
			// 
			this.txtCoverName.Location = new System.Drawing.Point(100, 19);
			this.txtCoverName.Name = "txtCoverName";
			this.txtCoverName.Size = new System.Drawing.Size(310, 20);
			this.txtCoverName.TabIndex = 0;
			this.txtCoverName.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(10, 45);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(88, 16);
			this.lblPassword.Text = "File Password";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(100, 42);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(150, 20);
			this.txtPassword.TabIndex = 1;
			this.txtPassword.TextChanged += new System.EventHandler(this.SetFileModified);
			// 
			// chkMarried
			// 
			this.chkMarried.Location = new System.Drawing.Point(260, 42);
			this.chkMarried.Name = "chkMarried";
			this.chkMarried.Size = new System.Drawing.Size(150, 20);
			this.chkMarried.TabIndex = 2;
			this.chkMarried.Text = "Married";
			this.chkMarried.CheckedChanged += new System.EventHandler(this.SetFileModified);
			// 
			// chkUseAlternateReportDate
			// 
			this.chkUseAlternateReportDate.Location = new System.Drawing.Point(100, 66);
			this.chkUseAlternateReportDate.Name = "chkUseAlternateReportDate";
			this.chkUseAlternateReportDate.Size = new System.Drawing.Size(150, 20);
			this.chkUseAlternateReportDate.TabIndex = 3;
			this.chkUseAlternateReportDate.Text = "Alternate report date";
			this.chkUseAlternateReportDate.CheckedChanged += new System.EventHandler(this.SetFileModified);
			// 
			// dtpCoverPageDate
			// 
			this.dtpCoverPageDate.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dtpCoverPageDate.ButtonDropDown.Visible = true;
			this.dtpCoverPageDate.CustomFormat = "MM/dd/yyyy";
			this.dtpCoverPageDate.Location = new System.Drawing.Point(260, 66);
			this.dtpCoverPageDate.Name = "dtpCoverPageDate";
			this.dtpCoverPageDate.Size = new System.Drawing.Size(100, 20);
			this.dtpCoverPageDate.TabIndex = 4;
			this.dtpCoverPageDate.ValueChanged += new System.EventHandler(this.SetFileModified);
			// 
			// ctlClient
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.grpIndividuals);
			this.Controls.Add(this.grpClientFile);
			this._controlHelp.SetHelpKeyword(this, "");
			this._controlHelp.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
			this.Name = "ctlClient";
			this._controlHelp.SetShowHelp(this, true);
			this.Size = new System.Drawing.Size(430, 270);
			this.grpIndividuals.ResumeLayout(false);
			this.grpIndividuals.PerformLayout();
			this.grpClientFile.ResumeLayout(false);
			this.grpClientFile.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
