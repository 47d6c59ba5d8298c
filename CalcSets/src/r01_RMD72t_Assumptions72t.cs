/*
 * Fills an ActiveReports page that lists the inputs behind the RMD72t illustration.
 * InitializeReport loads the layout from an embedded .rpx resource and then binds each field to a
 * section or control by its position in that layout. The constructor runs InitializeReport and
 * only then hooks Detail_Format, because the Detail field is null until the layout is bound. When
 * the Detail section is formatted, Detail_Format reads Globals.Client and its RMDvalues and writes
 * ages, money amounts, rates, tax settings and up to seven option-change rows into the text boxes.
 * Values are read at format time, so they reflect the client state when the report runs.
 */
namespace CalcSets
{
	/// <summary>
	/// Single-section report whose content is all in Detail; PageHeader and PageFooter are bound
	/// but not written to by this class.
	/// </summary>
	public class r01_RMD72t_Assumptions72t : DataDynamics.ActiveReports.ActiveReport
	{
		#region ActiveReports Designer generated code
        /// <summary>
        /// Every control field starts null and gets its value only in InitializeReport, so any use
        /// before that call throws NullReferenceException.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader PageHeader = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.Label lblAssumptions = null;
        private DataDynamics.ActiveReports.Label lblPreparedFor = null;
        private DataDynamics.ActiveReports.Label lblYourAge = null;
        private DataDynamics.ActiveReports.Label lblBeneficiaryAge = null;
        private DataDynamics.ActiveReports.Label lblRetirementPlanAcctValue = null;
        private DataDynamics.ActiveReports.Label lblAnnualAdditions = null;
        private DataDynamics.ActiveReports.Label lblRateOfIncrease = null;
        private DataDynamics.ActiveReports.Label lblAgeToStop = null;
        private DataDynamics.ActiveReports.Label lblAgeToStartMakingAdditions = null;
        private DataDynamics.ActiveReports.Label lblNumberOfYears = null;
        private DataDynamics.ActiveReports.Label lblRateUsed = null;
        private DataDynamics.ActiveReports.Label lblIllustratedRateOfReturn = null;
        private DataDynamics.ActiveReports.Label lblFederalTaxStatus = null;
        private DataDynamics.ActiveReports.Label lblStateTax = null;
        private DataDynamics.ActiveReports.Label lblOtherTaxableIncomeNow = null;
        private DataDynamics.ActiveReports.Label lblOtherTaxableStarting = null;
        private DataDynamics.ActiveReports.Label lblIRSrules = null;
        private DataDynamics.ActiveReports.Label lblAgeNow = null;
        private DataDynamics.ActiveReports.Label lblRMDage = null;
        /// <summary>
        /// These text boxes sit beside the matching lbl labels and are the only controls
        /// Detail_Format writes values into, apart from lblPreparedFor and lblOtherTaxableStarting.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtAgeNow = null;
        private DataDynamics.ActiveReports.TextBox txtRMDage = null;
        private DataDynamics.ActiveReports.TextBox txtBeneficiaryRMDage = null;
        private DataDynamics.ActiveReports.TextBox txtBeneficiaryAge = null;
        private DataDynamics.ActiveReports.TextBox txtRetirementPlanAcctValue = null;
        private DataDynamics.ActiveReports.TextBox txtAnnualAdditions = null;
        private DataDynamics.ActiveReports.TextBox txtRateOfIncrease = null;
        private DataDynamics.ActiveReports.TextBox txtAgeToStop = null;
        private DataDynamics.ActiveReports.TextBox txtAgeToStartDistributions = null;
        private DataDynamics.ActiveReports.TextBox txtNumberOfYears = null;
        private DataDynamics.ActiveReports.TextBox txtRateUsed = null;
        private DataDynamics.ActiveReports.TextBox txtIllustratedRateOfReturn = null;
        private DataDynamics.ActiveReports.TextBox txtFederalTaxStatus = null;
        private DataDynamics.ActiveReports.TextBox txtStateTax = null;
        private DataDynamics.ActiveReports.TextBox txtOtherTaxableIncomeNow = null;
        private DataDynamics.ActiveReports.TextBox txtOtherTaxableStarting = null;
        private DataDynamics.ActiveReports.Label lblPara1 = null;
        private DataDynamics.ActiveReports.Label lblWithdrawalMethods = null;
        private DataDynamics.ActiveReports.Label lblMinimumDistribution1 = null;
        private DataDynamics.ActiveReports.Label lblLevelAmortized1 = null;
        private DataDynamics.ActiveReports.Label lblLevelAmortized2 = null;
        private DataDynamics.ActiveReports.Label lblLevenAnnuitized1 = null;
        private DataDynamics.ActiveReports.Label lblLevelAnnuitized2 = null;
        private DataDynamics.ActiveReports.Label lblPara2a = null;
        private DataDynamics.ActiveReports.Label lblPara2b = null;
        private DataDynamics.ActiveReports.Label lblPara2c = null;
        private DataDynamics.ActiveReports.Label lblPara2d = null;
        private DataDynamics.ActiveReports.Label lblPara3a = null;
        private DataDynamics.ActiveReports.Label lblPara3b = null;
        private DataDynamics.ActiveReports.Label lblPara3c = null;
        private DataDynamics.ActiveReports.Label lblPara3d = null;
        private DataDynamics.ActiveReports.Label lblPara3e = null;
        private DataDynamics.ActiveReports.Label lblOptionsUsed = null;
        /// <summary>
        /// txtOptionAge, txtOption and txtOptionAmount with the same suffix form one row of the
        /// options table; Detail_Format finds them by name string, not through these fields, so
        /// their names in the layout must keep the pattern.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtOptionAge1 = null;
        private DataDynamics.ActiveReports.Label lblAtAge = null;
        private DataDynamics.ActiveReports.Label lblOption = null;
        private DataDynamics.ActiveReports.TextBox txtOptionAge2 = null;
        private DataDynamics.ActiveReports.TextBox txtOptionAge3 = null;
        private DataDynamics.ActiveReports.TextBox txtOptionAge4 = null;
        private DataDynamics.ActiveReports.TextBox txtOptionAge5 = null;
        private DataDynamics.ActiveReports.TextBox txtOptionAge6 = null;
        private DataDynamics.ActiveReports.TextBox txtOption1 = null;
        private DataDynamics.ActiveReports.TextBox txtOption2 = null;
        private DataDynamics.ActiveReports.TextBox txtOption3 = null;
        private DataDynamics.ActiveReports.TextBox txtOption4 = null;
        private DataDynamics.ActiveReports.TextBox txtOption5 = null;
        private DataDynamics.ActiveReports.TextBox txtOption6 = null;
        private DataDynamics.ActiveReports.Label lblDollarAmount = null;
        private DataDynamics.ActiveReports.Label lblSpecified = null;
        private DataDynamics.ActiveReports.TextBox txtOptionAmount1 = null;
        private DataDynamics.ActiveReports.TextBox txtOptionAmount2 = null;
        private DataDynamics.ActiveReports.TextBox txtOptionAmount3 = null;
        private DataDynamics.ActiveReports.TextBox txtOptionAmount4 = null;
        private DataDynamics.ActiveReports.TextBox txtOptionAmount5 = null;
        private DataDynamics.ActiveReports.TextBox txtOptionAmount6 = null;
        private DataDynamics.ActiveReports.Label lblFootnote = null;
        /// <summary>
        /// The seventh option row is declared after the footnote because its controls come later in
        /// the layout's control order, at indexes 75 to 77.
        /// </summary>
        private DataDynamics.ActiveReports.TextBox txtOptionAge7 = null;
        private DataDynamics.ActiveReports.TextBox txtOption7 = null;
        private DataDynamics.ActiveReports.TextBox txtOptionAmount7 = null;
        private DataDynamics.ActiveReports.Label lblMinimumDistribution2 = null;
        private DataDynamics.ActiveReports.Label lblMinimumDistribution3 = null;
        private DataDynamics.ActiveReports.Label lblLevelAnnuitized3 = null;
        private DataDynamics.ActiveReports.Label lblPara3f = null;
        private DataDynamics.ActiveReports.PageFooter PageFooter = null;
        /// <summary>
        /// Binds fields to the controls created by LoadLayout; the casts rely on section names and
        /// on the exact order of controls in the .rpx, so reordering or inserting a control in the
        /// layout either throws InvalidCastException or silently binds a field to the wrong
        /// control.
        /// </summary>
        public void InitializeReport() {
            // The resource name must match the embedded .rpx path; if the file is moved or renamed
            // the layout cannot be found and every later lookup fails.
            this.LoadLayout(this.GetType(), "CalcSets.ReportSets.RMD72t.r01_RMD72t_Assumptions72t.rpx");
            this.PageHeader = ((DataDynamics.ActiveReports.PageHeader)(this.Sections["PageHeader"]));
            this.Detail = ((DataDynamics.ActiveReports.Detail)(this.Sections["Detail"]));
            this.PageFooter = ((DataDynamics.ActiveReports.PageFooter)(this.Sections["PageFooter"]));
            // Detail holds 82 controls, indexes 0 through 81, bound in layout order; labels and
            // text boxes are interleaved, so each index must agree with the field type cast here.
            this.lblAssumptions = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[0]));
            this.lblPreparedFor = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[1]));
            this.lblYourAge = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[2]));
            this.lblBeneficiaryAge = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[3]));
            this.lblRetirementPlanAcctValue = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[4]));
            this.lblAnnualAdditions = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[5]));
            this.lblRateOfIncrease = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[6]));
            this.lblAgeToStop = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[7]));
            this.lblAgeToStartMakingAdditions = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[8]));
            this.lblNumberOfYears = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[9]));
            this.lblRateUsed = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[10]));
            this.lblIllustratedRateOfReturn = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[11]));
            this.lblFederalTaxStatus = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[12]));
            this.lblStateTax = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[13]));
            this.lblOtherTaxableIncomeNow = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[14]));
            this.lblOtherTaxableStarting = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[15]));
            this.lblIRSrules = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[16]));
            this.lblAgeNow = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[17]));
            this.lblRMDage = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[18]));
            this.txtAgeNow = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[19]));
            this.txtRMDage = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[20]));
            this.txtBeneficiaryRMDage = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[21]));
            this.txtBeneficiaryAge = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[22]));
            this.txtRetirementPlanAcctValue = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[23]));
            this.txtAnnualAdditions = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[24]));
            this.txtRateOfIncrease = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[25]));
            this.txtAgeToStop = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[26]));
            this.txtAgeToStartDistributions = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[27]));
            this.txtNumberOfYears = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[28]));
            this.txtRateUsed = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[29]));
            this.txtIllustratedRateOfReturn = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[30]));
            this.txtFederalTaxStatus = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[31]));
            this.txtStateTax = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[32]));
            this.txtOtherTaxableIncomeNow = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[33]));
            this.txtOtherTaxableStarting = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[34]));
            // Indexes 35 to 51 are fixed text paragraphs and headings from the layout; this class
            // binds them but never changes their text.
            this.lblPara1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[35]));
            this.lblWithdrawalMethods = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[36]));
            this.lblMinimumDistribution1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[37]));
            this.lblLevelAmortized1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[38]));
            this.lblLevelAmortized2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[39]));
            this.lblLevenAnnuitized1 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[40]));
            this.lblLevelAnnuitized2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[41]));
            this.lblPara2a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[42]));
            this.lblPara2b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[43]));
            this.lblPara2c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[44]));
            this.lblPara2d = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[45]));
            this.lblPara3a = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[46]));
            this.lblPara3b = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[47]));
            this.lblPara3c = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[48]));
            this.lblPara3d = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[49]));
            this.lblPara3e = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[50]));
            this.lblOptionsUsed = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[51]));
            this.txtOptionAge1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[52]));
            this.lblAtAge = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[53]));
            this.lblOption = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[54]));
            this.txtOptionAge2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[55]));
            this.txtOptionAge3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[56]));
            this.txtOptionAge4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[57]));
            this.txtOptionAge5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[58]));
            this.txtOptionAge6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[59]));
            this.txtOption1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[60]));
            this.txtOption2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[61]));
            this.txtOption3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[62]));
            this.txtOption4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[63]));
            this.txtOption5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[64]));
            this.txtOption6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[65]));
            this.lblDollarAmount = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[66]));
            this.lblSpecified = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[67]));
            this.txtOptionAmount1 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[68]));
            this.txtOptionAmount2 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[69]));
            this.txtOptionAmount3 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[70]));
            this.txtOptionAmount4 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[71]));
            this.txtOptionAmount5 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[72]));
            this.txtOptionAmount6 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[73]));
            this.lblFootnote = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[74]));
            // Row 7 is bound out of sequence from rows 1 to 6 because its controls follow the
            // footnote in the layout.
            this.txtOptionAge7 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[75]));
            this.txtOption7 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[76]));
            this.txtOptionAmount7 = ((DataDynamics.ActiveReports.TextBox)(this.Detail.Controls[77]));
            // Indexes 78 to 81 are further static labels appended at the end of the control list.
            this.lblMinimumDistribution2 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[78]));
            this.lblMinimumDistribution3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[79]));
            this.lblLevelAnnuitized3 = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[80]));
            this.lblPara3f = ((DataDynamics.ActiveReports.Label)(this.Detail.Controls[81]));
        }
		#endregion

        /// <summary>
        /// Builds the report ready to run; the layout must load first because the event hookup
        /// below dereferences the Detail field.
        /// </summary>
        public r01_RMD72t_Assumptions72t()
        {
            //
            // Required for ActiveReport2 Designer support
            //
            InitializeReport();

            // Detail_Format runs each time the Detail section is formatted during the report run,
            // which is when the data below is filled in.
            this.Detail.Format += new System.EventHandler(this.Detail_Format);

        }

        /// <summary>
        /// Copies the current client and RMD inputs into the Detail controls; Globals.Client and
        /// its RMDvalues, Person1 and Beneficiary must all be non-null when the report runs or this
        /// throws NullReferenceException.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            // Adds an "Assumptions" entry to the report's bookmarks through the first section in
            // the Sections collection, so the page can be reached from the document outline.
            this.Sections[0].AddBookmark("Assumptions");
            // Local alias so every value below comes from the same RMDvalues object even if
            // Globals.Client is reassigned.
            CalcRMDvalues rmdVals = Globals.Client.RMDvalues;

            // Null CoverName concatenates as empty, giving just "Prepared for ".
            this.lblPreparedFor.Text = "Prepared for " + Globals.Client.CoverName;

            // Current age comes from Person1 on the client, while the RMD age on the next line
            // comes from the participant record inside rmdVals.
            this.txtAgeNow.Text = Globals.Client.Person1.Age.ToString();         
            this.txtRMDage.Text = rmdVals.Participant.RMDage.ToString();
            // A beneficiary counts as present only when its Name is non-empty; Name must not be
            // null, since reading Length on null throws.
            if (rmdVals.Beneficiary.Name.Length > 0)
            {
                this.txtBeneficiaryAge.Text = rmdVals.Beneficiary.Age.ToString();
                this.txtBeneficiaryRMDage.Text = rmdVals.Beneficiary.RMDage.ToString();
            }
            else
            {
                // With no beneficiary both age boxes are blanked, so no age is printed for an
                // empty beneficiary record.
                this.txtBeneficiaryAge.Text = "";
                this.txtBeneficiaryRMDage.Text = "";
            }
            // "C0" formats as currency with no decimals in the current culture, for example
            // 250000.4 shows as "$250,000" under en-US.
            this.txtRetirementPlanAcctValue.Text = rmdVals.AccountValue.ToString("C0");
            this.txtAnnualAdditions.Text = rmdVals.AnnualAdditions.ToString("C0");
            // The rate is already stored in percent units and is not scaled; the "%" is appended
            // as text, so 3.5 shows as "3.50%", unlike the "P" format which would multiply by 100.
            this.txtRateOfIncrease.Text = rmdVals.AnnualAdditionsIncreaseRate.ToString("0.00") + "%";
            // Ages and year counts are printed with plain ToString, with no padding or units.
            this.txtAgeToStop.Text = rmdVals.AnnualAdditionsStopAge.ToString();
            this.txtAgeToStartDistributions.Text = rmdVals.AgeToStartDistributions.ToString();
            this.txtNumberOfYears.Text = rmdVals.NumberOfYearsOfPayments.ToString();
            this.txtRateUsed.Text = rmdVals.RateForAmortizedPayouts.ToString("0.00") + "%";
            // The illustrated rate of return shown on the page is RateForPeriod1RPassets, the
            // period 1 rate for the retirement plan assets.
            this.txtIllustratedRateOfReturn.Text = rmdVals.RateForPeriod1RPassets.ToString("0.00") + "%";
            // Prints whatever ToString returns for the filing status value, so that text appears
            // on the page as is.
            this.txtFederalTaxStatus.Text = rmdVals.FederalIncomeTaxFilingStatus.ToString();
            this.txtStateTax.Text = rmdVals.StateIncomeTaxMarginalRate.ToString("0.00") + "%";
            this.txtOtherTaxableIncomeNow.Text = rmdVals.IncomePeriod1.ToString("C0");
            // The label is rewritten with the change age, so the row caption follows the input; an
            // age of 65 gives "Other taxable income starting at age 65".
            this.lblOtherTaxableStarting.Text = "Other taxable income starting at age " + rmdVals.IncomeAgeChangeToPeriod2.ToString();
            this.txtOtherTaxableStarting.Text = rmdVals.IncomePeriod2.ToString("C0");

            // Row counter starts at 1 because the option control names are numbered from 1, not 0.
            int i = 1;
            // Fills one table row per option change, building control names such as
            // "txtOptionAge2" from the counter. The layout has only seven rows, so the list is
            // expected to hold at most seven entries; rows past its count are not touched and keep
            // whatever text the layout gives them.
            foreach (CalcRMDresults.OptionChangeValueSet optVal in rmdVals.OptionChangeValues)
            {
                ((DataDynamics.ActiveReports.TextBox)this.Detail.Controls["txtOptionAge" + i.ToString()]).Text = optVal.Age.ToString();
                ((DataDynamics.ActiveReports.TextBox)this.Detail.Controls["txtOption" + i.ToString()]).Text = optVal.Option.ToString();
                ((DataDynamics.ActiveReports.TextBox)this.Detail.Controls["txtOptionAmount" + i.ToString()]).Text = optVal.Amount.ToString("C0");
                // Advances to the next numbered row; rows are filled strictly in list order.
                i++;
            }
        }
}
}
