/*
 * Settings page where the user picks a logo image and a picture size mode, previews both in a
 * picture box, and writes them back to the report customization in the global configuration. The
 * constructor binds the size-mode combo. InitControl then loads the stored image and mode into the
 * preview. The browse and clear buttons and the combo change only the preview. UpdateConfiguration
 * copies the preview's image, or null once it is cleared, back into the configuration.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using CalcSets;


namespace RalleRa.Settings
{
	public class ctlCoverLogo : ctlBaseControl
	{
		public ctlCoverLogo()
		{
			this.InitializeComponent();
			
            // Items are text/mode pairs. DisplayMember "Key" shows the text, and ValueMember
            // "Value" lets InitControl select by PictureBoxSizeMode. SetImage and the combo
            // handler cast SelectedItem to this exact pair type.
            List<KeyValuePair<string, PictureBoxSizeMode> > list = new List<KeyValuePair<string, PictureBoxSizeMode> >();
            list.Add(new KeyValuePair<string, PictureBoxSizeMode > ("Normal", PictureBoxSizeMode.Normal) );
            list.Add(new KeyValuePair<string, PictureBoxSizeMode>("Center Image", PictureBoxSizeMode.CenterImage));
            list.Add(new KeyValuePair<string, PictureBoxSizeMode>("Stretch Image", PictureBoxSizeMode.StretchImage));
            list.Add(new KeyValuePair<string, PictureBoxSizeMode>("Zoom", PictureBoxSizeMode.Zoom));

             cboSizeMode.DataSource = list;
            cboSizeMode.DisplayMember = "Key";
            cboSizeMode.ValueMember = "Value";

		}

		/// <summary>
		/// Empty until InitControl supplies the caption.
		/// </summary>
		string m_Caption = "";

		#region ctlBaseControl overrides
		
		public override string ControlCaption
		{
			get { return m_Caption; }
		}
		
        #endregion

		#region Base implemetation
		public override void InitControl(string Caption)
		{
			m_Caption = Caption;

			// With no stored image nothing is loaded, so the preview stays empty.
			if (Globals.Configuration.ReportCustomization.ReportImageGet() != null)
			{
                // SetImage first applies the combo's current mode. The next two lines then replace
                // it with the stored alignment and select the matching combo item.
                SetImage(Globals.Configuration.ReportCustomization.ReportImageGet());
                pbLogo.SizeMode = Globals.Configuration.ReportCustomization.PictureAlignment;
                cboSizeMode.SelectedValue = Globals.Configuration.ReportCustomization.PictureAlignment;
			}

		}
		

		/// <summary>
		/// The alignment is stored only together with an image. Saving a cleared preview stores a
		/// null image and leaves the previously saved alignment as it was.
		/// </summary>
		public override void UpdateConfiguration()
		{
			if (pbLogo.Image != null)
			{
                Globals.Configuration.ReportCustomization.ReportImageSet(pbLogo.Image);
                Globals.Configuration.ReportCustomization.PictureAlignment = pbLogo.SizeMode;
			}
			else
			{
                Globals.Configuration.ReportCustomization.ReportImageSet(null);
			}
}

		#endregion

		#region  Private Methods
		/// <summary>
		/// The size mode comes from the combo selection. Any exception is
		/// swallowed, which leaves the previous image in place.
		/// </summary>
		private void SetImage(System.Drawing.Image image)
		{

			// The mode is set before the image so the image is first drawn in the selected mode.
			try
			{
				if (cboSizeMode.SelectedItem != null)
					pbLogo.SizeMode = ((KeyValuePair<string, PictureBoxSizeMode>)cboSizeMode.SelectedItem).Value;
				pbLogo.Image = image;
			}
			catch
			{
			}
		}
		#endregion
     

		#region Miscellaneous

		//returns the enum values with their description, if any is defined
		private List<KeyValuePair<string, PictureBoxSizeMode>> GetList(Type enumType)
		{

			// Names and values are paired by index, which relies on Enum.GetNames and
			// Enum.GetValues returning members in the same order. The cast below requires enumType
			// to be PictureBoxSizeMode.
			string[] names = Enum.GetNames(enumType);
			Array values = Enum.GetValues(enumType);
			List<KeyValuePair<string, PictureBoxSizeMode>> items = new List<KeyValuePair<string, PictureBoxSizeMode> >();

			for (int i = 0; i < names.GetLength(0); i++)
			{
				MemberInfo[] memInfo = enumType.GetMember(names[i]);
				string description = names[i];

				// A member with a DescriptionAttribute is labelled with its description; otherwise
				// its own name is used.
				if (memInfo != null && memInfo.Length > 0)
				{
					DescriptionAttribute[] attributes = (DescriptionAttribute[])memInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
					if (attributes != null && attributes.Length > 0)
						//Pull out the description value
						description = attributes[0].Description;
				}
				//Return the text and value in an item as a custom type specified in the KeyValuePair constructor
				items.Add(new KeyValuePair<string,PictureBoxSizeMode>(description, (PictureBoxSizeMode)values.GetValue(i)));
			}
			return items;

		}
		#endregion

		private void _useDefaultButton_Click(object sender, EventArgs e)
		{
			// Only the preview is cleared; the next UpdateConfiguration stores a null image.
			pbLogo.Image = null;
		}

		private void _browseForImageButton_Click(object sender, EventArgs e)
		{
           
            try
            {
                // The first entry lists four extensions and matches FilterIndex 1, since filter
                // indexes start at 1.
                string filter = " Image Files (*.jpg;*.png;*.gif;*.bmp;)|*.jpg;*.png;*.gif;*.bmp"
                    + "|All Files (*.*)|*.*";


                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "Graphics File";
                openFileDialog.AddExtension = true;
                openFileDialog.CheckFileExists = true;
                openFileDialog.CheckPathExists = true;
                openFileDialog.DefaultExt = ".jpg";
                openFileDialog.FilterIndex = 1;
                openFileDialog.Filter = filter;
                openFileDialog.ValidateNames = false;
                openFileDialog.AddExtension = true;


                if (DialogResult.OK == openFileDialog.ShowDialog(this))
                {
                    try
                    {
                        // A file that cannot be decoded as an image throws here and shows the
                        // message instead of changing the preview. Image.FromFile keeps the file
                        // open while the image is in use.
                        SetImage(System.Drawing.Image.FromFile(openFileDialog.FileName));
                    }
                    catch
                    {
                        MessageBox.Show("Unable To Load Image");
                    }
                }
            }
            catch
            {
                //invalid file name - ignored
            }
		}



        /// <summary>
        /// Keeps the preview's mode in step with the combo. The choice is saved only through
        /// UpdateConfiguration, and only when an image is present.
        /// </summary>
        private void cboSizeMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSizeMode.SelectedItem != null)
            {
                pbLogo.SizeMode = ((KeyValuePair<string, PictureBoxSizeMode>)cboSizeMode.SelectedItem).Value;
            }
        }


		#region Designer
		
		private System.ComponentModel.IContainer components;

		//Control overried dispose to clean up the component list
		protected override void Dispose(bool disposing)
		{
			// The designer components are disposed only on an explicit Dispose, not from a
			// finalizer.
			if (disposing && components != null) 
			{
					components.Dispose();
			}
			base.Dispose(disposing);
		}
			
		private void InitializeComponent()
		{
            this._browseForImageButton = new DevComponents.DotNetBar.ButtonX();
            this._useDefaultButton = new DevComponents.DotNetBar.ButtonX();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.lblMode = new System.Windows.Forms.Label();
            this.cboSizeMode = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // _browseForImageButton
            // 
            this._browseForImageButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._browseForImageButton.Location = new System.Drawing.Point(6, 199);
            this._browseForImageButton.Name = "_browseForImageButton";
            this._browseForImageButton.Size = new System.Drawing.Size(82, 23);
            this._browseForImageButton.TabIndex = 20;
            this._browseForImageButton.Text = "Browse";
            this._browseForImageButton.Click += new System.EventHandler(this._browseForImageButton_Click);
            // 
            // _useDefaultButton
            // 
            this._useDefaultButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._useDefaultButton.Location = new System.Drawing.Point(94, 199);
            this._useDefaultButton.Name = "_useDefaultButton";
            this._useDefaultButton.Size = new System.Drawing.Size(82, 23);
            this._useDefaultButton.TabIndex = 21;
            this._useDefaultButton.Text = "Clear Logo";
            this._useDefaultButton.Click += new System.EventHandler(this._useDefaultButton_Click);
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLogo.Location = new System.Drawing.Point(6, 4);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(448, 176);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogo.TabIndex = 22;
            this.pbLogo.TabStop = false;
            // 
            // lblMode
            // 
            this.lblMode.AutoSize = true;
            this.lblMode.Location = new System.Drawing.Point(258, 204);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(59, 13);
            this.lblMode.TabIndex = 23;
            this.lblMode.Text = "Size mode:";
            // 
            // cboSizeMode
            // 
            this.cboSizeMode.FormattingEnabled = true;
            this.cboSizeMode.Location = new System.Drawing.Point(320, 201);
            this.cboSizeMode.Name = "cboSizeMode";
            this.cboSizeMode.Size = new System.Drawing.Size(134, 21);
            this.cboSizeMode.TabIndex = 24;
            this.cboSizeMode.SelectedIndexChanged += new System.EventHandler(this.cboSizeMode_SelectedIndexChanged);
            // 
            // ctlCoverLogo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cboSizeMode);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this._browseForImageButton);
            this.Controls.Add(this._useDefaultButton);
            this.Controls.Add(this.pbLogo);
            this._controlHelp.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "ctlCoverLogo";
            this._controlHelp.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(473, 321);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}


        private DevComponents.DotNetBar.ButtonX _browseForImageButton;
        private DevComponents.DotNetBar.ButtonX _useDefaultButton;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.ComboBox cboSizeMode;
		#endregion

	}
}
