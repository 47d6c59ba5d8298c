namespace CalcSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSDataSet : global::System.Data.DataSet {
        
        public partial class ElderlyTaxPlanCalcYearsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RevisedTaxCreditAmtYr2Column {
                get {
                    return this.columnRevisedTaxCreditAmtYr2;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RevisedTaxCreditAmtYr3Column {
                get {
                    return this.columnRevisedTaxCreditAmtYr3;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RevisedTaxCreditAmtYr4Column {
                get {
                    return this.columnRevisedTaxCreditAmtYr4;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ElderlyTaxPlanCalcYearsRow this[int index] {
                get {
                    return ((ElderlyTaxPlanCalcYearsRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ElderlyTaxPlanCalcYearsRowChangeEventHandler ElderlyTaxPlanCalcYearsRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ElderlyTaxPlanCalcYearsRowChangeEventHandler ElderlyTaxPlanCalcYearsRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ElderlyTaxPlanCalcYearsRowChangeEventHandler ElderlyTaxPlanCalcYearsRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ElderlyTaxPlanCalcYearsRowChangeEventHandler ElderlyTaxPlanCalcYearsRowDeleted;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddElderlyTaxPlanCalcYearsRow(ElderlyTaxPlanCalcYearsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ElderlyTaxPlanCalcYearsRow AddElderlyTaxPlanCalcYearsRow(int FirstYear, int TaxFilingStatusCodeYr0, int TaxFilingStatusCodeYr1, int TaxFilingStatusCodeYr2, int TaxFilingStatusCodeYr3, int TaxFilingStatusCodeYr4, int ExemptionsYr0, int ExemptionsYr1, int ExemptionsYr2, int ExemptionsYr3, int ExemptionsYr4, int Over65ExemptionYr0, int Over65ExemptionYr1, int Over65ExemptionYr2, int Over65ExemptionYr3, int Over65ExemptionYr4, decimal IncomeNeededRate, decimal IncomeNeededAmtYr0, decimal IncomeNeededAmtYr1, decimal IncomeNeededAmtYr2, decimal IncomeNeededAmtYr3, decimal IncomeNeededAmtYr4, decimal SocialSecurityRate, decimal SocialSecurityAmtYr0, decimal SocialSecurityAmtYr1, decimal SocialSecurityAmtYr2, decimal SocialSecurityAmtYr3, decimal SocialSecurityAmtYr4, decimal TaxablePensionRate, decimal TaxablePensionAmtYr0, decimal TaxablePensionAmtYr1, decimal TaxablePensionAmtYr2, decimal TaxablePensionAmtYr3, decimal TaxablePensionAmtYr4, decimal NonTaxablePensionRate, decimal NonTaxablePensionAmtYr0, decimal NonTaxablePensionAmtYr1, decimal NonTaxablePensionAmtYr2, decimal NonTaxablePensionAmtYr3, decimal NonTaxablePensionAmtYr4, decimal EarnedIncomeRate, decimal EarnedIncomeAmtYr0, decimal EarnedIncomeAmtYr1, decimal EarnedIncomeAmtYr2, decimal EarnedIncomeAmtYr3, decimal EarnedIncomeAmtYr4, decimal OtherNonTaxableRate, decimal OtherNonTaxableAmtYr0, decimal OtherNonTaxableAmtYr1, decimal OtherNonTaxableAmtYr2, decimal OtherNonTaxableAmtYr3, decimal OtherNonTaxableAmtYr4, decimal ItemizedDeductionRate, decimal ItemizedDeductionAmtYr0, decimal ItemizedDeductionAmtYr1, decimal ItemizedDeductionAmtYr2, decimal ItemizedDeductionAmtYr3, decimal ItemizedDeductionAmtYr4, decimal AdjustmentRate, decimal AdjustmentAmtYr0, decimal AdjustmentAmtYr1, decimal AdjustmentAmtYr2, decimal AdjustmentAmtYr3, decimal AdjustmentAmtYr4, decimal CurrentTaxCreditRate, decimal CurrentTaxCreditAmtYr0, decimal CurrentTaxCreditAmtYr1, decimal CurrentTaxCreditAmtYr2, decimal CurrentTaxCreditAmtYr3, decimal CurrentTaxCreditAmtYr4, decimal RevisedTaxCreditRate, decimal RevisedTaxCreditAmtYr0, decimal RevisedTaxCreditAmtYr1, decimal RevisedTaxCreditAmtYr2, decimal RevisedTaxCreditAmtYr3, decimal RevisedTaxCreditAmtYr4) {
                ElderlyTaxPlanCalcYearsRow rowElderlyTaxPlanCalcYearsRow = ((ElderlyTaxPlanCalcYearsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        FirstYear,
                        TaxFilingStatusCodeYr0,
                        TaxFilingStatusCodeYr1,
                        TaxFilingStatusCodeYr2,
                        TaxFilingStatusCodeYr3,
                        TaxFilingStatusCodeYr4,
                        ExemptionsYr0,
                        ExemptionsYr1,
                        ExemptionsYr2,
                        ExemptionsYr3,
                        ExemptionsYr4,
                        Over65ExemptionYr0,
                        Over65ExemptionYr1,
                        Over65ExemptionYr2,
                        Over65ExemptionYr3,
                        Over65ExemptionYr4,
                        IncomeNeededRate,
                        IncomeNeededAmtYr0,
                        IncomeNeededAmtYr1,
                        IncomeNeededAmtYr2,
                        IncomeNeededAmtYr3,
                        IncomeNeededAmtYr4,
                        SocialSecurityRate,
                        SocialSecurityAmtYr0,
                        SocialSecurityAmtYr1,
                        SocialSecurityAmtYr2,
                        SocialSecurityAmtYr3,
                        SocialSecurityAmtYr4,
                        TaxablePensionRate,
                        TaxablePensionAmtYr0,
                        TaxablePensionAmtYr1,
                        TaxablePensionAmtYr2,
                        TaxablePensionAmtYr3,
                        TaxablePensionAmtYr4,
                        NonTaxablePensionRate,
                        NonTaxablePensionAmtYr0,
                        NonTaxablePensionAmtYr1,
                        NonTaxablePensionAmtYr2,
                        NonTaxablePensionAmtYr3,
                        NonTaxablePensionAmtYr4,
                        EarnedIncomeRate,
                        EarnedIncomeAmtYr0,
                        EarnedIncomeAmtYr1,
                        EarnedIncomeAmtYr2,
                        EarnedIncomeAmtYr3,
                        EarnedIncomeAmtYr4,
                        OtherNonTaxableRate,
                        OtherNonTaxableAmtYr0,
                        OtherNonTaxableAmtYr1,
                        OtherNonTaxableAmtYr2,
                        OtherNonTaxableAmtYr3,
                        OtherNonTaxableAmtYr4,
                        ItemizedDeductionRate,
                        ItemizedDeductionAmtYr0,
                        ItemizedDeductionAmtYr1,
                        ItemizedDeductionAmtYr2,
                        ItemizedDeductionAmtYr3,
                        ItemizedDeductionAmtYr4,
                        AdjustmentRate,
                        AdjustmentAmtYr0,
                        AdjustmentAmtYr1,
                        AdjustmentAmtYr2,
                        AdjustmentAmtYr3,
                        AdjustmentAmtYr4,
                        CurrentTaxCreditRate,
                        CurrentTaxCreditAmtYr0,
                        CurrentTaxCreditAmtYr1,
                        CurrentTaxCreditAmtYr2,
                        CurrentTaxCreditAmtYr3,
                        CurrentTaxCreditAmtYr4,
                        RevisedTaxCreditRate,
                        RevisedTaxCreditAmtYr0,
                        RevisedTaxCreditAmtYr1,
                        RevisedTaxCreditAmtYr2,
                        RevisedTaxCreditAmtYr3,
                        RevisedTaxCreditAmtYr4};
                rowElderlyTaxPlanCalcYearsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowElderlyTaxPlanCalcYearsRow);
                return rowElderlyTaxPlanCalcYearsRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ElderlyTaxPlanCalcYearsDataTable cln = ((ElderlyTaxPlanCalcYearsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ElderlyTaxPlanCalcYearsDataTable();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnFirstYear = base.Columns["FirstYear"];
                this.columnTaxFilingStatusCodeYr0 = base.Columns["TaxFilingStatusCodeYr0"];
                this.columnTaxFilingStatusCodeYr1 = base.Columns["TaxFilingStatusCodeYr1"];
                this.columnTaxFilingStatusCodeYr2 = base.Columns["TaxFilingStatusCodeYr2"];
                this.columnTaxFilingStatusCodeYr3 = base.Columns["TaxFilingStatusCodeYr3"];
                this.columnTaxFilingStatusCodeYr4 = base.Columns["TaxFilingStatusCodeYr4"];
                this.columnExemptionsYr0 = base.Columns["ExemptionsYr0"];
                this.columnExemptionsYr1 = base.Columns["ExemptionsYr1"];
                this.columnExemptionsYr2 = base.Columns["ExemptionsYr2"];
                this.columnExemptionsYr3 = base.Columns["ExemptionsYr3"];
                this.columnExemptionsYr4 = base.Columns["ExemptionsYr4"];
                this.columnOver65ExemptionYr0 = base.Columns["Over65ExemptionYr0"];
                this.columnOver65ExemptionYr1 = base.Columns["Over65ExemptionYr1"];
                this.columnOver65ExemptionYr2 = base.Columns["Over65ExemptionYr2"];
                this.columnOver65ExemptionYr3 = base.Columns["Over65ExemptionYr3"];
                this.columnOver65ExemptionYr4 = base.Columns["Over65ExemptionYr4"];
                this.columnIncomeNeededRate = base.Columns["IncomeNeededRate"];
                this.columnIncomeNeededAmtYr0 = base.Columns["IncomeNeededAmtYr0"];
                this.columnIncomeNeededAmtYr1 = base.Columns["IncomeNeededAmtYr1"];
                this.columnIncomeNeededAmtYr2 = base.Columns["IncomeNeededAmtYr2"];
                this.columnIncomeNeededAmtYr3 = base.Columns["IncomeNeededAmtYr3"];
                this.columnIncomeNeededAmtYr4 = base.Columns["IncomeNeededAmtYr4"];
                this.columnSocialSecurityRate = base.Columns["SocialSecurityRate"];
                this.columnSocialSecurityAmtYr0 = base.Columns["SocialSecurityAmtYr0"];
                this.columnSocialSecurityAmtYr1 = base.Columns["SocialSecurityAmtYr1"];
                this.columnSocialSecurityAmtYr2 = base.Columns["SocialSecurityAmtYr2"];
                this.columnSocialSecurityAmtYr3 = base.Columns["SocialSecurityAmtYr3"];
                this.columnSocialSecurityAmtYr4 = base.Columns["SocialSecurityAmtYr4"];
                this.columnTaxablePensionRate = base.Columns["TaxablePensionRate"];
                this.columnTaxablePensionAmtYr0 = base.Columns["TaxablePensionAmtYr0"];
                this.columnTaxablePensionAmtYr1 = base.Columns["TaxablePensionAmtYr1"];
                this.columnTaxablePensionAmtYr2 = base.Columns["TaxablePensionAmtYr2"];
                this.columnTaxablePensionAmtYr3 = base.Columns["TaxablePensionAmtYr3"];
                this.columnTaxablePensionAmtYr4 = base.Columns["TaxablePensionAmtYr4"];
                this.columnNonTaxablePensionRate = base.Columns["NonTaxablePensionRate"];
                this.columnNonTaxablePensionAmtYr0 = base.Columns["NonTaxablePensionAmtYr0"];
                this.columnNonTaxablePensionAmtYr1 = base.Columns["NonTaxablePensionAmtYr1"];
                this.columnNonTaxablePensionAmtYr2 = base.Columns["NonTaxablePensionAmtYr2"];
                this.columnNonTaxablePensionAmtYr3 = base.Columns["NonTaxablePensionAmtYr3"];
                this.columnNonTaxablePensionAmtYr4 = base.Columns["NonTaxablePensionAmtYr4"];
                this.columnEarnedIncomeRate = base.Columns["EarnedIncomeRate"];
                this.columnEarnedIncomeAmtYr0 = base.Columns["EarnedIncomeAmtYr0"];
                this.columnEarnedIncomeAmtYr1 = base.Columns["EarnedIncomeAmtYr1"];
                this.columnEarnedIncomeAmtYr2 = base.Columns["EarnedIncomeAmtYr2"];
                this.columnEarnedIncomeAmtYr3 = base.Columns["EarnedIncomeAmtYr3"];
                this.columnEarnedIncomeAmtYr4 = base.Columns["EarnedIncomeAmtYr4"];
                this.columnOtherNonTaxableRate = base.Columns["OtherNonTaxableRate"];
                this.columnOtherNonTaxableAmtYr0 = base.Columns["OtherNonTaxableAmtYr0"];
                this.columnOtherNonTaxableAmtYr1 = base.Columns["OtherNonTaxableAmtYr1"];
                this.columnOtherNonTaxableAmtYr2 = base.Columns["OtherNonTaxableAmtYr2"];
                this.columnOtherNonTaxableAmtYr3 = base.Columns["OtherNonTaxableAmtYr3"];
                this.columnOtherNonTaxableAmtYr4 = base.Columns["OtherNonTaxableAmtYr4"];
                this.columnItemizedDeductionRate = base.Columns["ItemizedDeductionRate"];
                this.columnItemizedDeductionAmtYr0 = base.Columns["ItemizedDeductionAmtYr0"];
                this.columnItemizedDeductionAmtYr1 = base.Columns["ItemizedDeductionAmtYr1"];
                this.columnItemizedDeductionAmtYr2 = base.Columns["ItemizedDeductionAmtYr2"];
                this.columnItemizedDeductionAmtYr3 = base.Columns["ItemizedDeductionAmtYr3"];
                this.columnItemizedDeductionAmtYr4 = base.Columns["ItemizedDeductionAmtYr4"];
                this.columnAdjustmentRate = base.Columns["AdjustmentRate"];
                this.columnAdjustmentAmtYr0 = base.Columns["AdjustmentAmtYr0"];
                this.columnAdjustmentAmtYr1 = base.Columns["AdjustmentAmtYr1"];
                this.columnAdjustmentAmtYr2 = base.Columns["AdjustmentAmtYr2"];
                this.columnAdjustmentAmtYr3 = base.Columns["AdjustmentAmtYr3"];
                this.columnAdjustmentAmtYr4 = base.Columns["AdjustmentAmtYr4"];
                this.columnCurrentTaxCreditRate = base.Columns["CurrentTaxCreditRate"];
                this.columnCurrentTaxCreditAmtYr0 = base.Columns["CurrentTaxCreditAmtYr0"];
                this.columnCurrentTaxCreditAmtYr1 = base.Columns["CurrentTaxCreditAmtYr1"];
                this.columnCurrentTaxCreditAmtYr2 = base.Columns["CurrentTaxCreditAmtYr2"];
                this.columnCurrentTaxCreditAmtYr3 = base.Columns["CurrentTaxCreditAmtYr3"];
                this.columnCurrentTaxCreditAmtYr4 = base.Columns["CurrentTaxCreditAmtYr4"];
                this.columnRevisedTaxCreditRate = base.Columns["RevisedTaxCreditRate"];
                this.columnRevisedTaxCreditAmtYr0 = base.Columns["RevisedTaxCreditAmtYr0"];
                this.columnRevisedTaxCreditAmtYr1 = base.Columns["RevisedTaxCreditAmtYr1"];
                this.columnRevisedTaxCreditAmtYr2 = base.Columns["RevisedTaxCreditAmtYr2"];
                this.columnRevisedTaxCreditAmtYr3 = base.Columns["RevisedTaxCreditAmtYr3"];
                this.columnRevisedTaxCreditAmtYr4 = base.Columns["RevisedTaxCreditAmtYr4"];
            }
        }
    }
}
#pragma warning restore 1591
