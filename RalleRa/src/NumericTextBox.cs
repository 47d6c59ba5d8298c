using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.ComponentModel.Design.Serialization;
using System.Resources;

namespace RalleRa
{
    /// <summary>
    /// Numeric Text Box validates that the user has entered a valid number, formats the number in the text box, can display error messages
    /// </summary>
	public class NumericTextBox : DataTextBox, System.ComponentModel.ISupportInitialize
	{      
        private System.ComponentModel.IContainer components;
        private decimal _max = 120;
        private decimal _min;
        private bool _displayErrorMessage = true;
        private int _decimalPlaces = 0;
        private string _errorMessage = "Please Enter A Valid Range";
        private bool _allowBlanks;
        private bool _thousandsSeperator = true;
        private decimal _defaultValue;
        private Color _foreColor;
        private decimal _lastGoodValue;
        private bool _initializing = false;
        private bool _hasMax = true;
        /* Color to use when the value is negative */
        private Color _negativeColor = Color.Red;
        private string _suffix = "";
        private string _prefix = "";
        private int _leftAlignPaddingSpaces = 5;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Designer generated init component
        /// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		#region Properties
        /// <summary>
        /// Number of Spaces to include before the Prefix
        /// </summary>
        [Category("Custom"), Description("Number of Spaces to include before the Prefix"), DefaultValue(5)]
        public int LeftAlignPaddingSpaces
        {
            get
            {
                return this._leftAlignPaddingSpaces;
            }
            set
            {
                this._leftAlignPaddingSpaces = value;
            }
        }

        /// <summary>
        /// Decimal places to diplay
        /// </summary>
		[Category("Custom"),Description("Decimal places to diplay"),DefaultValue(0)]
		public int DecimalPlaces
		{
			get
			{
				return this._decimalPlaces;
			}

			set
			{
				this._decimalPlaces = value;
				/* Don't touch the text propery untill all the other properties have been set */
				if (!this._initializing) 
				{
					this.Text = this.ToDecimal().ToString();
				}
			}
		}

        /// <summary>
        /// Show the thousands ',' seperator
        /// </summary>
        [Category("Custom"),Description("Show the thousands ',' seperator"),DefaultValue(true)]
        public bool ThousandsSeperator
        {
            get
            {
                return this._thousandsSeperator;
            }
            set
            {
                this._thousandsSeperator= value;
            }
        }

        /// <summary>
        /// Placed at the end of the text
        /// </summary>
        [Category("Custom"), Description("Placed at the end of the text"), DefaultValue("")]
        public string Suffix
        {
            get
            {
                return this._suffix;
            }

            set
            {
                this._suffix = value;
                /* Don't touch the text propery untill all the other properties have been set */
                if (!this._initializing) 
                {
                  this.Text = this.ToDecimal().ToString();
                }
            }
        }

        /// <summary>
        /// Placed at the beginning of the text
        /// </summary>
        [Category("Custom"), Description("Placed at the beginning of the text"), DefaultValue("")]
        public string Prefix
        {
            get
            {
                return this._prefix;
            }

            set
            {
                this._prefix = value;
                /* Don't touch the text propery untill all the other properties have been set */
                if (!this._initializing)
                {
                    this.Text = this.ToDecimal().ToString();
                }
            }
        }

        /// <summary>
        /// True to have the control check the MaxInclusive and MinInclusive values
        /// </summary>
        [Category("Custom"), Description("True to have the control check the MaxInclusive and MinInclusive values"), DefaultValue(true)]
        public bool HasMax
        {
            get
            {
                return this._hasMax;
            }

            set
            {
                this._hasMax = value;
            }
        }

        /// <summary>
        /// True to display the error message defined in DisplayMessage
        /// </summary>
        [Category("Custom"), Description("True to display the error message defined in DisplayMessage"), DefaultValue(true)]
        public bool DisplayErrorMessage
        {
            get
            {
                return this._displayErrorMessage;
            }

            set
            {
                this._displayErrorMessage= value;
            }
        }

        /// <summary>
        /// Error message to display 
        /// </summary>
        [Category("Custom"),Description("Error message to display "),DefaultValue("Please Enter A Valid Range")]
		public string ErrorMessage
		{
			get
			{
				return this._errorMessage;
			}
			set
			{
				this._errorMessage = value;
			}
		}
 
        /// <summary>
        /// Largest value allowed for the number
        /// </summary>
		[Category("Custom"), Description("Largest value allowed for the number"), DefaultValue(typeof(decimal),"120")]
        public decimal MaxInclusive
		{
			get
			{
				return this._max;
			}

			set
			{
				this._max = value;
			}
		}

        /// <summary>
        /// Smallest value allowed for the number
        /// </summary>
		[Category("Custom"), Description("Smallest value allowed for the number"), DefaultValue(typeof(decimal),"0")]
        public decimal MinInclusive
        {
			get
			{
				return this._min;
			}
			set
			{
				this._min= value;
			}
		}


		/// <summary>
		/// Gets or sets the current text in the TextBox.
		/// </summary>
		/// <value></value>
		/// <PermissionSet>
		/// 	<IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="UnmanagedCode"/>
		/// 	<IPermission class="System.Security.Permissions.UIPermission, mscorlib, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Window="AllWindows"/>
		/// </PermissionSet>
        
        [Bindable(true)]
		public override string Text
		{
            
			get
			{
              return base.Text;
			}
			set
			{
				// Caret position and length are taken before the text is replaced so the caret can
				// be shifted by one to follow an added or removed separator.
				int pos = this.SelectionStart;
				int currLen = this.TextLength;
				
				/* if this is a valid number */
				if(IsValid(value,false))
				{
					/* format the text and put it in the box */
					base.Text = FormatString(value);
					this._lastGoodValue = this.ToDecimal();

					/* Keep the cursor in the same position relative to inserting text */
					int newLen = this.TextLength;
					// A caret at the start stays where the base text setter leaves it.
					if(pos >0)
					{
						if(currLen>newLen) 
						{
							this.SelectionStart = pos - 1;
						}
						if(currLen == newLen)
						{
							this.SelectionStart = pos;
						}
						if(currLen < newLen)
						{
							this.SelectionStart = pos + 1;
						}
					}
				}
				else
				{
                    /* A bit of a hack check on assignment to make sure the min/max is right */
                    /* have to initialize the control before you want to check min/max otherwise you get a default value */
					base.Text = value;

					// The error flag is turned off around the call so a programmatic assignment
					// clamps the value without showing a message box.
					bool savedDisplayErrorMessage = this._displayErrorMessage;
					this._displayErrorMessage = false;
					/* fire the event to display the error message */
					this.OnLeave(EventArgs.Empty);
					this._displayErrorMessage = savedDisplayErrorMessage;
				}
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// Allows them to do ctrl-v and shift-ins 
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) 
		{
			// Pasted text is checked as the whole resulting string; an invalid result is swallowed
			// by returning true, so the paste never reaches the box.
			lock(this) 
			{
				/* ctrl-v or shift-insert */
				if(keyData == (Keys.V | Keys.Control) || keyData == (Keys.Insert | Keys.Shift)) 
				{
					/* Get the clipboard */
					System.Windows.Forms.IDataObject iData = System.Windows.Forms.Clipboard.GetDataObject();
                    /* Combine the string that is going to be entered */
                    string val = base.Text.Substring(0, this.SelectionStart) + (string)iData.GetData(System.Windows.Forms.DataFormats.Text) + base.Text.Substring(this.SelectionStart + this.SelectionLength);

					/* Check it out */
					if(!IsValid(val, true)) 
					{
						return true;
					}
				
				}
				
				return base.ProcessCmdKey(ref msg, keyData);
			}
		}
        

		/// <summary>
		/// Validate the text on leave
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLeave(EventArgs e) 
		{
			lock(this) 
			{
                /* If blank set to minimum */
                if (base.Text.Trim().Length== 0)
                {
                    // A blank box becomes the minimum, but never less than zero; with a minimum of
                    // -5 it becomes 0.
                    decimal v = Math.Max(0,this._min);
                    base.Text = this.FormatString(v.ToString());
                }

				/* IF we have an invalid number */
				if(!IsValid(base.Text,false))
				{
					decimal val = this.ToDecimal();
					/* Check the min and max */
					if (val >= this._max)
					{
						base.Text = this.FormatString(this._max.ToString());
						this._lastGoodValue = this._max;
					}
					else if (val <= this._min)
					{
						base.Text = this.FormatString(this._min.ToString());
						this._lastGoodValue = this._min;
					}
					/* Error message */
					else if (0<this._errorMessage.Trim().Length  && this._displayErrorMessage)
					{
                        // The message is built from the bounds, not from ErrorMessage, which only
                        // has to be non blank.
                        string msg = "Please enter a valid number between: "+ this._min.ToString()+" and "+this._max.ToString();
                        if (!this.DesignMode) {
                            MessageBox.Show(this,msg,"Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
                            // Focus is returned so the user stays in the box to correct the value.
                            this.Focus();
                        }
					}
					else 
					{
						/* use the last good val */
						base.Text = this.FormatString(this._lastGoodValue.ToString());
					}
				}
				else 
				{
					// we know the text is good, so save the value
					this._lastGoodValue = this.ToDecimal();
					// Format the text		
					base.Text = this.FormatString(base.Text);
				}

				base.OnLeave(e);
			}
		}
		#endregion

		#region Helper Methods
		/// <summary>
		/// Formats the string for display in the text box
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		private string FormatString(string s)
		{
			lock(this) 
			{
                // Separators, prefix, suffix and brackets are stripped first so the text parses as
                // a plain number.
                s = this.MakeNegativeAndReplaceSuffix(s);
				double v = 0;
				
				/* IF we are blank and this is an allow blank */
				/* OR we are NULL */
				if (s == null || "" == s || (string.Empty == s && !this._allowBlanks))
				{
					System.Diagnostics.Debug.Assert(this._min <= this._max,"Min must be less than max");
                    // An empty value becomes the minimum if positive, else zero when zero can be
                    // within range, else the maximum; with min -10 and max -2 it becomes -2.
                    if (this._min > 0) {
                        s= this._min.ToString();
                    }
                    else if (0 < this._max || !this._hasMax) {
                        s = "0";
                    }
                    else {
                        s = this._max.ToString();
                    }
                }

				try 
				{
					/* try to convert 's' to a double */
					v = double.Parse(s);
				}
				catch 
				{
					/* if we are *NOT* allow blanks fall through to return 0
					   otherwise return blank since we couldnt convert it 
					   guaranteeing an empty string is not going to go through */
					if(this._allowBlanks) 
					{
						// With blanks allowed an unparsable value shows empty; otherwise it falls
						// through and shows as zero.
						return "";								
					}
				}
			
				try 
				{
					StringBuilder f = null;
					/* show commas */
					if(this._thousandsSeperator)
					{
						f = new StringBuilder("#,0");
					}
					else 
					{
						f = new StringBuilder("0");
					}

					/*  Display decimals */
					if(0 < this._decimalPlaces) 
					{
						f.Append("."); // make the format a Integer format so it would be "0.00"
						for(int i = 0; i < this._decimalPlaces; ++i) 
						{
							f.Append("0");
						}
					}

                    if (v < 0)
                    {
                        this.ForeColor = this._negativeColor;
                    }
                    else
                    {
                        this.ForeColor = this._foreColor;
                    }
                    // The second section of a .NET custom format applies to negatives, so
                    // "#,0;(#,0)" shows -1234 as (1,234).
                    f.Append(";(" + f.ToString() + ")");
                                        
                    // A trailing space is always appended after the suffix.
                    s = this._prefix + v.ToString(f.ToString()) + this._suffix + " ";
                    if (this.TextAlign == HorizontalAlignment.Left) 
                    {
                        // With 5 padding spaces and prefix "$", 12 shows as "     $12 ".
                        s = s.PadLeft(s.Length + _leftAlignPaddingSpaces,' '); //Pad before the prefix when left aligned
                    }

                    return s;
                    
				} catch 
				{
					return "";
				}
			}
		}


        private string MakeNegativeAndReplaceSuffix(string val) 
        {
            lock (this) 
            {
                if (null != val && 0 < val.Length)
                {
                    //
                    // Remove the thousands separator and anything else we know about. Don't
                    // remove the decimals because somehow they need to stay.
                    //

                    val = val.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, "");
                    // Trim runs before the prefix and suffix are removed so the trailing space and
                    // left padding do not remain.
                    val = val.Trim();
                    if (0 < this._suffix.Length)
                    {
                        val = val.Replace(this._suffix, "");
                    }

                    if (0 < this._prefix.Length) 
                    {
                        val = val.Replace(this._prefix, "");
                    }

                    if (val.StartsWith("("))
                    {
                        // Cheap for if statements, split returns an array
                        // with one entry if the string is not found
                        if (2 == val.Split('(').Length && 2 == val.Split(')').Length)
                        {
                            val = val.Replace("(", "");
                            val = val.Replace(")", "");

                            // add the minus sign so we have a number
                            val = "-" + val;
                        }
                    }                    
                }
                return val;
            }        
        }

		/// <summary>
		/// This override prevents them from typing non-numeric chars.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			lock(this) 
			{
				
				char c = e.KeyChar;

				if(!char.IsControl(c))
				{
                    // Spaces are refused even though the formatted text itself holds spaces.
                    if (c.ToString() == " ") {
                        e.Handled = true;
                        return;
                    }

					/* Parse out the new text, put the cursor position in, and isnert the new text */
					string val = this.Text.Substring(0,this.SelectionStart) 
								+ c.ToString() 
								+ this.Text.Substring(this.SelectionStart + this.SelectionLength);

					/* If this isnt a valid number */
					if(!IsValid(val,true))
					{
						e.Handled = true;
					}
				}
				
				/* default OnKeyPress */
				base.OnKeyPress(e);
			}
		}

        /// <summary>
        /// Validates the string
        /// </summary>
        /// <param name="val"></param>
        /// <param name="user">T/F did the user enter the val or are we checking it</param>
        /// <returns></returns>
        private bool IsValid(string val, bool user) 
        {
            lock (this) 
            {
                bool v = true;
                if (null == val || val.Equals("") || val.Equals(string.Empty)) 
                {
                    return false;
                }

                if (user) 
                {
                    // A lone minus sign is allowed mid typing only when negatives are possible, so
                    // the user can start a negative number.
                    if (val.Equals("-") && this._min < 0 || val.Equals("-") && !this._hasMax) 
                    {
                        return v;
                    }

                    // A lone decimal point is allowed mid typing only when decimals are shown.
                    if (val.Equals(".") && 0 < _decimalPlaces) 
                    {
                        return v;
                    }
                }

                val = this.MakeNegativeAndReplaceSuffix(val);
                try
                {

                    decimal answer = 0;
                    if (decimal.TryParse(val, out answer))
                    {
                        // Range is checked only when HasMax is set and not during typing, so
                        // partial entries such as 1 on the way to 15 are not rejected.
                        if (this._hasMax && !user && (this._min > answer || this._max < answer))
                        {
                            v = false;
                        }
                    }
                    else {
                        v = false;
                    }
                    
                }
                catch
                {
                    v = false;
                }
                return v;
            }
        }

        /// <summary>
        /// Converts the int value of the text
        /// </summary>
        /// <returns></returns>
        public int ToInt32()
        {
            int retVal = 0;
            try
            {
                // Values outside the int range fall back to 0 through the caught exception.
                retVal = decimal.ToInt32(this.ToDecimal());
            }
            catch { }

            return retVal;
        }

        /// <summary>
        /// Converts text properties to a decimal
        /// </summary>
        /// <returns></returns>
        private decimal ToDecimal()
        {
            // Text that does not parse gives the default value.
            decimal d = this._defaultValue;
            /* NET for parsing the number if its in parens, to indicate its negative */
            bool isNegative = false;
            try
            {
                /* Remove formatting signs: the thousands separator, prefix and suffix, then $ and % */
                string text = this.MakeNegativeAndReplaceSuffix(this.Text);
                text = text.Replace("$", "");
                text = text.Replace("%", "");
                /* If we have either (in pairs or a minus sign its negative */
                if (0 <= text.IndexOf("(") && 0 < text.IndexOf(")") || 0 <= text.IndexOf("-")) 
                {
                    isNegative = true;
                }
                text = text.Replace("(", "");
                text = text.Replace(")", "");
                text = text.Replace("-", "");
                /* Convert to a decimal */
                d = decimal.Parse(text);
                /* Make it negative */
                if (isNegative) 
                {
                    d = Math.Abs(d) * -1;
                }
            }
            catch 
            {
            }          
            return d;
        }

        /// <summary>
        /// Converts the text to a double
        /// </summary>
        /// <returns></returns>
        public double ToDouble()
        {
            double retVal = 0;
            try
            {
                retVal = decimal.ToDouble(this.ToDecimal());
            }
            catch { }

            return retVal;
        }

        /// <summary>
        /// Converts the lastGoodValue of the text
        /// </summary>
        /// <returns></returns>
        public int LastGoodValueToInt32()
        {
            // Unlike ToInt32, this throws when the last good value is outside the int range.
            return decimal.ToInt32(this._lastGoodValue);
        }

        /// <summary>
        /// Sets the value in the control
        /// </summary>
        /// <param name="value"></param>
        public void SetValue(double value)
        {
            // The number's string form goes through the Text setter, so it is validated and
            // formatted there.
            this.Text = value.ToString();
        }

        /// <summary>
        /// Sets the value in the control
        /// </summary>
        /// <param name="value"></param>
        public void SetValue(decimal value)
        {
            this.Text = value.ToString();
        }

        /// <summary>
        /// Sets the value in the control
        /// </summary>
        /// <param name="value"></param>
        public void SetValue(int value)
        {
            this.Text = value.ToString();
        }

        /// <summary>
        /// Convert the _lastGoodValue to a decimal.  Use this method when saving the original format rounding
        /// </summary>
        /// <returns></returns>
        public decimal LastGoodValueToDecimal()
        {
            return this._lastGoodValue;
        }
		#endregion

        #region ISupportInitialize Members

        public NumericTextBox()
        {
            this.ResizeRedraw = false;
            // The colour at construction is kept as the non negative colour; the negative colour
            // starts the same, so negatives show no colour change until it is set.
            this._foreColor = this.ForeColor;
            this._negativeColor = this.ForeColor;
            // Numbers are right aligned by default; the left padding in FormatString applies only
            // when this is changed to Left.
            this.TextAlign = HorizontalAlignment.Right;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            if (this.SelectOnFocus)
            {
                this.SelectAll();
            }
        }

        public void BeginInit()
        {
            // While set, DecimalPlaces, Prefix and Suffix store their value without reformatting
            // the text.
            this._initializing = true;

        }

        public void EndInit()
        {
            this._initializing = false;
            // Reformats the text once every property set during initialization is in place.
            this.Text = this.ToDecimal().ToString();

        }

        #endregion
    }
}
