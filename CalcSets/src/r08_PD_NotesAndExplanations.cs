/*
 * Shows a fixed page of notes for the PensionDimensions report set, whose text comes entirely from
 * its stored layout. Its only runtime action is adding a bookmark when the detail section formats.
 */
using System;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r08_PD_NotesAndExplanations.
	/// </summary>
	public class r08_PD_NotesAndExplanations : DataDynamics.ActiveReports.ActiveReport
	{
		private PageHeader PageHeader;
		private Detail Detail;
		private Label lblTitle;
		private Label lblPara1a;
		private Label lblPara1b;
		private Label lblPara2a;
		private Label lblPara2b;
		private Label lblPara3a;
		private Label lblPara3b;
		private Label lblPara3c;
		private Label lblPara4a;
		private Label lblPara4b;
		private Label lblPara4c;
		private Label lblPara4d;
		private Label lblPara5a;
		private Label lblPara5b;
		private Label lblPara5c;
		private PageFooter PageFooter;

		public r08_PD_NotesAndExplanations()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
			// Detail is only assigned in InitializeReport, so this subscription has to come after
			// that call.
			this.Detail.Format += Detail_Format;
		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// The page text comes entirely from the layout; formatting only adds a "Notes and
			// Explanations" bookmark entry.
			Sections[0].AddBookmark("Notes and Explanations");
		}

		public void InitializeReport()
		{
			// The resource path is a literal and does not follow this class's namespace; it must
			// match the name under which the layout is stored in this class's assembly, or the
			// layout will not load.
			this.LoadLayout(this.GetType(), "EvtaRia.ReportSets.PensionDimensions.r08_PD_NoteAndExplanations.rpx");
			this.PageHeader = (PageHeader)this.Sections["PageHeader"];
			this.Detail = (Detail)this.Sections["Detail"];
			this.PageFooter = (PageFooter)this.Sections["PageFooter"];
			// Bound by control index, so the .rpx control order must match these assignments.
			this.lblTitle = (Label)this.Detail.Controls[0];
			this.lblPara1a = (Label)this.Detail.Controls[1];
			this.lblPara1b = (Label)this.Detail.Controls[2];
			this.lblPara2a = (Label)this.Detail.Controls[3];
			this.lblPara2b = (Label)this.Detail.Controls[4];
			this.lblPara3a = (Label)this.Detail.Controls[5];
			this.lblPara3b = (Label)this.Detail.Controls[6];
			this.lblPara3c = (Label)this.Detail.Controls[7];
			this.lblPara4a = (Label)this.Detail.Controls[8];
			this.lblPara4b = (Label)this.Detail.Controls[9];
			this.lblPara4c = (Label)this.Detail.Controls[10];
			this.lblPara4d = (Label)this.Detail.Controls[11];
			this.lblPara5a = (Label)this.Detail.Controls[12];
			this.lblPara5b = (Label)this.Detail.Controls[13];
			this.lblPara5c = (Label)this.Detail.Controls[14];
		}
	}
}
