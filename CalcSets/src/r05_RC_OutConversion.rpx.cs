/*
 * Hosts the conversion subreport in the detail band and adds a bookmark each time that band
 * formats.
 */
using System;
using System.ComponentModel;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;


namespace CalcSets
{
	/// <summary>
	/// Summary description for r05_RC_OutConversion.
	/// </summary>
	public partial class r05_RC_OutConversion : DataDynamics.ActiveReports.ActiveReport
	{
		public r05_RC_OutConversion()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
            Detail.Format += new EventHandler(Detail_Format);
            // Runs after InitializeReport, which is what gives the SubReport field a value.
            SubReport.Report = new r05_RC_sr_OutConversion();
        }
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            this.Sections[0].AddBookmark("Conversion (Gross)");

        }

    }
}
