using System;
using System.Windows.Forms;
using RalleRa.Licensing;

namespace RalleRa
{
	/// <summary>
	/// The program's start: the licence check, then the main window.
	/// </summary>
	static class Program
	{
		/// <summary>
		/// Starts the main window only when the licence start check lets the user in.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();

			LicensingManager.Init();
			frmMain form = new frmMain();
			if (!LicensingManager.CheckStartup(form, false))
				return;

			if (CalcSets.Globals.Configuration.CheckForUpdatesAtStart)
				LicensingManager.BeginCheckForUpdates();
			form.Shown += delegate { LicensingManager.SuccessfulStartupHappened(form); };
			Application.Run(form);
		}
	}
}
