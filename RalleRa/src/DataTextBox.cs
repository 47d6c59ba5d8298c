/*
 * A TextBox subclass that turns off word wrap and, in multiline mode, can stop Enter and
 * Ctrl+Enter from adding line breaks. The Enter key can also move focus to the next control in tab
 * order. Three flags, set through designer-visible properties, control this; OnKeyPress reads the
 * two Enter-related ones on each keystroke.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Resources;

namespace RalleRa
{
	/// <summary>
	/// Data Text Box is a custom control derived from System.Windows.Forms.TextBox
	/// </summary>
	public class DataTextBox : System.Windows.Forms.TextBox
	{
		private System.ComponentModel.Container components = null;
        private bool _selectOnFocus = true;
        private bool _enterShiftsFocus = false;
        private bool _blockNewline = true;

        /// <summary>
        /// DataTextBox Constructor
        /// </summary>
		public DataTextBox()
		{
            // With wrapping off, long lines scroll sideways instead of breaking onto new lines
            // when Multiline is set.
            this.WordWrap = false;
        }

        /// <summary>
        /// If True Enter will move to the next control in the tab order
        /// </summary>
        [Category("Custom"), Description("If True Enter will move to the next control in the tab order"), DefaultValue(false)]
        public bool EnterShiftsFocus
        {
            get
            {
                return this._enterShiftsFocus;
            }
            set
            {
                this._enterShiftsFocus = value;
            }
        }

        /// <summary>
        /// If True Enter and Ctrl+Enter will not insert a carriage return
        /// </summary>
        [Category("Custom"), Description("If True Enter and Ctrl+Enter will not insert a carriage return"), DefaultValue(true)]
        public bool BlockNewline
        {
            get
            {
                return this._blockNewline;
            }
            set
            {
                this._blockNewline = value;
            }
        }

        /// <summary>
        /// Select the text in the control when it recieves focus
        /// </summary>
        [Category("Custom"), Description("Select the text in the control when it recieves focus"), DefaultValue(true)]
        public bool SelectOnFocus
        {
            get
            {
                return this._selectOnFocus;
            }
            set
            {
                this._selectOnFocus = value;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Outside multiline mode, or when blocking is off, every key is passed on unchanged.
            if (this.Multiline && this._blockNewline)
            {
                if (e.KeyChar == '\r')
                {
                    if (this._enterShiftsFocus)
                    {
                        Form f = this.FindForm();
                        if (f != null)
                        {
                            // Moves forward through controls that are tab stops, including nested
                            // ones, and wraps around after the last control.
                            f.SelectNextControl(this, true, true, true, true);
                        }
                    }

                    // The carriage return is dropped whether or not focus moved, so Enter never
                    // inserts a line here.
                    e.Handled = true;
                }
                else if (e.KeyChar == '\n')
                {
                    // Ctrl+Enter produces a line feed instead of a carriage return, so it is
                    // blocked too.
                    e.Handled = true;
                }
            }

            // The base is still called for handled keys, so KeyPress subscribers see suppressed
            // keys as well.
            base.OnKeyPress(e);
        }

        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// This is null until InitializeComponent has run.
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated INITIALIZE COMPONENT
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
