/*
 * Renders a static page of spinoff steps for the RMD72t report set. All of its text comes from the
 * layout resource, and no Globals data is read. The constructor loads the layout through
 * InitializeReport and then attaches Detail_Format. Detail_Format only adds a bookmark for the
 * page.
 */
using System;

namespace CalcSets
{
	public class r14_RMD72t_TargetSpinoffHowTo : DataDynamics.ActiveReports.ActiveReport
	{
		public r14_RMD72t_TargetSpinoffHowTo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeReport();
			// The handler is attached after InitializeReport because Detail is null until the
			// layout has been bound. Unlike some other pages, InitializeReport here does not
			// attach it itself.
			this.Detail.Format += new EventHandler(this.Detail_Format);

		}

		/// <summary>
		/// A bookmark is added each time the detail section is formatted.
		/// </summary>
		private void Detail_Format(Object sender, EventArgs eArgs)
		{
			Sections[0].AddBookmark("How To Do Spinoff");
		}

		#region ActiveReports Designer generated code
		/// <summary>
		/// The eleven labels are bound by position, indices 0 to 10 in Detail.Controls. Reordering
		/// controls in the rpx changes which label each field refers to.
		/// </summary>
		public void InitializeReport()
		{
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RMD72t.r14_RMD72t_TargetSpinoffHowTo.rpx");
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
			this.lblStep1a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
			this.lblStep1b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
			this.lblStep2a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
			this.lblStep2b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
			this.lblStep2c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
			this.lblStep3a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
			this.lblStep3b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
			this.lblStep4a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
			this.lblStep4b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
			this.Label = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[10]));
		}
		#endregion

		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Label lblStep1a;
		private DataDynamics.ActiveReports.Label lblStep1b;
		private DataDynamics.ActiveReports.Label lblStep2a;
		private DataDynamics.ActiveReports.Label lblStep2b;
		private DataDynamics.ActiveReports.Label lblStep2c;
		private DataDynamics.ActiveReports.Label lblStep3a;
		private DataDynamics.ActiveReports.Label lblStep3b;
		private DataDynamics.ActiveReports.Label lblStep4a;
		private DataDynamics.ActiveReports.Label lblStep4b;
		private DataDynamics.ActiveReports.Label Label;
		private DataDynamics.ActiveReports.PageFooter PageFooter;
	}
}
