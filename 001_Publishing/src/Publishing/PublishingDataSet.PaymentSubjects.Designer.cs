namespace Publishing {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {



        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public sealed partial class ProductCodeValuesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PublishingDataSet ds = new PublishingDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = global::ResourceStrings.ResolveString(-1285307500);
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = global::ResourceStrings.ResolveString(-1285307523);
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = global::ResourceStrings.ResolveString(-1285307571);
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = global::ResourceStrings.ResolveString(-1285307587);
                attribute2.FixedValue = global::ResourceStrings.ResolveString(-1285386746);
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
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class CommunicationHistoryRowChangeEventArgs : global::System.EventArgs {
            
            private solvoliaCommunicationHistoryRow communicationHistoryRow;
            
            private global::System.Data.DataRowAction rowAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CommunicationHistoryRowChangeEventArgs(solvoliaCommunicationHistoryRow row, global::System.Data.DataRowAction action) {
                this.communicationHistoryRow = row;
                this.rowAction = action;
            }
            
            public solvoliaCommunicationHistoryRow Row() {
                return this.communicationHistoryRow;
            }
            
            public global::System.Data.DataRowAction Action() {
                return this.rowAction;
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ProductSubjectsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaProductSubjectsRow productSubjectsRow;
            
            private global::System.Data.DataRowAction rowAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductSubjectsRowChangeEvent(solvoliaProductSubjectsRow row, global::System.Data.DataRowAction action) {
                this.productSubjectsRow = row;
                this.rowAction = action;
            }

            public solvoliaProductSubjectsRow Row() {
                return this.productSubjectsRow;
            }

            public global::System.Data.DataRowAction Action() {
                return this.rowAction;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public sealed class PaymentDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn paymentId;
            
            private global::System.Data.DataColumn payerId;
            
            private global::System.Data.DataColumn orderId;
            
            private global::System.Data.DataColumn paymentDate;
            
            private global::System.Data.DataColumn providerId;
            
            private global::System.Data.DataColumn batchId;
            
            private global::System.Data.DataColumn paymentTypeId;
            
            private global::System.Data.DataColumn amount;
            
            private global::System.Data.DataColumn sequenceNumber;
            
            private global::System.Data.DataColumn paymentReference;
            
            private global::System.Data.DataColumn processedDate;
            
            private global::System.Data.DataColumn note;
            
            private global::System.Data.DataColumn status;
            
            private global::System.Data.DataColumn isVoided;
            
            private global::System.Data.DataColumn description;
            
            private global::System.Data.DataColumn fee;
            
            private global::System.Data.DataColumn netAmount;
            
            private PaymentRowChangeEventHandler rowChanging;
            
            private PaymentRowChangeEventHandler rowChanged;
            
            private PaymentRowChangeEventHandler rowDeleting;
            
            private PaymentRowChangeEventHandler rowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaymentDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285387176);
                this.BeginInit();
                this.InitColumns();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PaymentDataTable(global::System.Data.DataTable table) {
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
            protected PaymentDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitColumnReferences();
            }

            public global::System.Data.DataColumn GetPaymentIdColumn() {
                return this.paymentId;
            }

            public global::System.Data.DataColumn GetStatusColumn() {
                return this.payerId;
            }

            public global::System.Data.DataColumn OrderIdColumn() {
                return this.orderId;
            }

            public global::System.Data.DataColumn GetPaymentDateColumn() {
                return this.paymentDate;
            }

            public global::System.Data.DataColumn GetInvoiceIdColumn() {
                return this.providerId;
            }

            public global::System.Data.DataColumn GetReturnIdColumn() {
                return this.batchId;
            }

            public global::System.Data.DataColumn PaymentTypeIdColumn() {
                return this.paymentTypeId;
            }

            public global::System.Data.DataColumn GetAmountColumn() {
                return this.amount;
            }

            public global::System.Data.DataColumn GetCheckNumColumn() {
                return this.sequenceNumber;
            }

            public global::System.Data.DataColumn GetCCNumberColumn() {
                return this.paymentReference;
            }

            public global::System.Data.DataColumn GetCCExpirationColumn() {
                return this.processedDate;
            }

            public global::System.Data.DataColumn GetCCSecurityCodeColumn() {
                return this.note;
            }

            public global::System.Data.DataColumn GetCCApprovalCodeColumn() {
                return this.status;
            }

            public global::System.Data.DataColumn GetCCCapturedColumn() {
                return this.isVoided;
            }

            public global::System.Data.DataColumn GetNotesColumn() {
                return this.description;
            }

            public global::System.Data.DataColumn GetCCFixedFeesColumn() {
                return this.fee;
            }

            public global::System.Data.DataColumn GetCCPercentFeesColumn() {
                return this.netAmount;
            }

            public int PaymentCount() {
                return this.Rows.Count;
            }

            public solvoliaPaymentRow GetPayment(int index) {
                return ((solvoliaPaymentRow)(this.Rows[index]));
            }

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChangingHandler(PaymentRowChangeEventHandler handler) {
                this.rowChanging += handler;
            }

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChangingHandler(PaymentRowChangeEventHandler handler) {
                this.rowChanging -= handler;
            }

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChangedHandler(PaymentRowChangeEventHandler handler) {
                this.rowChanged += handler;
            }

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChangedHandler(PaymentRowChangeEventHandler handler) {
                this.rowChanged -= handler;
            }

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeletingHandler(PaymentRowChangeEventHandler handler) {
                this.rowDeleting += handler;
            }

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeletingHandler(PaymentRowChangeEventHandler handler) {
                this.rowDeleting -= handler;
            }

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeletedHandler(PaymentRowChangeEventHandler handler) {
                this.rowDeleted += handler;
            }

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeletedHandler(PaymentRowChangeEventHandler handler) {
                this.rowDeleted -= handler;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPaymentRow(solvoliaPaymentRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPaymentRow AddPaymentRowFromValues(int payerIdValue, solvoliaOrderRow parentOrderRow, global::System.DateTime paymentDateValue, int providerIdValue, int batchIdValue, solvoliaPaymentTypesRow parentPaymentTypesRow, double amountValue, int sequenceNumberValue, string paymentReferenceValue, global::System.DateTime processedDateValue, string noteValue, string statusValue, bool isVoidedValue, string descriptionValue, double feeValue, double netAmountValue) {
                solvoliaPaymentRow newPaymentRow = ((solvoliaPaymentRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        payerIdValue,
                        null,
                        paymentDateValue,
                        providerIdValue,
                        batchIdValue,
                        null,
                        amountValue,
                        sequenceNumberValue,
                        paymentReferenceValue,
                        processedDateValue,
                        noteValue,
                        statusValue,
                        isVoidedValue,
                        descriptionValue,
                        feeValue,
                        netAmountValue};
                if ((parentOrderRow != null)) {
                    columnValuesArray[2] = parentOrderRow[0];
                }
                if ((parentPaymentTypesRow != null)) {
                    columnValuesArray[6] = parentPaymentTypesRow[0];
                }
                newPaymentRow.ItemArray = columnValuesArray;
                this.Rows.Add(newPaymentRow);
                return newPaymentRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPaymentRow FindByPaymentId(int paymentIdValue) {
                return ((solvoliaPaymentRow)(this.Rows.Find(new object[] {
                            paymentIdValue})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Publishing.PublishingDataSet.PaymentDataTable cln = ((Publishing.PublishingDataSet.PaymentDataTable)(base.Clone()));
                cln.InitColumnReferences();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PaymentDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitColumnReferences() {
                this.paymentId = base.Columns[global::ResourceStrings.ResolveString(-1285341955)];
                this.payerId = base.Columns[global::ResourceStrings.ResolveString(-1285352187)];
                this.orderId = base.Columns[global::ResourceStrings.ResolveString(-1285330263)];
                this.paymentDate = base.Columns[global::ResourceStrings.ResolveString(-1285387015)];
                this.providerId = base.Columns[global::ResourceStrings.ResolveString(-1285390007)];
                this.batchId = base.Columns[global::ResourceStrings.ResolveString(-1285388423)];
                this.paymentTypeId = base.Columns[global::ResourceStrings.ResolveString(-1285387185)];
                this.amount = base.Columns[global::ResourceStrings.ResolveString(-1285350985)];
                this.sequenceNumber = base.Columns[global::ResourceStrings.ResolveString(-1285387229)];
                this.paymentReference = base.Columns[global::ResourceStrings.ResolveString(-1285387220)];
                this.processedDate = base.Columns[global::ResourceStrings.ResolveString(-1285387235)];
                this.note = base.Columns[global::ResourceStrings.ResolveString(-1285386254)];
                this.status = base.Columns[global::ResourceStrings.ResolveString(-1285386267)];
                this.isVoided = base.Columns[global::ResourceStrings.ResolveString(-1285386280)];
                this.description = base.Columns[global::ResourceStrings.ResolveString(-1285351892)];
                this.fee = base.Columns[global::ResourceStrings.ResolveString(-1285386289)];
                this.netAmount = base.Columns[global::ResourceStrings.ResolveString(-1285386307)];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitColumns() {
                this.paymentId = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285341955), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.paymentId);
                this.payerId = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285352187), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.payerId);
                this.orderId = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285330263), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.orderId);
                this.paymentDate = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387015), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.paymentDate);
                this.providerId = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390007), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.providerId);
                this.batchId = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388423), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.batchId);
                this.paymentTypeId = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387185), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.paymentTypeId);
                this.amount = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285350985), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.amount);
                this.sequenceNumber = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387229), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sequenceNumber);
                this.paymentReference = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387220), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.paymentReference);
                this.processedDate = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387235), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.processedDate);
                this.note = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386254), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.note);
                this.status = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386267), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.status);
                this.isVoided = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386280), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.isVoided);
                this.description = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285351892), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.description);
                this.fee = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386289), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fee);
                this.netAmount = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386307), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.netAmount);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.paymentId}, true));
                this.paymentId.AutoIncrement = true;
                this.paymentId.AllowDBNull = false;
                this.paymentId.Unique = true;
                this.paymentReference.MaxLength = 20;
                this.note.MaxLength = 20;
                this.status.MaxLength = 20;
                this.description.MaxLength = 536870910;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPaymentRow NewPaymentRow() {
                return ((solvoliaPaymentRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaPaymentRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaPaymentRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChanged != null)) {
                    this.rowChanged(this, new PaymentRowChangeEvent(((solvoliaPaymentRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChanging != null)) {
                    this.rowChanging(this, new PaymentRowChangeEvent(((solvoliaPaymentRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeleted != null)) {
                    this.rowDeleted(this, new PaymentRowChangeEvent(((solvoliaPaymentRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeleting != null)) {
                    this.rowDeleting(this, new PaymentRowChangeEvent(((solvoliaPaymentRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePaymentRow(solvoliaPaymentRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PublishingDataSet ds = new PublishingDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = global::ResourceStrings.ResolveString(-1285307500);
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = global::ResourceStrings.ResolveString(-1285307523);
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = global::ResourceStrings.ResolveString(-1285307571);
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = global::ResourceStrings.ResolveString(-1285307587);
                attribute2.FixedValue = global::ResourceStrings.ResolveString(-1285386351);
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
            public solvoliaPaymentRow this[int index] {
                get {
                    return ((solvoliaPaymentRow)(this.Rows[index]));
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class LinkReportsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaLinkReportsRow linkReportsRow;
            
            private global::System.Data.DataRowAction rowAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LinkReportsRowChangeEvent(solvoliaLinkReportsRow row, global::System.Data.DataRowAction action) {
                this.linkReportsRow = row;
                this.rowAction = action;
            }
            
            public solvoliaLinkReportsRow Row() {
                return this.linkReportsRow;
            }
            
            public global::System.Data.DataRowAction Action() {
                return this.rowAction;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class SalesChannelRoyaltyRowChangeEvent : global::System.EventArgs {
            
            private solvoliaSalesChannelRoyaltyRow salesChannelRoyaltyRow;
            
            private global::System.Data.DataRowAction rowAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesChannelRoyaltyRowChangeEvent(solvoliaSalesChannelRoyaltyRow row, global::System.Data.DataRowAction action) {
                this.salesChannelRoyaltyRow = row;
                this.rowAction = action;
            }
            
            public solvoliaSalesChannelRoyaltyRow Row() {
                return this.salesChannelRoyaltyRow;
            }
            
            public global::System.Data.DataRowAction Action() {
                return this.rowAction;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        public sealed partial class ProductSubjectsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn productSubjectId;
            
            private global::System.Data.DataColumn productId;
            
            private global::System.Data.DataColumn subjectId;
            
            private global::System.Data.DataColumn sortOrder;
            
            private ProductSubjectsRowChangeEventHandler changingHandler;
            
            private ProductSubjectsRowChangeEventHandler productSubjectsRowChanged;
            
            private ProductSubjectsRowChangeEventHandler deletingHandler;
            
            private ProductSubjectsRowChangeEventHandler deletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductSubjectsDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285383504);
                this.BeginInit();
                this.InitColumns();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductSubjectsDataTable(global::System.Data.DataTable table) {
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
            protected ProductSubjectsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitColumnReferences();
            }

            public global::System.Data.DataColumn GetIDColumn() {
                return this.productSubjectId;
            }

            public global::System.Data.DataColumn GetProductIDColumn() {
                return this.productId;
            }

            public global::System.Data.DataColumn GetSubjectIDColumn() {
                return this.subjectId;
            }

            public global::System.Data.DataColumn GetSortOrderColumn() {
                return this.sortOrder;
            }

            public int ProductSubjectCount() {
                return this.Rows.Count;
            }

            public solvoliaProductSubjectsRow GetProductSubject(int index) {
                return ((solvoliaProductSubjectsRow)(this.Rows[index]));
            }

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChangingHandler(ProductSubjectsRowChangeEventHandler handler) {
                this.changingHandler += handler;
            }

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChangingHandler(ProductSubjectsRowChangeEventHandler handler) {
                this.changingHandler -= handler;
            }

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChangedHandler(ProductSubjectsRowChangeEventHandler handler) {
                this.productSubjectsRowChanged += handler;
            }

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChangedHandler(ProductSubjectsRowChangeEventHandler handler) {
                this.productSubjectsRowChanged -= handler;
            }

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeletingHandler(ProductSubjectsRowChangeEventHandler handler) {
                this.deletingHandler += handler;
            }

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeletingHandler(ProductSubjectsRowChangeEventHandler handler) {
                this.deletingHandler -= handler;
            }

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeletedHandler(ProductSubjectsRowChangeEventHandler handler) {
                this.deletedHandler += handler;
            }

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeletedHandler(ProductSubjectsRowChangeEventHandler handler) {
                this.deletedHandler -= handler;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProductSubjectRow(solvoliaProductSubjectsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductSubjectsRow AddProductSubjectRowFromValues(int productIdValue, int subjectIdValue, int sortOrderValue) {
                solvoliaProductSubjectsRow newProductSubjectsRow = ((solvoliaProductSubjectsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        productIdValue,
                        subjectIdValue,
                        sortOrderValue};
                newProductSubjectsRow.ItemArray = columnValuesArray;
                this.Rows.Add(newProductSubjectsRow);
                return newProductSubjectsRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductSubjectsRow FindByProductSubjectId(int productSubjectIdValue) {
                return ((solvoliaProductSubjectsRow)(this.Rows.Find(new object[] {
                            productSubjectIdValue})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Publishing.PublishingDataSet.ProductSubjectsDataTable cln = ((Publishing.PublishingDataSet.ProductSubjectsDataTable)(base.Clone()));
                cln.InitColumnReferences();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProductSubjectsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitColumnReferences() {
                this.productSubjectId = base.Columns[global::ResourceStrings.ResolveString(-1285305198)];
                this.productId = base.Columns[global::ResourceStrings.ResolveString(-1285336586)];
                this.subjectId = base.Columns[global::ResourceStrings.ResolveString(-1285383505)];
                this.sortOrder = base.Columns[global::ResourceStrings.ResolveString(-1285316170)];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitColumns() {
                this.productSubjectId = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285305198), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.productSubjectId);
                this.productId = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336586), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.productId);
                this.subjectId = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285383505), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.subjectId);
                this.sortOrder = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285316170), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sortOrder);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.productSubjectId}, true));
                this.productSubjectId.AutoIncrement = true;
                this.productSubjectId.AllowDBNull = false;
                this.productSubjectId.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductSubjectsRow NewProductSubjectRow() {
                return ((solvoliaProductSubjectsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaProductSubjectsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaProductSubjectsRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.productSubjectsRowChanged != null)) {
                    this.productSubjectsRowChanged(this, new ProductSubjectsRowChangeEvent(((solvoliaProductSubjectsRow)(e.Row)), e.Action));
                }
            }
        }
        
    }
}

#pragma warning restore 1591
