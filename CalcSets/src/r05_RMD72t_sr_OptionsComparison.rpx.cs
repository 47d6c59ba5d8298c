/*
 * Binds the subreport to the income options table from the global RMD results when it starts,
 * hides the beneficiary headings when there is no beneficiary name, and forces whole-number
 * formatting onto numeric detail boxes each time a row is formatted.
 */
using System;
using System.ComponentModel;
using System.Linq;

using System.Data.OleDb;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r05_RMD72t_sr_OptionsComparison.
	/// </summary>
	public partial class r05_RMD72t_sr_OptionsComparison : DataDynamics.ActiveReports.ActiveReport
	{
		public r05_RMD72t_sr_OptionsComparison()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();

            ReportStart += new EventHandler(Report_Start);
            Detail.Format += new EventHandler(Detail_Format);

        }

        #region Report Events
        private void Report_Start(object sender, EventArgs eArgs)
        {


            // The table is read when the report starts, not when it is built, so it reflects the
            // global results at run time.
            this.DataSource = null;
            this.DataSource = Globals.RMDresults.IncomeOptions.IncomeOptionsTableValues;

            if (Globals.Client.RMDvalues.Beneficiary.Name.Length == 0)
            {
                this.lblBenef.Visible = false;
                this.lblBenefAge.Visible = false;
            }


        }
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            foreach (DataDynamics.ActiveReports.ARControl control in this.Detail.Controls)
            {

                if (control.GetType() == typeof(DataDynamics.ActiveReports.TextBox))
                {
                    DataDynamics.ActiveReports.TextBox txt = (DataDynamics.ActiveReports.TextBox)control;

                    // Only boxes whose format contains "#" change; for example 1234.56 prints as
                    // 1,235 and -1234.56 as (1,235), while boxes with no format keep theirs.
                    if (txt.OutputFormat != null && txt.OutputFormat.Contains("#"))
                    {
                        txt.OutputFormat = "#,##0;(#,##0)";
                    }
                }


            }


        }

        #endregion
    }
}
