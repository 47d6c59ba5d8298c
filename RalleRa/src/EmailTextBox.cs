using System;
using System.Windows.Forms;

namespace RalleRa
{
    /// <summary>
    /// This control assures only valid characters are entered (including .,@) and can check
    /// that the text has the form of an e-mail address
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.TextBox))]
    public sealed class EmailTextBox : System.Windows.Forms.TextBox
    {
        #region MyClassConstruction
        //create object that can be used as a mutex, since we can't use "this"
        private static Type GetClassType()
        {
            return typeof(EmailTextBox);
        }
        private object _mutex;

        /// <summary>
        /// Only letters, digits, '.', '@', '-' and '_' survive typing; OnTextChanged drops every
        /// other character.
        /// </summary>
        private readonly string ValidChars = "." + "@" + "abcdefghijklmnopqrstuvwxyz" +
            "ABCDEFGHIJKLMNOPQRSTUVWXYZ" + "0123456789-_";

        private string _errorText = "Email must be in the form 'someone@someserver.com'";

        public EmailTextBox()
        {
            //override some of the default settings for this control
            this.MaxLength = 100;
        }
        #endregion MyClassConstruction

        #region Public Functions
        public bool IsValid
        {
            get
            {
                bool bRetVal = true;
                try
                {
                    lock (this.GetLockObject())
                    {
                        int AtCount = 0;
                        int PeriodCount = 0;
                        for (int i = 0; i < this.TextLength; i++)
                        {
                            if ('@' == this.Text[i])
                            {
                                AtCount++;
                            }
                            if (0 < AtCount)
                            {
                                if ('.' == this.Text[i])
                                {
                                    PeriodCount++;
                                }
                            }
                        }
                        int AtLocation = Text.IndexOf('@');
                        int PeriodLocation = Text.LastIndexOf('.');

                        if ((1 != AtCount) || (0 == PeriodCount) || (0 > AtLocation) ||
                            (0 > PeriodLocation) || (AtLocation > PeriodLocation) ||
                            Text.StartsWith(".") || Text.StartsWith("@") ||
                            Text.EndsWith(".") || Text.EndsWith("@"))
                            bRetVal = false;
                    }
                }
                catch
                {
                    // Any exception while checking counts as invalid.
                    bRetVal = false;
                }
                return bRetVal;
            }
        }
        #endregion Public Functions

        #region Private Functions
        /// <summary>
        /// This checks the parameter to see if it matches any of the valid characters
        /// </summary>
        /// <param name="c">Character to test</param>
        /// <returns>True if the char is valid</returns>
        private bool IsValidChar(char c)
        {
            bool bRetVal = false;
            try
            {
                //go through the list of valid characters and see if the passed character matches
                for (int i = 0; i < ValidChars.Length; i++)
                {
                    if (c == ValidChars[i])
                    {
                        bRetVal = true;
                        break;
                    }
                }
            }
            catch
            {
                bRetVal = false;
            }

            return bRetVal;
        }

        #endregion Private Functions

        #region Properties
        public string ErrorText
        {
            get
            {
                string sRetVal = "";
                lock (this.GetLockObject())
                {
                    sRetVal = _errorText;
                }
                return sRetVal;
            }
            set
            {
                lock (this.GetLockObject())
                {
                    // A null value is stored as an empty string, so the getter never returns null.
                    if (null == value)
                        _errorText = "";
                    else
                        _errorText = value;
                }
            }
        }

        /// <summary>
        /// This overrides the max length in case someone changes it in the designer
        /// to a value higher than we want - if out of bounds, we set to min or max bounds
        /// </summary>
        public override int MaxLength
        {
            get
            {
                return base.MaxLength;
            }
            set
            {
                //we need to catch an exception in case some bad value made
                //it into the core TextBox code
                try
                {
                    // Values are clamped to 0..255, so 300 becomes 255 and -5 becomes 0.
                    if (0 > value)
                        base.MaxLength = 0;
                    else if (255 < value)
                        base.MaxLength = 255;
                    else
                        base.MaxLength = value;
                }
                catch { }
            }
        }
        #endregion Properties

        #region Event Handling
        //override OnTextChanged so we can enforce valid input - modifying input afterwards
        //is possible, but restricting during typing is much less painful for the user
        protected override void OnTextChanged(EventArgs e)
        {
            try
            {
                int selStart = this.SelectionStart;
                string sCleanEmail = "";
                // Seeded with a non-separator so that a leading '.' or '@' is kept here; IsValid
                // rejects it later.
                char cLast = 'a';
                //boiler plate removal time
                for (int i = 0; i < this.TextLength; i++)
                {
                    char c = this.Text[i];
                    //if this is an invalid character we're going to remove it from
                    //the text's original position
                    if (!IsValidChar(c))
                    {
                        // The caret moves left once for each removed character before it. For
                        // example, "ab#c" with the caret at 3 becomes "abc" with the caret at 2.
                        if (selStart > i)
                            selStart--;
                    }
                    //if this is a . or @ character directly following a kept . or @
                    //then we will exclude it
                    else if (('.' == c)|| '@' == c)
                    {
                        // In a run of separators only the first is kept, so "a.@b" becomes "a.b"
                        // and loses its '@'.
                        if (('.' == cLast) || '@' == cLast)
                        {
                            if (selStart > i)
                                selStart--;
                        }
                        else
                        {
                            sCleanEmail += c;
                            cLast = c;
                        }
                    }
                    else
                    {
                        sCleanEmail += c;
                        cLast = c;
                    }
                }

                if (selStart < 0)
                    selStart = 0;
                // Setting Text re-enters this handler, but the cleaned text has nothing left to
                // remove, so the second pass leaves it unchanged.
                this.Text = sCleanEmail;
                this.SelectionStart = selStart;
            }
            catch
            {
            }
            // Called after cleaning so that TextChanged subscribers see the filtered text.
            base.OnTextChanged(e);
        }

        #endregion Event Handling

        #region InitializeComponent
        /// <summary>
        /// Initialize the control
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // EmailTextBox
            //
            this.MaxLength = 100;
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent

        #region Privates
        private object GetLockObject()
        {
            // The lock object is created lazily, and only the first exchange stores one, so every
            // caller locks on the same instance.
            System.Threading.Interlocked.CompareExchange(ref _mutex,
                new object(), null);
            return _mutex;
        }
        #endregion
    }


}
