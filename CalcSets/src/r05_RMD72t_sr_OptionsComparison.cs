/*
 * Binds the fields of the options comparison subreport to a layout loaded from an embedded
 * resource: column headings and rules in the group header, the per-row text boxes in the detail
 * band, and totals in the group footer. The Report_Start and Detail_Format handlers in the
 * companion partial class use these fields, so InitializeReport must run in the constructor before
 * those handlers are attached.
 */
namespace CalcSets
{
	/// <summary>
	/// Summary description for r05_RMD72t_sr_OptionsComparison.
	/// </summary>
	partial class r05_RMD72t_sr_OptionsComparison
	{
		#region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		/// <summary>
		/// Column heading labels; lblBenef and lblBenefAge are hidden at report start when the
		/// client's beneficiary name is empty.
		/// </summary>
		private DataDynamics.ActiveReports.Label lblYear;
		private DataDynamics.ActiveReports.Label lblAge;
        /// <summary>
        /// Rule lines in the header; their numbering does not match their index order, which runs
        /// Line2, Line3, Line5, Line6.
        /// </summary>
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Line Line6;
		private DataDynamics.ActiveReports.Label lblRMD;
		private DataDynamics.ActiveReports.Label lblRMDage;
		private DataDynamics.ActiveReports.Label lblMinimum;
		private DataDynamics.ActiveReports.Label lblDistribution;
		private DataDynamics.ActiveReports.Label lblLevelIncome1;
		private DataDynamics.ActiveReports.Label lblAmortized;
		private DataDynamics.ActiveReports.Label lblLevelIncome2;
		private DataDynamics.ActiveReports.Label lblAnnuity;
		private DataDynamics.ActiveReports.Label lblExpectancy;
		private DataDynamics.ActiveReports.Label lblYears;
		private DataDynamics.ActiveReports.Label lblBenef;
		private DataDynamics.ActiveReports.Label lblBenefAge;
		private DataDynamics.ActiveReports.Label lblLife;
        private DataDynamics.ActiveReports.Detail Detail;
        /// <summary>
        /// Line and Line1 sit at detail indexes 0 and 1, ahead of the text boxes.
        /// </summary>
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Line Line1;
        /// <summary>
        /// Detail text boxes; Detail_Format rewrites the output format of any of these whose format
        /// contains "#", so each such value prints with thousands separators and no decimals.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtYear;
        private DataDynamics.ActiveReports.TextBox txtAge;
        private DataDynamics.ActiveReports.TextBox txtLifeExp;
        private DataDynamics.ActiveReports.TextBox txtMinimum;
        private DataDynamics.ActiveReports.TextBox txtAmortized;
        private DataDynamics.ActiveReports.TextBox txtAnnuity;
        private DataDynamics.ActiveReports.TextBox txtPB;
        private DataDynamics.ActiveReports.TextBox txtRMDage;
        /// <summary>
        /// Report_Start leaves this box visible even when it hides the beneficiary heading labels.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtBenefAge;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        /// <summary>
        /// Footer totals; Detail_Format only walks the detail band, so these keep the output format
        /// set in the layout.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtTotalMinimum;
        private DataDynamics.ActiveReports.TextBox txtTotalAmortized;
        private DataDynamics.ActiveReports.TextBox txtTotalAnnuity;
        private DataDynamics.ActiveReports.Label lblTotal;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Line Line7;
        private DataDynamics.ActiveReports.Line Line8;
        private DataDynamics.ActiveReports.PageFooter PageFooter;
		/// <summary>
		/// Loads the layout, then assigns each field by section name or by control index within its
		/// section.
		/// </summary>
		public void InitializeReport()
		{
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RMD72t.r05_RMD72t_sr_OptionsComparison.rpx");
			// Sections are looked up by name, so renaming a section in the layout changes what
			// these lookups find.
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.GroupHeader1 = ((DataDynamics.ActiveReports.GroupHeader)(this.Sections["GroupHeader1"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.GroupFooter1 = ((DataDynamics.ActiveReports.GroupFooter)(this.Sections["GroupFooter1"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// Header controls are fetched by position from 0 to 18; the indexes must follow the
			// control order saved in the layout, or a cast fails or a field points at the wrong
			// control.
			this.lblYear = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[0]));
			this.lblAge = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[1]));
			this.Line2 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[2]));
			this.Line3 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[3]));
			this.Line5 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[4]));
			this.Line6 = ((DataDynamics.ActiveReports.Line)(this.GroupHeader1.Controls[5]));
			this.lblRMD = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[6]));
			this.lblRMDage = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[7]));
			this.lblMinimum = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[8]));
			this.lblDistribution = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[9]));
			this.lblLevelIncome1 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[10]));
			this.lblAmortized = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[11]));
			this.lblLevelIncome2 = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[12]));
			this.lblAnnuity = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[13]));
			this.lblExpectancy = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[14]));
			this.lblYears = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[15]));
			this.lblBenef = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[16]));
			this.lblBenefAge = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[17]));
			this.lblLife = ((DataDynamics.ActiveReports.Label)(this.GroupHeader1.Controls[18]));
			// Detail indexes run 0 to 10, with the two lines first and the nine text boxes after
			// them.
			this.Line = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[0]));
			this.Line1 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[1]));
			this.txtYear = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[2]));
			this.txtAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[3]));
			this.txtLifeExp = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[4]));
			this.txtMinimum = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[5]));
			this.txtAmortized = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[6]));
			this.txtAnnuity = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[7]));
			this.txtPB = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[8]));
			this.txtRMDage = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[9]));
			this.txtBenefAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[10]));
			// In the footer the three totals come first at 0 to 2, then the label and three lines.
			this.txtTotalMinimum = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[0]));
			this.txtTotalAmortized = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[1]));
			this.txtTotalAnnuity = ((DataDynamics.ActiveReports.TextBox)(this.GroupFooter1.Controls[2]));
			this.lblTotal = ((DataDynamics.ActiveReports.Label)(this.GroupFooter1.Controls[3]));
			this.Line4 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[4]));
			this.Line7 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[5]));
			this.Line8 = ((DataDynamics.ActiveReports.Line)(this.GroupFooter1.Controls[6]));
		}
		#endregion
	}
}
