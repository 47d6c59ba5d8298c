/*
 * Builds one fixed report page from a layout resource embedded in the assembly and marks it with a
 * bookmark when it renders. The constructor runs InitializeReport, which loads the layout and then
 * copies the named sections and every Detail control into private fields. Only after that does it
 * attach Detail_Format, because the Detail field is empty until the layout has been bound. Each
 * time the Detail section formats, the handler adds a bookmark named "Investment Returns" to the
 * first section of the loaded layout. No code in this class sets text, values or visibility on the
 * bound controls, so what appears on the page comes entirely from the layout.
 */
using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;


namespace CalcSets
{
    /// <summary>
    /// Report page describing investment returns.
    /// </summary>
    public class Common_InvestmentReturns : ActiveReport
    {
        /// <summary>
        /// Builds the report in two steps that must stay in this order: first load and bind the
        /// layout, then subscribe to the Detail section's Format event.
        /// </summary>
        public Common_InvestmentReturns()
        {
            // Must come before the subscription below, since this call is what assigns the Detail
            // field; if the two were swapped, Detail would still be null and the constructor would
            // throw a NullReferenceException.
            InitializeReport();
            // Subscribes once per report instance, so every formatting pass of the Detail section
            // runs Detail_Format.
            Detail.Format += new EventHandler(Detail_Format);


        }

        /// <summary>
        /// Runs each time the Detail section is formatted, not once per report, so the bookmark is
        /// added on every pass; if Detail formats three times, three entries with the same text are
        /// added.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {

            // add bookmarks

            this.Sections[0].AddBookmark("Investment Returns");

        }

     
       

        #region ActiveReport Designer generated code









        /// <summary>
        /// Called by the constructor before any event is hooked; it loads the layout first and then
        /// resolves sections and controls from it, so nothing below the LoadLayout call works
        /// without it.
        /// </summary>
        public void InitializeReport()
        {
            // The resource name is the two string parts joined,
            // "CalcSets.ReportSets.CommonReportPages.Common_InvestmentReturns.rpx", and GetType()
            // identifies the assembly to search; the joined name must match the embedded
            // resource's manifest name exactly, or the layout cannot be found.
            this.LoadLayout(this.GetType(), "CalcSets." + "ReportSets.CommonReportPages.Common_InvestmentReturns.rpx");
            // Sections are looked up by name, so these three names must match the section names
            // stored in the layout; the explicit cast throws an InvalidCastException if a name
            // resolves to a section of another kind.
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            // The Detail field set here is the one the constructor later uses to attach the Format
            // handler and the one every control lookup below reads from.
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            // Controls are bound by their position in the Detail section's control collection,
            // from 0 through 98, covering 99 controls in all; the field each index feeds depends
            // only on the control order stored in the layout.
            this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
            this.lblChart1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
            this.lblChart2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
            this.lblChart3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
            // Positions do not follow field names: lblChart sits at index 4, after lblChart1
            // through lblChart3 at 1 to 3, so each field must be matched to its index rather than
            // its name.
            this.lblChart = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
            this.lblConcept1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
            this.lblConcept2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
            this.lblConcept3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
            this.lblReturns = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
            this.lblLife1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
            this.lblEnd1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[10]));
            this.lblEnd2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[11]));
            this.lblEnd3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
            this.lblChart4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[13]));
            this.lblIntro1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[14]));
            this.lblIntro2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[15]));
            this.lblIntro3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[16]));
            this.lblIntro4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[17]));
            // Labels, shapes, lines and a picture are mixed in one collection, so each cast checks
            // the kind of control; if a control is moved in the layout so that a Label index now
            // holds a Shape, this cast fails with an InvalidCastException.
            this.Shape = ((DataDynamics.ActiveReports.Shape)(this.Detail.Controls[18]));
            this.lblAssetClass = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[19]));
            // If two controls of the same kind swap places in the layout, no cast fails, and the
            // two fields simply refer to each other's controls without any error.
            this.Label1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[20]));
            this.Label4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[21]));
            this.Label7 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[22]));
            this.Label8 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[23]));
            this.Label13 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[24]));
            this.Label14 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[25]));
            this.Label19 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[26]));
            // Indexes 27 to 29 must be Line controls in the layout, as must the groups at 50 to
            // 52, 62 to 64 and 84 to 86.
            this.Line = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[27]));
            this.Line1 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[28]));
            this.Line2 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[29]));
            this.lblIntro5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[30]));
            // The only Picture control is expected at index 31; any image it shows comes from the
            // layout, since no code here sets one.
            this.Picture = ((DataDynamics.ActiveReports.Picture)(this.Detail.Controls[31]));
            // Shapes are expected at indexes 18, 32, 53 and 66; inserting or deleting any control
            // before one of them shifts every later index by one.
            this.Shape1 = ((DataDynamics.ActiveReports.Shape)(this.Detail.Controls[32]));
            this.Label20 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[33]));
            this.Label22 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[34]));
            this.Label25 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[35]));
            this.Label28 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[36]));
            this.Label29 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[37]));
            this.Label30 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[38]));
            this.Label31 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[39]));
            this.Label34 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[40]));
            this.Label35 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[41]));
            this.Label36 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[42]));
            this.Label37 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[43]));
            this.Label40 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[44]));
            this.Label41 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[45]));
            this.Label42 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[46]));
            this.Label43 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[47]));
            this.Label45 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[48]));
            this.Label46 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[49]));
            this.Line3 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[50]));
            this.Line4 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[51]));
            this.Line5 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[52]));
            this.Shape2 = ((DataDynamics.ActiveReports.Shape)(this.Detail.Controls[53]));
            this.Label2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[54]));
            this.Label3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[55]));
            this.Label5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[56]));
            this.Label6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[57]));
            this.Label9 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[58]));
            this.Label10 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[59]));
            this.Label11 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[60]));
            this.Label12 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[61]));
            this.Line6 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[62]));
            this.Line7 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[63]));
            this.Line8 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[64]));
            this.Label15 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[65]));
            this.Shape3 = ((DataDynamics.ActiveReports.Shape)(this.Detail.Controls[66]));
            this.Label = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[67]));
            this.Label16 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[68]));
            this.Label17 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[69]));
            this.Label18 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[70]));
            this.Label21 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[71]));
            this.Label23 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[72]));
            this.Label24 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[73]));
            this.Label26 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[74]));
            this.Label27 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[75]));
            this.Label32 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[76]));
            this.Label33 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[77]));
            this.Label38 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[78]));
            this.Label39 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[79]));
            this.Label44 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[80]));
            this.Label47 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[81]));
            this.Label48 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[82]));
            this.Label49 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[83]));
            this.Line9 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[84]));
            this.Line10 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[85]));
            this.Line11 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[86]));
            this.Label50 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[87]));
            this.Label51 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[88]));
            this.Label52 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[89]));
            this.Label53 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[90]));
            this.Label54 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[91]));
            this.Label55 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[92]));
            this.Label56 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[93]));
            this.Label57 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[94]));
            this.Label58 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[95]));
            this.Label59 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[96]));
            this.Label60 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[97]));
            // Index 98 is the last one bound, so the Detail section must hold at least 99 controls
            // in this order; any control placed after it stays reachable only through
            // Detail.Controls.
            this.Label61 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[98]));
        }

        #endregion

        /// <summary>
        /// All of these fields are private and are assigned only in InitializeReport, so they stay
        /// null until it runs; besides Detail, no shown code reads any of them.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader PageHeader;
        /// <summary>
        /// The only field the rest of the class depends on, since the constructor subscribes to its
        /// Format event.
        /// </summary>
        private DataDynamics.ActiveReports.Detail Detail;
        /// <summary>
        /// Each control field refers to the object the layout placed at that Detail index; changing
        /// its properties at run time would change the rendered page.
        /// </summary>
        private DataDynamics.ActiveReports.Label lblTitle;
        private DataDynamics.ActiveReports.Label lblChart1;
        private DataDynamics.ActiveReports.Label lblChart2;
        private DataDynamics.ActiveReports.Label lblChart3;
        private DataDynamics.ActiveReports.Label lblChart;
        private DataDynamics.ActiveReports.Label lblConcept1;
        private DataDynamics.ActiveReports.Label lblConcept2;
        private DataDynamics.ActiveReports.Label lblConcept3;
        private DataDynamics.ActiveReports.Label lblReturns;
        private DataDynamics.ActiveReports.Label lblLife1;
        private DataDynamics.ActiveReports.Label lblEnd1;
        private DataDynamics.ActiveReports.Label lblEnd2;
        private DataDynamics.ActiveReports.Label lblEnd3;
        private DataDynamics.ActiveReports.Label lblChart4;
        private DataDynamics.ActiveReports.Label lblIntro1;
        private DataDynamics.ActiveReports.Label lblIntro2;
        private DataDynamics.ActiveReports.Label lblIntro3;
        private DataDynamics.ActiveReports.Label lblIntro4;
        /// <summary>
        /// A Shape, not a Label, bound from Detail index 18.
        /// </summary>
        private DataDynamics.ActiveReports.Shape Shape;
        private DataDynamics.ActiveReports.Label lblAssetClass;
        private DataDynamics.ActiveReports.Label Label1;
        private DataDynamics.ActiveReports.Label Label4;
        private DataDynamics.ActiveReports.Label Label7;
        private DataDynamics.ActiveReports.Label Label8;
        private DataDynamics.ActiveReports.Label Label13;
        private DataDynamics.ActiveReports.Label Label14;
        private DataDynamics.ActiveReports.Label Label19;
        /// <summary>
        /// A Line bound from Detail index 27; the later Line fields map to 28, 29, 50 to 52, 62 to
        /// 64 and 84 to 86.
        /// </summary>
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Label lblIntro5;
        /// <summary>
        /// Bound from Detail index 31, the one Picture cast in the binding code.
        /// </summary>
        private DataDynamics.ActiveReports.Picture Picture;
        private DataDynamics.ActiveReports.Shape Shape1;
        private DataDynamics.ActiveReports.Label Label20;
        private DataDynamics.ActiveReports.Label Label22;
        private DataDynamics.ActiveReports.Label Label25;
        private DataDynamics.ActiveReports.Label Label28;
        private DataDynamics.ActiveReports.Label Label29;
        private DataDynamics.ActiveReports.Label Label30;
        private DataDynamics.ActiveReports.Label Label31;
        private DataDynamics.ActiveReports.Label Label34;
        private DataDynamics.ActiveReports.Label Label35;
        private DataDynamics.ActiveReports.Label Label36;
        private DataDynamics.ActiveReports.Label Label37;
        private DataDynamics.ActiveReports.Label Label40;
        private DataDynamics.ActiveReports.Label Label41;
        private DataDynamics.ActiveReports.Label Label42;
        private DataDynamics.ActiveReports.Label Label43;
        private DataDynamics.ActiveReports.Label Label45;
        private DataDynamics.ActiveReports.Label Label46;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Shape Shape2;
        private DataDynamics.ActiveReports.Label Label2;
        private DataDynamics.ActiveReports.Label Label3;
        private DataDynamics.ActiveReports.Label Label5;
        private DataDynamics.ActiveReports.Label Label6;
        private DataDynamics.ActiveReports.Label Label9;
        private DataDynamics.ActiveReports.Label Label10;
        private DataDynamics.ActiveReports.Label Label11;
        private DataDynamics.ActiveReports.Label Label12;
        private DataDynamics.ActiveReports.Line Line6;
        private DataDynamics.ActiveReports.Line Line7;
        private DataDynamics.ActiveReports.Line Line8;
        private DataDynamics.ActiveReports.Label Label15;
        private DataDynamics.ActiveReports.Shape Shape3;
        /// <summary>
        /// Bound from Detail index 67.
        /// </summary>
        private DataDynamics.ActiveReports.Label Label;
        private DataDynamics.ActiveReports.Label Label16;
        private DataDynamics.ActiveReports.Label Label17;
        private DataDynamics.ActiveReports.Label Label18;
        private DataDynamics.ActiveReports.Label Label21;
        private DataDynamics.ActiveReports.Label Label23;
        private DataDynamics.ActiveReports.Label Label24;
        private DataDynamics.ActiveReports.Label Label26;
        private DataDynamics.ActiveReports.Label Label27;
        private DataDynamics.ActiveReports.Label Label32;
        private DataDynamics.ActiveReports.Label Label33;
        private DataDynamics.ActiveReports.Label Label38;
        private DataDynamics.ActiveReports.Label Label39;
        private DataDynamics.ActiveReports.Label Label44;
        private DataDynamics.ActiveReports.Label Label47;
        private DataDynamics.ActiveReports.Label Label48;
        private DataDynamics.ActiveReports.Label Label49;
        private DataDynamics.ActiveReports.Line Line9;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.Line Line11;
        private DataDynamics.ActiveReports.Label Label50;
        private DataDynamics.ActiveReports.Label Label51;
        private DataDynamics.ActiveReports.Label Label52;
        private DataDynamics.ActiveReports.Label Label53;
        private DataDynamics.ActiveReports.Label Label54;
        private DataDynamics.ActiveReports.Label Label55;
        private DataDynamics.ActiveReports.Label Label56;
        private DataDynamics.ActiveReports.Label Label57;
        private DataDynamics.ActiveReports.Label Label58;
        private DataDynamics.ActiveReports.Label Label59;
        private DataDynamics.ActiveReports.Label Label60;
        /// <summary>
        /// Bound from Detail index 98, the highest index the binding code reads.
        /// </summary>
        private DataDynamics.ActiveReports.Label Label61;
        /// <summary>
        /// Declared last but assigned early in InitializeReport, before any control, from the
        /// section named "PageFooter".
        /// </summary>
        private DataDynamics.ActiveReports.PageFooter PageFooter;
    }
}
