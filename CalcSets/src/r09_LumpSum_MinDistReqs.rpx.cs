using System;
using System.ComponentModel;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Detail Requirements for the fully taxable minimum distribution option under the lump sum
    /// distribution.
    /// 
	/// </summary>
	public partial class r09_LumpSum_MinDistReqs : DataDynamics.ActiveReports.ActiveReport
	{
        public r09_LumpSum_MinDistReqs()
            {
            //
            // Required for Windows Form Designer support
            //
            InitializeReport();

            // There is no data source, so Detail formats once and adds the bookmark once.
            Detail.Format += new EventHandler(Detail_Format);
        }

        #region Report Events

        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // Sections[0] is the first section in the layout; the bookmark text is the entry shown
            // in the document map.
            this.Sections[0].AddBookmark("Min. Dist. Reqs.");

        }

        #endregion


    }
}
