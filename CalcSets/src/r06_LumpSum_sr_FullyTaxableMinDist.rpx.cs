/*
 * Binds the subreport to the payout rows of the global lump sum results, fills the header with the
 * distribution age, capital account and earnings rate when the report starts, and reformats
 * numeric detail boxes on each row.
 */
using System;
using System.ComponentModel;
using System.Linq;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r06_LumpSum_sr_FullyTaxableMinDist.
	/// </summary>
	public partial class r06_LumpSum_sr_FullyTaxableMinDist : DataDynamics.ActiveReports.ActiveReport
	{
		public r06_LumpSum_sr_FullyTaxableMinDist()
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
            this.DataSource = null;
            this.DataSource = Globals.LSresults.FullyTaxableMinimumDistribution.PayoutValueRows;


            // C0 gives culture currency with no decimals, so 250000 prints as $250,000 under US
            // settings; the rate is already in percent units, so 6.5 prints as 6.50%.
            this.txtCapitalAccountHeader.Text = Globals.LSresults.FullyTaxableMinimumDistribution.CapitalAccount.ToString("C0");
            this.txtHeaderAge.Text = Globals.Client.LSvalues.ParticipateAgeAtDistribution.ToString();
            this.txtEarningsRateHeader.Text = Globals.Client.LSvalues.NoSpecialTreatmentInterestRate.ToString("0.00") + "%";
        }
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            foreach (DataDynamics.ActiveReports.ARControl control in this.Detail.Controls)
            {
                // A failure on one control is caught below, so the loop still reaches the
                // remaining controls.
                try
                {
                    if (control.GetType() == typeof(DataDynamics.ActiveReports.TextBox))
                    {
                        DataDynamics.ActiveReports.TextBox txt = (DataDynamics.ActiveReports.TextBox)control;

                        // A box with no format or one without "#" keeps its layout format.
                        if (txt.OutputFormat != null && txt.OutputFormat.Contains("#"))
                        {
                            txt.OutputFormat = "#,##0;(#,##0)";
                        }
                    }
                }
                #region
                catch (Exception ex)
                {
                    string mes = ex.Message;
                }

                #endregion

            }


        }
        #endregion
    }
}
