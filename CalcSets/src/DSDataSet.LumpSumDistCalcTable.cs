/*
 * Holds the LumpSumDistCalc table of a typed DataSet: InitClass creates 31 int, bool and decimal
 * columns, each with a default, and NewRowFromBuilder builds each new row as a LumpSumDistCalcRow.
 * Callers either get a detached row from NewLumpSumDistCalcRow, set its fields and attach it with
 * AddLumpSumDistCalcRow, or pass all 31 values in column order to the other AddLumpSumDistCalcRow
 * overload. The typed column fields are state shared by InitClass, which creates them, and
 * InitVars, which re-reads them by name, so Clone must run InitVars on its copy. Each base row
 * event is re-raised as a typed event after the base DataTable handlers have run.
 */
namespace CalcSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSDataSet : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class LumpSumDistCalcDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Raised before a change to a row of this table is applied, after the handlers of the
            /// base RowChanging event; the argument carries the typed row and the DataRowAction
            /// saying which kind of change it is, such as Add or Change.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event LumpSumDistCalcRowChangeEventHandler LumpSumDistCalcRowChanging;
            
            /// <summary>
            /// Raised after a row change has been applied; it is null while nobody has subscribed,
            /// which is why OnRowChanged checks it before invoking.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event LumpSumDistCalcRowChangeEventHandler LumpSumDistCalcRowChanged;
            
            /// <summary>
            /// Raised while a row is being deleted but before it enters the Deleted state, so
            /// handlers can still read the row's current values.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event LumpSumDistCalcRowChangeEventHandler LumpSumDistCalcRowDeleting;
            
            /// <summary>
            /// Raised once the row is in the Deleted state; reading its current values then throws,
            /// so handlers must ask for DataRowVersion.Original.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event LumpSumDistCalcRowChangeEventHandler LumpSumDistCalcRowDeleted;
            
            /// <summary>
            /// Attaches a row that the caller created with NewLumpSumDistCalcRow on this table and
            /// then filled; any column left unset keeps the DefaultValue given in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddLumpSumDistCalcRow(LumpSumDistCalcRow row) {
                // DataRowCollection.Add throws if the row belongs to another table or is already
                // in this one; on success it raises the Changing and Changed events with action
                // Add.
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates, fills and attaches a row in one call. The values go through ItemArray, so
            /// they are matched to columns by position, not by name: the argument order must stay
            /// identical to the order in which InitClass adds the columns, and both lists have 31
            /// entries. Swapping two same-typed entries in the array, say NpvDiscountRate and
            /// MarginalStateTaxRate, would still compile and would silently store each value in the
            /// other's column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public LumpSumDistCalcRow AddLumpSumDistCalcRow(int FirstYearOfDistribution, int Indiv1DistributionAge, int BeneficiaryDistributionAge, int Indiv1IncomePayoutStartAge, bool IsBenificiarySpouse, bool ExemptFromEaryDistributionPenalty, bool InPlan5PlusYears, decimal PlanDistributionAmt, decimal IsPre1974CapitalGainAmt, decimal Pre1974CapitalGainAmt, int Pre1974CapitalGainYears, int Post1973CapitalGainYears, decimal OtherTaxableIncomeYearDistributionAmt, decimal OtherTaxableIncomeDuringPayoutAmt, int TaxFilingStatusCode, bool DistributionDueToJobChange, decimal NpvDiscountRate, decimal NonIraRolloverStateTaxAdjustmentAmt, decimal IraRolloverStateTaxAdjustmentAmt, decimal MarginalStateTaxRate, decimal AnnualOptionalLevelPayoutAmt, bool IncludeNvpOnSummaryPage, int MinimumDistributionOptionCode, decimal TaxBreakpointIndexRate, decimal NoSpecialTreatmentInterestRate, decimal NoSpecialTreatmentBeforePayoutPortion, decimal NoSpecialTreatmentAfterPayoutPortion, decimal TenYearAvgInterestRate, decimal TenYearAvgBeforePayoutPortion, decimal TenYearAvgAfterPayoutPortion, decimal IraRolloverInterestRate) {
                // NewRow goes through NewRowFromBuilder, so this cast holds; the row is still
                // detached and holds only the column defaults at this point.
                LumpSumDistCalcRow rowLumpSumDistCalcRow = ((LumpSumDistCalcRow)(this.NewRow()));
                // Index 0 lands in FirstYearOfDistribution and index 30 in
                // IraRolloverInterestRate. Each parameter's type matches the type InitClass gives
                // its column, e.g. IsPre1974CapitalGainAmt is decimal in both places.
                object[] columnValuesArray = new object[] {
                        FirstYearOfDistribution,
                        Indiv1DistributionAge,
                        BeneficiaryDistributionAge,
                        Indiv1IncomePayoutStartAge,
                        IsBenificiarySpouse,
                        ExemptFromEaryDistributionPenalty,
                        InPlan5PlusYears,
                        PlanDistributionAmt,
                        IsPre1974CapitalGainAmt,
                        Pre1974CapitalGainAmt,
                        Pre1974CapitalGainYears,
                        Post1973CapitalGainYears,
                        OtherTaxableIncomeYearDistributionAmt,
                        OtherTaxableIncomeDuringPayoutAmt,
                        TaxFilingStatusCode,
                        DistributionDueToJobChange,
                        NpvDiscountRate,
                        NonIraRolloverStateTaxAdjustmentAmt,
                        IraRolloverStateTaxAdjustmentAmt,
                        MarginalStateTaxRate,
                        AnnualOptionalLevelPayoutAmt,
                        IncludeNvpOnSummaryPage,
                        MinimumDistributionOptionCode,
                        TaxBreakpointIndexRate,
                        NoSpecialTreatmentInterestRate,
                        NoSpecialTreatmentBeforePayoutPortion,
                        NoSpecialTreatmentAfterPayoutPortion,
                        TenYearAvgInterestRate,
                        TenYearAvgBeforePayoutPortion,
                        TenYearAvgAfterPayoutPortion,
                        IraRolloverInterestRate};
                // Setting ItemArray writes every column, so no InitClass default survives in a row
                // made here; for example passing 0 for TaxFilingStatusCode stores 0, not the
                // default 1. A value a column rejects throws here, while the row is still
                // detached, so the table is left unchanged.
                rowLumpSumDistCalcRow.ItemArray = columnValuesArray;
                // Only this step makes the row part of the table and raises RowChanging and
                // RowChanged with action Add; until then the row exists as a detached object only.
                this.Rows.Add(rowLumpSumDistCalcRow);
                // The attached row is returned so the caller can keep editing it; later edits
                // raise change events on this table.
                return rowLumpSumDistCalcRow;
            }
            
            /// <summary>
            /// Lets the table be used directly in a foreach over its rows. The items come from
            /// Rows, so they are typed as object and each must be cast to LumpSumDistCalcRow; rows
            /// marked Deleted but not yet accepted are included and throw if their current values
            /// are read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the table's structure, not its rows. base.Clone builds the new table through
            /// CreateInstance, which is why the cast to LumpSumDistCalcDataTable succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                LumpSumDistCalcDataTable cln = ((LumpSumDistCalcDataTable)(base.Clone()));
                // InitVars looks up each column field by name in the copy's own Columns, so typed
                // access on the copy reads and writes the copy's columns and not this table's.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Called by the base DataTable when it needs a fresh table of the same kind, as in
            /// Clone; returning this type rather than a plain DataTable keeps copies typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LumpSumDistCalcDataTable();
            }
            
            /// <summary>
            /// Re-binds every column field to the column of the same name in Columns, so it must
            /// run after the columns exist. The names must match those given in InitClass exactly:
            /// the string indexer returns null for a name it cannot find, and that field would then
            /// be null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnFirstYearOfDistribution = base.Columns["FirstYearOfDistribution"];
                this.columnIndiv1DistributionAge = base.Columns["Indiv1DistributionAge"];
                this.columnBeneficiaryDistributionAge = base.Columns["BeneficiaryDistributionAge"];
                this.columnIndiv1IncomePayoutStartAge = base.Columns["Indiv1IncomePayoutStartAge"];
                this.columnIsBenificiarySpouse = base.Columns["IsBenificiarySpouse"];
                this.columnExemptFromEaryDistributionPenalty = base.Columns["ExemptFromEaryDistributionPenalty"];
                this.columnInPlan5PlusYears = base.Columns["InPlan5PlusYears"];
                this.columnPlanDistributionAmt = base.Columns["PlanDistributionAmt"];
                this.columnIsPre1974CapitalGainAmt = base.Columns["IsPre1974CapitalGainAmt"];
                this.columnPre1974CapitalGainAmt = base.Columns["Pre1974CapitalGainAmt"];
                this.columnPre1974CapitalGainYears = base.Columns["Pre1974CapitalGainYears"];
                this.columnPost1973CapitalGainYears = base.Columns["Post1973CapitalGainYears"];
                this.columnOtherTaxableIncomeYearDistributionAmt = base.Columns["OtherTaxableIncomeYearDistributionAmt"];
                this.columnOtherTaxableIncomeDuringPayoutAmt = base.Columns["OtherTaxableIncomeDuringPayoutAmt"];
                this.columnTaxFilingStatusCode = base.Columns["TaxFilingStatusCode"];
                this.columnDistributionDueToJobChange = base.Columns["DistributionDueToJobChange"];
                this.columnNpvDiscountRate = base.Columns["NpvDiscountRate"];
                this.columnNonIraRolloverStateTaxAdjustmentAmt = base.Columns["NonIraRolloverStateTaxAdjustmentAmt"];
                this.columnIraRolloverStateTaxAdjustmentAmt = base.Columns["IraRolloverStateTaxAdjustmentAmt"];
                this.columnMarginalStateTaxRate = base.Columns["MarginalStateTaxRate"];
                this.columnAnnualOptionalLevelPayoutAmt = base.Columns["AnnualOptionalLevelPayoutAmt"];
                this.columnIncludeNvpOnSummaryPage = base.Columns["IncludeNvpOnSummaryPage"];
                this.columnMinimumDistributionOptionCode = base.Columns["MinimumDistributionOptionCode"];
                this.columnTaxBreakpointIndexRate = base.Columns["TaxBreakpointIndexRate"];
                this.columnNoSpecialTreatmentInterestRate = base.Columns["NoSpecialTreatmentInterestRate"];
                this.columnNoSpecialTreatmentBeforePayoutPortion = base.Columns["NoSpecialTreatmentBeforePayoutPortion"];
                this.columnNoSpecialTreatmentAfterPayoutPortion = base.Columns["NoSpecialTreatmentAfterPayoutPortion"];
                this.columnTenYearAvgInterestRate = base.Columns["TenYearAvgInterestRate"];
                this.columnTenYearAvgBeforePayoutPortion = base.Columns["TenYearAvgBeforePayoutPortion"];
                this.columnTenYearAvgAfterPayoutPortion = base.Columns["TenYearAvgAfterPayoutPortion"];
                this.columnIraRolloverInterestRate = base.Columns["IraRolloverInterestRate"];
            }
            
            /// <summary>
            /// Builds the table's schema: the columns are created and added in a fixed order that
            /// the many-argument AddLumpSumDistCalcRow overload depends on, then each column gets a
            /// Namespace and a DefaultValue. Every column uses MappingType.Attribute, so when the
            /// table is written as XML each value appears as an attribute of the row element rather
            /// than as a child element.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // Each field is assigned before its column is added, so the field and the Columns
                // entry are the same DataColumn object, which is the link InitVars later restores
                // by name.
                this.columnFirstYearOfDistribution = new global::System.Data.DataColumn("FirstYearOfDistribution", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnFirstYearOfDistribution);
                this.columnIndiv1DistributionAge = new global::System.Data.DataColumn("Indiv1DistributionAge", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1DistributionAge);
                this.columnBeneficiaryDistributionAge = new global::System.Data.DataColumn("BeneficiaryDistributionAge", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnBeneficiaryDistributionAge);
                this.columnIndiv1IncomePayoutStartAge = new global::System.Data.DataColumn("Indiv1IncomePayoutStartAge", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1IncomePayoutStartAge);
                this.columnIsBenificiarySpouse = new global::System.Data.DataColumn("IsBenificiarySpouse", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIsBenificiarySpouse);
                this.columnExemptFromEaryDistributionPenalty = new global::System.Data.DataColumn("ExemptFromEaryDistributionPenalty", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnExemptFromEaryDistributionPenalty);
                this.columnInPlan5PlusYears = new global::System.Data.DataColumn("InPlan5PlusYears", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnInPlan5PlusYears);
                this.columnPlanDistributionAmt = new global::System.Data.DataColumn("PlanDistributionAmt", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPlanDistributionAmt);
                // IsPre1974CapitalGainAmt is decimal here and in the AddLumpSumDistCalcRow
                // parameter list; changing the type in one place without the other breaks the
                // positional ItemArray in that overload.
                this.columnIsPre1974CapitalGainAmt = new global::System.Data.DataColumn("IsPre1974CapitalGainAmt", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIsPre1974CapitalGainAmt);
                this.columnPre1974CapitalGainAmt = new global::System.Data.DataColumn("Pre1974CapitalGainAmt", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPre1974CapitalGainAmt);
                this.columnPre1974CapitalGainYears = new global::System.Data.DataColumn("Pre1974CapitalGainYears", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPre1974CapitalGainYears);
                this.columnPost1973CapitalGainYears = new global::System.Data.DataColumn("Post1973CapitalGainYears", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPost1973CapitalGainYears);
                this.columnOtherTaxableIncomeYearDistributionAmt = new global::System.Data.DataColumn("OtherTaxableIncomeYearDistributionAmt", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnOtherTaxableIncomeYearDistributionAmt);
                this.columnOtherTaxableIncomeDuringPayoutAmt = new global::System.Data.DataColumn("OtherTaxableIncomeDuringPayoutAmt", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnOtherTaxableIncomeDuringPayoutAmt);
                this.columnTaxFilingStatusCode = new global::System.Data.DataColumn("TaxFilingStatusCode", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTaxFilingStatusCode);
                this.columnDistributionDueToJobChange = new global::System.Data.DataColumn("DistributionDueToJobChange", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnDistributionDueToJobChange);
                this.columnNpvDiscountRate = new global::System.Data.DataColumn("NpvDiscountRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnNpvDiscountRate);
                this.columnNonIraRolloverStateTaxAdjustmentAmt = new global::System.Data.DataColumn("NonIraRolloverStateTaxAdjustmentAmt", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnNonIraRolloverStateTaxAdjustmentAmt);
                this.columnIraRolloverStateTaxAdjustmentAmt = new global::System.Data.DataColumn("IraRolloverStateTaxAdjustmentAmt", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIraRolloverStateTaxAdjustmentAmt);
                this.columnMarginalStateTaxRate = new global::System.Data.DataColumn("MarginalStateTaxRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnMarginalStateTaxRate);
                this.columnAnnualOptionalLevelPayoutAmt = new global::System.Data.DataColumn("AnnualOptionalLevelPayoutAmt", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAnnualOptionalLevelPayoutAmt);
                this.columnIncludeNvpOnSummaryPage = new global::System.Data.DataColumn("IncludeNvpOnSummaryPage", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIncludeNvpOnSummaryPage);
                this.columnMinimumDistributionOptionCode = new global::System.Data.DataColumn("MinimumDistributionOptionCode", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnMinimumDistributionOptionCode);
                this.columnTaxBreakpointIndexRate = new global::System.Data.DataColumn("TaxBreakpointIndexRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTaxBreakpointIndexRate);
                this.columnNoSpecialTreatmentInterestRate = new global::System.Data.DataColumn("NoSpecialTreatmentInterestRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnNoSpecialTreatmentInterestRate);
                this.columnNoSpecialTreatmentBeforePayoutPortion = new global::System.Data.DataColumn("NoSpecialTreatmentBeforePayoutPortion", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnNoSpecialTreatmentBeforePayoutPortion);
                this.columnNoSpecialTreatmentAfterPayoutPortion = new global::System.Data.DataColumn("NoSpecialTreatmentAfterPayoutPortion", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnNoSpecialTreatmentAfterPayoutPortion);
                this.columnTenYearAvgInterestRate = new global::System.Data.DataColumn("TenYearAvgInterestRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTenYearAvgInterestRate);
                this.columnTenYearAvgBeforePayoutPortion = new global::System.Data.DataColumn("TenYearAvgBeforePayoutPortion", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTenYearAvgBeforePayoutPortion);
                this.columnTenYearAvgAfterPayoutPortion = new global::System.Data.DataColumn("TenYearAvgAfterPayoutPortion", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTenYearAvgAfterPayoutPortion);
                this.columnIraRolloverInterestRate = new global::System.Data.DataColumn("IraRolloverInterestRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIraRolloverInterestRate);
                // Defaults apply to columns that are not set before a row is attached, such as in
                // rows from NewLumpSumDistCalcRow. Each literal has its column's own type: plain
                // integers for int columns, false for bool columns and M-suffixed values for
                // decimal columns.
                this.columnFirstYearOfDistribution.Namespace = "";
                this.columnIndiv1DistributionAge.Namespace = "";
                this.columnFirstYearOfDistribution.DefaultValue = 0;
                this.columnIndiv1DistributionAge.DefaultValue = 0;
                this.columnBeneficiaryDistributionAge.Namespace = "";
                this.columnBeneficiaryDistributionAge.DefaultValue = 0;
                this.columnIndiv1IncomePayoutStartAge.Namespace = "";
                this.columnIndiv1IncomePayoutStartAge.DefaultValue = 0;
                this.columnIsBenificiarySpouse.Namespace = "";
                this.columnIsBenificiarySpouse.DefaultValue = false;
                this.columnExemptFromEaryDistributionPenalty.Namespace = "";
                this.columnExemptFromEaryDistributionPenalty.DefaultValue = false;
                this.columnInPlan5PlusYears.Namespace = "";
                this.columnInPlan5PlusYears.DefaultValue = false;
                this.columnPlanDistributionAmt.Namespace = "";
                this.columnPlanDistributionAmt.DefaultValue = 0M;
                this.columnIsPre1974CapitalGainAmt.Namespace = "";
                this.columnIsPre1974CapitalGainAmt.DefaultValue = 0M;
                this.columnPre1974CapitalGainAmt.Namespace = "";
                this.columnPre1974CapitalGainAmt.DefaultValue = 0M;
                this.columnPre1974CapitalGainYears.Namespace = "";
                this.columnPre1974CapitalGainYears.DefaultValue = 0;
                this.columnPost1973CapitalGainYears.Namespace = "";
                this.columnPost1973CapitalGainYears.DefaultValue = 0;
                this.columnOtherTaxableIncomeYearDistributionAmt.Namespace = "";
                this.columnOtherTaxableIncomeYearDistributionAmt.DefaultValue = 0M;
                this.columnOtherTaxableIncomeDuringPayoutAmt.Namespace = "";
                this.columnOtherTaxableIncomeDuringPayoutAmt.DefaultValue = 0M;
                this.columnTaxFilingStatusCode.Namespace = "";
                // TaxFilingStatusCode defaults to 1 rather than 0, so a row attached without
                // setting it is stored with code 1.
                this.columnTaxFilingStatusCode.DefaultValue = 1;
                this.columnDistributionDueToJobChange.Namespace = "";
                this.columnDistributionDueToJobChange.DefaultValue = false;
                this.columnNpvDiscountRate.Namespace = "";
                this.columnNpvDiscountRate.DefaultValue = 0M;
                this.columnNonIraRolloverStateTaxAdjustmentAmt.Namespace = "";
                this.columnNonIraRolloverStateTaxAdjustmentAmt.DefaultValue = 0M;
                this.columnIraRolloverStateTaxAdjustmentAmt.Namespace = "";
                this.columnIraRolloverStateTaxAdjustmentAmt.DefaultValue = 0M;
                this.columnMarginalStateTaxRate.Namespace = "";
                this.columnMarginalStateTaxRate.DefaultValue = 0M;
                this.columnAnnualOptionalLevelPayoutAmt.Namespace = "";
                this.columnAnnualOptionalLevelPayoutAmt.DefaultValue = 0M;
                this.columnIncludeNvpOnSummaryPage.Namespace = "";
                this.columnIncludeNvpOnSummaryPage.DefaultValue = false;
                this.columnMinimumDistributionOptionCode.Namespace = "";
                // MinimumDistributionOptionCode likewise defaults to 1, not 0.
                this.columnMinimumDistributionOptionCode.DefaultValue = 1;
                this.columnTaxBreakpointIndexRate.Namespace = "";
                this.columnTaxBreakpointIndexRate.DefaultValue = 0M;
                this.columnNoSpecialTreatmentInterestRate.Namespace = "";
                // Most decimal defaults are 0M, but the three InterestRate columns default to 6M
                // and the four payout-portion columns to 100M. For example, a row from
                // NewLumpSumDistCalcRow with only PlanDistributionAmt set to 50000 is attached
                // with TenYearAvgInterestRate 6, TenYearAvgBeforePayoutPortion 100 and
                // NpvDiscountRate 0.
                this.columnNoSpecialTreatmentInterestRate.DefaultValue = 6M;
                this.columnNoSpecialTreatmentBeforePayoutPortion.Namespace = "";
                this.columnNoSpecialTreatmentBeforePayoutPortion.DefaultValue = 100M;
                this.columnNoSpecialTreatmentAfterPayoutPortion.Namespace = "";
                this.columnNoSpecialTreatmentAfterPayoutPortion.DefaultValue = 100M;
                this.columnTenYearAvgInterestRate.Namespace = "";
                this.columnTenYearAvgInterestRate.DefaultValue = 6M;
                this.columnTenYearAvgBeforePayoutPortion.Namespace = "";
                this.columnTenYearAvgBeforePayoutPortion.DefaultValue = 100M;
                this.columnTenYearAvgAfterPayoutPortion.Namespace = "";
                this.columnTenYearAvgAfterPayoutPortion.DefaultValue = 100M;
                this.columnIraRolloverInterestRate.Namespace = "";
                this.columnIraRolloverInterestRate.DefaultValue = 6M;
            }
            
            /// <summary>
            /// Creates a detached row with every column at its InitClass default; it is not in Rows
            /// and raises no events until AddLumpSumDistCalcRow attaches it. The cast holds because
            /// NewRowFromBuilder produces the typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public LumpSumDistCalcRow NewLumpSumDistCalcRow() {
                return ((LumpSumDistCalcRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base DataTable calls this for each row it creates, including through NewRow, so
            /// rows built by this table are LumpSumDistCalcRow objects; the casts in
            /// NewLumpSumDistCalcRow and in the event overrides depend on it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LumpSumDistCalcRow(builder);
            }
            
            /// <summary>
            /// Reports the typed row class to the base DataTable, matching what NewRowFromBuilder
            /// builds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(LumpSumDistCalcRow);
            }
            
            /// <summary>
            /// Runs the base method first, so handlers of the plain DataTable.RowChanged event see
            /// the change before handlers of the typed event. The null check skips the typed event
            /// when it has no subscribers; the cast is valid because rows here come from
            /// NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LumpSumDistCalcRowChanged != null)) {
                    this.LumpSumDistCalcRowChanged(this, new LumpSumDistCalcRowChangeEvent(((LumpSumDistCalcRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same ordering as OnRowChanged: base RowChanging handlers run first. This fires
            /// before the change is applied, and an exception thrown by a typed handler propagates
            /// out to the caller whose operation triggered the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LumpSumDistCalcRowChanging != null)) {
                    this.LumpSumDistCalcRowChanging(this, new LumpSumDistCalcRowChangeEvent(((LumpSumDistCalcRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after the row has been marked deleted; handlers receive the row in the Deleted
            /// state, where only its Original version can be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LumpSumDistCalcRowDeleted != null)) {
                    this.LumpSumDistCalcRowDeleted(this, new LumpSumDistCalcRowChangeEvent(((LumpSumDistCalcRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the row is marked deleted, so handlers of LumpSumDistCalcRowDeleting can
            /// still read the row's current values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LumpSumDistCalcRowDeleting != null)) {
                    this.LumpSumDistCalcRowDeleting(this, new LumpSumDistCalcRowChangeEvent(((LumpSumDistCalcRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removes the row from the table outright rather than only marking it:
            /// DataRowCollection.Remove deletes the row and then accepts that change, so Deleting
            /// and Deleted both fire and no pending deletion remains in the table. To leave a
            /// pending deletion instead, call Delete on the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveLumpSumDistCalcRow(LumpSumDistCalcRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
