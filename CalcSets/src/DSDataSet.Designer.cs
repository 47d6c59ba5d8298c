namespace CalcSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSDataSet : global::System.Data.DataSet {
        
        private ElderlyTaxPlanCalcYearsDataTable tableElderlyTaxPlanCalcYears;
        
        private LumpSumDistCalcDataTable tableLumpSumDistCalc;
        
        private ElderlyTaxPlanCalcDataTable tableElderlyTaxPlanCalc;
        
        private ContactDataTable tableContact;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public DSDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ElderlyTaxPlanCalcYearsDataTable ElderlyTaxPlanCalcYears {
            get {
                return this.tableElderlyTaxPlanCalcYears;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LumpSumDistCalcDataTable LumpSumDistCalc {
            get {
                return this.tableLumpSumDistCalc;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ElderlyTaxPlanCalcDataTable ElderlyTaxPlanCalc {
            get {
                return this.tableElderlyTaxPlanCalc;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ContactDataTable Contact {
            get {
                return this.tableContact;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            DSDataSet cln = ((DSDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.tableElderlyTaxPlanCalcYears = ((ElderlyTaxPlanCalcYearsDataTable)(base.Tables["ElderlyTaxPlanCalcYears"]));
            if ((this.tableElderlyTaxPlanCalcYears != null)) {
                this.tableElderlyTaxPlanCalcYears.InitVars();
            }
            this.tableLumpSumDistCalc = ((LumpSumDistCalcDataTable)(base.Tables["LumpSumDistCalc"]));
            if ((this.tableLumpSumDistCalc != null)) {
                this.tableLumpSumDistCalc.InitVars();
            }
            this.tableElderlyTaxPlanCalc = ((ElderlyTaxPlanCalcDataTable)(base.Tables["ElderlyTaxPlanCalc"]));
            if ((this.tableElderlyTaxPlanCalc != null)) {
                this.tableElderlyTaxPlanCalc.InitVars();
            }
            this.tableContact = ((ContactDataTable)(base.Tables["Contact"]));
            if ((this.tableContact != null)) {
                this.tableContact.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "DSDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableElderlyTaxPlanCalcYears = new ElderlyTaxPlanCalcYearsDataTable();
            base.Tables.Add(this.tableElderlyTaxPlanCalcYears);
            this.tableLumpSumDistCalc = new LumpSumDistCalcDataTable();
            base.Tables.Add(this.tableLumpSumDistCalc);
            this.tableElderlyTaxPlanCalc = new ElderlyTaxPlanCalcDataTable();
            base.Tables.Add(this.tableElderlyTaxPlanCalc);
            this.tableContact = new ContactDataTable();
            base.Tables.Add(this.tableContact);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DSDataSet ds = new DSDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void ElderlyTaxPlanCalcYearsRowChangeEventHandler(object sender, ElderlyTaxPlanCalcYearsRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void LumpSumDistCalcRowChangeEventHandler(object sender, LumpSumDistCalcRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void ElderlyTaxPlanCalcRowChangeEventHandler(object sender, ElderlyTaxPlanCalcRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void ContactRowChangeEventHandler(object sender, ContactRowChangeEvent e);
        
        public partial class ElderlyTaxPlanCalcYearsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnFirstYear;
            
            private global::System.Data.DataColumn columnTaxFilingStatusCodeYr0;
            
            private global::System.Data.DataColumn columnTaxFilingStatusCodeYr1;
            
            private global::System.Data.DataColumn columnTaxFilingStatusCodeYr2;
            
            private global::System.Data.DataColumn columnTaxFilingStatusCodeYr3;
            
            private global::System.Data.DataColumn columnTaxFilingStatusCodeYr4;
            
            private global::System.Data.DataColumn columnExemptionsYr0;
            
            private global::System.Data.DataColumn columnExemptionsYr1;
            
            private global::System.Data.DataColumn columnExemptionsYr2;
            
            private global::System.Data.DataColumn columnExemptionsYr3;
            
            private global::System.Data.DataColumn columnExemptionsYr4;
            
            private global::System.Data.DataColumn columnOver65ExemptionYr0;
            
            private global::System.Data.DataColumn columnOver65ExemptionYr1;
            
            private global::System.Data.DataColumn columnOver65ExemptionYr2;
            
            private global::System.Data.DataColumn columnOver65ExemptionYr3;
            
            private global::System.Data.DataColumn columnOver65ExemptionYr4;
            
            private global::System.Data.DataColumn columnIncomeNeededRate;
            
            private global::System.Data.DataColumn columnIncomeNeededAmtYr0;
            
            private global::System.Data.DataColumn columnIncomeNeededAmtYr1;
            
            private global::System.Data.DataColumn columnIncomeNeededAmtYr2;
            
            private global::System.Data.DataColumn columnIncomeNeededAmtYr3;
            
            private global::System.Data.DataColumn columnIncomeNeededAmtYr4;
            
            private global::System.Data.DataColumn columnSocialSecurityRate;
            
            private global::System.Data.DataColumn columnSocialSecurityAmtYr0;
            
            private global::System.Data.DataColumn columnSocialSecurityAmtYr1;
            
            private global::System.Data.DataColumn columnSocialSecurityAmtYr2;
            
            private global::System.Data.DataColumn columnSocialSecurityAmtYr3;
            
            private global::System.Data.DataColumn columnSocialSecurityAmtYr4;
            
            private global::System.Data.DataColumn columnTaxablePensionRate;
            
            private global::System.Data.DataColumn columnTaxablePensionAmtYr0;
            
            private global::System.Data.DataColumn columnTaxablePensionAmtYr1;
            
            private global::System.Data.DataColumn columnTaxablePensionAmtYr2;
            
            private global::System.Data.DataColumn columnTaxablePensionAmtYr3;
            
            private global::System.Data.DataColumn columnTaxablePensionAmtYr4;
            
            private global::System.Data.DataColumn columnNonTaxablePensionRate;
            
            private global::System.Data.DataColumn columnNonTaxablePensionAmtYr0;
            
            private global::System.Data.DataColumn columnNonTaxablePensionAmtYr1;
            
            private global::System.Data.DataColumn columnNonTaxablePensionAmtYr2;
            
            private global::System.Data.DataColumn columnNonTaxablePensionAmtYr3;
            
            private global::System.Data.DataColumn columnNonTaxablePensionAmtYr4;
            
            private global::System.Data.DataColumn columnEarnedIncomeRate;
            
            private global::System.Data.DataColumn columnEarnedIncomeAmtYr0;
            
            private global::System.Data.DataColumn columnEarnedIncomeAmtYr1;
            
            private global::System.Data.DataColumn columnEarnedIncomeAmtYr2;
            
            private global::System.Data.DataColumn columnEarnedIncomeAmtYr3;
            
            private global::System.Data.DataColumn columnEarnedIncomeAmtYr4;
            
            private global::System.Data.DataColumn columnOtherNonTaxableRate;
            
            private global::System.Data.DataColumn columnOtherNonTaxableAmtYr0;
            
            private global::System.Data.DataColumn columnOtherNonTaxableAmtYr1;
            
            private global::System.Data.DataColumn columnOtherNonTaxableAmtYr2;
            
            private global::System.Data.DataColumn columnOtherNonTaxableAmtYr3;
            
            private global::System.Data.DataColumn columnOtherNonTaxableAmtYr4;
            
            private global::System.Data.DataColumn columnItemizedDeductionRate;
            
            private global::System.Data.DataColumn columnItemizedDeductionAmtYr0;
            
            private global::System.Data.DataColumn columnItemizedDeductionAmtYr1;
            
            private global::System.Data.DataColumn columnItemizedDeductionAmtYr2;
            
            private global::System.Data.DataColumn columnItemizedDeductionAmtYr3;
            
            private global::System.Data.DataColumn columnItemizedDeductionAmtYr4;
            
            private global::System.Data.DataColumn columnAdjustmentRate;
            
            private global::System.Data.DataColumn columnAdjustmentAmtYr0;
            
            private global::System.Data.DataColumn columnAdjustmentAmtYr1;
            
            private global::System.Data.DataColumn columnAdjustmentAmtYr2;
            
            private global::System.Data.DataColumn columnAdjustmentAmtYr3;
            
            private global::System.Data.DataColumn columnAdjustmentAmtYr4;
            
            private global::System.Data.DataColumn columnCurrentTaxCreditRate;
            
            private global::System.Data.DataColumn columnCurrentTaxCreditAmtYr0;
            
            private global::System.Data.DataColumn columnCurrentTaxCreditAmtYr1;
            
            private global::System.Data.DataColumn columnCurrentTaxCreditAmtYr2;
            
            private global::System.Data.DataColumn columnCurrentTaxCreditAmtYr3;
            
            private global::System.Data.DataColumn columnCurrentTaxCreditAmtYr4;
            
            private global::System.Data.DataColumn columnRevisedTaxCreditRate;
            
            private global::System.Data.DataColumn columnRevisedTaxCreditAmtYr0;
            
            private global::System.Data.DataColumn columnRevisedTaxCreditAmtYr1;
            
            private global::System.Data.DataColumn columnRevisedTaxCreditAmtYr2;
            
            private global::System.Data.DataColumn columnRevisedTaxCreditAmtYr3;
            
            private global::System.Data.DataColumn columnRevisedTaxCreditAmtYr4;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ElderlyTaxPlanCalcYearsDataTable() {
                this.TableName = "ElderlyTaxPlanCalcYears";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ElderlyTaxPlanCalcYearsRowDeleted != null)) {
                    this.ElderlyTaxPlanCalcYearsRowDeleted(this, new ElderlyTaxPlanCalcYearsRowChangeEvent(((ElderlyTaxPlanCalcYearsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ElderlyTaxPlanCalcYearsRowDeleting != null)) {
                    this.ElderlyTaxPlanCalcYearsRowDeleting(this, new ElderlyTaxPlanCalcYearsRowChangeEvent(((ElderlyTaxPlanCalcYearsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveElderlyTaxPlanCalcYearsRow(ElderlyTaxPlanCalcYearsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DSDataSet ds = new DSDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ElderlyTaxPlanCalcYearsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        public partial class LumpSumDistCalcDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnFirstYearOfDistribution;
            
            private global::System.Data.DataColumn columnIndiv1DistributionAge;
            
            private global::System.Data.DataColumn columnBeneficiaryDistributionAge;
            
            private global::System.Data.DataColumn columnIndiv1IncomePayoutStartAge;
            
            private global::System.Data.DataColumn columnIsBenificiarySpouse;
            
            private global::System.Data.DataColumn columnExemptFromEaryDistributionPenalty;
            
            private global::System.Data.DataColumn columnInPlan5PlusYears;
            
            private global::System.Data.DataColumn columnPlanDistributionAmt;
            
            private global::System.Data.DataColumn columnIsPre1974CapitalGainAmt;
            
            private global::System.Data.DataColumn columnPre1974CapitalGainAmt;
            
            private global::System.Data.DataColumn columnPre1974CapitalGainYears;
            
            private global::System.Data.DataColumn columnPost1973CapitalGainYears;
            
            private global::System.Data.DataColumn columnOtherTaxableIncomeYearDistributionAmt;
            
            private global::System.Data.DataColumn columnOtherTaxableIncomeDuringPayoutAmt;
            
            private global::System.Data.DataColumn columnTaxFilingStatusCode;
            
            private global::System.Data.DataColumn columnDistributionDueToJobChange;
            
            private global::System.Data.DataColumn columnNpvDiscountRate;
            
            private global::System.Data.DataColumn columnNonIraRolloverStateTaxAdjustmentAmt;
            
            private global::System.Data.DataColumn columnIraRolloverStateTaxAdjustmentAmt;
            
            private global::System.Data.DataColumn columnMarginalStateTaxRate;
            
            private global::System.Data.DataColumn columnAnnualOptionalLevelPayoutAmt;
            
            private global::System.Data.DataColumn columnIncludeNvpOnSummaryPage;
            
            private global::System.Data.DataColumn columnMinimumDistributionOptionCode;
            
            private global::System.Data.DataColumn columnTaxBreakpointIndexRate;
            
            private global::System.Data.DataColumn columnNoSpecialTreatmentInterestRate;
            
            private global::System.Data.DataColumn columnNoSpecialTreatmentBeforePayoutPortion;
            
            private global::System.Data.DataColumn columnNoSpecialTreatmentAfterPayoutPortion;
            
            private global::System.Data.DataColumn columnTenYearAvgInterestRate;
            
            private global::System.Data.DataColumn columnTenYearAvgBeforePayoutPortion;
            
            private global::System.Data.DataColumn columnTenYearAvgAfterPayoutPortion;
            
            private global::System.Data.DataColumn columnIraRolloverInterestRate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public LumpSumDistCalcDataTable() {
                this.TableName = "LumpSumDistCalc";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public LumpSumDistCalcRow this[int index] {
                get {
                    return ((LumpSumDistCalcRow)(this.Rows[index]));
                }
            }
        }
        
        public partial class ElderlyTaxPlanCalcDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnReinvestmentRate;
            
            private global::System.Data.DataColumn columnStateTaxRate;
            
            private global::System.Data.DataColumn columnStateTaxMethod;
            
            private global::System.Data.DataColumn columnTaxBreakpointIndexRate;
            
            private global::System.Data.DataColumn columnCurrentTaxableBalance;
            
            private global::System.Data.DataColumn columnCurrentTaxableTaxableRate;
            
            private global::System.Data.DataColumn columnCurrentTaxableSpendableRate;
            
            private global::System.Data.DataColumn columnCurrentTaxableGrowthRate;
            
            private global::System.Data.DataColumn columnCurrentTaxDeferredBalance;
            
            private global::System.Data.DataColumn columnCurrentTaxDeferredTaxableRate;
            
            private global::System.Data.DataColumn columnCurrentTaxDeferredSpendableRate;
            
            private global::System.Data.DataColumn columnCurrentTaxDeferredGrowthRate;
            
            private global::System.Data.DataColumn columnCurrentTaxFreeBalance;
            
            private global::System.Data.DataColumn columnCurrentTaxFreeSpendableRate;
            
            private global::System.Data.DataColumn columnCurrentTaxFreeGrowthRate;
            
            private global::System.Data.DataColumn columnCurrentEquityBalance;
            
            private global::System.Data.DataColumn columnCurrentEquityTaxableRate;
            
            private global::System.Data.DataColumn columnCurrentEquitySpendableRate;
            
            private global::System.Data.DataColumn columnCurrentEquityGrowthRate;
            
            private global::System.Data.DataColumn columnCurrentOtherBalance;
            
            private global::System.Data.DataColumn columnCurrentOtherTaxableRate;
            
            private global::System.Data.DataColumn columnCurrentOtherSpendableRate;
            
            private global::System.Data.DataColumn columnCurrentOtherGrowthRate;
            
            private global::System.Data.DataColumn columnCurrentRetireAcctBalance;
            
            private global::System.Data.DataColumn columnCurrentRetireAcctTaxableRate;
            
            private global::System.Data.DataColumn columnCurrentRetireAcctSpendableRate;
            
            private global::System.Data.DataColumn columnCurrentRetireAcctGrowthRate;
            
            private global::System.Data.DataColumn columnRevisedTaxableBalance;
            
            private global::System.Data.DataColumn columnRevisedTaxableTaxableRate;
            
            private global::System.Data.DataColumn columnRevisedTaxableSpendableRate;
            
            private global::System.Data.DataColumn columnRevisedTaxableGrowthRate;
            
            private global::System.Data.DataColumn columnRevisedTaxDeferredBalance;
            
            private global::System.Data.DataColumn columnRevisedTaxDeferredTaxableRate;
            
            private global::System.Data.DataColumn columnRevisedTaxDeferredSpendableRate;
            
            private global::System.Data.DataColumn columnRevisedTaxDeferredGrowthRate;
            
            private global::System.Data.DataColumn columnRevisedTaxFreeBalance;
            
            private global::System.Data.DataColumn columnRevisedTaxFreeSpendableRate;
            
            private global::System.Data.DataColumn columnRevisedTaxFreeGrowthRate;
            
            private global::System.Data.DataColumn columnRevisedEquityBalance;
            
            private global::System.Data.DataColumn columnRevisedEquityTaxableRate;
            
            private global::System.Data.DataColumn columnRevisedEquitySpendableRate;
            
            private global::System.Data.DataColumn columnRevisedEquityGrowthRate;
            
            private global::System.Data.DataColumn columnRevisedOtherBalance;
            
            private global::System.Data.DataColumn columnRevisedOtherTaxableRate;
            
            private global::System.Data.DataColumn columnRevisedOtherSpendableRate;
            
            private global::System.Data.DataColumn columnRevisedOtherGrowthRate;
            
            private global::System.Data.DataColumn columnRevisedRetireAcctBalance;
            
            private global::System.Data.DataColumn columnRevisedRetireAcctTaxableRate;
            
            private global::System.Data.DataColumn columnRevisedRetireAcctSpendableRate;
            
            private global::System.Data.DataColumn columnRevisedRetireAcctGrowthRate;
            
            private global::System.Data.DataColumn columnSunsetIncomeTaxTakesEffectPre2001AndAfter2011;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ElderlyTaxPlanCalcDataTable() {
                this.TableName = "ElderlyTaxPlanCalc";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ElderlyTaxPlanCalcRow this[int index] {
                get {
                    return ((ElderlyTaxPlanCalcRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ElderlyTaxPlanCalcRowChangeEventHandler ElderlyTaxPlanCalcRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ElderlyTaxPlanCalcRowChangeEventHandler ElderlyTaxPlanCalcRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ElderlyTaxPlanCalcRowChangeEventHandler ElderlyTaxPlanCalcRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ElderlyTaxPlanCalcRowChangeEventHandler ElderlyTaxPlanCalcRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddElderlyTaxPlanCalcRow(ElderlyTaxPlanCalcRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ElderlyTaxPlanCalcRow AddElderlyTaxPlanCalcRow(decimal ReinvestmentRate, decimal StateTaxRate, int StateTaxMethod, decimal TaxBreakpointIndexRate, decimal CurrentTaxableBalance, decimal CurrentTaxableTaxableRate, decimal CurrentTaxableSpendableRate, decimal CurrentTaxableGrowthRate, decimal CurrentTaxDeferredBalance, decimal CurrentTaxDeferredTaxableRate, decimal CurrentTaxDeferredSpendableRate, decimal CurrentTaxDeferredGrowthRate, decimal CurrentTaxFreeBalance, decimal CurrentTaxFreeSpendableRate, decimal CurrentTaxFreeGrowthRate, decimal CurrentEquityBalance, decimal CurrentEquityTaxableRate, decimal CurrentEquitySpendableRate, decimal CurrentEquityGrowthRate, decimal CurrentOtherBalance, decimal CurrentOtherTaxableRate, decimal CurrentOtherSpendableRate, decimal CurrentOtherGrowthRate, decimal CurrentRetireAcctBalance, decimal CurrentRetireAcctTaxableRate, decimal CurrentRetireAcctSpendableRate, decimal CurrentRetireAcctGrowthRate, decimal RevisedTaxableBalance, decimal RevisedTaxableTaxableRate, decimal RevisedTaxableSpendableRate, decimal RevisedTaxableGrowthRate, decimal RevisedTaxDeferredBalance, decimal RevisedTaxDeferredTaxableRate, decimal RevisedTaxDeferredSpendableRate, decimal RevisedTaxDeferredGrowthRate, decimal RevisedTaxFreeBalance, decimal RevisedTaxFreeSpendableRate, decimal RevisedTaxFreeGrowthRate, decimal RevisedEquityBalance, decimal RevisedEquityTaxableRate, decimal RevisedEquitySpendableRate, decimal RevisedEquityGrowthRate, decimal RevisedOtherBalance, decimal RevisedOtherTaxableRate, decimal RevisedOtherSpendableRate, decimal RevisedOtherGrowthRate, decimal RevisedRetireAcctBalance, decimal RevisedRetireAcctTaxableRate, decimal RevisedRetireAcctSpendableRate, decimal RevisedRetireAcctGrowthRate, bool SunsetIncomeTaxTakesEffectPre2001AndAfter2011) {
                ElderlyTaxPlanCalcRow rowElderlyTaxPlanCalcRow = ((ElderlyTaxPlanCalcRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ReinvestmentRate,
                        StateTaxRate,
                        StateTaxMethod,
                        TaxBreakpointIndexRate,
                        CurrentTaxableBalance,
                        CurrentTaxableTaxableRate,
                        CurrentTaxableSpendableRate,
                        CurrentTaxableGrowthRate,
                        CurrentTaxDeferredBalance,
                        CurrentTaxDeferredTaxableRate,
                        CurrentTaxDeferredSpendableRate,
                        CurrentTaxDeferredGrowthRate,
                        CurrentTaxFreeBalance,
                        CurrentTaxFreeSpendableRate,
                        CurrentTaxFreeGrowthRate,
                        CurrentEquityBalance,
                        CurrentEquityTaxableRate,
                        CurrentEquitySpendableRate,
                        CurrentEquityGrowthRate,
                        CurrentOtherBalance,
                        CurrentOtherTaxableRate,
                        CurrentOtherSpendableRate,
                        CurrentOtherGrowthRate,
                        CurrentRetireAcctBalance,
                        CurrentRetireAcctTaxableRate,
                        CurrentRetireAcctSpendableRate,
                        CurrentRetireAcctGrowthRate,
                        RevisedTaxableBalance,
                        RevisedTaxableTaxableRate,
                        RevisedTaxableSpendableRate,
                        RevisedTaxableGrowthRate,
                        RevisedTaxDeferredBalance,
                        RevisedTaxDeferredTaxableRate,
                        RevisedTaxDeferredSpendableRate,
                        RevisedTaxDeferredGrowthRate,
                        RevisedTaxFreeBalance,
                        RevisedTaxFreeSpendableRate,
                        RevisedTaxFreeGrowthRate,
                        RevisedEquityBalance,
                        RevisedEquityTaxableRate,
                        RevisedEquitySpendableRate,
                        RevisedEquityGrowthRate,
                        RevisedOtherBalance,
                        RevisedOtherTaxableRate,
                        RevisedOtherSpendableRate,
                        RevisedOtherGrowthRate,
                        RevisedRetireAcctBalance,
                        RevisedRetireAcctTaxableRate,
                        RevisedRetireAcctSpendableRate,
                        RevisedRetireAcctGrowthRate,
                        SunsetIncomeTaxTakesEffectPre2001AndAfter2011};
                rowElderlyTaxPlanCalcRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowElderlyTaxPlanCalcRow);
                return rowElderlyTaxPlanCalcRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                ElderlyTaxPlanCalcDataTable cln = ((ElderlyTaxPlanCalcDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ElderlyTaxPlanCalcDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnReinvestmentRate = base.Columns["ReinvestmentRate"];
                this.columnStateTaxRate = base.Columns["StateTaxRate"];
                this.columnStateTaxMethod = base.Columns["StateTaxMethod"];
                this.columnTaxBreakpointIndexRate = base.Columns["TaxBreakpointIndexRate"];
                this.columnCurrentTaxableBalance = base.Columns["CurrentTaxableBalance"];
                this.columnCurrentTaxableTaxableRate = base.Columns["CurrentTaxableTaxableRate"];
                this.columnCurrentTaxableSpendableRate = base.Columns["CurrentTaxableSpendableRate"];
                this.columnCurrentTaxableGrowthRate = base.Columns["CurrentTaxableGrowthRate"];
                this.columnCurrentTaxDeferredBalance = base.Columns["CurrentTaxDeferredBalance"];
                this.columnCurrentTaxDeferredTaxableRate = base.Columns["CurrentTaxDeferredTaxableRate"];
                this.columnCurrentTaxDeferredSpendableRate = base.Columns["CurrentTaxDeferredSpendableRate"];
                this.columnCurrentTaxDeferredGrowthRate = base.Columns["CurrentTaxDeferredGrowthRate"];
                this.columnCurrentTaxFreeBalance = base.Columns["CurrentTaxFreeBalance"];
                this.columnCurrentTaxFreeSpendableRate = base.Columns["CurrentTaxFreeSpendableRate"];
                this.columnCurrentTaxFreeGrowthRate = base.Columns["CurrentTaxFreeGrowthRate"];
                this.columnCurrentEquityBalance = base.Columns["CurrentEquityBalance"];
                this.columnCurrentEquityTaxableRate = base.Columns["CurrentEquityTaxableRate"];
                this.columnCurrentEquitySpendableRate = base.Columns["CurrentEquitySpendableRate"];
                this.columnCurrentEquityGrowthRate = base.Columns["CurrentEquityGrowthRate"];
                this.columnCurrentOtherBalance = base.Columns["CurrentOtherBalance"];
                this.columnCurrentOtherTaxableRate = base.Columns["CurrentOtherTaxableRate"];
                this.columnCurrentOtherSpendableRate = base.Columns["CurrentOtherSpendableRate"];
                this.columnCurrentOtherGrowthRate = base.Columns["CurrentOtherGrowthRate"];
                this.columnCurrentRetireAcctBalance = base.Columns["CurrentRetireAcctBalance"];
                this.columnCurrentRetireAcctTaxableRate = base.Columns["CurrentRetireAcctTaxableRate"];
                this.columnCurrentRetireAcctSpendableRate = base.Columns["CurrentRetireAcctSpendableRate"];
                this.columnCurrentRetireAcctGrowthRate = base.Columns["CurrentRetireAcctGrowthRate"];
                this.columnRevisedTaxableBalance = base.Columns["RevisedTaxableBalance"];
                this.columnRevisedTaxableTaxableRate = base.Columns["RevisedTaxableTaxableRate"];
                this.columnRevisedTaxableSpendableRate = base.Columns["RevisedTaxableSpendableRate"];
                this.columnRevisedTaxableGrowthRate = base.Columns["RevisedTaxableGrowthRate"];
                this.columnRevisedTaxDeferredBalance = base.Columns["RevisedTaxDeferredBalance"];
                this.columnRevisedTaxDeferredTaxableRate = base.Columns["RevisedTaxDeferredTaxableRate"];
                this.columnRevisedTaxDeferredSpendableRate = base.Columns["RevisedTaxDeferredSpendableRate"];
                this.columnRevisedTaxDeferredGrowthRate = base.Columns["RevisedTaxDeferredGrowthRate"];
                this.columnRevisedTaxFreeBalance = base.Columns["RevisedTaxFreeBalance"];
                this.columnRevisedTaxFreeSpendableRate = base.Columns["RevisedTaxFreeSpendableRate"];
                this.columnRevisedTaxFreeGrowthRate = base.Columns["RevisedTaxFreeGrowthRate"];
                this.columnRevisedEquityBalance = base.Columns["RevisedEquityBalance"];
                this.columnRevisedEquityTaxableRate = base.Columns["RevisedEquityTaxableRate"];
                this.columnRevisedEquitySpendableRate = base.Columns["RevisedEquitySpendableRate"];
                this.columnRevisedEquityGrowthRate = base.Columns["RevisedEquityGrowthRate"];
                this.columnRevisedOtherBalance = base.Columns["RevisedOtherBalance"];
                this.columnRevisedOtherTaxableRate = base.Columns["RevisedOtherTaxableRate"];
                this.columnRevisedOtherSpendableRate = base.Columns["RevisedOtherSpendableRate"];
                this.columnRevisedOtherGrowthRate = base.Columns["RevisedOtherGrowthRate"];
                this.columnRevisedRetireAcctBalance = base.Columns["RevisedRetireAcctBalance"];
                this.columnRevisedRetireAcctTaxableRate = base.Columns["RevisedRetireAcctTaxableRate"];
                this.columnRevisedRetireAcctSpendableRate = base.Columns["RevisedRetireAcctSpendableRate"];
                this.columnRevisedRetireAcctGrowthRate = base.Columns["RevisedRetireAcctGrowthRate"];
                this.columnSunsetIncomeTaxTakesEffectPre2001AndAfter2011 = base.Columns["SunsetIncomeTaxTakesEffectPre2001AndAfter2011"];
            }
        }
        
        public partial class ContactDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnIndiv1FirstName;
            
            private global::System.Data.DataColumn columnIndiv1MiddleName;
            
            private global::System.Data.DataColumn columnIndiv1LastName;
            
            private global::System.Data.DataColumn columnIndiv1Birthdate;
            
            private global::System.Data.DataColumn columnIndiv1GenderCode;
            
            private global::System.Data.DataColumn columnIndiv1Email;
            
            private global::System.Data.DataColumn columnIndiv1Address;
            
            private global::System.Data.DataColumn columnIndiv1City;
            
            private global::System.Data.DataColumn columnIndiv1State;
            
            private global::System.Data.DataColumn columnIndiv1PostalCode;
            
            private global::System.Data.DataColumn columnIndiv1Phone;
            
            private global::System.Data.DataColumn columnIndiv1Fax;
            
            private global::System.Data.DataColumn columnIndiv1MobilePhone;
            
            private global::System.Data.DataColumn columnIndiv1WebPage;
            
            private global::System.Data.DataColumn columnIndiv1TaxId;
            
            private global::System.Data.DataColumn columnIndiv1CompanyName;
            
            private global::System.Data.DataColumn columnIndiv1CompanyAddress;
            
            private global::System.Data.DataColumn columnIndiv1CompanyCity;
            
            private global::System.Data.DataColumn columnIndiv1CompanyState;
            
            private global::System.Data.DataColumn columnIndiv1CompanyPostalCode;
            
            private global::System.Data.DataColumn columnIndiv1CompanyPhone;
            
            private global::System.Data.DataColumn columnIndiv1CompanyFax;
            
            private global::System.Data.DataColumn columnIndiv1CompanyJobTitle;
            
            private global::System.Data.DataColumn columnIsMarried;
            
            private global::System.Data.DataColumn columnIndiv2FirstName;
            
            private global::System.Data.DataColumn columnIndiv2MiddleName;
            
            private global::System.Data.DataColumn columnIndiv2LastName;
            
            private global::System.Data.DataColumn columnIndiv2Birthdate;
            
            private global::System.Data.DataColumn columnIndiv2GenderCode;
            
            private global::System.Data.DataColumn columnIndiv2Email;
            
            private global::System.Data.DataColumn columnIndiv2Phone;
            
            private global::System.Data.DataColumn columnIndiv2Fax;
            
            private global::System.Data.DataColumn columnIndiv2MobilePhone;
            
            private global::System.Data.DataColumn columnIndiv2TaxId;
            
            private global::System.Data.DataColumn columnIndiv2CompanyName;
            
            private global::System.Data.DataColumn columnIndiv2CompanyAddress;
            
            private global::System.Data.DataColumn columnIndiv2CompanyCity;
            
            private global::System.Data.DataColumn columnIndiv2CompanyState;
            
            private global::System.Data.DataColumn columnIndiv2CompanyPostalCode;
            
            private global::System.Data.DataColumn columnIndiv2CompanyPhone;
            
            private global::System.Data.DataColumn columnIndiv2CompanyFax;
            
            private global::System.Data.DataColumn columnIndiv2CompanyJobTitle;
            
            private global::System.Data.DataColumn columnIsActive;
            
            private global::System.Data.DataColumn columnIsClient;
            
            private global::System.Data.DataColumn columnMarriedDate;
            
            private global::System.Data.DataColumn columnPwd;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ContactDataTable() {
                this.TableName = "Contact";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ContactRow this[int index] {
                get {
                    return ((ContactRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ContactRowChangeEventHandler ContactRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ContactRowChangeEventHandler ContactRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ContactRowChangeEventHandler ContactRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ContactRowChangeEventHandler ContactRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddContactRow(ContactRow row) {
                this.Rows.Add(row);
            }
        }
        
        public partial class ElderlyTaxPlanCalcYearsRow : global::System.Data.DataRow {
            
            private ElderlyTaxPlanCalcYearsDataTable tableElderlyTaxPlanCalcYears;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ElderlyTaxPlanCalcYearsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableElderlyTaxPlanCalcYears = ((ElderlyTaxPlanCalcYearsDataTable)(this.Table));
            }
        }
        
        public partial class LumpSumDistCalcRow : global::System.Data.DataRow {
            
            private LumpSumDistCalcDataTable tableLumpSumDistCalc;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal LumpSumDistCalcRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLumpSumDistCalc = ((LumpSumDistCalcDataTable)(this.Table));
            }
        }
        
        public partial class ContactRow : global::System.Data.DataRow {
            
            private ContactDataTable tableContact;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ContactRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableContact = ((ContactDataTable)(this.Table));
            }
        }
        
        public class ElderlyTaxPlanCalcYearsRowChangeEvent : global::System.EventArgs {
            
            private ElderlyTaxPlanCalcYearsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ElderlyTaxPlanCalcYearsRowChangeEvent(ElderlyTaxPlanCalcYearsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ElderlyTaxPlanCalcYearsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class LumpSumDistCalcRowChangeEvent : global::System.EventArgs {
            
            private LumpSumDistCalcRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public LumpSumDistCalcRowChangeEvent(LumpSumDistCalcRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public LumpSumDistCalcRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class ElderlyTaxPlanCalcRowChangeEvent : global::System.EventArgs {
            
            private ElderlyTaxPlanCalcRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ElderlyTaxPlanCalcRowChangeEvent(ElderlyTaxPlanCalcRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ElderlyTaxPlanCalcRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public class ContactRowChangeEvent : global::System.EventArgs {
            
            private ContactRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ContactRowChangeEvent(ContactRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ContactRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
