/*
 * Defines the typed Contact table inside DSDataSet and the row class of its ElderlyTaxPlanCalc
 * table. InitClass creates the 46 columns in a fixed order, with their types, defaults, length
 * limits and attribute mapping. AddContactRow fills a new row by position in that same order, so
 * the two must change together. NewRow is routed through NewRowFromBuilder, so every row the table
 * creates is a ContactRow, and Clone rebinds the typed column fields through InitVars. Base row
 * change and delete notifications are re-raised as typed Contact events, and GetTypedTableSchema
 * supplies the table's XML schema type while adding the dataset schema to the caller's schema set
 * when it is not already there.
 */
namespace CalcSets {
    #pragma warning disable 1591
    
    
    #region DSDataSet
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSDataSet : global::System.Data.DataSet {
        
        
        #region ContactDataTable
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ContactDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Returns the XML schema type for this table, and adds the whole dataset schema to the
            /// supplied set unless a matching copy is found there. The type's content is a sequence
            /// of wildcard elements. It also carries two fixed attributes naming the dataset
            /// namespace and the table class, so a reader can tell which typed table to build.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A temporary dataset is created only to read its Namespace and its serializable
                // schema; none of its data is used.
                DSDataSet ds = new DSDataSet();
                // First wildcard: any number of elements, from zero up to decimal.MaxValue (which
                // stands for unbounded), taken from the XML Schema namespace and processed laxly,
                // so content without a known schema is not rejected.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second wildcard: at least one element from the DiffGram namespace. MaxOccurs is
                // left at its default of one, so exactly one such element is expected.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed attributes: a document must carry the dataset namespace and the literal
                // table class name, and any other value fails validation against this type.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ContactDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The serialized schema text is compared below so that repeated calls with the
                // same set do not add the dataset schema a second time.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // The comparison is needed only when the set already holds schemas for this target
                // namespace. Otherwise control falls through and the schema is added directly.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // s1 receives the dataset schema once, and s2 is reused for each candidate
                    // schema found in the set.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Walks each schema registered under the target namespace. The first
                        // candidate that passes the comparison ends the method early without
                        // touching xs.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncating s2 before each write discards the previous candidate's
                            // bytes. Without this, the lengths would accumulate, and no later
                            // candidate could pass the length check.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Lengths are compared first, so candidates of a different size are
                            // skipped without any reading. For example, a 4,000-byte dataset
                            // schema is compared byte by byte only with candidates that also write
                            // 4,000 bytes.
                            if ((s1.Length == s2.Length)) {
                                // Both positions are rewound to the start, because the writes
                                // above left them at the end of each stream.
                                s1.Position = 0;
                                s2.Position = 0;
                                // Each test reads one byte from each stream and stops at the end
                                // of s1 or at the first pair that differs. The body is empty
                                // because ReadByte itself advances both positions.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 is taken as a match: the set already has
                                // this schema, so the type is returned without adding it.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The streams are closed on every exit path, including the early return
                        // inside the loop and any exception thrown by Write.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when the target namespace is absent from the set or no candidate
                // matched, so the dataset schema is added before the type is returned.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Creates a ContactRow, fills all 46 columns by position and appends it to Rows in one
            /// call. Because ItemArray assigns by index, the array order must match the column
            /// order built in InitClass. Swapping two string parameters here would silently store
            /// values in the wrong columns, while a value of the wrong type in a typed column
            /// throws. A string longer than its column's MaxLength, such as a two-letter middle
            /// name, is rejected when it is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ContactRow AddContactRow(string Indiv1FirstName, string Indiv1MiddleName, string Indiv1LastName, System.DateTime Indiv1Birthdate, int Indiv1GenderCode, string Indiv1Email, string Indiv1Address, string Indiv1City, string Indiv1State, string Indiv1PostalCode, string Indiv1Phone, string Indiv1Fax, string Indiv1MobilePhone, string Indiv1WebPage, string Indiv1TaxId, string Indiv1CompanyName, string Indiv1CompanyAddress, string Indiv1CompanyCity, string Indiv1CompanyState, string Indiv1CompanyPostalCode, string Indiv1CompanyPhone, string Indiv1CompanyFax, string Indiv1CompanyJobTitle, bool IsMarried, string Indiv2FirstName, string Indiv2MiddleName, string Indiv2LastName, System.DateTime Indiv2Birthdate, int Indiv2GenderCode, string Indiv2Email, string Indiv2Phone, string Indiv2Fax, string Indiv2MobilePhone, string Indiv2TaxId, string Indiv2CompanyName, string Indiv2CompanyAddress, string Indiv2CompanyCity, string Indiv2CompanyState, string Indiv2CompanyPostalCode, string Indiv2CompanyPhone, string Indiv2CompanyFax, string Indiv2CompanyJobTitle, bool IsActive, bool IsClient, System.DateTime MarriedDate, string Pwd) {
                // NewRow goes through NewRowFromBuilder, so this cast to ContactRow holds. The row
                // starts detached and holds the column defaults until it is filled.
                ContactRow rowContactRow = ((ContactRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Indiv1FirstName,
                        Indiv1MiddleName,
                        Indiv1LastName,
                        Indiv1Birthdate,
                        Indiv1GenderCode,
                        Indiv1Email,
                        Indiv1Address,
                        Indiv1City,
                        Indiv1State,
                        Indiv1PostalCode,
                        Indiv1Phone,
                        Indiv1Fax,
                        Indiv1MobilePhone,
                        Indiv1WebPage,
                        Indiv1TaxId,
                        Indiv1CompanyName,
                        Indiv1CompanyAddress,
                        Indiv1CompanyCity,
                        Indiv1CompanyState,
                        Indiv1CompanyPostalCode,
                        Indiv1CompanyPhone,
                        Indiv1CompanyFax,
                        Indiv1CompanyJobTitle,
                        IsMarried,
                        Indiv2FirstName,
                        Indiv2MiddleName,
                        Indiv2LastName,
                        Indiv2Birthdate,
                        Indiv2GenderCode,
                        Indiv2Email,
                        Indiv2Phone,
                        Indiv2Fax,
                        Indiv2MobilePhone,
                        Indiv2TaxId,
                        Indiv2CompanyName,
                        Indiv2CompanyAddress,
                        Indiv2CompanyCity,
                        Indiv2CompanyState,
                        Indiv2CompanyPostalCode,
                        Indiv2CompanyPhone,
                        Indiv2CompanyFax,
                        Indiv2CompanyJobTitle,
                        IsActive,
                        IsClient,
                        MarriedDate,
                        Pwd};
                // An exception while setting these values propagates before Rows.Add is reached,
                // so the table gains no row.
                rowContactRow.ItemArray = columnValuesArray;
                // Adding attaches the row in the Added state. It fires the changing and changed
                // notifications, which the overrides below re-raise as typed events.
                this.Rows.Add(rowContactRow);
                return rowContactRow;
            }
            
            /// <summary>
            /// Enumerates the Rows collection directly. A foreach over the table therefore yields
            /// each row in Rows as an object to be cast to ContactRow, including rows marked
            /// Deleted that have not yet been accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copies the table structure without data through the base implementation, which
            /// obtains the new instance from CreateInstance. It then calls InitVars so the clone's
            /// typed column fields are looked up from the clone's own Columns collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                ContactDataTable cln = ((ContactDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base operations such as Clone build a ContactDataTable instead of a plain
            /// DataTable; the cast in Clone depends on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ContactDataTable();
            }
            
            /// <summary>
            /// Rebinds each typed column field to the column of the same name already present in
            /// Columns, as Clone requires. The string indexer of Columns returns null for a name it
            /// does not find, so a renamed column leaves its field null and later use of that field
            /// fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnIndiv1FirstName = base.Columns["Indiv1FirstName"];
                this.columnIndiv1MiddleName = base.Columns["Indiv1MiddleName"];
                this.columnIndiv1LastName = base.Columns["Indiv1LastName"];
                this.columnIndiv1Birthdate = base.Columns["Indiv1Birthdate"];
                this.columnIndiv1GenderCode = base.Columns["Indiv1GenderCode"];
                this.columnIndiv1Email = base.Columns["Indiv1Email"];
                this.columnIndiv1Address = base.Columns["Indiv1Address"];
                this.columnIndiv1City = base.Columns["Indiv1City"];
                this.columnIndiv1State = base.Columns["Indiv1State"];
                this.columnIndiv1PostalCode = base.Columns["Indiv1PostalCode"];
                this.columnIndiv1Phone = base.Columns["Indiv1Phone"];
                this.columnIndiv1Fax = base.Columns["Indiv1Fax"];
                this.columnIndiv1MobilePhone = base.Columns["Indiv1MobilePhone"];
                this.columnIndiv1WebPage = base.Columns["Indiv1WebPage"];
                this.columnIndiv1TaxId = base.Columns["Indiv1TaxId"];
                this.columnIndiv1CompanyName = base.Columns["Indiv1CompanyName"];
                this.columnIndiv1CompanyAddress = base.Columns["Indiv1CompanyAddress"];
                this.columnIndiv1CompanyCity = base.Columns["Indiv1CompanyCity"];
                this.columnIndiv1CompanyState = base.Columns["Indiv1CompanyState"];
                this.columnIndiv1CompanyPostalCode = base.Columns["Indiv1CompanyPostalCode"];
                this.columnIndiv1CompanyPhone = base.Columns["Indiv1CompanyPhone"];
                this.columnIndiv1CompanyFax = base.Columns["Indiv1CompanyFax"];
                this.columnIndiv1CompanyJobTitle = base.Columns["Indiv1CompanyJobTitle"];
                this.columnIsMarried = base.Columns["IsMarried"];
                this.columnIndiv2FirstName = base.Columns["Indiv2FirstName"];
                this.columnIndiv2MiddleName = base.Columns["Indiv2MiddleName"];
                this.columnIndiv2LastName = base.Columns["Indiv2LastName"];
                this.columnIndiv2Birthdate = base.Columns["Indiv2Birthdate"];
                this.columnIndiv2GenderCode = base.Columns["Indiv2GenderCode"];
                this.columnIndiv2Email = base.Columns["Indiv2Email"];
                this.columnIndiv2Phone = base.Columns["Indiv2Phone"];
                this.columnIndiv2Fax = base.Columns["Indiv2Fax"];
                this.columnIndiv2MobilePhone = base.Columns["Indiv2MobilePhone"];
                this.columnIndiv2TaxId = base.Columns["Indiv2TaxId"];
                this.columnIndiv2CompanyName = base.Columns["Indiv2CompanyName"];
                this.columnIndiv2CompanyAddress = base.Columns["Indiv2CompanyAddress"];
                this.columnIndiv2CompanyCity = base.Columns["Indiv2CompanyCity"];
                this.columnIndiv2CompanyState = base.Columns["Indiv2CompanyState"];
                this.columnIndiv2CompanyPostalCode = base.Columns["Indiv2CompanyPostalCode"];
                this.columnIndiv2CompanyPhone = base.Columns["Indiv2CompanyPhone"];
                this.columnIndiv2CompanyFax = base.Columns["Indiv2CompanyFax"];
                this.columnIndiv2CompanyJobTitle = base.Columns["Indiv2CompanyJobTitle"];
                this.columnIsActive = base.Columns["IsActive"];
                this.columnIsClient = base.Columns["IsClient"];
                this.columnMarriedDate = base.Columns["MarriedDate"];
                this.columnPwd = base.Columns["Pwd"];
            }
            
            /// <summary>
            /// Builds the table schema. Each column is created with its CLR type, no expression and
            /// attribute mapping, then added to Columns, and afterwards its XML namespace, default
            /// and length limit are set. The order of these Add calls fixes the column indexes that
            /// AddContactRow relies on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                // MappingType.Attribute makes the column serialize as an XML attribute on the row
                // element rather than as a child element.
                this.columnIndiv1FirstName = new global::System.Data.DataColumn("Indiv1FirstName", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1FirstName);
                this.columnIndiv1MiddleName = new global::System.Data.DataColumn("Indiv1MiddleName", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1MiddleName);
                this.columnIndiv1LastName = new global::System.Data.DataColumn("Indiv1LastName", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1LastName);
                this.columnIndiv1Birthdate = new global::System.Data.DataColumn("Indiv1Birthdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1Birthdate);
                this.columnIndiv1GenderCode = new global::System.Data.DataColumn("Indiv1GenderCode", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1GenderCode);
                this.columnIndiv1Email = new global::System.Data.DataColumn("Indiv1Email", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1Email);
                this.columnIndiv1Address = new global::System.Data.DataColumn("Indiv1Address", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1Address);
                this.columnIndiv1City = new global::System.Data.DataColumn("Indiv1City", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1City);
                this.columnIndiv1State = new global::System.Data.DataColumn("Indiv1State", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1State);
                this.columnIndiv1PostalCode = new global::System.Data.DataColumn("Indiv1PostalCode", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1PostalCode);
                this.columnIndiv1Phone = new global::System.Data.DataColumn("Indiv1Phone", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1Phone);
                this.columnIndiv1Fax = new global::System.Data.DataColumn("Indiv1Fax", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1Fax);
                this.columnIndiv1MobilePhone = new global::System.Data.DataColumn("Indiv1MobilePhone", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1MobilePhone);
                this.columnIndiv1WebPage = new global::System.Data.DataColumn("Indiv1WebPage", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1WebPage);
                this.columnIndiv1TaxId = new global::System.Data.DataColumn("Indiv1TaxId", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1TaxId);
                this.columnIndiv1CompanyName = new global::System.Data.DataColumn("Indiv1CompanyName", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1CompanyName);
                this.columnIndiv1CompanyAddress = new global::System.Data.DataColumn("Indiv1CompanyAddress", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1CompanyAddress);
                this.columnIndiv1CompanyCity = new global::System.Data.DataColumn("Indiv1CompanyCity", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1CompanyCity);
                this.columnIndiv1CompanyState = new global::System.Data.DataColumn("Indiv1CompanyState", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1CompanyState);
                this.columnIndiv1CompanyPostalCode = new global::System.Data.DataColumn("Indiv1CompanyPostalCode", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1CompanyPostalCode);
                this.columnIndiv1CompanyPhone = new global::System.Data.DataColumn("Indiv1CompanyPhone", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1CompanyPhone);
                this.columnIndiv1CompanyFax = new global::System.Data.DataColumn("Indiv1CompanyFax", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1CompanyFax);
                this.columnIndiv1CompanyJobTitle = new global::System.Data.DataColumn("Indiv1CompanyJobTitle", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv1CompanyJobTitle);
                this.columnIsMarried = new global::System.Data.DataColumn("IsMarried", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIsMarried);
                this.columnIndiv2FirstName = new global::System.Data.DataColumn("Indiv2FirstName", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv2FirstName);
                this.columnIndiv2MiddleName = new global::System.Data.DataColumn("Indiv2MiddleName", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv2MiddleName);
                this.columnIndiv2LastName = new global::System.Data.DataColumn("Indiv2LastName", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv2LastName);
                this.columnIndiv2Birthdate = new global::System.Data.DataColumn("Indiv2Birthdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv2Birthdate);
                this.columnIndiv2GenderCode = new global::System.Data.DataColumn("Indiv2GenderCode", typeof(int), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv2GenderCode);
                this.columnIndiv2Email = new global::System.Data.DataColumn("Indiv2Email", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv2Email);
                this.columnIndiv2Phone = new global::System.Data.DataColumn("Indiv2Phone", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv2Phone);
                this.columnIndiv2Fax = new global::System.Data.DataColumn("Indiv2Fax", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv2Fax);
                this.columnIndiv2MobilePhone = new global::System.Data.DataColumn("Indiv2MobilePhone", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv2MobilePhone);
                this.columnIndiv2TaxId = new global::System.Data.DataColumn("Indiv2TaxId", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv2TaxId);
                this.columnIndiv2CompanyName = new global::System.Data.DataColumn("Indiv2CompanyName", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv2CompanyName);
                this.columnIndiv2CompanyAddress = new global::System.Data.DataColumn("Indiv2CompanyAddress", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv2CompanyAddress);
                this.columnIndiv2CompanyCity = new global::System.Data.DataColumn("Indiv2CompanyCity", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv2CompanyCity);
                this.columnIndiv2CompanyState = new global::System.Data.DataColumn("Indiv2CompanyState", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv2CompanyState);
                this.columnIndiv2CompanyPostalCode = new global::System.Data.DataColumn("Indiv2CompanyPostalCode", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv2CompanyPostalCode);
                this.columnIndiv2CompanyPhone = new global::System.Data.DataColumn("Indiv2CompanyPhone", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv2CompanyPhone);
                this.columnIndiv2CompanyFax = new global::System.Data.DataColumn("Indiv2CompanyFax", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv2CompanyFax);
                this.columnIndiv2CompanyJobTitle = new global::System.Data.DataColumn("Indiv2CompanyJobTitle", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIndiv2CompanyJobTitle);
                this.columnIsActive = new global::System.Data.DataColumn("IsActive", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIsActive);
                this.columnIsClient = new global::System.Data.DataColumn("IsClient", typeof(bool), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnIsClient);
                this.columnMarriedDate = new global::System.Data.DataColumn("MarriedDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnMarriedDate);
                this.columnPwd = new global::System.Data.DataColumn("Pwd", typeof(string), null, global::System.Data.MappingType.Attribute);
                base.Columns.Add(this.columnPwd);
                // An empty Namespace keeps the column's attribute unqualified in the serialized
                // XML.
                this.columnIndiv1FirstName.Namespace = "";
                // Defaults apply to rows from NewRow or NewContactRow before any value is set, so
                // a new row holds an empty first name rather than DBNull.
                this.columnIndiv1FirstName.DefaultValue = "";
                // MaxLength caps the stored string. With 25, a 25-character name is accepted and a
                // 26-character one is rejected on assignment.
                this.columnIndiv1FirstName.MaxLength = 25;
                this.columnIndiv1MiddleName.Namespace = "";
                this.columnIndiv1MiddleName.DefaultValue = "";
                // A limit of 1 admits only a single character, such as an initial.
                this.columnIndiv1MiddleName.MaxLength = 1;
                this.columnIndiv1LastName.Namespace = "";
                this.columnIndiv1LastName.DefaultValue = "";
                this.columnIndiv1LastName.MaxLength = 25;
                // Birthdate has no default, so a new row holds DBNull here until a date is
                // assigned.
                this.columnIndiv1Birthdate.Namespace = "";
                this.columnIndiv1GenderCode.Namespace = "";
                // A new row holds -1 here until a code is set.
                this.columnIndiv1GenderCode.DefaultValue = -1;
                // Unlike Indiv2Email, this email column has no default, so it starts as DBNull
                // rather than as an empty string.
                this.columnIndiv1Email.Namespace = "";
                this.columnIndiv1Email.MaxLength = 80;
                this.columnIndiv1Address.Namespace = "";
                this.columnIndiv1Address.DefaultValue = "";
                this.columnIndiv1Address.MaxLength = 100;
                this.columnIndiv1City.Namespace = "";
                this.columnIndiv1City.DefaultValue = "";
                this.columnIndiv1City.MaxLength = 30;
                this.columnIndiv1State.Namespace = "";
                // State values are capped at two characters and have no default, so they start as
                // DBNull.
                this.columnIndiv1State.MaxLength = 2;
                this.columnIndiv1PostalCode.Namespace = "";
                this.columnIndiv1PostalCode.DefaultValue = "";
                this.columnIndiv1PostalCode.MaxLength = 12;
                // The phone, fax, mobile and web page columns have length limits but no defaults,
                // so a new row holds DBNull in each of them.
                this.columnIndiv1Phone.Namespace = "";
                this.columnIndiv1Phone.MaxLength = 30;
                this.columnIndiv1Fax.Namespace = "";
                this.columnIndiv1Fax.MaxLength = 30;
                this.columnIndiv1MobilePhone.Namespace = "";
                this.columnIndiv1MobilePhone.MaxLength = 30;
                this.columnIndiv1WebPage.Namespace = "";
                this.columnIndiv1WebPage.MaxLength = 200;
                this.columnIndiv1TaxId.Namespace = "";
                this.columnIndiv1TaxId.DefaultValue = "";
                this.columnIndiv1TaxId.MaxLength = 20;
                this.columnIndiv1CompanyName.Namespace = "";
                this.columnIndiv1CompanyName.DefaultValue = "";
                this.columnIndiv1CompanyName.MaxLength = 40;
                this.columnIndiv1CompanyAddress.Namespace = "";
                this.columnIndiv1CompanyAddress.DefaultValue = "";
                this.columnIndiv1CompanyAddress.MaxLength = 100;
                this.columnIndiv1CompanyCity.Namespace = "";
                this.columnIndiv1CompanyCity.DefaultValue = "";
                this.columnIndiv1CompanyCity.MaxLength = 30;
                this.columnIndiv1CompanyState.Namespace = "";
                this.columnIndiv1CompanyState.MaxLength = 2;
                this.columnIndiv1CompanyPostalCode.Namespace = "";
                this.columnIndiv1CompanyPostalCode.DefaultValue = "";
                this.columnIndiv1CompanyPostalCode.MaxLength = 12;
                this.columnIndiv1CompanyPhone.Namespace = "";
                this.columnIndiv1CompanyPhone.MaxLength = 30;
                this.columnIndiv1CompanyFax.Namespace = "";
                this.columnIndiv1CompanyFax.MaxLength = 30;
                this.columnIndiv1CompanyJobTitle.Namespace = "";
                this.columnIndiv1CompanyJobTitle.DefaultValue = "";
                this.columnIndiv1CompanyJobTitle.MaxLength = 30;
                this.columnIsMarried.Namespace = "";
                // A new row starts with IsMarried false; IsActive and IsClient below start as true
                // and false.
                this.columnIsMarried.DefaultValue = false;
                this.columnIndiv2FirstName.Namespace = "";
                this.columnIndiv2FirstName.DefaultValue = "";
                this.columnIndiv2FirstName.MaxLength = 25;
                this.columnIndiv2MiddleName.Namespace = "";
                this.columnIndiv2MiddleName.DefaultValue = "";
                this.columnIndiv2MiddleName.MaxLength = 1;
                this.columnIndiv2LastName.Namespace = "";
                this.columnIndiv2LastName.DefaultValue = "";
                this.columnIndiv2LastName.MaxLength = 25;
                this.columnIndiv2Birthdate.Namespace = "";
                this.columnIndiv2GenderCode.Namespace = "";
                this.columnIndiv2GenderCode.DefaultValue = -1;
                this.columnIndiv2Email.Namespace = "";
                // This email column defaults to an empty string, unlike Indiv1Email.
                this.columnIndiv2Email.DefaultValue = "";
                this.columnIndiv2Email.MaxLength = 80;
                this.columnIndiv2Phone.Namespace = "";
                this.columnIndiv2Phone.MaxLength = 30;
                this.columnIndiv2Fax.Namespace = "";
                this.columnIndiv2Fax.MaxLength = 30;
                this.columnIndiv2MobilePhone.Namespace = "";
                this.columnIndiv2MobilePhone.MaxLength = 30;
                this.columnIndiv2TaxId.Namespace = "";
                this.columnIndiv2TaxId.DefaultValue = "";
                this.columnIndiv2TaxId.MaxLength = 20;
                this.columnIndiv2CompanyName.Namespace = "";
                this.columnIndiv2CompanyName.DefaultValue = "";
                this.columnIndiv2CompanyName.MaxLength = 40;
                this.columnIndiv2CompanyAddress.Namespace = "";
                this.columnIndiv2CompanyAddress.DefaultValue = "";
                this.columnIndiv2CompanyAddress.MaxLength = 100;
                this.columnIndiv2CompanyCity.Namespace = "";
                this.columnIndiv2CompanyCity.DefaultValue = "";
                this.columnIndiv2CompanyCity.MaxLength = 30;
                this.columnIndiv2CompanyState.Namespace = "";
                this.columnIndiv2CompanyState.MaxLength = 2;
                this.columnIndiv2CompanyPostalCode.Namespace = "";
                this.columnIndiv2CompanyPostalCode.DefaultValue = "";
                this.columnIndiv2CompanyPostalCode.MaxLength = 12;
                this.columnIndiv2CompanyPhone.Namespace = "";
                this.columnIndiv2CompanyPhone.MaxLength = 30;
                this.columnIndiv2CompanyFax.Namespace = "";
                this.columnIndiv2CompanyFax.MaxLength = 30;
                this.columnIndiv2CompanyJobTitle.Namespace = "";
                this.columnIndiv2CompanyJobTitle.DefaultValue = "";
                this.columnIndiv2CompanyJobTitle.MaxLength = 30;
                this.columnIsActive.Namespace = "";
                // A new contact row starts out active.
                this.columnIsActive.DefaultValue = true;
                this.columnIsClient.Namespace = "";
                this.columnIsClient.DefaultValue = false;
                // MarriedDate has no default and stays DBNull until it is assigned, whatever
                // IsMarried holds.
                this.columnMarriedDate.Namespace = "";
                this.columnPwd.Namespace = "";
                // Pwd accepts at most 36 characters and starts as DBNull.
                this.columnPwd.MaxLength = 36;
            }
            
            /// <summary>
            /// Returns a detached ContactRow filled with the column defaults. It joins the table
            /// only when passed to Rows.Add, so callers can set values first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ContactRow NewContactRow() {
                return ((ContactRow)(this.NewRow()));
            }
            
            /// <summary>
            /// Every NewRow call on this table ends here, which is why the rows it creates are
            /// ContactRow instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ContactRow(builder);
            }
            
            /// <summary>
            /// Reports ContactRow as the row type, so base methods that allocate typed row arrays
            /// create ContactRow arrays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ContactRow);
            }
            
            /// <summary>
            /// Calls the base first so plain RowChanged handlers run. Then, if any handler is
            /// attached, it raises ContactRowChanged with the row cast to ContactRow and the same
            /// action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ContactRowChanged != null)) {
                    this.ContactRowChanged(this, new ContactRowChangeEvent(((ContactRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The same pattern for the notification raised before a change is applied to the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ContactRowChanging != null)) {
                    this.ContactRowChanging(this, new ContactRowChangeEvent(((ContactRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row is marked deleted. The row passed on can no longer have its
            /// current values read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ContactRowDeleted != null)) {
                    this.ContactRowDeleted(this, new ContactRowChangeEvent(((ContactRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion, while the row's values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ContactRowDeleting != null)) {
                    this.ContactRowDeleting(this, new ContactRowChangeEvent(((ContactRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection instead of leaving it marked
            /// Deleted, so no pending deletion remains for a later update to a data source.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveContactRow(ContactRow row) {
                this.Rows.Remove(row);
            }
        }
        
        #endregion
        
        public partial class ElderlyTaxPlanCalcRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning table, set once in the constructor so typed access to
            /// the table needs no further cast.
            /// </summary>
            private ElderlyTaxPlanCalcDataTable tableElderlyTaxPlanCalc;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ElderlyTaxPlanCalcRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The base constructor has already tied the row to its table through the builder;
                // this cast throws if that table is of another type.
                this.tableElderlyTaxPlanCalc = ((ElderlyTaxPlanCalcDataTable)(this.Table));
            }
        }
    }
    #endregion
}

#pragma warning restore 1591
