/*
 * Fixed text page describing IRA rollovers, part of the lump-sum report set. It loads its layout
 * from an embedded resource and binds the title and paragraph labels to Detail controls by index.
 * The constructor sets no text, so every word on the page comes from the layout file. Formatting
 * Detail adds an "IRA Rollover" bookmark.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
namespace CalcSets
{
	public class r10_LumpSum_IRARolloverDesc : ActiveReport
	{
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Label lblPara1a;
		private DataDynamics.ActiveReports.Label lblPara1b;
		private DataDynamics.ActiveReports.Label lblPara2a;
		private DataDynamics.ActiveReports.Label lblPara3a;
		private DataDynamics.ActiveReports.Label lblPara4a;
		private DataDynamics.ActiveReports.Label lblPara4b;
		private DataDynamics.ActiveReports.Label lblPara4d;
		private DataDynamics.ActiveReports.Label lblPara5a;
		private DataDynamics.ActiveReports.Label lblPara2c;
		private DataDynamics.ActiveReports.Label lblPara3b;
		private DataDynamics.ActiveReports.Label lblPara2b;
		private DataDynamics.ActiveReports.Label lblPara4c;
		private DataDynamics.ActiveReports.Label lblPara5b;
		private DataDynamics.ActiveReports.Label lblPara5c;
		private DataDynamics.ActiveReports.Label lblPara6a;
		private DataDynamics.ActiveReports.Label lblPara6b;
		private DataDynamics.ActiveReports.Label lblPara7a;
		private DataDynamics.ActiveReports.Label lblPara7b;
		private DataDynamics.ActiveReports.Label lblPara7c;
		private DataDynamics.ActiveReports.Label lblPara7d;
		private DataDynamics.ActiveReports.Label lblPara7e;
		private DataDynamics.ActiveReports.Label lblPara8a;
		private DataDynamics.ActiveReports.Label lblPara8b;
		private DataDynamics.ActiveReports.Label lblPara9a;
		private DataDynamics.ActiveReports.PageFooter PageFooter;

		public r10_LumpSum_IRARolloverDesc()
		{
			// InitializeReport must run before the handler is attached, since Detail is null until
			// bound.
			InitializeReport();
			//
			this.Detail.Format += new EventHandler(this.Detail_Format);
		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// Runs each time Detail is formatted and bookmarks section index 0.
			this.Sections[0].AddBookmark("IRA Rollover");
		}

		public void InitializeReport() {
			// The resource name starts with a different root than the CalcSets names used by the
			// other reports here. It must match the manifest name of the embedded .rpx exactly, so
			// renaming either the resource or this string stops the layout from loading.
			this.LoadLayout(this.GetType(), "EvtaRia.ReportSets.LumpSum.r10_LumpSum_IRARolloverDesc.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// Indices must follow the control order in the layout file, and every control from 0
			// to 24 must be a Label, or the cast throws InvalidCastException.
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
			this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
			this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
			this.lblPara2a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
			this.lblPara3a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
			this.lblPara4a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
			this.lblPara4b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
			this.lblPara4d = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
			// The paragraph labels are not in name order in the layout: 4d sits at index 7 ahead
			// of 4c, and 2c, 3b, 2b and 4c come after 5a at indices 9 to 12. A field's index, not
			// its name, decides which control it binds to.
			this.lblPara5a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
			this.lblPara2c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
			this.lblPara3b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[10]));
			this.lblPara2b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[11]));
			this.lblPara4c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
			this.lblPara5b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[13]));
			this.lblPara5c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[14]));
			this.lblPara6a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[15]));
			this.lblPara6b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[16]));
			this.lblPara7a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[17]));
			this.lblPara7b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[18]));
			this.lblPara7c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[19]));
			this.lblPara7d = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[20]));
			this.lblPara7e = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[21]));
			this.lblPara8a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[22]));
			this.lblPara8b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[23]));
			this.lblPara9a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[24]));
		}

	}
}
