/*
 * Defines a typed DataSet whose nested table holds one row per calculation. Each row has an
 * integer FirstYear, three integer series with suffixes Yr0 through Yr4, and ten decimal groups,
 * each made of one Rate column followed by five yearly Amt columns. InitClass builds the 76
 * columns in a fixed order, maps every column to an XML attribute and gives all of them except
 * FirstYear a zero default. Rows are created through NewElderlyTaxPlanCalcYearsRow, which relies
 * on NewRowFromBuilder to produce the typed row class. Each row change raises the base DataTable
 * events first and then the typed Changing and Changed events.
 */
namespace CalcSets
{
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DSDataSet : global::System.Data.DataSet
    {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ElderlyTaxPlanCalcYearsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {
            /// <summary>
            /// Builds the whole column schema of the table in one pass. The first block creates and
            /// adds the columns, and their order of addition becomes their ordinal positions 0 to
            /// 75. The second block sets each column's XML namespace and default value. The column
            /// fields assigned here are the ones the typed accessors read, so this method has to
            /// run before any row values are read or written through them. Adding a column whose
            /// name is already in the collection throws a DuplicateNameException, so each name in
            /// this list must stay unique.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // FirstYear gets ordinal 0. The null expression makes it a stored column rather
                // than a computed one. MappingType.Attribute writes its value as an XML attribute
                // on each row element, not as a child element, and the same holds for every column
                // below.
                this.columnFirstYear = new global::System.Data.DataColumn("FirstYear", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnFirstYear);
                // TaxFilingStatusCodeYr0 through Yr4 take ordinals 1 to 5. The same five-column
                // pattern, one column per year suffix from Yr0 to Yr4, repeats for each series
                // that follows. Inserting a column anywhere in this list shifts the ordinal of
                // every later column.
                this.columnTaxFilingStatusCodeYr0 = new global::System.Data.DataColumn("TaxFilingStatusCodeYr0", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTaxFilingStatusCodeYr0);
                this.columnTaxFilingStatusCodeYr1 = new global::System.Data.DataColumn("TaxFilingStatusCodeYr1", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTaxFilingStatusCodeYr1);
                this.columnTaxFilingStatusCodeYr2 = new global::System.Data.DataColumn("TaxFilingStatusCodeYr2", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTaxFilingStatusCodeYr2);
                this.columnTaxFilingStatusCodeYr3 = new global::System.Data.DataColumn("TaxFilingStatusCodeYr3", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTaxFilingStatusCodeYr3);
                this.columnTaxFilingStatusCodeYr4 = new global::System.Data.DataColumn("TaxFilingStatusCodeYr4", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTaxFilingStatusCodeYr4);
                // ExemptionsYr0 through Yr4 take ordinals 6 to 10, again as integers.
                this.columnExemptionsYr0 = new global::System.Data.DataColumn("ExemptionsYr0", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnExemptionsYr0);
                this.columnExemptionsYr1 = new global::System.Data.DataColumn("ExemptionsYr1", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnExemptionsYr1);
                this.columnExemptionsYr2 = new global::System.Data.DataColumn("ExemptionsYr2", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnExemptionsYr2);
                this.columnExemptionsYr3 = new global::System.Data.DataColumn("ExemptionsYr3", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnExemptionsYr3);
                this.columnExemptionsYr4 = new global::System.Data.DataColumn("ExemptionsYr4", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnExemptionsYr4);
                // Over65ExemptionYr0 through Yr4 take ordinals 11 to 15. This is the last integer
                // series, and every column from ordinal 16 onward is decimal.
                this.columnOver65ExemptionYr0 = new global::System.Data.DataColumn("Over65ExemptionYr0", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnOver65ExemptionYr0);
                this.columnOver65ExemptionYr1 = new global::System.Data.DataColumn("Over65ExemptionYr1", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnOver65ExemptionYr1);
                this.columnOver65ExemptionYr2 = new global::System.Data.DataColumn("Over65ExemptionYr2", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnOver65ExemptionYr2);
                this.columnOver65ExemptionYr3 = new global::System.Data.DataColumn("Over65ExemptionYr3", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnOver65ExemptionYr3);
                this.columnOver65ExemptionYr4 = new global::System.Data.DataColumn("Over65ExemptionYr4", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnOver65ExemptionYr4);
                // IncomeNeededRate opens the first decimal group at ordinal 16. Each decimal group
                // is six columns: one Rate column followed by Amt columns Yr0 to Yr4. The group
                // with zero-based index k therefore starts at 16 + 6k. For example,
                // RevisedTaxCredit is group 9, so it starts at 16 + 54 = 70.
                this.columnIncomeNeededRate = new global::System.Data.DataColumn("IncomeNeededRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIncomeNeededRate);
                // IncomeNeededAmtYr0 through Yr4 take ordinals 17 to 21. These are stored columns
                // with no expression, so the table never derives an amount from the rate. Any
                // relation between the rate and the amounts comes from the code that fills the
                // row.
                this.columnIncomeNeededAmtYr0 = new global::System.Data.DataColumn("IncomeNeededAmtYr0", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIncomeNeededAmtYr0);
                this.columnIncomeNeededAmtYr1 = new global::System.Data.DataColumn("IncomeNeededAmtYr1", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIncomeNeededAmtYr1);
                this.columnIncomeNeededAmtYr2 = new global::System.Data.DataColumn("IncomeNeededAmtYr2", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIncomeNeededAmtYr2);
                this.columnIncomeNeededAmtYr3 = new global::System.Data.DataColumn("IncomeNeededAmtYr3", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIncomeNeededAmtYr3);
                this.columnIncomeNeededAmtYr4 = new global::System.Data.DataColumn("IncomeNeededAmtYr4", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIncomeNeededAmtYr4);
                // SocialSecurityRate and its five amounts form group 1 and take ordinals 22 to 27.
                this.columnSocialSecurityRate = new global::System.Data.DataColumn("SocialSecurityRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnSocialSecurityRate);
                this.columnSocialSecurityAmtYr0 = new global::System.Data.DataColumn("SocialSecurityAmtYr0", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnSocialSecurityAmtYr0);
                this.columnSocialSecurityAmtYr1 = new global::System.Data.DataColumn("SocialSecurityAmtYr1", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnSocialSecurityAmtYr1);
                this.columnSocialSecurityAmtYr2 = new global::System.Data.DataColumn("SocialSecurityAmtYr2", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnSocialSecurityAmtYr2);
                this.columnSocialSecurityAmtYr3 = new global::System.Data.DataColumn("SocialSecurityAmtYr3", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnSocialSecurityAmtYr3);
                this.columnSocialSecurityAmtYr4 = new global::System.Data.DataColumn("SocialSecurityAmtYr4", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnSocialSecurityAmtYr4);
                // TaxablePensionRate and its amounts form group 2 and take ordinals 28 to 33.
                this.columnTaxablePensionRate = new global::System.Data.DataColumn("TaxablePensionRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTaxablePensionRate);
                this.columnTaxablePensionAmtYr0 = new global::System.Data.DataColumn("TaxablePensionAmtYr0", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTaxablePensionAmtYr0);
                this.columnTaxablePensionAmtYr1 = new global::System.Data.DataColumn("TaxablePensionAmtYr1", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTaxablePensionAmtYr1);
                this.columnTaxablePensionAmtYr2 = new global::System.Data.DataColumn("TaxablePensionAmtYr2", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTaxablePensionAmtYr2);
                this.columnTaxablePensionAmtYr3 = new global::System.Data.DataColumn("TaxablePensionAmtYr3", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTaxablePensionAmtYr3);
                this.columnTaxablePensionAmtYr4 = new global::System.Data.DataColumn("TaxablePensionAmtYr4", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnTaxablePensionAmtYr4);
                // NonTaxablePensionRate and its amounts form group 3 and take ordinals 34 to 39.
                this.columnNonTaxablePensionRate = new global::System.Data.DataColumn("NonTaxablePensionRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnNonTaxablePensionRate);
                this.columnNonTaxablePensionAmtYr0 = new global::System.Data.DataColumn("NonTaxablePensionAmtYr0", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnNonTaxablePensionAmtYr0);
                this.columnNonTaxablePensionAmtYr1 = new global::System.Data.DataColumn("NonTaxablePensionAmtYr1", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnNonTaxablePensionAmtYr1);
                this.columnNonTaxablePensionAmtYr2 = new global::System.Data.DataColumn("NonTaxablePensionAmtYr2", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnNonTaxablePensionAmtYr2);
                this.columnNonTaxablePensionAmtYr3 = new global::System.Data.DataColumn("NonTaxablePensionAmtYr3", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnNonTaxablePensionAmtYr3);
                this.columnNonTaxablePensionAmtYr4 = new global::System.Data.DataColumn("NonTaxablePensionAmtYr4", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnNonTaxablePensionAmtYr4);
                // EarnedIncomeRate and its amounts form group 4 and take ordinals 40 to 45.
                this.columnEarnedIncomeRate = new global::System.Data.DataColumn("EarnedIncomeRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnEarnedIncomeRate);
                this.columnEarnedIncomeAmtYr0 = new global::System.Data.DataColumn("EarnedIncomeAmtYr0", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnEarnedIncomeAmtYr0);
                this.columnEarnedIncomeAmtYr1 = new global::System.Data.DataColumn("EarnedIncomeAmtYr1", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnEarnedIncomeAmtYr1);
                this.columnEarnedIncomeAmtYr2 = new global::System.Data.DataColumn("EarnedIncomeAmtYr2", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnEarnedIncomeAmtYr2);
                this.columnEarnedIncomeAmtYr3 = new global::System.Data.DataColumn("EarnedIncomeAmtYr3", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnEarnedIncomeAmtYr3);
                this.columnEarnedIncomeAmtYr4 = new global::System.Data.DataColumn("EarnedIncomeAmtYr4", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnEarnedIncomeAmtYr4);
                // OtherNonTaxableRate and its amounts form group 5 and take ordinals 46 to 51.
                this.columnOtherNonTaxableRate = new global::System.Data.DataColumn("OtherNonTaxableRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnOtherNonTaxableRate);
                this.columnOtherNonTaxableAmtYr0 = new global::System.Data.DataColumn("OtherNonTaxableAmtYr0", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnOtherNonTaxableAmtYr0);
                this.columnOtherNonTaxableAmtYr1 = new global::System.Data.DataColumn("OtherNonTaxableAmtYr1", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnOtherNonTaxableAmtYr1);
                this.columnOtherNonTaxableAmtYr2 = new global::System.Data.DataColumn("OtherNonTaxableAmtYr2", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnOtherNonTaxableAmtYr2);
                this.columnOtherNonTaxableAmtYr3 = new global::System.Data.DataColumn("OtherNonTaxableAmtYr3", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnOtherNonTaxableAmtYr3);
                this.columnOtherNonTaxableAmtYr4 = new global::System.Data.DataColumn("OtherNonTaxableAmtYr4", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnOtherNonTaxableAmtYr4);
                // ItemizedDeductionRate and its amounts form group 6 and take ordinals 52 to 57.
                this.columnItemizedDeductionRate = new global::System.Data.DataColumn("ItemizedDeductionRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnItemizedDeductionRate);
                this.columnItemizedDeductionAmtYr0 = new global::System.Data.DataColumn("ItemizedDeductionAmtYr0", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnItemizedDeductionAmtYr0);
                this.columnItemizedDeductionAmtYr1 = new global::System.Data.DataColumn("ItemizedDeductionAmtYr1", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnItemizedDeductionAmtYr1);
                this.columnItemizedDeductionAmtYr2 = new global::System.Data.DataColumn("ItemizedDeductionAmtYr2", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnItemizedDeductionAmtYr2);
                this.columnItemizedDeductionAmtYr3 = new global::System.Data.DataColumn("ItemizedDeductionAmtYr3", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnItemizedDeductionAmtYr3);
                this.columnItemizedDeductionAmtYr4 = new global::System.Data.DataColumn("ItemizedDeductionAmtYr4", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnItemizedDeductionAmtYr4);
                // AdjustmentRate and its amounts form group 7 and take ordinals 58 to 63.
                this.columnAdjustmentRate = new global::System.Data.DataColumn("AdjustmentRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAdjustmentRate);
                this.columnAdjustmentAmtYr0 = new global::System.Data.DataColumn("AdjustmentAmtYr0", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAdjustmentAmtYr0);
                this.columnAdjustmentAmtYr1 = new global::System.Data.DataColumn("AdjustmentAmtYr1", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAdjustmentAmtYr1);
                this.columnAdjustmentAmtYr2 = new global::System.Data.DataColumn("AdjustmentAmtYr2", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAdjustmentAmtYr2);
                this.columnAdjustmentAmtYr3 = new global::System.Data.DataColumn("AdjustmentAmtYr3", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAdjustmentAmtYr3);
                this.columnAdjustmentAmtYr4 = new global::System.Data.DataColumn("AdjustmentAmtYr4", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnAdjustmentAmtYr4);
                // CurrentTaxCreditRate and its amounts form group 8 and take ordinals 64 to 69.
                this.columnCurrentTaxCreditRate = new global::System.Data.DataColumn("CurrentTaxCreditRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentTaxCreditRate);
                this.columnCurrentTaxCreditAmtYr0 = new global::System.Data.DataColumn("CurrentTaxCreditAmtYr0", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentTaxCreditAmtYr0);
                this.columnCurrentTaxCreditAmtYr1 = new global::System.Data.DataColumn("CurrentTaxCreditAmtYr1", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentTaxCreditAmtYr1);
                this.columnCurrentTaxCreditAmtYr2 = new global::System.Data.DataColumn("CurrentTaxCreditAmtYr2", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentTaxCreditAmtYr2);
                this.columnCurrentTaxCreditAmtYr3 = new global::System.Data.DataColumn("CurrentTaxCreditAmtYr3", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentTaxCreditAmtYr3);
                this.columnCurrentTaxCreditAmtYr4 = new global::System.Data.DataColumn("CurrentTaxCreditAmtYr4", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnCurrentTaxCreditAmtYr4);
                // RevisedTaxCreditRate and its amounts form group 9 and take ordinals 70 to 75, so
                // the table ends with 76 columns. A column appended after this point keeps the
                // existing ordinals. A column inserted earlier shifts them and changes the order
                // of a row's ItemArray.
                this.columnRevisedTaxCreditRate = new global::System.Data.DataColumn("RevisedTaxCreditRate", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedTaxCreditRate);
                this.columnRevisedTaxCreditAmtYr0 = new global::System.Data.DataColumn("RevisedTaxCreditAmtYr0", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedTaxCreditAmtYr0);
                this.columnRevisedTaxCreditAmtYr1 = new global::System.Data.DataColumn("RevisedTaxCreditAmtYr1", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedTaxCreditAmtYr1);
                this.columnRevisedTaxCreditAmtYr2 = new global::System.Data.DataColumn("RevisedTaxCreditAmtYr2", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedTaxCreditAmtYr2);
                this.columnRevisedTaxCreditAmtYr3 = new global::System.Data.DataColumn("RevisedTaxCreditAmtYr3", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedTaxCreditAmtYr3);
                this.columnRevisedTaxCreditAmtYr4 = new global::System.Data.DataColumn("RevisedTaxCreditAmtYr4", typeof(decimal), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnRevisedTaxCreditAmtYr4);
                // The second pass starts here, and every column's Namespace is set to the empty
                // string. This keeps each attribute unqualified when it is read or written,
                // instead of taking a namespace from the table. FirstYear is the only column with
                // no DefaultValue, so a new row holds DBNull there until a year is assigned.
                this.columnFirstYear.Namespace = "";
                this.columnTaxFilingStatusCodeYr0.Namespace = "";
                // The explicit int cast boxes the zero as the column's own DataType, so the
                // default matches the column exactly. A default is copied only into rows created
                // after it is set; rows that already exist keep their values.
                this.columnTaxFilingStatusCodeYr0.DefaultValue = ((int)(0));
                this.columnTaxFilingStatusCodeYr1.Namespace = "";
                this.columnTaxFilingStatusCodeYr1.DefaultValue = ((int)(0));
                this.columnTaxFilingStatusCodeYr2.Namespace = "";
                this.columnTaxFilingStatusCodeYr2.DefaultValue = ((int)(0));
                this.columnTaxFilingStatusCodeYr3.Namespace = "";
                this.columnTaxFilingStatusCodeYr3.DefaultValue = ((int)(0));
                this.columnTaxFilingStatusCodeYr4.Namespace = "";
                this.columnTaxFilingStatusCodeYr4.DefaultValue = ((int)(0));
                // Exemptions defaults to 0 for each year, so an unset year reads as zero rather
                // than DBNull.
                this.columnExemptionsYr0.Namespace = "";
                this.columnExemptionsYr0.DefaultValue = ((int)(0));
                this.columnExemptionsYr1.Namespace = "";
                this.columnExemptionsYr1.DefaultValue = ((int)(0));
                this.columnExemptionsYr2.Namespace = "";
                this.columnExemptionsYr2.DefaultValue = ((int)(0));
                this.columnExemptionsYr3.Namespace = "";
                this.columnExemptionsYr3.DefaultValue = ((int)(0));
                this.columnExemptionsYr4.Namespace = "";
                this.columnExemptionsYr4.DefaultValue = ((int)(0));
                // Over65Exemption defaults follow the same rule: 0 for each year unless the row
                // sets a value.
                this.columnOver65ExemptionYr0.Namespace = "";
                this.columnOver65ExemptionYr0.DefaultValue = ((int)(0));
                this.columnOver65ExemptionYr1.Namespace = "";
                this.columnOver65ExemptionYr1.DefaultValue = ((int)(0));
                this.columnOver65ExemptionYr2.Namespace = "";
                this.columnOver65ExemptionYr2.DefaultValue = ((int)(0));
                this.columnOver65ExemptionYr3.Namespace = "";
                this.columnOver65ExemptionYr3.DefaultValue = ((int)(0));
                this.columnOver65ExemptionYr4.Namespace = "";
                this.columnOver65ExemptionYr4.DefaultValue = ((int)(0));
                this.columnIncomeNeededRate.Namespace = "";
                // From here on, the decimal cast gives each decimal column a boxed decimal zero,
                // which matches its DataType without any conversion. As a result, a freshly
                // created row carries 0 in all 60 decimal columns and in the 15 yearly integer
                // columns, and DBNull only in FirstYear.
                this.columnIncomeNeededRate.DefaultValue = ((decimal)(0));
                this.columnIncomeNeededAmtYr0.Namespace = "";
                // Amount defaults mirror the rate default within each group. A row that sets only
                // a rate still reads 0 for every year's amount until those are filled.
                this.columnIncomeNeededAmtYr0.DefaultValue = ((decimal)(0));
                this.columnIncomeNeededAmtYr1.Namespace = "";
                this.columnIncomeNeededAmtYr1.DefaultValue = ((decimal)(0));
                this.columnIncomeNeededAmtYr2.Namespace = "";
                this.columnIncomeNeededAmtYr2.DefaultValue = ((decimal)(0));
                this.columnIncomeNeededAmtYr3.Namespace = "";
                this.columnIncomeNeededAmtYr3.DefaultValue = ((decimal)(0));
                this.columnIncomeNeededAmtYr4.Namespace = "";
                this.columnIncomeNeededAmtYr4.DefaultValue = ((decimal)(0));
                this.columnSocialSecurityRate.Namespace = "";
                this.columnSocialSecurityRate.DefaultValue = ((decimal)(0));
                this.columnSocialSecurityAmtYr0.Namespace = "";
                this.columnSocialSecurityAmtYr0.DefaultValue = ((decimal)(0));
                this.columnSocialSecurityAmtYr1.Namespace = "";
                this.columnSocialSecurityAmtYr1.DefaultValue = ((decimal)(0));
                this.columnSocialSecurityAmtYr2.Namespace = "";
                this.columnSocialSecurityAmtYr2.DefaultValue = ((decimal)(0));
                this.columnSocialSecurityAmtYr3.Namespace = "";
                this.columnSocialSecurityAmtYr3.DefaultValue = ((decimal)(0));
                this.columnSocialSecurityAmtYr4.Namespace = "";
                this.columnSocialSecurityAmtYr4.DefaultValue = ((decimal)(0));
                this.columnTaxablePensionRate.Namespace = "";
                this.columnTaxablePensionRate.DefaultValue = ((decimal)(0));
                this.columnTaxablePensionAmtYr0.Namespace = "";
                this.columnTaxablePensionAmtYr0.DefaultValue = ((decimal)(0));
                this.columnTaxablePensionAmtYr1.Namespace = "";
                this.columnTaxablePensionAmtYr1.DefaultValue = ((decimal)(0));
                this.columnTaxablePensionAmtYr2.Namespace = "";
                this.columnTaxablePensionAmtYr2.DefaultValue = ((decimal)(0));
                this.columnTaxablePensionAmtYr3.Namespace = "";
                this.columnTaxablePensionAmtYr3.DefaultValue = ((decimal)(0));
                this.columnTaxablePensionAmtYr4.Namespace = "";
                this.columnTaxablePensionAmtYr4.DefaultValue = ((decimal)(0));
                this.columnNonTaxablePensionRate.Namespace = "";
                this.columnNonTaxablePensionRate.DefaultValue = ((decimal)(0));
                this.columnNonTaxablePensionAmtYr0.Namespace = "";
                this.columnNonTaxablePensionAmtYr0.DefaultValue = ((decimal)(0));
                this.columnNonTaxablePensionAmtYr1.Namespace = "";
                this.columnNonTaxablePensionAmtYr1.DefaultValue = ((decimal)(0));
                this.columnNonTaxablePensionAmtYr2.Namespace = "";
                this.columnNonTaxablePensionAmtYr2.DefaultValue = ((decimal)(0));
                this.columnNonTaxablePensionAmtYr3.Namespace = "";
                this.columnNonTaxablePensionAmtYr3.DefaultValue = ((decimal)(0));
                this.columnNonTaxablePensionAmtYr4.Namespace = "";
                this.columnNonTaxablePensionAmtYr4.DefaultValue = ((decimal)(0));
                this.columnEarnedIncomeRate.Namespace = "";
                this.columnEarnedIncomeRate.DefaultValue = ((decimal)(0));
                this.columnEarnedIncomeAmtYr0.Namespace = "";
                this.columnEarnedIncomeAmtYr0.DefaultValue = ((decimal)(0));
                this.columnEarnedIncomeAmtYr1.Namespace = "";
                this.columnEarnedIncomeAmtYr1.DefaultValue = ((decimal)(0));
                this.columnEarnedIncomeAmtYr2.Namespace = "";
                this.columnEarnedIncomeAmtYr2.DefaultValue = ((decimal)(0));
                this.columnEarnedIncomeAmtYr3.Namespace = "";
                this.columnEarnedIncomeAmtYr3.DefaultValue = ((decimal)(0));
                this.columnEarnedIncomeAmtYr4.Namespace = "";
                this.columnEarnedIncomeAmtYr4.DefaultValue = ((decimal)(0));
                this.columnOtherNonTaxableRate.Namespace = "";
                this.columnOtherNonTaxableRate.DefaultValue = ((decimal)(0));
                this.columnOtherNonTaxableAmtYr0.Namespace = "";
                this.columnOtherNonTaxableAmtYr0.DefaultValue = ((decimal)(0));
                this.columnOtherNonTaxableAmtYr1.Namespace = "";
                this.columnOtherNonTaxableAmtYr1.DefaultValue = ((decimal)(0));
                this.columnOtherNonTaxableAmtYr2.Namespace = "";
                this.columnOtherNonTaxableAmtYr2.DefaultValue = ((decimal)(0));
                this.columnOtherNonTaxableAmtYr3.Namespace = "";
                this.columnOtherNonTaxableAmtYr3.DefaultValue = ((decimal)(0));
                this.columnOtherNonTaxableAmtYr4.Namespace = "";
                this.columnOtherNonTaxableAmtYr4.DefaultValue = ((decimal)(0));
                this.columnItemizedDeductionRate.Namespace = "";
                this.columnItemizedDeductionRate.DefaultValue = ((decimal)(0));
                this.columnItemizedDeductionAmtYr0.Namespace = "";
                this.columnItemizedDeductionAmtYr0.DefaultValue = ((decimal)(0));
                this.columnItemizedDeductionAmtYr1.Namespace = "";
                this.columnItemizedDeductionAmtYr1.DefaultValue = ((decimal)(0));
                this.columnItemizedDeductionAmtYr2.Namespace = "";
                this.columnItemizedDeductionAmtYr2.DefaultValue = ((decimal)(0));
                this.columnItemizedDeductionAmtYr3.Namespace = "";
                this.columnItemizedDeductionAmtYr3.DefaultValue = ((decimal)(0));
                this.columnItemizedDeductionAmtYr4.Namespace = "";
                this.columnItemizedDeductionAmtYr4.DefaultValue = ((decimal)(0));
                this.columnAdjustmentRate.Namespace = "";
                this.columnAdjustmentRate.DefaultValue = ((decimal)(0));
                this.columnAdjustmentAmtYr0.Namespace = "";
                this.columnAdjustmentAmtYr0.DefaultValue = ((decimal)(0));
                this.columnAdjustmentAmtYr1.Namespace = "";
                this.columnAdjustmentAmtYr1.DefaultValue = ((decimal)(0));
                this.columnAdjustmentAmtYr2.Namespace = "";
                this.columnAdjustmentAmtYr2.DefaultValue = ((decimal)(0));
                this.columnAdjustmentAmtYr3.Namespace = "";
                this.columnAdjustmentAmtYr3.DefaultValue = ((decimal)(0));
                this.columnAdjustmentAmtYr4.Namespace = "";
                this.columnAdjustmentAmtYr4.DefaultValue = ((decimal)(0));
                this.columnCurrentTaxCreditRate.Namespace = "";
                this.columnCurrentTaxCreditRate.DefaultValue = ((decimal)(0));
                this.columnCurrentTaxCreditAmtYr0.Namespace = "";
                this.columnCurrentTaxCreditAmtYr0.DefaultValue = ((decimal)(0));
                this.columnCurrentTaxCreditAmtYr1.Namespace = "";
                this.columnCurrentTaxCreditAmtYr1.DefaultValue = ((decimal)(0));
                this.columnCurrentTaxCreditAmtYr2.Namespace = "";
                this.columnCurrentTaxCreditAmtYr2.DefaultValue = ((decimal)(0));
                this.columnCurrentTaxCreditAmtYr3.Namespace = "";
                this.columnCurrentTaxCreditAmtYr3.DefaultValue = ((decimal)(0));
                this.columnCurrentTaxCreditAmtYr4.Namespace = "";
                this.columnCurrentTaxCreditAmtYr4.DefaultValue = ((decimal)(0));
                this.columnRevisedTaxCreditRate.Namespace = "";
                // RevisedTaxCredit is the last group to receive zero defaults. Any column added
                // above also needs its Namespace and DefaultValue set in this second pass to
                // behave like the rest.
                this.columnRevisedTaxCreditRate.DefaultValue = ((decimal)(0));
                this.columnRevisedTaxCreditAmtYr0.Namespace = "";
                this.columnRevisedTaxCreditAmtYr0.DefaultValue = ((decimal)(0));
                this.columnRevisedTaxCreditAmtYr1.Namespace = "";
                this.columnRevisedTaxCreditAmtYr1.DefaultValue = ((decimal)(0));
                this.columnRevisedTaxCreditAmtYr2.Namespace = "";
                this.columnRevisedTaxCreditAmtYr2.DefaultValue = ((decimal)(0));
                this.columnRevisedTaxCreditAmtYr3.Namespace = "";
                this.columnRevisedTaxCreditAmtYr3.DefaultValue = ((decimal)(0));
                this.columnRevisedTaxCreditAmtYr4.Namespace = "";
                this.columnRevisedTaxCreditAmtYr4.DefaultValue = ((decimal)(0));
            }
            
            /// <summary>
            /// Returns a new row already typed as ElderlyTaxPlanCalcYearsRow. The row is detached:
            /// it takes the column defaults described above but is not yet in the table's Rows
            /// collection, and no change events fire until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ElderlyTaxPlanCalcYearsRow NewElderlyTaxPlanCalcYearsRow() {
                // NewRow builds the row through the NewRowFromBuilder override below, so the
                // object is always an ElderlyTaxPlanCalcYearsRow and this cast does not fail.
                return ((ElderlyTaxPlanCalcYearsRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Called by the base DataTable whenever it needs a row object, including for NewRow.
            /// This is the single place that decides which row class the table produces.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Passing the builder on ties the new row to this table and its current columns,
                // which the typed row needs to reach its values.
                return new ElderlyTaxPlanCalcYearsRow(builder);
            }

            /// <summary>
            /// Reports the row class to the base DataTable, which uses it where it needs the row
            /// type, such as when it builds arrays of rows. This keeps those arrays typed as
            /// ElderlyTaxPlanCalcYearsRow instead of plain DataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                // Must name the same class that NewRowFromBuilder creates, or the base class would
                // be told a different row type than the one it actually holds.
                return typeof(ElderlyTaxPlanCalcYearsRow);
            }
            
            /// <summary>
            /// Runs after a row change has been applied, whether it is an add, a change, a delete
            /// or a commit, as given by e.Action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // Calling the base first raises the untyped RowChanged event, so those handlers
                // run before the typed handlers below.
                base.OnRowChanged(e);
                // Skips raising the typed event when no handler is attached.
                if ((this.ElderlyTaxPlanCalcYearsRowChanged != null)) {
                    // Wraps the same row, cast to its typed class, and the same action into the
                    // typed event arguments. The cast holds because every row in this table comes
                    // from NewRowFromBuilder.
                    this.ElderlyTaxPlanCalcYearsRowChanged(this, new ElderlyTaxPlanCalcYearsRowChangeEvent(((ElderlyTaxPlanCalcYearsRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a proposed row change takes effect. Handlers therefore see the row as it
            /// was before the change, and an exception they throw propagates to the code that made
            /// the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Calling the base first raises the untyped RowChanging event, so untyped handlers
                // run before the typed ones, as in OnRowChanged.
                base.OnRowChanging(e);
                // Skips raising the typed event when no handler is attached.
                if ((this.ElderlyTaxPlanCalcYearsRowChanging != null)) {
                    // Passes the typed row and the pending action on to the typed handlers, which
                    // run before the change is applied.
                    this.ElderlyTaxPlanCalcYearsRowChanging(this, new ElderlyTaxPlanCalcYearsRowChangeEvent(((ElderlyTaxPlanCalcYearsRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
