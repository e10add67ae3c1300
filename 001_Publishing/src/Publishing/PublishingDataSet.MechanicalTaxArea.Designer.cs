namespace Publishing {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public sealed partial class MechanicalRoyaltiesTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType BuildSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PublishingDataSet ds = new PublishingDataSet();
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
                attribute2.FixedValue = "pkDataTable";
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public sealed partial class TaxAreaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn taxAreaIdColumn;
            
            private global::System.Data.DataColumn taxAreaNameColumn;
            
            private global::System.Data.DataColumn rateColumn;
            
            private global::System.Data.DataColumn isActiveColumn;
            
            private PublishingDataSet.TaxAreaRowChangeEventHandler taxAreaRowChanging;
            
            private PublishingDataSet.TaxAreaRowChangeEventHandler taxAreaRowChanged;
            
            private PublishingDataSet.TaxAreaRowChangeEventHandler taxAreaRowDeleting;
            
            private PublishingDataSet.TaxAreaRowChangeEventHandler taxAreaRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaxAreaDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285384477);
                this.BeginInit();
                this.CreateColumns();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TaxAreaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TaxAreaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitializeColumns();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TaxAreaIdColumn() {
                return this.taxAreaIdColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetTaxAreaColumn() {
                return this.taxAreaNameColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetTaxRateColumn() {
                return this.rateColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetCanDeleteColumn() {
                return this.isActiveColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RowCount() {
                return this.Rows.Count;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaTaxAreaRow GetTaxAreaRow(int index) {
                return ((PublishingDataSet.solvoliaTaxAreaRow)(this.Rows[index]));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddTaxAreaRowChangingHandler(PublishingDataSet.TaxAreaRowChangeEventHandler handler) {
                this.taxAreaRowChanging = ((PublishingDataSet.TaxAreaRowChangeEventHandler)(global::System.Delegate.Combine(this.taxAreaRowChanging, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveTaxAreaRowChangingHandler(PublishingDataSet.TaxAreaRowChangeEventHandler handler) {
                this.taxAreaRowChanging = ((PublishingDataSet.TaxAreaRowChangeEventHandler)(global::System.Delegate.Remove(this.taxAreaRowChanging, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddTaxAreaRowChangedHandler(PublishingDataSet.TaxAreaRowChangeEventHandler handler) {
                this.taxAreaRowChanged = ((PublishingDataSet.TaxAreaRowChangeEventHandler)(global::System.Delegate.Combine(this.taxAreaRowChanged, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveTaxAreaRowChangedHandler(PublishingDataSet.TaxAreaRowChangeEventHandler handler) {
                this.taxAreaRowChanged = ((PublishingDataSet.TaxAreaRowChangeEventHandler)(global::System.Delegate.Remove(this.taxAreaRowChanged, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddTaxAreaRowDeletingHandler(PublishingDataSet.TaxAreaRowChangeEventHandler handler) {
                this.taxAreaRowDeleting = ((PublishingDataSet.TaxAreaRowChangeEventHandler)(global::System.Delegate.Combine(this.taxAreaRowDeleting, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveTaxAreaRowDeletingHandler(PublishingDataSet.TaxAreaRowChangeEventHandler handler) {
                this.taxAreaRowDeleting = ((PublishingDataSet.TaxAreaRowChangeEventHandler)(global::System.Delegate.Remove(this.taxAreaRowDeleting, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddTaxAreaRowDeletedHandler(PublishingDataSet.TaxAreaRowChangeEventHandler handler) {
                this.taxAreaRowDeleted = ((PublishingDataSet.TaxAreaRowChangeEventHandler)(global::System.Delegate.Combine(this.taxAreaRowDeleted, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveTaxAreaRowDeletedHandler(PublishingDataSet.TaxAreaRowChangeEventHandler handler) {
                this.taxAreaRowDeleted = ((PublishingDataSet.TaxAreaRowChangeEventHandler)(global::System.Delegate.Remove(this.taxAreaRowDeleted, handler)));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(PublishingDataSet.solvoliaTaxAreaRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaTaxAreaRow AddTaxArea(string taxArea, double taxRate, bool taxShipping) {
                PublishingDataSet.solvoliaTaxAreaRow rowdbkTaxAreaRow = ((PublishingDataSet.solvoliaTaxAreaRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        taxArea,
                        taxRate,
                        taxShipping};
                rowdbkTaxAreaRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdbkTaxAreaRow);
                return rowdbkTaxAreaRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaTaxAreaRow FindByTaxAreaId(int taxAreaID) {
                return ((PublishingDataSet.solvoliaTaxAreaRow)(this.Rows.Find(new object[] {
                            taxAreaID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PublishingDataSet.TaxAreaDataTable cln = ((PublishingDataSet.TaxAreaDataTable)(base.Clone()));
                cln.InitializeColumns();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PublishingDataSet.TaxAreaDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitializeColumns() {
                this.taxAreaIdColumn = base.Columns["TaxAreaID"];
                this.taxAreaNameColumn = base.Columns["TaxArea"];
                this.rateColumn = base.Columns["TaxRate"];
                this.isActiveColumn = base.Columns["TaxShipping"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void CreateColumns() {
                this.taxAreaIdColumn = new global::System.Data.DataColumn("TaxAreaID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.taxAreaIdColumn);
                this.taxAreaNameColumn = new global::System.Data.DataColumn("TaxArea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.taxAreaNameColumn);
                this.rateColumn = new global::System.Data.DataColumn("TaxRate", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.rateColumn);
                this.isActiveColumn = new global::System.Data.DataColumn("TaxShipping", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.isActiveColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.taxAreaIdColumn}, true));
                this.taxAreaIdColumn.AutoIncrement = true;
                this.taxAreaIdColumn.AllowDBNull = false;
                this.taxAreaIdColumn.Unique = true;
                this.taxAreaNameColumn.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaTaxAreaRow NewTaxAreaRow() {
                return ((PublishingDataSet.solvoliaTaxAreaRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PublishingDataSet.solvoliaTaxAreaRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PublishingDataSet.solvoliaTaxAreaRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.taxAreaRowChanged != null)) {
                    this.taxAreaRowChanged(this, new PublishingDataSet.TaxAreaRowChangeEvent(((PublishingDataSet.solvoliaTaxAreaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.taxAreaRowChanging != null)) {
                    this.taxAreaRowChanging(this, new PublishingDataSet.TaxAreaRowChangeEvent(((PublishingDataSet.solvoliaTaxAreaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.taxAreaRowDeleted != null)) {
                    this.taxAreaRowDeleted(this, new PublishingDataSet.TaxAreaRowChangeEvent(((PublishingDataSet.solvoliaTaxAreaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaTaxAreaRow this[int index] {
                get {
                    return ((solvoliaTaxAreaRow)(this.Rows[index]));
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public sealed class PublisherInfoColumns : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn publisherIdColumn;
            
            private global::System.Data.DataColumn contactIdColumn;
            
            private global::System.Data.DataColumn paymentTermsIdColumn;
            
            private global::System.Data.DataColumn companyNameColumn;
            
            private global::System.Data.DataColumn streetColumn;
            
            private global::System.Data.DataColumn cityColumn;
            
            private global::System.Data.DataColumn stateIdColumn;
            
            private global::System.Data.DataColumn countryIdColumn;
            
            private global::System.Data.DataColumn taxAreaIdColumn;
            
            private global::System.Data.DataColumn productTypeIdColumn;
            
            private global::System.Data.DataColumn notesColumn;
            
            private global::System.Data.DataColumn priorityColumn;
            
            private global::System.Data.DataColumn isActiveColumn;
            
            private global::System.Data.DataColumn ratingColumn;
            
            private global::System.Data.DataColumn phoneColumn;
            
            private global::System.Data.DataColumn isPreferredColumn;
            
            private global::System.Data.DataColumn codeColumn;
            
            private global::System.Data.DataColumn websiteColumn;
            
            private global::System.Data.DataColumn positionColumn;
            
            private PublishingDataSet.PublisherInfoRowChangeEventHandler publisherInfoRowChanging;
            
            private PublishingDataSet.PublisherInfoRowChangeEventHandler publisherInfoRowChanged;
            
            private PublishingDataSet.PublisherInfoRowChangeEventHandler publisherInfoRowDeleting;
            
            private PublishingDataSet.PublisherInfoRowChangeEventHandler publisherInfoRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublisherInfoColumns() {
                this.TableName = global::ResourceStrings.ResolveString(-1285382596);
                this.BeginInit();
                this.CreateColumns();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PublisherInfoColumns(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PublisherInfoColumns(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitializeColumns();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetPublisherInfoIDColumn() {
                return this.publisherIdColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContactIdColumn() {
                return this.contactIdColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PaymentTermsIdColumn() {
                return this.paymentTermsIdColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetOrderNumberPrefixColumn() {
                return this.companyNameColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetCustomerNumberPrefixColumn() {
                return this.streetColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetInvoiceNumberPrefixColumn() {
                return this.cityColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetDefaultShipmentIDColumn() {
                return this.stateIdColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetDefaultPaymentIDColumn() {
                return this.countryIdColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetInventoryCalcMethodColumn() {
                return this.taxAreaIdColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetInventoryPeriodicityColumn() {
                return this.productTypeIdColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetReportStyleSheetColumn() {
                return this.notesColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetAutoCloseOrdersColumn() {
                return this.priorityColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetAllowDeletionsColumn() {
                return this.isActiveColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetJournalPaymentTypeColumn() {
                return this.ratingColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetReturnNumberPrefixColumn() {
                return this.phoneColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetCalculateZeroRoyaltyLinesColumn() {
                return this.isPreferredColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetPayPalMassPayIDColumn() {
                return this.codeColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetRoyaltyNumberPrefixColumn() {
                return this.websiteColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetDefaultRoyaltyIDColumn() {
                return this.positionColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RowCount() {
                return this.Rows.Count;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaPublisherInfoRow GetPublisherInfoRow(int index) {
                return ((PublishingDataSet.solvoliaPublisherInfoRow)(this.Rows[index]));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChangingHandler(PublishingDataSet.PublisherInfoRowChangeEventHandler handler) {
                this.publisherInfoRowChanging = ((PublishingDataSet.PublisherInfoRowChangeEventHandler)(global::System.Delegate.Combine(this.publisherInfoRowChanging, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChangingHandler(PublishingDataSet.PublisherInfoRowChangeEventHandler handler) {
                this.publisherInfoRowChanging = ((PublishingDataSet.PublisherInfoRowChangeEventHandler)(global::System.Delegate.Remove(this.publisherInfoRowChanging, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChangedHandler(PublishingDataSet.PublisherInfoRowChangeEventHandler handler) {
                this.publisherInfoRowChanged = ((PublishingDataSet.PublisherInfoRowChangeEventHandler)(global::System.Delegate.Combine(this.publisherInfoRowChanged, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChangedHandler(PublishingDataSet.PublisherInfoRowChangeEventHandler handler) {
                this.publisherInfoRowChanged = ((PublishingDataSet.PublisherInfoRowChangeEventHandler)(global::System.Delegate.Remove(this.publisherInfoRowChanged, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeletingHandler(PublishingDataSet.PublisherInfoRowChangeEventHandler handler) {
                this.publisherInfoRowDeleting = ((PublishingDataSet.PublisherInfoRowChangeEventHandler)(global::System.Delegate.Combine(this.publisherInfoRowDeleting, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeletingHandler(PublishingDataSet.PublisherInfoRowChangeEventHandler handler) {
                this.publisherInfoRowDeleting = ((PublishingDataSet.PublisherInfoRowChangeEventHandler)(global::System.Delegate.Remove(this.publisherInfoRowDeleting, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeletedHandler(PublishingDataSet.PublisherInfoRowChangeEventHandler handler) {
                this.publisherInfoRowDeleted = ((PublishingDataSet.PublisherInfoRowChangeEventHandler)(global::System.Delegate.Combine(this.publisherInfoRowDeleted, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeletedHandler(PublishingDataSet.PublisherInfoRowChangeEventHandler handler) {
                this.publisherInfoRowDeleted = ((PublishingDataSet.PublisherInfoRowChangeEventHandler)(global::System.Delegate.Remove(this.publisherInfoRowDeleted, handler)));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(PublishingDataSet.solvoliaPublisherInfoRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaPublisherInfoRow AddPublisherInfoRow(int publisherID, PublishingDataSet.solvoliaContactsRow parentContactsRow, PublishingDataSet.solvoliaPaymentTermsRow parentPaymentTermsRow, string qBookCompanyName, string publisherCompanyName, string publisherEmail, int qBookTax1toSales, int qBookTax2toSales, int qBookDiscount1toSales, int qBookDiscount2toSales, string defaultTransactionNote, int defaultShippingMethodID, bool useTax1, int taxAreaID, string tax, bool useTax2, int tax2AreaID, string tax2, int buildID) {
                PublishingDataSet.solvoliaPublisherInfoRow rowdbkPublisherInfoRow = ((PublishingDataSet.solvoliaPublisherInfoRow)(this.NewRow()));
                object[] values = new object[19];
                values[0] = publisherID;
                values[3] = qBookCompanyName;
                values[4] = publisherCompanyName;
                values[5] = publisherEmail;
                values[6] = qBookTax1toSales;
                values[7] = qBookTax2toSales;
                values[8] = qBookDiscount1toSales;
                values[9] = qBookDiscount2toSales;
                values[10] = defaultTransactionNote;
                values[11] = defaultShippingMethodID;
                values[12] = useTax1;
                values[13] = taxAreaID;
                values[14] = tax;
                values[15] = useTax2;
                values[16] = tax2AreaID;
                values[17] = tax2;
                values[18] = buildID;
                object[] columnValuesArray = values;
                if ((parentContactsRow != null)) {
                    columnValuesArray[1] = parentContactsRow[0];
                }
                if ((parentPaymentTermsRow != null)) {
                    columnValuesArray[2] = parentPaymentTermsRow[0];
                }
                rowdbkPublisherInfoRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdbkPublisherInfoRow);
                return rowdbkPublisherInfoRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaPublisherInfoRow FindByPublisherId(int publisherID) {
                return ((PublishingDataSet.solvoliaPublisherInfoRow)(this.Rows.Find(new object[] {
                            publisherID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PublishingDataSet.PublisherInfoColumns cln = ((PublishingDataSet.PublisherInfoColumns)(base.Clone()));
                cln.InitializeColumns();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PublishingDataSet.PublisherInfoColumns();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitializeColumns() {
                this.publisherIdColumn = base.Columns["PublisherID"];
                this.contactIdColumn = base.Columns["ContactID"];
                this.paymentTermsIdColumn = base.Columns["PaymentTermsID"];
                this.companyNameColumn = base.Columns["QBookCompanyName"];
                this.streetColumn = base.Columns["PublisherCompanyName"];
                this.cityColumn = base.Columns["PublisherEmail"];
                this.stateIdColumn = base.Columns["QBookTax1toSales"];
                this.countryIdColumn = base.Columns["QBookTax2toSales"];
                this.taxAreaIdColumn = base.Columns["QBookDiscount1toSales"];
                this.productTypeIdColumn = base.Columns["QBookDiscount2toSales"];
                this.notesColumn = base.Columns["DefaultTransactionNote"];
                this.priorityColumn = base.Columns["DefaultShippingMethodID"];
                this.isActiveColumn = base.Columns["UseTax1"];
                this.ratingColumn = base.Columns["TaxAreaID"];
                this.phoneColumn = base.Columns["Tax"];
                this.isPreferredColumn = base.Columns["UseTax2"];
                this.codeColumn = base.Columns["Tax2AreaID"];
                this.websiteColumn = base.Columns["Tax2"];
                this.positionColumn = base.Columns["BuildID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void CreateColumns() {
                this.publisherIdColumn = new global::System.Data.DataColumn("PublisherID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.publisherIdColumn);
                this.contactIdColumn = new global::System.Data.DataColumn("ContactID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.contactIdColumn);
                this.paymentTermsIdColumn = new global::System.Data.DataColumn("PaymentTermsID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.paymentTermsIdColumn);
                this.companyNameColumn = new global::System.Data.DataColumn("QBookCompanyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.companyNameColumn);
                this.streetColumn = new global::System.Data.DataColumn("PublisherCompanyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.streetColumn);
                this.cityColumn = new global::System.Data.DataColumn("PublisherEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cityColumn);
                this.stateIdColumn = new global::System.Data.DataColumn("QBookTax1toSales", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.stateIdColumn);
                this.countryIdColumn = new global::System.Data.DataColumn("QBookTax2toSales", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.countryIdColumn);
                this.taxAreaIdColumn = new global::System.Data.DataColumn("QBookDiscount1toSales", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.taxAreaIdColumn);
                this.productTypeIdColumn = new global::System.Data.DataColumn("QBookDiscount2toSales", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.productTypeIdColumn);
                this.notesColumn = new global::System.Data.DataColumn("DefaultTransactionNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.notesColumn);
                this.priorityColumn = new global::System.Data.DataColumn("DefaultShippingMethodID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.priorityColumn);
                this.isActiveColumn = new global::System.Data.DataColumn("UseTax1", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.isActiveColumn);
                this.ratingColumn = new global::System.Data.DataColumn("TaxAreaID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ratingColumn);
                this.phoneColumn = new global::System.Data.DataColumn("Tax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.phoneColumn);
                this.isPreferredColumn = new global::System.Data.DataColumn("UseTax2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.isPreferredColumn);
                this.codeColumn = new global::System.Data.DataColumn("Tax2AreaID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codeColumn);
                this.websiteColumn = new global::System.Data.DataColumn("Tax2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.websiteColumn);
                this.positionColumn = new global::System.Data.DataColumn("BuildID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.positionColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.publisherIdColumn}, true));
                this.publisherIdColumn.AllowDBNull = false;
                this.publisherIdColumn.Unique = true;
                this.companyNameColumn.MaxLength = 50;
                this.streetColumn.MaxLength = 50;
                this.cityColumn.MaxLength = 50;
                this.notesColumn.MaxLength = 255;
                this.phoneColumn.MaxLength = 50;
                this.websiteColumn.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaPublisherInfoRow NewPublisherInfoRow() {
                return ((PublishingDataSet.solvoliaPublisherInfoRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PublishingDataSet.solvoliaPublisherInfoRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PublishingDataSet.solvoliaPublisherInfoRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.publisherInfoRowChanged != null)) {
                    this.publisherInfoRowChanged(this, new PublishingDataSet.PublisherInfoRowChangeEvent(((PublishingDataSet.solvoliaPublisherInfoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.publisherInfoRowChanging != null)) {
                    this.publisherInfoRowChanging(this, new PublishingDataSet.PublisherInfoRowChangeEvent(((PublishingDataSet.solvoliaPublisherInfoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.publisherInfoRowDeleted != null)) {
                    this.publisherInfoRowDeleted(this, new PublishingDataSet.PublisherInfoRowChangeEvent(((PublishingDataSet.solvoliaPublisherInfoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.publisherInfoRowDeleting != null)) {
                    this.publisherInfoRowDeleting(this, new PublishingDataSet.PublisherInfoRowChangeEvent(((PublishingDataSet.solvoliaPublisherInfoRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePublisherInfoRow(PublishingDataSet.solvoliaPublisherInfoRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType BuildPublisherInfoSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PublishingDataSet ds = new PublishingDataSet();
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
                attribute2.FixedValue = "solvoliaPublisherInfoDataTable";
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPublisherInfoRow this[int index] {
                get {
                    return ((solvoliaPublisherInfoRow)(this.Rows[index]));
                }
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ProductContactRowChangeEvent : global::System.EventArgs {
            
            private PublishingDataSet.solvoliaProductContactRow productContactRow;
            
            private global::System.Data.DataRowAction action;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductContactRowChangeEvent(PublishingDataSet.solvoliaProductContactRow row, global::System.Data.DataRowAction action) {
                this.productContactRow = row;
                this.action = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaProductContactRow ProductContactRow() {
                return this.productContactRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action() {
                return this.action;
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ProductTypesRowChangeEvent : global::System.EventArgs {
            
            private PublishingDataSet.solvoliaProductTypesRow productTypesRow;
            
            private global::System.Data.DataRowAction action;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductTypesRowChangeEvent(PublishingDataSet.solvoliaProductTypesRow row, global::System.Data.DataRowAction action) {
                this.productTypesRow = row;
                this.action = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaProductTypesRow ProductTypesRow() {
                return this.productTypesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action() {
                return this.action;
            }
        }
    }
}

#pragma warning restore 1591
