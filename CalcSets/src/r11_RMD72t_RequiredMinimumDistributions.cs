/*
 * Defines a fixed text page about required minimum distributions. Every label, line and the shape
 * sit in the Detail section of a layout loaded from an embedded .rpx resource, and no code changes
 * their content. The constructor loads and binds the layout, then hooks Detail formatting, which
 * only adds a bookmark. There is no ReportStart handler and no global data is read, so the page
 * prints the same for any client.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace CalcSets
{
	/// <summary>
	/// Summary description for r11_RMD72t_RequiredMinimumDistributions.
	/// </summary>
	public class r11_RMD72t_RequiredMinimumDistributions : DataDynamics.ActiveReports.ActiveReport
	{
		/// <summary>
		/// Only three sections are bound, PageHeader, Detail and PageFooter; this page has no group
		/// header or footer fields.
		/// </summary>
		private DataDynamics.ActiveReports.PageHeader PageHeader;
		private DataDynamics.ActiveReports.Detail Detail;
		/// <summary>
		/// Every control field from lblTitle to lblUniformLifetimeTable is a child of Detail and is
		/// bound by its position in Detail.Controls in InitializeReport.
		/// </summary>
		private DataDynamics.ActiveReports.Label lblTitle;
		private DataDynamics.ActiveReports.Label lblLimitation;
		private DataDynamics.ActiveReports.Label lblMin1;
		private DataDynamics.ActiveReports.Label lblMin2;
		private DataDynamics.ActiveReports.Label lblMin3;
		private DataDynamics.ActiveReports.Label lblConcept;
		private DataDynamics.ActiveReports.Label lblConcept1;
		private DataDynamics.ActiveReports.Label lblConcept2;
		private DataDynamics.ActiveReports.Label lblConcept3;
		private DataDynamics.ActiveReports.Label lblLife;
		private DataDynamics.ActiveReports.Label lblLife1;
		private DataDynamics.ActiveReports.Label lblLife2;
		private DataDynamics.ActiveReports.Label lblLife3;
		private DataDynamics.ActiveReports.Label lblEnd1;
		private DataDynamics.ActiveReports.Label lblEnd2;
		private DataDynamics.ActiveReports.Label lblEnd3;
		private DataDynamics.ActiveReports.Label lblMin4;
		private DataDynamics.ActiveReports.Label lblMin5;
		private DataDynamics.ActiveReports.Label lblEnd4;
		private DataDynamics.ActiveReports.Label lblEnd5;
		private DataDynamics.ActiveReports.Label lblEnd6;
		private DataDynamics.ActiveReports.Label lblIntro1;
		private DataDynamics.ActiveReports.Label lblIntro2;
		private DataDynamics.ActiveReports.Label lblIntro3;
		private DataDynamics.ActiveReports.Label lblIntro4;
		/// <summary>
		/// lblLife4a to lblLife6a take indices 25 to 27 and lblLife4b to lblLife6b take 28 to 30,
		/// so each group of three is bound as a block rather than interleaved by number.
		/// </summary>
		private DataDynamics.ActiveReports.Label lblLife4a;
		private DataDynamics.ActiveReports.Label lblLife5a;
		private DataDynamics.ActiveReports.Label lblLife6a;
		private DataDynamics.ActiveReports.Label lblLife4b;
		private DataDynamics.ActiveReports.Label lblLife5b;
		private DataDynamics.ActiveReports.Label lblLife6b;
		private DataDynamics.ActiveReports.Label lblRecalculation;
		private DataDynamics.ActiveReports.Label lblRecalc1;
		private DataDynamics.ActiveReports.Label lblRecalc2;
		/// <summary>
		/// Shape and the three Line fields are drawing controls, not labels; their casts expect
		/// exactly those types at index 34 and indices 73 to 75.
		/// </summary>
		private DataDynamics.ActiveReports.Shape Shape;
		private DataDynamics.ActiveReports.Label lblAge;
		private DataDynamics.ActiveReports.Label lblYears;
		private DataDynamics.ActiveReports.Label lblRemaining;
		private DataDynamics.ActiveReports.Label lblLifeCaption;
		private DataDynamics.ActiveReports.Label lblExpectancy;
		/// <summary>
		/// The numbered labels are declared in binding order, not numeric order: Label4 comes
		/// before Label2 because Label4 is bound to index 41 and Label2 to index 42.
		/// </summary>
		private DataDynamics.ActiveReports.Label Label1;
		private DataDynamics.ActiveReports.Label Label4;
		private DataDynamics.ActiveReports.Label Label2;
		private DataDynamics.ActiveReports.Label Label5;
		private DataDynamics.ActiveReports.Label Label3;
		private DataDynamics.ActiveReports.Label Label6;
		private DataDynamics.ActiveReports.Label Label7;
		private DataDynamics.ActiveReports.Label Label8;
		private DataDynamics.ActiveReports.Label Label9;
		private DataDynamics.ActiveReports.Label Label10;
		private DataDynamics.ActiveReports.Label Label11;
		private DataDynamics.ActiveReports.Label Label12;
		private DataDynamics.ActiveReports.Label Label13;
		private DataDynamics.ActiveReports.Label Label14;
		private DataDynamics.ActiveReports.Label Label15;
		private DataDynamics.ActiveReports.Label Label16;
		private DataDynamics.ActiveReports.Label Label17;
		private DataDynamics.ActiveReports.Label Label18;
		private DataDynamics.ActiveReports.Label Label19;
		private DataDynamics.ActiveReports.Label Label20;
		private DataDynamics.ActiveReports.Label Label21;
		private DataDynamics.ActiveReports.Label Label22;
		private DataDynamics.ActiveReports.Label Label23;
		private DataDynamics.ActiveReports.Label Label24;
		private DataDynamics.ActiveReports.Label Label25;
		private DataDynamics.ActiveReports.Label Label26;
		private DataDynamics.ActiveReports.Label Label27;
		private DataDynamics.ActiveReports.Label Label28;
		private DataDynamics.ActiveReports.Label Label29;
		private DataDynamics.ActiveReports.Label Label30;
		private DataDynamics.ActiveReports.Label Label31;
		private DataDynamics.ActiveReports.Label Label33;
		private DataDynamics.ActiveReports.Label Label35;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Label lblUniformLifetimeTable;
		private DataDynamics.ActiveReports.PageFooter PageFooter; 
		
		/// <summary>
		/// InitializeReport has to come first, because the Format subscription below dereferences
		/// Detail, which stays null until binding.
		/// </summary>
		public r11_RMD72t_RequiredMinimumDistributions()
		{
			InitializeReport();
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
		}

        /// <summary>
        /// Handles Detail.Format; each time Detail is formatted one more bookmark is added, and it
        /// goes to Sections[0], the first section of the loaded layout, rather than to Detail
        /// itself.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            // Set the page bookmarks
            this.Sections[0].AddBookmark("Required Minimum Distributions");
        }
	
	
	
		public void InitializeReport()
		{

			// The section and control lookups below depend on the content of this resource, so
			// renaming sections or reordering controls in the .rpx must be matched here.
			this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RMD72t.r11_RMD72t_RequiredMinimumDistributions.rpx");
			// Sections are looked up by name; a section of the wrong type under that name makes
			// the cast throw InvalidCastException.
			this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
			this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
			this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
			// From here every control is taken from Detail by index, 0 through 76, so the layout
			// must hold at least 77 Detail controls in this exact order.
			this.lblTitle = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
			this.lblLimitation = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
			this.lblMin1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
			this.lblMin2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
			this.lblMin3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
			this.lblConcept = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
			this.lblConcept1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
			this.lblConcept2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
			this.lblConcept3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
			this.lblLife = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
			this.lblLife1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[10]));
			this.lblLife2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[11]));
			this.lblLife3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
			this.lblEnd1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[13]));
			this.lblEnd2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[14]));
			this.lblEnd3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[15]));
			this.lblMin4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[16]));
			this.lblMin5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[17]));
			this.lblEnd4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[18]));
			this.lblEnd5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[19]));
			this.lblEnd6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[20]));
			this.lblIntro1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[21]));
			this.lblIntro2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[22]));
			this.lblIntro3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[23]));
			this.lblIntro4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[24]));
			this.lblLife4a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[25]));
			this.lblLife5a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[26]));
			this.lblLife6a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[27]));
			this.lblLife4b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[28]));
			this.lblLife5b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[29]));
			this.lblLife6b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[30]));
			this.lblRecalculation = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[31]));
			this.lblRecalc1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[32]));
			this.lblRecalc2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[33]));
			// Index 34 must be a Shape, while the indices around it are Labels.
			this.Shape = ((DataDynamics.ActiveReports.Shape)(this.Detail.Controls[34]));
			this.lblAge = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[35]));
			this.lblYears = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[36]));
			this.lblRemaining = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[37]));
			this.lblLifeCaption = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[38]));
			this.lblExpectancy = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[39]));
			// Indices 40 to 45 alternate between two runs of names, Label1, Label4, Label2,
			// Label5, Label3 and Label6, so a label's numeric suffix does not tell its position.
			this.Label1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[40]));
			this.Label4 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[41]));
			this.Label2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[42]));
			this.Label5 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[43]));
			this.Label3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[44]));
			this.Label6 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[45]));
			this.Label7 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[46]));
			this.Label8 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[47]));
			this.Label9 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[48]));
			this.Label10 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[49]));
			this.Label11 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[50]));
			this.Label12 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[51]));
			this.Label13 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[52]));
			this.Label14 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[53]));
			this.Label15 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[54]));
			this.Label16 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[55]));
			this.Label17 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[56]));
			this.Label18 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[57]));
			this.Label19 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[58]));
			this.Label20 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[59]));
			this.Label21 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[60]));
			this.Label22 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[61]));
			this.Label23 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[62]));
			this.Label24 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[63]));
			this.Label25 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[64]));
			this.Label26 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[65]));
			this.Label27 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[66]));
			this.Label28 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[67]));
			this.Label29 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[68]));
			this.Label30 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[69]));
			// After Label31 at index 70 come Label33 and Label35 at 71 and 72; the suffixes skip
			// numbers but the indices run on without a gap.
			this.Label31 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[70]));
			this.Label33 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[71]));
			this.Label35 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[72]));
			// Indices 73 to 75 are Line controls, and a label placed there in the layout would
			// make these casts throw.
			this.Line = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[73]));
			this.Line1 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[74]));
			this.Line2 = ((DataDynamics.ActiveReports.Line)(this.Detail.Controls[75]));
			// lblUniformLifetimeTable is the last control at index 76; inserting a control
			// anywhere before it in the layout shifts every later index and breaks these bindings.
			this.lblUniformLifetimeTable = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[76]));
		}

		

	}
}
