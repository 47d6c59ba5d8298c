/*
 * Loads the launch and recent-file options from the shared CalcSets.Globals.Configuration into
 * this settings page's check boxes and spinner, and writes them back. InitControl must run first
 * to fill the controls and store the caption that ControlCaption returns.
 */
using System.Windows.Forms;

namespace RalleRa.Settings
{
    public partial class ctlDisplayOptions : ctlBaseControl
    {
        public ctlDisplayOptions()
        {
            InitializeComponent();
        }

        private string m_Caption = "";

        public override string ControlCaption
        {
            get
            {
                return m_Caption;
            }
        }

        public override void InitControl(string Caption)
        {
            m_Caption = Caption;
            chkCheckForUpdates.Checked = CalcSets.Globals.Configuration.CheckForUpdatesAtStart;
            chkFullScreen.Checked = CalcSets.Globals.Configuration.FullScreenAtStart;
            chkShowIntroPage.Checked = CalcSets.Globals.Configuration.IntroductionAtStart;
            chkShowMRU.Checked = CalcSets.Globals.Configuration.MRUactive;
            // The stored count must lie within the spinner's range of 1 to 10, or setting Value
            // throws.
            MRUsize.Value = CalcSets.Globals.Configuration.MRUcount;
        }

        public override void UpdateConfiguration()
        {
            try
            {
                CalcSets.Globals.Configuration.CheckForUpdatesAtStart = chkCheckForUpdates.Checked;
                CalcSets.Globals.Configuration.FullScreenAtStart = chkFullScreen.Checked;
                CalcSets.Globals.Configuration.IntroductionAtStart = chkShowIntroPage.Checked;
                CalcSets.Globals.Configuration.MRUactive = chkShowMRU.Checked;
                // The cast keeps the integer part of the spinner's decimal value.
                CalcSets.Globals.Configuration.MRUcount = (int)MRUsize.Value;
            }
            catch
            {
                // Settings assigned before a failing line stay changed.
                MessageBox.Show("Error saving display customization values", 
                    Application.ProductName, 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
