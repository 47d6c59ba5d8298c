/*
 * Shows a single page of fixed explanatory text about retirement income options: every bound
 * control is a Label and no data source is assigned. The constructor loads the .rpx layout and
 * binds the section and label fields. It then hooks Detail_Format, which adds a "Retirement Income
 * Options" bookmark so the page appears in the report's bookmark list.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r09_RMD72t_RetirementIncomeOptions.
	/// </summary>
	public class r09_RMD72t_RetirementIncomeOptions : DataDynamics.ActiveReports.ActiveReport
    {
        /// <summary>
        /// Every control bound below is a Label in the Detail band, so all of the page's text comes
        /// from the layout rather than from code.
        /// </summary>
        private PageHeader PageHeader;
        private Detail Detail;
        private Label lblTitle;
        private Label lblEarly;
        private Label lblEarly1;
        private Label lblEarly2;
        private Label lblEarly3;
        private Label lblEarly4;
        private Label lblExemption;
        private Label lblExemption1;
        private Label lblExemption2;
        private Label lblExemption6;
        private Label lblExemption7;
        private Label lblExemption8;
        private Label lblExemption9;
        private Label lblExemption10;
        private Label lblDistribution2;
        private Label lblDistribution1;
        private Label lblExemption12;
        private Label lblExemption11;
        private Label lblMinimumDistribution;
        private Label lblMin1;
        private Label lblMin2;
        private Label lblMin3;
        private Label lblExemption3;
        private Label lblExemption4;
        private Label lblExemption5;
        private Label lblDistribution;
        private Label Label;
        private Label lblAmort1;
        private Label lblAmort2;
        private Label lblAmort3;
        private Label lblAnn;
        private Label lblAnn1;
        private Label lblAnn2;
        private Label lblAnn3;
        private Label lblEnd1;
        private Label lblEnd2;
        private Label lblEnd3;
        private PageFooter PageFooter;

	    /// <summary>
	    /// InitializeReport must run first, because Detail is null until that method assigns it and
	    /// the Format subscription dereferences it.
	    /// </summary>
	    public r09_RMD72t_RetirementIncomeOptions()
		{
			//
			// Required for Windows Form Designer support
			//
            InitializeReport();
            Detail.Format += new EventHandler(Detail_Format);
        }

        /// <summary>
        /// The bookmark goes on whichever section is first in the Sections collection, which is not
        /// necessarily Detail. A new bookmark is added each time the Detail band is formatted.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            this.Sections[0].AddBookmark("Retirement Income Options");
        }

        public void InitializeReport()
        {
            // The resource name must match an embedded .rpx in this type's assembly, and every
            // lookup below reads only what this load produces.
            this.LoadLayout(this.GetType(), "EvtaRia.ReportSets.RMD72t.r09_RMD72t_RetirementIncomeOptions.rpx");

            // Only these three sections are bound, and they are found by name, so the names must
            // match those in the layout.
            this.PageHeader = (PageHeader)this.Sections["PageHeader"];
            this.Detail = (Detail)this.Sections["Detail"];
            this.PageFooter = (PageFooter)this.Sections["PageFooter"];

            // Binding is positional: indexes 0 through 36 must all be Labels, in this order, or
            // the cast throws InvalidCastException. The field names do not follow index order; for
            // example, lblExemption6 is at index 9.
            this.lblTitle = (Label)this.Detail.Controls[0];
            this.lblEarly = (Label)this.Detail.Controls[1];
            this.lblEarly1 = (Label)this.Detail.Controls[2];
            this.lblEarly2 = (Label)this.Detail.Controls[3];
            this.lblEarly3 = (Label)this.Detail.Controls[4];
            this.lblEarly4 = (Label)this.Detail.Controls[5];
            this.lblExemption = (Label)this.Detail.Controls[6];
            this.lblExemption1 = (Label)this.Detail.Controls[7];
            this.lblExemption2 = (Label)this.Detail.Controls[8];
            this.lblExemption6 = (Label)this.Detail.Controls[9];
            this.lblExemption7 = (Label)this.Detail.Controls[10];
            this.lblExemption8 = (Label)this.Detail.Controls[11];
            this.lblExemption9 = (Label)this.Detail.Controls[12];
            this.lblExemption10 = (Label)this.Detail.Controls[13];
            this.lblDistribution2 = (Label)this.Detail.Controls[14];
            this.lblDistribution1 = (Label)this.Detail.Controls[15];
            this.lblExemption12 = (Label)this.Detail.Controls[16];
            this.lblExemption11 = (Label)this.Detail.Controls[17];
            this.lblMinimumDistribution = (Label)this.Detail.Controls[18];
            this.lblMin1 = (Label)this.Detail.Controls[19];
            this.lblMin2 = (Label)this.Detail.Controls[20];
            this.lblMin3 = (Label)this.Detail.Controls[21];
            this.lblExemption3 = (Label)this.Detail.Controls[22];
            this.lblExemption4 = (Label)this.Detail.Controls[23];
            this.lblExemption5 = (Label)this.Detail.Controls[24];
            this.lblDistribution = (Label)this.Detail.Controls[25];
            this.Label = (Label)this.Detail.Controls[26];
            this.lblAmort1 = (Label)this.Detail.Controls[27];
            this.lblAmort2 = (Label)this.Detail.Controls[28];
            this.lblAmort3 = (Label)this.Detail.Controls[29];
            this.lblAnn = (Label)this.Detail.Controls[30];
            this.lblAnn1 = (Label)this.Detail.Controls[31];
            this.lblAnn2 = (Label)this.Detail.Controls[32];
            this.lblAnn3 = (Label)this.Detail.Controls[33];
            this.lblEnd1 = (Label)this.Detail.Controls[34];
            this.lblEnd2 = (Label)this.Detail.Controls[35];
            this.lblEnd3 = (Label)this.Detail.Controls[36];
        }
    }
}
