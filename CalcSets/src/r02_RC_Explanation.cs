/*
 * Builds a report page whose content is fixed text and shapes held in an embedded .rpx layout,
 * with no data source read in this class. The constructor runs InitializeReport, which loads that
 * layout, binds three sections by name and 55 Detail controls by position, and only then
 * subscribes Detail_Format to Detail.Format. Each Detail format pass then adds a bookmark through
 * Sections[0], the first section in the loaded layout, rather than through the Detail field. The
 * fields share no state with other code shown here; they only hold references into the loaded
 * layout.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
    /// <summary>
    /// Summary description for r02_RC_Explanation.
    /// </summary>
    public partial class r02_RC_Explanation : ActiveReport
    {
		/// <summary>
		/// This page shows static explanatory text and shapes. It takes no data from Globals, and
		/// the only runtime behaviour is the bookmark.
		/// </summary>
		public r02_RC_Explanation()
		{
			// The constructor needs no further setup, because the Format handler is wired inside
			// InitializeReport. Any code added to this constructor that touches Detail or its
			// controls must come after this call, since those fields are null before it.
			InitializeReport();
		}

        /// <summary>
        /// AddBookmark is called once for each time Detail formats. The entry text is what appears
        /// in the document's bookmark pane.
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            //---------------------------------------------------
            // set bookmark
            //---------------------------------------------------

            Sections[0].AddBookmark("Explanation");
        }

#region ActiveReports Designer generated code

        /// <summary>
        /// The three section fields are filled by name lookup, so their declaration order here has
        /// no effect on binding.
        /// </summary>
        private PageHeader PageHeader;
        private Detail Detail;
        /// <summary>
        /// The five shapes are declared in the same order as their control indexes, 0 through 4.
        /// Shape4 comes first and Shape1 last, so the numbers in the names do not follow the index
        /// order.
        /// </summary>
        private Shape Shape4;
        private Shape Shape3;
        private Shape Shape2;
        private Shape Shape;
        private Shape Shape1;
        /// <summary>
        /// The labels start at control index 5, directly after the shapes, and run through index
        /// 54, which makes 50 labels. The three lblPara1 fields take indexes 7 to 9.
        /// </summary>
        private Label lblTitle;
        private Label lblTraditional;
        private Label lblPara1a;
        private Label lblPara1b;
        private Label lblPara1c;
        private Label lblRoth;
        private Label lblContributions;
        /// <summary>
        /// A field named Label has the same name as its type. The casts in InitializeReport spell
        /// out DataDynamics.ActiveReports.Label in full, so none of them depends on how the bare
        /// name resolves inside this class.
        /// </summary>
        private Label Label;
        private Label Label1;
        private Label Label2;
        private Label Label3;
        private Label Label4;
        private Label Label5;
        private Label Label6;
        private Label Label7;
        private Label Label8;
        private Label Label9;
        private Label Label10;
        private Label Label11;
        private Label Label12;
        private Label Label13;
        private Label Label14;
        private Label Label15;
        private Label Label16;
        private Label Label17;
        private Label Label19;
        private Label Label20;
        private Label Label22;
        private Label Label18;
        private Label Label25;
        private Label Label26;
        private Label Label27;
        private Label Label28;
        private Label Label29;
        private Label Label30;
        private Label Label31;
        private Label Label32;
        private Label Label33;
        private Label Label34;
        private Label Label35;
        /// <summary>
        /// There are no fields named Label37 or Label43, yet the indexes these fields bind to still
        /// run without a gap. The numbers in the names therefore cannot be used to work out a
        /// control's index.
        /// </summary>
        private Label Label36;
        private Label Label38;
        private Label Label39;
        private Label Label40;
        private Label Label41;
        private Label Label42;
        private Label Label24;
        private Label Label44;
        private Label Label21;
        private Label Label23;
        /// <summary>
        /// PageFooter is declared last, but it is bound by name in the first group of assignments,
        /// before any control is bound.
        /// </summary>
        private PageFooter PageFooter;

        /// <summary>
        /// Every field here is bound positionally from Detail.Controls, indexes 0 through 54, in
        /// the .rpx order. Shapes take indexes 0–4, which sets their z-order beneath the labels
        /// that follow. The numbered Label fields are not in numeric order: Label19 sits at index
        /// 30 and Label18 at index 33. Removing or inserting one control in the designer shifts
        /// every later index. That misbinds the fields, or throws an InvalidCastException when a
        /// Shape and a Label swap positions. Field names carry no meaning for placement; only the
        /// index does.
        /// </summary>
        public void InitializeReport()
        {
            // The resource name must match the embedded .rpx path. The index-based casts below
            // assume exactly that layout.
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RothConversion.r02_RC_Explanation.rpx");
            // These three lookups go by section name and do not depend on control order, unlike
            // the Detail.Controls lookups below. They must run right after LoadLayout, because the
            // Detail field is used by every later line.
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            // Index 0 is the first control in the Detail section of the layout. As an example, if
            // a sixth shape were added at index 0, Shape4 would bind to the new shape. lblTitle,
            // at index 5, would then receive Shape1, and the Label cast would throw.
            this.Shape4 = ((DataDynamics.ActiveReports.Shape)(this.Detail.Controls[0]));
            this.Shape3 = ((DataDynamics.ActiveReports.Shape)(this.Detail.Controls[1]));
            this.Shape2 = ((DataDynamics.ActiveReports.Shape)(this.Detail.Controls[2]));
            this.Shape = ((DataDynamics.ActiveReports.Shape)(this.Detail.Controls[3]));
            this.Shape1 = ((DataDynamics.ActiveReports.Shape)(this.Detail.Controls[4]));
            // This is the first Label cast. From here to index 54, every control in the layout
            // must be a Label, or the matching cast throws.
            this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
            this.lblTraditional = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
            this.lblPara1a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
            this.lblPara1b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
            this.lblPara1c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
            this.lblRoth = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[10]));
            this.lblContributions = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[11]));
            this.Label = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
            this.Label1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[13]));
            this.Label2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[14]));
            this.Label3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[15]));
            this.Label4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[16]));
            this.Label5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[17]));
            this.Label6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[18]));
            this.Label7 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[19]));
            this.Label8 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[20]));
            this.Label9 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[21]));
            this.Label10 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[22]));
            this.Label11 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[23]));
            this.Label12 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[24]));
            this.Label13 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[25]));
            this.Label14 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[26]));
            this.Label15 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[27]));
            this.Label16 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[28]));
            this.Label17 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[29]));
            this.Label19 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[30]));
            this.Label20 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[31]));
            this.Label22 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[32]));
            this.Label18 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[33]));
            this.Label25 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[34]));
            this.Label26 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[35]));
            this.Label27 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[36]));
            this.Label28 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[37]));
            this.Label29 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[38]));
            this.Label30 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[39]));
            this.Label31 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[40]));
            this.Label32 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[41]));
            this.Label33 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[42]));
            this.Label34 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[43]));
            this.Label35 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[44]));
            this.Label36 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[45]));
            this.Label38 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[46]));
            this.Label39 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[47]));
            this.Label40 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[48]));
            this.Label41 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[49]));
            this.Label42 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[50]));
            // Label24, Label44, Label21 and Label23 take the last four indexes, 51 to 54. This is
            // another place where the numbers in the names do not follow the index order.
            this.Label24 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[51]));
            this.Label44 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[52]));
            this.Label21 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[53]));
            this.Label23 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[54]));
            // The handler must be attached after Detail is assigned, because Detail is null before
            // that. InitializeReport is public, so each extra call adds one more subscription.
            // With two subscriptions, Detail_Format runs twice per format pass and adds two
            // "Explanation" bookmarks.
            this.Detail.Format += new EventHandler(Detail_Format);
        }

#endregion
    }
}
