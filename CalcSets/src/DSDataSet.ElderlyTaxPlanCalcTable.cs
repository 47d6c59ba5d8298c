namespace CalcSets {
    
    
    public partial class DSDataSet : global::System.Data.DataSet {

        public partial class ElderlyTaxPlanCalcDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Builds every column of the table. All columns are attribute-mapped, so in XML each
            /// value is written as an attribute of the row element rather than as a child element.
            /// Columns are added in this order, which fixes their ordinal positions, and anything
            /// that reads a column by index depends on it. Namespace and DefaultValue are set in a
            /// second pass after all columns exist. Each setting touches only its own column, so
            /// the two passes do not depend on each other.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // First column, ordinal 0.
                this.columnReinvestmentRate = new global::System.Data.DataColumn("ReinvestmentRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnReinvestmentRate);
                this.columnStateTaxRate = new global::System.Data.DataColumn("StateTaxRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnStateTaxRate);
                this.columnStateTaxMethod = new global::System.Data.DataColumn("StateTaxMethod", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnStateTaxMethod);
                this.columnTaxBreakpointIndexRate = new global::System.Data.DataColumn("TaxBreakpointIndexRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTaxBreakpointIndexRate);
                this.columnCurrentTaxableBalance = new global::System.Data.DataColumn("CurrentTaxableBalance", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentTaxableBalance);
                this.columnCurrentTaxableTaxableRate = new global::System.Data.DataColumn("CurrentTaxableTaxableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentTaxableTaxableRate);
                this.columnCurrentTaxableSpendableRate = new global::System.Data.DataColumn("CurrentTaxableSpendableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentTaxableSpendableRate);
                this.columnCurrentTaxableGrowthRate = new global::System.Data.DataColumn("CurrentTaxableGrowthRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentTaxableGrowthRate);
                this.columnCurrentTaxDeferredBalance = new global::System.Data.DataColumn("CurrentTaxDeferredBalance", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentTaxDeferredBalance);
                this.columnCurrentTaxDeferredTaxableRate = new global::System.Data.DataColumn("CurrentTaxDeferredTaxableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentTaxDeferredTaxableRate);
                this.columnCurrentTaxDeferredSpendableRate = new global::System.Data.DataColumn("CurrentTaxDeferredSpendableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentTaxDeferredSpendableRate);
                this.columnCurrentTaxDeferredGrowthRate = new global::System.Data.DataColumn("CurrentTaxDeferredGrowthRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentTaxDeferredGrowthRate);
                this.columnCurrentTaxFreeBalance = new global::System.Data.DataColumn("CurrentTaxFreeBalance", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentTaxFreeBalance);
                this.columnCurrentTaxFreeSpendableRate = new global::System.Data.DataColumn("CurrentTaxFreeSpendableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentTaxFreeSpendableRate);
                this.columnCurrentTaxFreeGrowthRate = new global::System.Data.DataColumn("CurrentTaxFreeGrowthRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentTaxFreeGrowthRate);
                this.columnCurrentEquityBalance = new global::System.Data.DataColumn("CurrentEquityBalance", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentEquityBalance);
                this.columnCurrentEquityTaxableRate = new global::System.Data.DataColumn("CurrentEquityTaxableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentEquityTaxableRate);
                this.columnCurrentEquitySpendableRate = new global::System.Data.DataColumn("CurrentEquitySpendableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentEquitySpendableRate);
                this.columnCurrentEquityGrowthRate = new global::System.Data.DataColumn("CurrentEquityGrowthRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentEquityGrowthRate);
                this.columnCurrentOtherBalance = new global::System.Data.DataColumn("CurrentOtherBalance", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentOtherBalance);
                this.columnCurrentOtherTaxableRate = new global::System.Data.DataColumn("CurrentOtherTaxableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentOtherTaxableRate);
                this.columnCurrentOtherSpendableRate = new global::System.Data.DataColumn("CurrentOtherSpendableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentOtherSpendableRate);
                this.columnCurrentOtherGrowthRate = new global::System.Data.DataColumn("CurrentOtherGrowthRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentOtherGrowthRate);
                this.columnCurrentRetireAcctBalance = new global::System.Data.DataColumn("CurrentRetireAcctBalance", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentRetireAcctBalance);
                this.columnCurrentRetireAcctTaxableRate = new global::System.Data.DataColumn("CurrentRetireAcctTaxableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentRetireAcctTaxableRate);
                this.columnCurrentRetireAcctSpendableRate = new global::System.Data.DataColumn("CurrentRetireAcctSpendableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentRetireAcctSpendableRate);
                this.columnCurrentRetireAcctGrowthRate = new global::System.Data.DataColumn("CurrentRetireAcctGrowthRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentRetireAcctGrowthRate);
                this.columnRevisedTaxableBalance = new global::System.Data.DataColumn("RevisedTaxableBalance", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedTaxableBalance);
                this.columnRevisedTaxableTaxableRate = new global::System.Data.DataColumn("RevisedTaxableTaxableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedTaxableTaxableRate);
                this.columnRevisedTaxableSpendableRate = new global::System.Data.DataColumn("RevisedTaxableSpendableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedTaxableSpendableRate);
                this.columnRevisedTaxableGrowthRate = new global::System.Data.DataColumn("RevisedTaxableGrowthRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedTaxableGrowthRate);
                this.columnRevisedTaxDeferredBalance = new global::System.Data.DataColumn("RevisedTaxDeferredBalance", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedTaxDeferredBalance);
                this.columnRevisedTaxDeferredTaxableRate = new global::System.Data.DataColumn("RevisedTaxDeferredTaxableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedTaxDeferredTaxableRate);
                this.columnRevisedTaxDeferredSpendableRate = new global::System.Data.DataColumn("RevisedTaxDeferredSpendableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedTaxDeferredSpendableRate);
                this.columnRevisedTaxDeferredGrowthRate = new global::System.Data.DataColumn("RevisedTaxDeferredGrowthRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedTaxDeferredGrowthRate);
                this.columnRevisedTaxFreeBalance = new global::System.Data.DataColumn("RevisedTaxFreeBalance", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedTaxFreeBalance);
                this.columnRevisedTaxFreeSpendableRate = new global::System.Data.DataColumn("RevisedTaxFreeSpendableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedTaxFreeSpendableRate);
                this.columnRevisedTaxFreeGrowthRate = new global::System.Data.DataColumn("RevisedTaxFreeGrowthRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedTaxFreeGrowthRate);
                this.columnRevisedEquityBalance = new global::System.Data.DataColumn("RevisedEquityBalance", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedEquityBalance);
                this.columnRevisedEquityTaxableRate = new global::System.Data.DataColumn("RevisedEquityTaxableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedEquityTaxableRate);
                this.columnRevisedEquitySpendableRate = new global::System.Data.DataColumn("RevisedEquitySpendableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedEquitySpendableRate);
                this.columnRevisedEquityGrowthRate = new global::System.Data.DataColumn("RevisedEquityGrowthRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedEquityGrowthRate);
                this.columnRevisedOtherBalance = new global::System.Data.DataColumn("RevisedOtherBalance", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedOtherBalance);
                this.columnRevisedOtherTaxableRate = new global::System.Data.DataColumn("RevisedOtherTaxableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedOtherTaxableRate);
                this.columnRevisedOtherSpendableRate = new global::System.Data.DataColumn("RevisedOtherSpendableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedOtherSpendableRate);
                this.columnRevisedOtherGrowthRate = new global::System.Data.DataColumn("RevisedOtherGrowthRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedOtherGrowthRate);
                this.columnRevisedRetireAcctBalance = new global::System.Data.DataColumn("RevisedRetireAcctBalance", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedRetireAcctBalance);
                this.columnRevisedRetireAcctTaxableRate = new global::System.Data.DataColumn("RevisedRetireAcctTaxableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedRetireAcctTaxableRate);
                this.columnRevisedRetireAcctSpendableRate = new global::System.Data.DataColumn("RevisedRetireAcctSpendableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedRetireAcctSpendableRate);
                this.columnRevisedRetireAcctGrowthRate = new global::System.Data.DataColumn("RevisedRetireAcctGrowthRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedRetireAcctGrowthRate);
                // The only bool column and the last one added, so it has the highest ordinal.
                this.columnSunsetIncomeTaxTakesEffectPre2001AndAfter2011 = new global::System.Data.DataColumn("SunsetIncomeTaxTakesEffectPre2001AndAfter2011", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnSunsetIncomeTaxTakesEffectPre2001AndAfter2011);
                // An empty namespace keeps these attributes unqualified in the XML.
                this.columnReinvestmentRate.Namespace = "";
                // The decimal cast makes the default the same type as the column. Every decimal
                // column here starts at 0 in a new row rather than DBNull.
                this.columnReinvestmentRate.DefaultValue = ((decimal)(0));
                this.columnStateTaxRate.Namespace = "";
                this.columnStateTaxRate.DefaultValue = ((decimal)(0));
                this.columnStateTaxMethod.Namespace = "";
                // The only nonzero default: new rows start with StateTaxMethod 1, not 0.
                this.columnStateTaxMethod.DefaultValue = 1;
                this.columnTaxBreakpointIndexRate.Namespace = "";
                this.columnTaxBreakpointIndexRate.DefaultValue = ((decimal)(0));
                this.columnCurrentTaxableBalance.Namespace = "";
                this.columnCurrentTaxableBalance.DefaultValue = ((decimal)(0));
                this.columnCurrentTaxableTaxableRate.Namespace = "";
                this.columnCurrentTaxableTaxableRate.DefaultValue = ((decimal)(0));
                this.columnCurrentTaxableSpendableRate.Namespace = "";
                this.columnCurrentTaxableSpendableRate.DefaultValue = ((decimal)(0));
                this.columnCurrentTaxableGrowthRate.Namespace = "";
                this.columnCurrentTaxableGrowthRate.DefaultValue = ((decimal)(0));
                this.columnCurrentTaxDeferredBalance.Namespace = "";
                this.columnCurrentTaxDeferredBalance.DefaultValue = ((decimal)(0));
                this.columnCurrentTaxDeferredTaxableRate.Namespace = "";
                this.columnCurrentTaxDeferredTaxableRate.DefaultValue = ((decimal)(0));
                this.columnCurrentTaxDeferredSpendableRate.Namespace = "";
                this.columnCurrentTaxDeferredSpendableRate.DefaultValue = ((decimal)(0));
                this.columnCurrentTaxDeferredGrowthRate.Namespace = "";
                this.columnCurrentTaxDeferredGrowthRate.DefaultValue = ((decimal)(0));
                this.columnCurrentTaxFreeBalance.Namespace = "";
                this.columnCurrentTaxFreeBalance.DefaultValue = ((decimal)(0));
                this.columnCurrentTaxFreeSpendableRate.Namespace = "";
                this.columnCurrentTaxFreeSpendableRate.DefaultValue = ((decimal)(0));
                this.columnCurrentTaxFreeGrowthRate.Namespace = "";
                this.columnCurrentTaxFreeGrowthRate.DefaultValue = ((decimal)(0));
                this.columnCurrentEquityBalance.Namespace = "";
                this.columnCurrentEquityBalance.DefaultValue = ((decimal)(0));
                this.columnCurrentEquityTaxableRate.Namespace = "";
                this.columnCurrentEquityTaxableRate.DefaultValue = ((decimal)(0));
                this.columnCurrentEquitySpendableRate.Namespace = "";
                this.columnCurrentEquitySpendableRate.DefaultValue = ((decimal)(0));
                this.columnCurrentEquityGrowthRate.Namespace = "";
                this.columnCurrentEquityGrowthRate.DefaultValue = ((decimal)(0));
                this.columnCurrentOtherBalance.Namespace = "";
                this.columnCurrentOtherBalance.DefaultValue = ((decimal)(0));
                this.columnCurrentOtherTaxableRate.Namespace = "";
                this.columnCurrentOtherTaxableRate.DefaultValue = ((decimal)(0));
                this.columnCurrentOtherSpendableRate.Namespace = "";
                this.columnCurrentOtherSpendableRate.DefaultValue = ((decimal)(0));
                this.columnCurrentOtherGrowthRate.Namespace = "";
                this.columnCurrentOtherGrowthRate.DefaultValue = ((decimal)(0));
                this.columnCurrentRetireAcctBalance.Namespace = "";
                this.columnCurrentRetireAcctBalance.DefaultValue = ((decimal)(0));
                this.columnCurrentRetireAcctTaxableRate.Namespace = "";
                this.columnCurrentRetireAcctTaxableRate.DefaultValue = ((decimal)(0));
                this.columnCurrentRetireAcctSpendableRate.Namespace = "";
                this.columnCurrentRetireAcctSpendableRate.DefaultValue = ((decimal)(0));
                this.columnCurrentRetireAcctGrowthRate.Namespace = "";
                this.columnCurrentRetireAcctGrowthRate.DefaultValue = ((decimal)(0));
                this.columnRevisedTaxableBalance.Namespace = "";
                this.columnRevisedTaxableBalance.DefaultValue = ((decimal)(0));
                this.columnRevisedTaxableTaxableRate.Namespace = "";
                this.columnRevisedTaxableTaxableRate.DefaultValue = ((decimal)(0));
                this.columnRevisedTaxableSpendableRate.Namespace = "";
                this.columnRevisedTaxableSpendableRate.DefaultValue = ((decimal)(0));
                this.columnRevisedTaxableGrowthRate.Namespace = "";
                this.columnRevisedTaxableGrowthRate.DefaultValue = ((decimal)(0));
                this.columnRevisedTaxDeferredBalance.Namespace = "";
                this.columnRevisedTaxDeferredBalance.DefaultValue = ((decimal)(0));
                this.columnRevisedTaxDeferredTaxableRate.Namespace = "";
                this.columnRevisedTaxDeferredTaxableRate.DefaultValue = ((decimal)(0));
                this.columnRevisedTaxDeferredSpendableRate.Namespace = "";
                this.columnRevisedTaxDeferredSpendableRate.DefaultValue = ((decimal)(0));
                this.columnRevisedTaxDeferredGrowthRate.Namespace = "";
                this.columnRevisedTaxDeferredGrowthRate.DefaultValue = ((decimal)(0));
                this.columnRevisedTaxFreeBalance.Namespace = "";
                this.columnRevisedTaxFreeBalance.DefaultValue = ((decimal)(0));
                this.columnRevisedTaxFreeSpendableRate.Namespace = "";
                this.columnRevisedTaxFreeSpendableRate.DefaultValue = ((decimal)(0));
                this.columnRevisedTaxFreeGrowthRate.Namespace = "";
                this.columnRevisedTaxFreeGrowthRate.DefaultValue = ((decimal)(0));
                this.columnRevisedEquityBalance.Namespace = "";
                this.columnRevisedEquityBalance.DefaultValue = ((decimal)(0));
                this.columnRevisedEquityTaxableRate.Namespace = "";
                this.columnRevisedEquityTaxableRate.DefaultValue = ((decimal)(0));
                this.columnRevisedEquitySpendableRate.Namespace = "";
                this.columnRevisedEquitySpendableRate.DefaultValue = ((decimal)(0));
                this.columnRevisedEquityGrowthRate.Namespace = "";
                this.columnRevisedEquityGrowthRate.DefaultValue = ((decimal)(0));
                this.columnRevisedOtherBalance.Namespace = "";
                this.columnRevisedOtherBalance.DefaultValue = ((decimal)(0));
                this.columnRevisedOtherTaxableRate.Namespace = "";
                this.columnRevisedOtherTaxableRate.DefaultValue = ((decimal)(0));
                this.columnRevisedOtherSpendableRate.Namespace = "";
                this.columnRevisedOtherSpendableRate.DefaultValue = ((decimal)(0));
                this.columnRevisedOtherGrowthRate.Namespace = "";
                this.columnRevisedOtherGrowthRate.DefaultValue = ((decimal)(0));
                this.columnRevisedRetireAcctBalance.Namespace = "";
                this.columnRevisedRetireAcctBalance.DefaultValue = ((decimal)(0));
                this.columnRevisedRetireAcctTaxableRate.Namespace = "";
                this.columnRevisedRetireAcctTaxableRate.DefaultValue = ((decimal)(0));
                this.columnRevisedRetireAcctSpendableRate.Namespace = "";
                this.columnRevisedRetireAcctSpendableRate.DefaultValue = ((decimal)(0));
                this.columnRevisedRetireAcctGrowthRate.Namespace = "";
                this.columnRevisedRetireAcctGrowthRate.DefaultValue = ((decimal)(0));
                this.columnSunsetIncomeTaxTakesEffectPre2001AndAfter2011.Namespace = "";
                // New rows start with this flag false.
                this.columnSunsetIncomeTaxTakesEffectPre2001AndAfter2011.DefaultValue = false;
            }

            /// <summary>
            /// Returns a detached row already holding the defaults set in InitClass. It joins the
            /// table only once it is added to Rows.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ElderlyTaxPlanCalcRow NewElderlyTaxPlanCalcRow() {
                // The cast holds because NewRowFromBuilder below builds the rows this table
                // creates.
                return ((ElderlyTaxPlanCalcRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Called by DataTable.NewRow, so rows created through this table are
            /// ElderlyTaxPlanCalcRow instances.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ElderlyTaxPlanCalcRow(builder);
            }
            
            /// <summary>
            /// Tells the base class the row type this table produces.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ElderlyTaxPlanCalcRow);
            }
            
            /// <summary>
            /// The base runs first, so plain RowChanged handlers see the change before the typed
            /// ElderlyTaxPlanCalcRowChanged handlers. With no typed subscriber, no event object is
            /// allocated.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ElderlyTaxPlanCalcRowChanged != null)) {
                    this.ElderlyTaxPlanCalcRowChanged(this, new ElderlyTaxPlanCalcRowChangeEvent(((ElderlyTaxPlanCalcRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change is applied. As in OnRowChanged, the typed event follows the
            /// base RowChanging event.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ElderlyTaxPlanCalcRowChanging != null)) {
                    this.ElderlyTaxPlanCalcRowChanging(this, new ElderlyTaxPlanCalcRowChangeEvent(((ElderlyTaxPlanCalcRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// By the time this runs the row is in the Deleted state, so its current values can no
            /// longer be read. Handlers need DataRowVersion.Original.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ElderlyTaxPlanCalcRowDeleted != null)) {
                    this.ElderlyTaxPlanCalcRowDeleted(this, new ElderlyTaxPlanCalcRowChangeEvent(((ElderlyTaxPlanCalcRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised while the row still holds its current values, so handlers can read them here.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ElderlyTaxPlanCalcRowDeleting != null)) {
                    this.ElderlyTaxPlanCalcRowDeleting(this, new ElderlyTaxPlanCalcRowChangeEvent(((ElderlyTaxPlanCalcRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and accepts that change at once, so no deleted row is
            /// left behind for change tracking.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveElderlyTaxPlanCalcRow(ElderlyTaxPlanCalcRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds the XML schema type that stands for this table when it is serialized. The
            /// type is a sequence of any number of elements from the XSD namespace, followed by one
            /// diffgram element, both processed laxly. It also carries two fixed attributes naming
            /// the dataset namespace and this table's type name. As a side effect it adds the
            /// DSDataSet schema to xs, unless a schema under the same target namespace passes the
            /// byte comparison below.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway DSDataSet is created on every call only to read its Namespace and
                // its serializable schema.
                DSDataSet ds = new DSDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaParticle expresses maxOccurs="unbounded".
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MaxOccurs is left at its default of 1, so exactly one diffgram element is
                // expected.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The attribute is fixed to whatever Namespace DSDataSet carries, so changing the
                // dataset namespace changes the generated type as well.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ElderlyTaxPlanCalcDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // With no schema under this target namespace in the set, the comparison is skipped
                // and dsSchema is added directly.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // Written once; each candidate is then written into s2 and compared
                        // against these bytes.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncating s2 before each write keeps bytes from a longer earlier
                            // candidate from trailing the current one.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Candidates whose serialized length differs are passed over without a
                            // byte comparison.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Both streams advance one byte per test, so the loop ends at the
                                // end of s1 or just after the first byte pair that differs.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Having reached the end of s1 is taken as a match: the type is
                                // returned and dsSchema is not added.
                                if ((s1.Position == s1.Length)) {
                                    // Returning from inside the try still runs the finally block,
                                    // so both streams are closed on this path too.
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
                // Reached when the namespace was absent or when no candidate ended the byte loop
                // at the end of s1.
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}

#pragma warning restore 1591
