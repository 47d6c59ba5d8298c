/*
 * Lump sum vs. joint life page. The constructor loads the layout and attaches a new detail
 * subreport. On Detail format it adds a bookmark and fills two footnotes from the global LSVP
 * results.
 */
namespace CalcSets
{
	public partial class r03_LSVP_LumpVsJointLife : DataDynamics.ActiveReports.ActiveReport 
	{
		public r03_LSVP_LumpVsJointLife()
		{
			InitializeReport();
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			this.SubReport.Report = new r03_LSVP_sr_LumpVsJointLife();
		}
		private void Detail_Format(object sender, System.EventArgs eArgs)
		{
			this.Sections[0].AddBookmark("Lump Sum vs. Joint Life");
			// Read at format time, so the text reflects the results when the report renders.
			this.lblFootnote1.Text = Globals.LSVPresults.LumpVsJointFootnote1;
			this.lblFootnote2.Text = Globals.LSVPresults.LumpVsJointFootnote2;
		}
	}
}
