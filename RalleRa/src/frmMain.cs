using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CalcSets;
using CentricServices.Licensing;
using RalleRa.Licensing;
using RalleRa.Settings;

namespace RalleRa
{
	/// <summary>
	/// Main window. It sets up everything the screens read (reference data, configuration, client,
	/// one results object per calculation), shows one screen at a time in the content area chosen
	/// from the tree on the left, runs the reports, and holds the File and Help menus.
	/// </summary>
	public class frmMain : Form
	{
		#region Member variables

		private const string ClientFilter = "RalleRa Client Files (*.rcf)|*.rcf|All Files (*.*)|*.*";

		/// <summary>
		/// Tree captions of the reports, indexed by ReportSpec.eReportType (None has none).
		/// </summary>
		private static readonly string[] ReportNames = { "", "Lump Sum", "Pension vs. Lump Sum", "Pension Dimensions",
			"RMD", "Roth Conversion", "72(t)", "72(t) Spinoff", "Inflation" };

		private MenuStrip mnuMain;
		private ToolStripMenuItem mnuFile;
		private ToolStripSeparator mnuExitSeparator;
		private TreeView tvNavigation;
		private Panel pnlContent;
		private TreeNode m_IntroductionNode;
		private ctlReportViewer m_Viewer;
		/// <summary>
		/// The screen in the content area; it gets UpdateClient when left, saved or reported.
		/// </summary>
		private ctlBaseControl m_Shown;
		private List<ToolStripItem> m_RecentItems = new List<ToolStripItem>();

		#endregion

		public frmMain()
		{
			// Everything the screens read must exist before they are built.
			Globals.Reference = new ReferenceData();
			if (!Manager.ReadConfigurationFile())
				Globals.Configuration = new ConfigurationData();
			Manager.CreateNewClient();
			Globals.LSresults = new CalcLumpSumResults();
			Globals.INFresults = new CalcInflationResults();
			Globals.LSVPresults = new CalcLSVPresults();
			Globals.PDresults = new CalcPDresults();
			Globals.RMDresults = new CalcRMDresults();
			Globals.RCResults = new CalcRothResults();

			InitializeComponent();

			m_Viewer = new ctlReportViewer();
			m_Viewer.Dock = DockStyle.Fill;
			m_IntroductionNode = AddScreen(tvNavigation.Nodes, "Introduction", new ctlIntroduction());
			TreeNode group = tvNavigation.Nodes.Add("Inputs");
			AddScreen(group.Nodes, "Client", new ctlClient());
			AddScreen(group.Nodes, "Lump Sum", new ctlLumpSumRates());
			AddScreen(group.Nodes, "Lump Sum Distribution", new ctlLumpSumDistribution());
			AddScreen(group.Nodes, "Lump Sum vs. Pension", new ctlLSVPLumpSum());
			AddScreen(group.Nodes, "Lump Sum vs. Pension: Pension", new ctlLSVPPension());
			AddScreen(group.Nodes, "Pension Dimensions", new ctlPensionInfo());
			AddScreen(group.Nodes, "Pension Dimensions: Life Insurance", new ctlPDLifeInsurance());
			AddScreen(group.Nodes, "RMD / 72(t) General Data", new ctlRMDGeneralData());
			AddScreen(group.Nodes, "RMD / 72(t) Income Tax", new ctlRMDIncomeTax());
			AddScreen(group.Nodes, "RMD / 72(t) Options", new ctlRMDOptions());
			AddScreen(group.Nodes, "Roth Conversion", new ctlRCAccountValues());
			AddScreen(group.Nodes, "Roth Conversion Schedule", new ctlRCSchedule());
			AddScreen(group.Nodes, "Inflation", new ctlInflation());
			group = tvNavigation.Nodes.Add("Settings");
			AddScreen(group.Nodes, "Display Options", new ctlDisplayOptions());
			AddScreen(group.Nodes, "Cover Logo", new ctlCoverLogo());
			AddScreen(group.Nodes, "Report Text", new ctlReportText());
			group = tvNavigation.Nodes.Add("Reports");
			for (int i = 1; i < ReportNames.Length; i++)
				group.Nodes.Add(ReportNames[i]).Tag = (ReportSpec.eReportType)i;
			tvNavigation.ExpandAll();

			if (Globals.Configuration.FullScreenAtStart)
				WindowState = FormWindowState.Maximized;
			UpdateTitle();
		}

		#region Layout

		private void InitializeComponent()
		{
			this.mnuMain = new MenuStrip();
			this.tvNavigation = new TreeView();
			this.pnlContent = new Panel();

			this.mnuFile = new ToolStripMenuItem("&File");
			this.mnuFile.DropDownItems.Add("&New", null, new EventHandler(this.mnuNew_Click));
			this.mnuFile.DropDownItems.Add("&Open...", null, new EventHandler(this.mnuOpen_Click));
			this.mnuFile.DropDownItems.Add("&Save", null, new EventHandler(this.mnuSave_Click));
			this.mnuFile.DropDownItems.Add("Save &As...", null, new EventHandler(this.mnuSaveAs_Click));
			this.mnuFile.DropDownItems.Add("&Import silverSignal File...", null, new EventHandler(this.mnuImport_Click));
			this.mnuExitSeparator = new ToolStripSeparator();
			this.mnuFile.DropDownItems.Add(this.mnuExitSeparator);
			this.mnuFile.DropDownItems.Add("E&xit", null, delegate { Close(); });
			this.mnuFile.DropDownOpening += new EventHandler(this.mnuFile_DropDownOpening);

			ToolStripMenuItem mnuHelp = new ToolStripMenuItem("&Help");
			mnuHelp.DropDownItems.Add("&Help", null, new EventHandler(this.mnuHelp_Click));
			mnuHelp.DropDownItems.Add("&Check for Updates", null, delegate { LicensingManager.CheckForUpdates(this, true); });
			mnuHelp.DropDownItems.Add("&Register...", null, new EventHandler(this.mnuRegister_Click));
			mnuHelp.DropDownItems.Add("&About", null, new EventHandler(this.mnuAbout_Click));
			this.mnuMain.Items.AddRange(new ToolStripItem[] { this.mnuFile, mnuHelp });
			// 
			// tvNavigation
			// 
			this.tvNavigation.Dock = DockStyle.Left;
			this.tvNavigation.HideSelection = false;
			this.tvNavigation.Width = 200;
			this.tvNavigation.AfterSelect += new TreeViewEventHandler(this.tvNavigation_AfterSelect);
			// 
			// pnlContent
			// 
			this.pnlContent.Dock = DockStyle.Fill;
			this.pnlContent.BackColor = Color.White;
			// 
			// frmMain
			// 
			this.ClientSize = new Size(880, 640);
			this.Controls.Add(this.pnlContent);
			this.Controls.Add(this.tvNavigation);
			this.Controls.Add(this.mnuMain);
			this.MainMenuStrip = this.mnuMain;
			this.Name = "frmMain";
			this.StartPosition = FormStartPosition.CenterScreen;
		}

		#endregion
		#region Properties

		/// <summary>
		/// True while the user drags the window's size; RalleRa.TableLayoutPanel skips its font
		/// scaling and painting meanwhile.
		/// </summary>
		public bool SizeMode { get; private set; }

		#endregion
		#region Screens

		/// <summary>
		/// Adds a tree node for a screen, which gets its caption here once.
		/// </summary>
		private TreeNode AddScreen(TreeNodeCollection nodes, string caption, ctlBaseControl screen)
		{
			screen.InitControl(caption);
			screen.Dock = DockStyle.Fill;
			screen.ModalDialogEvent += new BaseControlEvent(this.Screen_ModalDialogEvent);
			TreeNode node = nodes.Add(caption, caption);
			node.Tag = screen;
			return node;
		}

		/// <summary>
		/// Shows the screen with this caption by selecting its tree node; only screen nodes have
		/// a name to find.
		/// </summary>
		public void ShowScreen(string caption)
		{
			tvNavigation.SelectedNode = tvNavigation.Nodes.Find(caption, true)[0];
		}

		/// <summary>
		/// Leaves the shown screen and shows another. Binding is not an edit, so it leaves the
		/// client's modified flag as it was.
		/// </summary>
		private void ShowControl(ctlBaseControl screen)
		{
			if (m_Shown != null)
			{
				m_Shown.UpdateClient();
				if (m_Shown is ctlDisplayOptions || m_Shown is ctlCoverLogo || m_Shown is ctlReportText)
				{
					m_Shown.UpdateConfiguration();
					Manager.WriteConfigurationFile();
				}
			}
			m_Shown = screen;
			pnlContent.Controls.Clear();
			pnlContent.Controls.Add(screen);

			// Settings screens load the configuration in InitControl, which may have changed since.
			if (screen is ctlDisplayOptions || screen is ctlCoverLogo || screen is ctlReportText)
				screen.InitControl(screen.ControlCaption);
			bool modified = Globals.Client.FileModified;
			screen.BindData();
			Globals.Client.FileModified = modified;
		}

		private void tvNavigation_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (e.Node.Tag is ctlBaseControl)
				ShowControl((ctlBaseControl)e.Node.Tag);
			else if (e.Node.Tag is ReportSpec.eReportType)
				RunReport((ReportSpec.eReportType)e.Node.Tag);
		}

		private void Screen_ModalDialogEvent(object sender, BaseControlEventArgs e)
		{
			if (e.ModalDialogStatus == BaseControlEventArgs.BaseControlStatusType.ConfigurationUpdate)
				Manager.WriteConfigurationFile();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			tvNavigation.SelectedNode = Globals.Configuration.IntroductionAtStart ? m_IntroductionNode : tvNavigation.Nodes[1].Nodes[0];
		}

		protected override void OnResizeBegin(EventArgs e)
		{
			SizeMode = true;
			base.OnResizeBegin(e);
		}

		protected override void OnResizeEnd(EventArgs e)
		{
			SizeMode = false;
			base.OnResizeEnd(e);
		}

		#endregion
		#region Reports

		/// <summary>
		/// Runs one report: the shown screen's values go to the client, the report's calculation
		/// runs, and the report viewer shows the document or why there is none.
		/// </summary>
		public void RunReport(ReportSpec.eReportType type)
		{
			ShowControl(m_Viewer);
			Cursor = Cursors.WaitCursor;
			try
			{
				if (!Calculate(type))
				{
					m_Viewer.BindDocumentError("The " + ReportNames[(int)type] + " calculation failed.");
				}
				else
				{
					Globals.ActiveReportSpec = new ReportSpec(type, "");
					// Every report begins with its cover, which gets no header or page number.
					Globals.ActiveReportSpec.HasCoverPage = true;
					m_Viewer.BindDocument(Globals.ActiveReportSpec.GenerateDocument(), type);
				}
			}
			catch (Exception ex)
			{
				Manager.LogError(ex, "frmMain::RunReport", EventLogEntryType.Error);
				m_Viewer.BindDocumentError("The " + ReportNames[(int)type] + " report could not be made: " + ex.GetBaseException().Message);
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// The calculation behind a report; RMD, 72(t) and the spinoff share one.
		/// </summary>
		private bool Calculate(ReportSpec.eReportType type)
		{
			switch (type)
			{
				case ReportSpec.eReportType.Lump:
					return Globals.LSresults.BindAndCalculate(Globals.Client);
				case ReportSpec.eReportType.LumpVsPension:
					return Globals.LSVPresults.BindAndCalculate(Globals.Client);
				case ReportSpec.eReportType.PD:
					return Globals.PDresults.BindAndCalculate(Globals.Client);
				case ReportSpec.eReportType.Roth:
					return Globals.RCResults.BindAndCalculate(Globals.Client);
				case ReportSpec.eReportType.Inflation:
					return Globals.INFresults.BindAndCalculate(Globals.Client);
				default:
					return Globals.RMDresults.BindAndCalculate(Globals.Client);
			}
		}

		#endregion
		#region Client file

		/// <summary>
		/// Writes the client to this path and makes it the client's file.
		/// </summary>
		public bool SaveClient(string path)
		{
			m_Shown.UpdateClient();
			Globals.Client.FileName = path;
			bool success = Manager.WriteClientFile();
			if (success)
				AddRecentFile(path);
			else
				MessageBox.Show(this, "Unable to save " + path, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			UpdateTitle();
			return success;
		}

		/// <summary>
		/// Reads a client file (asking for its password when it has one); on failure a new client
		/// takes its place.
		/// </summary>
		public bool OpenClient(string path)
		{
			bool success = Manager.ReadClientFile(path, this);
			if (success)
				AddRecentFile(path);
			else
				MessageBox.Show(this, "Unable to open " + path, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			ClientReplaced();
			return success;
		}

		/// <summary>
		/// Shows the new client: the shown screen is bound again at once so that leaving it does not
		/// write the old client's values into the new one; a report of the old client is closed.
		/// </summary>
		private void ClientReplaced()
		{
			if (m_Shown == m_Viewer)
				tvNavigation.SelectedNode = m_IntroductionNode;
			else if (m_Shown != null)
				m_Shown.BindData();
			Globals.Client.FileModified = false;
			UpdateTitle();
		}

		private void UpdateTitle()
		{
			Text = Application.ProductName + " - " + (Globals.Client.FileIsNew ? "Untitled" : Globals.Client.FileName);
		}

		/// <summary>
		/// Offers to save a modified client; false when the user cancels.
		/// </summary>
		private bool PromptSave()
		{
			if (m_Shown != null)
				m_Shown.UpdateClient();
			if (!Globals.Client.FileModified)
				return true;
			DialogResult result = MessageBox.Show(this, "Save changes to the client file?", Application.ProductName,
				MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (result == DialogResult.Yes)
				return Globals.Client.FileIsNew ? SaveClientAs() : SaveClient(Globals.Client.FileName);
			return result == DialogResult.No;
		}

		private bool SaveClientAs()
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = ClientFilter;
			return dialog.ShowDialog(this) == DialogResult.OK && SaveClient(dialog.FileName);
		}

		private void mnuNew_Click(object sender, EventArgs e)
		{
			if (!PromptSave())
				return;
			Manager.CreateNewClient();
			ClientReplaced();
		}

		private void mnuOpen_Click(object sender, EventArgs e)
		{
			if (!PromptSave())
				return;
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = ClientFilter;
			if (dialog.ShowDialog(this) == DialogResult.OK)
				OpenClient(dialog.FileName);
		}

		private void mnuSave_Click(object sender, EventArgs e)
		{
			if (Globals.Client.FileIsNew)
				SaveClientAs();
			else
				SaveClient(Globals.Client.FileName);
		}

		private void mnuSaveAs_Click(object sender, EventArgs e)
		{
			SaveClientAs();
		}

		/// <summary>
		/// Takes the contacts of a silverSignal file into a new, unsaved client.
		/// </summary>
		private void mnuImport_Click(object sender, EventArgs e)
		{
			if (!PromptSave())
				return;
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "silverSignal Files (*.dsg)|*.dsg|All Files (*.*)|*.*";
			if (dialog.ShowDialog(this) != DialogResult.OK)
				return;
			bool success = Manager.ReadSilverFile(this, dialog.FileName);
			if (!success)
				MessageBox.Show(this, "Unable to import " + dialog.FileName, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			ClientReplaced();
			Globals.Client.FileModified = success;
		}

		#endregion
		#region Recent files

		/// <summary>
		/// Puts the path first in the configuration's recent files and keeps them.
		/// </summary>
		private void AddRecentFile(string path)
		{
			Globals.Configuration.AddRecentFile(path);
			Manager.WriteConfigurationFile();
		}

		/// <summary>
		/// Lists the recent files above Exit when the configuration shows them.
		/// </summary>
		private void mnuFile_DropDownOpening(object sender, EventArgs e)
		{
			foreach (ToolStripItem item in m_RecentItems)
				mnuFile.DropDownItems.Remove(item);
			m_RecentItems.Clear();
			if (!Globals.Configuration.MRUactive || Globals.Configuration.MRUfiles.Count == 0)
				return;
			m_RecentItems.Add(new ToolStripSeparator());
			for (int i = 0; i < Globals.Configuration.MRUfiles.Count && i < Globals.Configuration.MRUcount; i++)
			{
				string path = Globals.Configuration.MRUfiles[i];
				m_RecentItems.Add(new ToolStripMenuItem((i + 1) + " " + path, null, delegate { if (PromptSave()) OpenClient(path); }));
			}
			int index = mnuFile.DropDownItems.IndexOf(mnuExitSeparator);
			for (int i = 0; i < m_RecentItems.Count; i++)
				mnuFile.DropDownItems.Insert(index + i, m_RecentItems[i]);
		}

		#endregion
		#region Help

		private void mnuHelp_Click(object sender, EventArgs e)
		{
			if (File.Exists(Manager.HelpFilePath))
				Help.ShowHelp(this, Manager.HelpFilePath);
			else
				MessageBox.Show(this, "The help file is missing: " + Manager.HelpFilePath, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void mnuRegister_Click(object sender, EventArgs e)
		{
			using (ActivationRegistrationForm form = new ActivationRegistrationForm(LicensingManager.AssemblyContext))
				form.ShowDialog(this);
		}

		private void mnuAbout_Click(object sender, EventArgs e)
		{
			MessageBox.Show(this, Application.ProductName + " " + Application.ProductVersion + "\n" + Manager.Copyright +
				"\nBuilt " + Manager.RetrieveLinkerTimestamp(), "About " + Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		#endregion

		/// <summary>
		/// Offers to save a modified client, then keeps the settings.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (!PromptSave())
			{
				e.Cancel = true;
				return;
			}
			m_Shown.UpdateConfiguration();
			Manager.WriteConfigurationFile();
			base.OnFormClosing(e);
		}
	}
}
