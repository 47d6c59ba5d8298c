using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace RalleRa
{
    /// <summary>
    /// TableLayoutPanel with auto-stretch abilities to fit to client area
    /// </summary>
    public class TableLayoutPanel : System.Windows.Forms.TableLayoutPanel, ISupportInitialize
    {
        #region Internal Enums

        enum Win32
        {
            WM_KEYDOWN = 0x100,
            WM_ACTIVATE = 0x6,
            WM_PAINT = 0x0F,
            WM_NCPAINT = 0x85,
            WM_DRAWITEM = 0x2B,
            WM_ERASEBACKGROUND = 0x14,
            WM_SIZING = 0x0214,
            WM_ENTERSIZEMOVE = 0x0231,
            WM_EXITSIZEMOVE = 0x0232,
            WM_SYSCOMMAND = 0x0112,
            SC_SIZE = 0xF000
        }

        const int WM_ENTERSIZEMOVE = 0x0231;
        const int WM_EXITSIZEMOVE = 0x0232;

        #endregion

        #region DLL Imports

        [DllImport("user32.dll", SetLastError = true)]
        static extern int LockWindowUpdate(Int32 hwndLock);

        #endregion

        #region Member Declarations
        bool _isStretched = false;
        Size _originalSize;
        float _columnWidth = 0f;
        float _rowHeight = 0f;
        float _stretchFontSize = 9.75f;          // To hold the default size of 9.75f font
        bool _initializing = false;

        /// <summary>
        /// Keeps track of what the original control's font sizes were
        /// </summary>
        Dictionary<Control, Font> _originalFont = new Dictionary<Control, Font>();

        /// <summary>
        /// To track if the form needs to be resized before painting
        /// </summary>
        bool _needsResizing = false;

        /// <summary>
        /// The minimum height at which the contents need to be shown
        /// else a vertical scrollbar will be shown
        /// </summary>        
        int _minimumHeight = 0;
        #endregion

        #region Public Properties
        /// <summary>
        /// Minimum Height value at which the Table will start to scroll vertically
        /// </summary>
        [Description("Minimum Height to determine whether or not to show a verticle scrollbar"),
        DefaultValue(0),
        Category("Custom")]
        public int MinimumHeight
        {
            get { return _minimumHeight; }
            set { _minimumHeight = value; }
        }
        #endregion
    
        #region Contructors
        public TableLayoutPanel()
        {
            // Painting goes to an off-screen buffer, and background erasing is done inside
            // WM_PAINT instead of as a separate step.
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            DoubleBuffered = true;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Calculates the maximum font size that could be used on this control without losing any of its contents
        /// </summary>
        /// <param name="c">The child control to stretch</param>
        /// <param name="cellWidth">The width of a cell in the table</param>
        /// <param name="cellHeight">The height of a cell in the table</param>
        /// <param name="columnSpan">The number of columns this control spans</param>
        /// <param name="rowSpan">The number or rows this control spans</param>
        /// <returns></returns>
        float CalculateMaxFontSize(Control c, float cellWidth, float cellHeight, int columnSpan, int rowSpan)
        {
            // Starts from the font size recorded in EndInit when there is one, otherwise from the
            // current size. Empty text returns that size unchanged.
            float max = c.Font.Size;
            try
            {
                if (_originalFont.ContainsKey(c))
                {
                    max = _originalFont[c].Size;
                }
                if (0 < c.Text.Length)
                {
                    Graphics g = this.CreateGraphics();
                    SizeF sizef = g.MeasureString(c.Text, new Font(c.Font.Name, max, c.Font.Style));

                    if ((sizef.Height < (cellHeight * rowSpan)) && (sizef.Width < (cellWidth * columnSpan)))
                    {
                        bool notfinished = true;
                        // Grows in 0.25-point steps until the measured text exceeds the spanned
                        // cells in either direction, and that first oversized value is returned.
                        // Example: for one 100x20 cell, if 10.0 fits and 10.25 measures 21 high,
                        // the result is 10.25.
                        while (notfinished)
                        {
                            max += 0.25f;

                            sizef = g.MeasureString(c.Text, new Font(c.Font.Name, max, c.Font.Style));
                            if ((sizef.Height > (cellHeight * rowSpan)) || (sizef.Width > (cellWidth * columnSpan)))
                            {
                                notfinished = false;
                                break;
                            }
                        }
                    }
                }
             }
            catch
            {

            }
            return max;
        
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // OnResize does nothing while the panel is hidden, so its font logic is run again once
            // the panel becomes visible.
            base.OnVisibleChanged(e);

            if (Visible)
            {
                OnResize(e);
            }
        }

        /// <summary>
        /// Returns the SizeMode from the calling FrmMain form
        /// </summary>
        /// <returns></returns>
        bool GetSizeMode()
        {
            // Returns false unless the panel sits on a frmMain whose SizeMode is true. While it is
            // true, all stretch and font logic is bypassed and WndProc drops the listed paint
            // messages.
            bool sizeMode = false;                  // return the size mode behaviour
            Form callingForm = FindForm();
            if (callingForm != null)
            {
                if(callingForm is frmMain)
                    sizeMode = ((frmMain)callingForm).SizeMode;
            }

            return sizeMode;
        }
              

        /// <summary>
        /// Handles the resizing of this TableLayoutPanel control
        /// </summary>
        /// <param name="eventargs"></param>        
        protected override void OnResize(EventArgs eventargs)
        {
            try
            {
                if (Visible)
                {                
                    // Font changes are skipped between BeginInit and EndInit, and whenever
                    // frmMain's SizeMode is on.
                    if (!_initializing && !GetSizeMode())
                    {
                        if (_isStretched)
                        {
                            // Records that fonts changed while stretched, so the first resize
                            // after unstretching resets them once.
                            _needsResizing = true;

                            // True only when the panel has grown in both dimensions past the size
                            // recorded in EndInit; shrinking in either dimension takes the else
                            // branch.
                            if ((Height > _originalSize.Height) && (Width > _originalSize.Width))
                            {
                                ResetFontSize(CalculateFontSize());
                            }
                            else
                            {   
                                // This handles the scaling down of the form during resizing and resets fonts etc
                                ResetOriginalControlFontSize();
                            }
                        }
                        else
                        {

                            if (_needsResizing)
                            {
                                ResetOriginalControlFontSize();
                                _needsResizing = false;
                            }
                        }
                    }
                }
                // Runs after the font changes. Any exception, including one from base.OnResize, is
                // swallowed.
                base.OnResize(eventargs);
            }
            catch 
            {

            }
        }

        /// <summary>
        /// Resets the Font's Size of all the controls in this TableLayoutPanel
        /// </summary>
        /// <param name="newFontSize"></param>
        void ResetFontSize(float newFontSize)
        {
            try
            {
                // Only direct children are set; controls nested deeper change only if they inherit
                // their font.
                for (int indx = 0; indx < Controls.Count; indx++)
                {
                    // Controls already at the target size are skipped, so no new Font object is
                    // created for them and no relayout is triggered.
                    if (Controls[indx].Font.Size != newFontSize)
                    {
                        Controls[indx].Font = new Font(Controls[indx].Font.Name, newFontSize, Controls[indx].Font.Style);
                    }
                }
            }
            catch 
            {
               
            }

        }



        /// <summary>
        /// Resets the controls to their original font size
        /// </summary>
        void ResetOriginalControlFontSize()
        {
            try
            {
               ResetFontSize(CalculateFontSize());
            }
            catch 
            {

            }

        }

        /// <summary>
        /// Calculates the appropriate Font Size based on the sccreen resolution
        /// </summary>
        /// <returns></returns>
        float CalculateFontSize()
        {
            float fontSize = 9.75f;
            try
            {
                // Use the screen working area for the width and height
                Rectangle workAreaRect = Screen.FromControl(this).WorkingArea;
                int screenWidth = workAreaRect.Width;
                int screenHeight = Screen.FromControl(this).WorkingArea.Height;      // the screen height

                // Get the DPI
                Graphics grp = CreateGraphics();

                float dpiX = grp.DpiX;
                
                try
                {
                    grp.Dispose();
                }
                catch
                {
                }
                

                // Check if SmartPlanner Form is available
                if (FindForm() != null)
                {
                    Form smartPlannerForm = FindForm();     // the SmartPlanner form
                    screenWidth = smartPlannerForm.Width;
                    screenHeight = smartPlannerForm.Height;
                }

                // Calculate the aspect ratio
                if (screenWidth > screenHeight)
                {
                    // Landscape mode
                    if (screenWidth < 1024 || dpiX > 100)
                    {
                        //800x600, higher than 100 DPI
                        fontSize = 8.25f;
                    }
                    else
                    {
                        fontSize = 9.75f;
                    }
                }
                else
                {
                    // Portrait Mode
                    if (screenHeight < 1024 || dpiX > 100)
                    {
                        //600x800, higher than 100 DPI
                        fontSize = 8.25f;
                    }
                    else
                    {
                        fontSize = 9.75f;
                    }
                }
            }
            catch 
            {
            }

            // 9.75 is returned if anything above throws.
            return fontSize;
        }

        /// <summary>
        /// Whether or not this table layout panel is stretchable to fit into the client area
        /// </summary>
        /// <param name="stretch"></param>
        public void Stretch(bool stretch)
        {
           try
           {
                if (!GetSizeMode())
                {
                    // Set even when the requested state already holds, so a later resize while
                    // unstretched resets the fonts.
                    _needsResizing = true;

                    if (stretch)
                    {
                        if (!_isStretched)
                        {
                            SuspendLayout();
                            for (int i = 0; i < ColumnCount; i++)
                            {
                                ColumnStyle cs = ColumnStyles[i];
                                if (cs.SizeType == SizeType.Absolute)
                                {
                                    // Absolute widths become percentages of the total summed in
                                    // EndInit. Widths 100 and 300 give a _columnWidth of 400, so
                                    // they become 25% and 75%. Before EndInit _columnWidth is 0,
                                    // and this float division gives Infinity instead of throwing.
                                    cs.Width = cs.Width / _columnWidth * 100f;
                                    cs.SizeType = SizeType.Percent;
                                }
                            }

                            // Set before ResumeLayout and OnResize so the resize sees the
                            // stretched state.
                            _isStretched = stretch;
                            ResumeLayout();

                            OnResize(EventArgs.Empty);
                        }
                    }
                    else
                    {
                        if (_isStretched)
                        {
                            SuspendLayout();
                            for (int i = 0; i < ColumnCount; i++)
                            {
                                ColumnStyle cs = ColumnStyles[i];
                                if (cs.SizeType == SizeType.Percent)
                                {
                                    // Reverses the conversion above: 25% of 400 gives back 100.
                                    // The round trip is exact only while _columnWidth is
                                    // unchanged.
                                    cs.Width = cs.Width / 100f * _columnWidth;
                                    cs.SizeType = SizeType.Absolute;
                                }
                            }

                            _isStretched = stretch;
                            ResumeLayout();
                            OnResize(EventArgs.Empty);
                        }
                    }

                
                }
            }
            catch 
            {

            }
        }

        /// <summary>
        /// Overrides WndProc
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {
                case (int)Win32.WM_ERASEBACKGROUND:
                case (int)Win32.WM_DRAWITEM:
                case (int)Win32.WM_NCPAINT:
                    {
                        // While SizeMode is on, these messages return without reaching
                        // base.WndProc, so the default erase, owner-draw and non-client paint
                        // handling is skipped.
                        if (GetSizeMode())
                            return;
                        
                        break;
                    }

                default:
                    break;
            }
            base.WndProc(ref m);
        }
          
        #endregion

        #region ISupportInitialize Members

        /// <summary>
        /// Marks the beginning of form initialization
        /// </summary>
        public void BeginInit()
        {
            // Holds off the font logic in OnResize until EndInit has recorded the original sizes.
            _initializing = true;
        }

        /// <summary>
        /// Marks the end of form initialization
        /// </summary>
        public void EndInit()
        {
            try
            {
                // Find the original font size for all labels
                for (int indx = 0; indx < Controls.Count; indx++)
                {
                    // Only controls with text are recorded. The clone is a separate Font object,
                    // so later font replacement on the control does not change the stored one.
                    if (0 < Controls[indx].Text.Length && !_originalFont.ContainsKey(Controls[indx]))
                    {
                        _originalFont.Add(Controls[indx], (Font)Controls[indx].Font.Clone());
                    }
                }

                // This size is the baseline for the "grown in both dimensions" test in OnResize.
                _originalSize = Size;

                // Sums the ColumnStyle widths whatever their SizeType. The fields are added to
                // rather than reset, so a second EndInit doubles them. With no columns, the panel
                // width is used instead.
                for (int i = 0; i < ColumnCount; i++)
                    _columnWidth = _columnWidth + ColumnStyles[i].Width;
                if (ColumnCount == 0)
                    _columnWidth = _originalSize.Width;

                for (int i = 0; i < RowCount; i++)
                    _rowHeight = _rowHeight + RowStyles[i].Height;
                if (RowCount == 0)
                    _rowHeight = _originalSize.Height;

                _stretchFontSize = CalculateFontSize();
                
            }
            catch 
            {
            }

            // Sits outside the try so initialization always ends, even if recording the sizes
            // failed.
            _initializing = false;
        }
        #endregion
    }

    
}
