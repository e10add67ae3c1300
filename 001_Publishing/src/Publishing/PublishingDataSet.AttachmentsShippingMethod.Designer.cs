namespace Publishing
{
    
    
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        
        public sealed partial class AttachmentsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            public global::System.Data.DataColumn GetNameColumn() {
                return this.nameColumn;
            }
            
            public global::System.Data.DataColumn GetDescriptionColumn() {
                return this.descriptionColumn;
            }
            
            public global::System.Data.DataColumn GetContentColumn() {
                return this.contentColumn;
            }
            
            public global::System.Data.DataColumn GetSizeColumn() {
                return this.sizeColumn;
            }
            
            public global::System.Data.DataColumn GetOwnerIdColumn() {
                return this.ownerIdColumn;
            }
            
            public global::System.Data.DataColumn GetNotesColumn() {
                return this.notesColumn;
            }
            
            public int RowCount() {
                return this.Rows.Count;
            }
            
            public solvoliaAttachmentsRow GetAttachment(int index) {
                return ((solvoliaAttachmentsRow)(this.Rows[index]));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChangingHandler(AttachmentsRowChangeEventHandler handler) {
                this.rowChangingHandler = ((AttachmentsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChangingHandler(AttachmentsRowChangeEventHandler handler) {
                this.rowChangingHandler = ((AttachmentsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChangedHandler(AttachmentsRowChangeEventHandler handler) {
                this.rowChangedHandler = ((AttachmentsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChangedHandler(AttachmentsRowChangeEventHandler handler) {
                this.rowChangedHandler = ((AttachmentsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeletingHandler(AttachmentsRowChangeEventHandler handler) {
                this.rowDeletingHandler = ((AttachmentsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeletingHandler(AttachmentsRowChangeEventHandler handler) {
                this.rowDeletingHandler = ((AttachmentsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeletedHandler(AttachmentsRowChangeEventHandler handler) {
                this.rowDeletedHandler = ((AttachmentsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeletedHandler(AttachmentsRowChangeEventHandler handler) {
                this.rowDeletedHandler = ((AttachmentsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, handler)));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AppendAttachmentRow(solvoliaAttachmentsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public solvoliaAttachmentsRow AddAttachmentRow(string attachmentFileName, string originalPath, byte[] binaryData, int itemOrderId, int itemQuantityId, string tempFilePath) {
                solvoliaAttachmentsRow row = ((solvoliaAttachmentsRow)(this.NewRow()));
                object[] values = new object[] {
                        null,
                        attachmentFileName,
                        originalPath,
                        binaryData,
                        itemOrderId,
                        itemQuantityId,
                        tempFilePath};
                row.ItemArray = values;
                this.Rows.Add(row);
                return row;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public solvoliaAttachmentsRow FindAttachmentRow(int attachmentId) {
                return ((solvoliaAttachmentsRow)(this.Rows.Find(new object[] {
                            attachmentId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                AttachmentsDataTable clone = ((AttachmentsDataTable)(base.Clone()));
                clone.InitAttachmentColumns();
                return clone;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AttachmentsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitAttachmentColumns() {
                this.idColumn = base.Columns["AttachmentID"];
                this.nameColumn = base.Columns["AttachmentFileName"];
                this.descriptionColumn = base.Columns["OriginalPath"];
                this.contentColumn = base.Columns["BinaryData"];
                this.sizeColumn = base.Columns["ItemOrderID"];
                this.ownerIdColumn = base.Columns["ItemQuantityID"];
                this.notesColumn = base.Columns["TempFilePath"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void CreateAttachmentColumns() {
                this.idColumn = new global::System.Data.DataColumn("AttachmentID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.idColumn);
                this.nameColumn = new global::System.Data.DataColumn("AttachmentFileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nameColumn);
                this.descriptionColumn = new global::System.Data.DataColumn("OriginalPath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descriptionColumn);
                this.contentColumn = new global::System.Data.DataColumn("BinaryData", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.contentColumn);
                this.sizeColumn = new global::System.Data.DataColumn("ItemOrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sizeColumn);
                this.ownerIdColumn = new global::System.Data.DataColumn("ItemQuantityID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ownerIdColumn);
                this.notesColumn = new global::System.Data.DataColumn("TempFilePath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.notesColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.idColumn}, true));
                this.idColumn.AutoIncrement = true;
                this.idColumn.AllowDBNull = false;
                this.idColumn.Unique = true;
                this.nameColumn.MaxLength = 255;
                this.descriptionColumn.MaxLength = 255;
                this.notesColumn.MaxLength = 536870910;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public solvoliaAttachmentsRow NewAttachmentRow() {
                return ((solvoliaAttachmentsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaAttachmentsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaAttachmentsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new AttachmentsRowChangeEvent(((solvoliaAttachmentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new AttachmentsRowChangeEvent(((solvoliaAttachmentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new AttachmentsRowChangeEvent(((solvoliaAttachmentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new AttachmentsRowChangeEvent(((solvoliaAttachmentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveAttachmentRow(solvoliaAttachmentsRow row) {
                this.Rows.Remove(row);
            }
        
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetAttachmentSchema(global::System.Xml.Schema.XmlSchemaSet schemaSet) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PublishingDataSet dataSet = new PublishingDataSet();
                global::System.Xml.Schema.XmlSchemaAny schemaAny = new global::System.Xml.Schema.XmlSchemaAny();
                schemaAny.Namespace = "http://www.w3.org/2001/XMLSchema";
                schemaAny.MinOccurs = new decimal(0);
                schemaAny.MaxOccurs = decimal.MaxValue;
                schemaAny.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(schemaAny);
                global::System.Xml.Schema.XmlSchemaAny diffgramAny = new global::System.Xml.Schema.XmlSchemaAny();
                diffgramAny.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                diffgramAny.MinOccurs = new decimal(1);
                diffgramAny.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(diffgramAny);
                global::System.Xml.Schema.XmlSchemaAttribute namespaceAttribute = new global::System.Xml.Schema.XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                namespaceAttribute.FixedValue = dataSet.Namespace;
                type.Attributes.Add(namespaceAttribute);
                global::System.Xml.Schema.XmlSchemaAttribute tableTypeAttribute = new global::System.Xml.Schema.XmlSchemaAttribute();
                tableTypeAttribute.Name = "tableTypeName";
                tableTypeAttribute.FixedValue = "solvoliaAttachmentsDataTable";
                type.Attributes.Add(tableTypeAttribute);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dataSetSchema = dataSet.GetSchemaSerializable();
                if (schemaSet.Contains(dataSetSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream stream1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream stream2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dataSetSchema.Write(stream1);
                        for (global::System.Collections.IEnumerator schemas = schemaSet.Schemas(dataSetSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext();) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            stream2.SetLength(0);
                            schema.Write(stream2);
                            if ((stream1.Length == stream2.Length)) {
                                stream1.Position = 0;
                                stream2.Position = 0;
                                for (; ((stream1.Position != stream1.Length) 
                                            && (stream1.ReadByte() == stream2.ReadByte())); ) {
                                    ;
                                }
                                if ((stream1.Position == stream1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((stream1 != null)) {
                            stream1.Close();
                        }
                        if ((stream2 != null)) {
                            stream2.Close();
                        }
                    }
                }
                schemaSet.Add(dataSetSchema);
                return type;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ShippingMethodRowChangeEvent : global::System.EventArgs {
            
            private solvoliaShippingMethodRow shippingMethodRow;
            
            private global::System.Data.DataRowAction rowAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ShippingMethodRowChangeEvent(solvoliaShippingMethodRow row, global::System.Data.DataRowAction action) {
                this.shippingMethodRow = row;
                this.rowAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public solvoliaShippingMethodRow GetShippingMethodRow() {
                return this.shippingMethodRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction GetShippingMethodRowAction() {
                return this.rowAction;
            }
        }

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Reflection.DefaultMember("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ReturnItemsToInvoiceItemsColumns : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn idColumn;
            
            private global::System.Data.DataColumn invoiceItemIdColumn;
            
            private global::System.Data.DataColumn quantityColumn;
            
            private global::System.Data.DataColumn returnIdColumn;
            
            private global::System.Data.DataColumn reasonIdColumn;
            
            private global::System.Data.DataColumn amountColumn;
            
            private global::System.Data.DataColumn taxColumn;
            
            private ReturnItemsToInvoiceItemsRowChangeEventHandler rowChangingHandler;
            
            private ReturnItemsToInvoiceItemsRowChangeEventHandler rowChangedHandler;
            
            private ReturnItemsToInvoiceItemsRowChangeEventHandler rowDeletingHandler;
            
            private ReturnItemsToInvoiceItemsRowChangeEventHandler rowDeletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ReturnItemsToInvoiceItemsColumns() {
                this.TableName = global::ResourceStrings.ResolveString(-1285387373);
                this.BeginInit();
                this.CreateReturnItemColumns();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ReturnItemsToInvoiceItemsColumns(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected ReturnItemsToInvoiceItemsColumns(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitReturnItemColumns();
            }
            
            public global::System.Data.DataColumn GetIdColumn() {
                return this.idColumn;
            }
            
            public global::System.Data.DataColumn GetInvoiceItemIdColumn() {
                return this.invoiceItemIdColumn;
            }
            
            public global::System.Data.DataColumn GetQuantityColumn() {
                return this.quantityColumn;
            }
            
            public global::System.Data.DataColumn GetReturnIdColumn() {
                return this.returnIdColumn;
            }
            
            public global::System.Data.DataColumn GetReasonIdColumn() {
                return this.reasonIdColumn;
            }
            
            public global::System.Data.DataColumn GetAmountColumn() {
                return this.amountColumn;
            }
            
            public global::System.Data.DataColumn GetTaxColumn() {
                return this.taxColumn;
            }
            
            public int RowCount() {
                return this.Rows.Count;
            }
            
            public solvoliaReturnItemsToInvoiceItemsRow GetReturnItem(int index) {
                return ((solvoliaReturnItemsToInvoiceItemsRow)(this.Rows[index]));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChangingHandler(ReturnItemsToInvoiceItemsRowChangeEventHandler handler) {
                this.rowChangingHandler = ((ReturnItemsToInvoiceItemsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChangingHandler(ReturnItemsToInvoiceItemsRowChangeEventHandler handler) {
                this.rowChangingHandler = ((ReturnItemsToInvoiceItemsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChangedHandler(ReturnItemsToInvoiceItemsRowChangeEventHandler handler) {
                this.rowChangedHandler = ((ReturnItemsToInvoiceItemsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChangedHandler(ReturnItemsToInvoiceItemsRowChangeEventHandler handler) {
                this.rowChangedHandler = ((ReturnItemsToInvoiceItemsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeletingHandler(ReturnItemsToInvoiceItemsRowChangeEventHandler handler) {
                this.rowDeletingHandler = ((ReturnItemsToInvoiceItemsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeletingHandler(ReturnItemsToInvoiceItemsRowChangeEventHandler handler) {
                this.rowDeletingHandler = ((ReturnItemsToInvoiceItemsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeletedHandler(ReturnItemsToInvoiceItemsRowChangeEventHandler handler) {
                this.rowDeletedHandler = ((ReturnItemsToInvoiceItemsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeletedHandler(ReturnItemsToInvoiceItemsRowChangeEventHandler handler) {
                this.rowDeletedHandler = ((ReturnItemsToInvoiceItemsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, handler)));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AppendReturnItemRow(solvoliaReturnItemsToInvoiceItemsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public solvoliaReturnItemsToInvoiceItemsRow AddReturnItemRow(int returnItemId, int invoiceItemId, int daysReturned, int quantityReturned, double unitPrice, double balanceRemaining) {
                solvoliaReturnItemsToInvoiceItemsRow row = ((solvoliaReturnItemsToInvoiceItemsRow)(this.NewRow()));
                object[] values = new object[] {
                        null,
                        returnItemId,
                        invoiceItemId,
                        daysReturned,
                        quantityReturned,
                        unitPrice,
                        balanceRemaining};
                row.ItemArray = values;
                this.Rows.Add(row);
                return row;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public solvoliaReturnItemsToInvoiceItemsRow FindReturnItemRow(int returnItemsToInvoiceItemsId) {
                return ((solvoliaReturnItemsToInvoiceItemsRow)(this.Rows.Find(new object[] {
                            returnItemsToInvoiceItemsId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                ReturnItemsToInvoiceItemsColumns clone = ((ReturnItemsToInvoiceItemsColumns)(base.Clone()));
                clone.InitReturnItemColumns();
                return clone;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ReturnItemsToInvoiceItemsColumns();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitReturnItemColumns() {
                this.idColumn = base.Columns["ReturnItemsToInvoiceItemsID"];
                this.invoiceItemIdColumn = base.Columns["ReturnItemID"];
                this.quantityColumn = base.Columns["InvoiceItemID"];
                this.returnIdColumn = base.Columns["DaysReturned"];
                this.reasonIdColumn = base.Columns["QuantityReturned"];
                this.amountColumn = base.Columns["UnitPrice"];
                this.taxColumn = base.Columns["BalanceRemaining"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void CreateReturnItemColumns() {
                this.idColumn = new global::System.Data.DataColumn("ReturnItemsToInvoiceItemsID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.idColumn);
                this.invoiceItemIdColumn = new global::System.Data.DataColumn("ReturnItemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.invoiceItemIdColumn);
                this.quantityColumn = new global::System.Data.DataColumn("InvoiceItemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.quantityColumn);
                this.returnIdColumn = new global::System.Data.DataColumn("DaysReturned", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.returnIdColumn);
                this.reasonIdColumn = new global::System.Data.DataColumn("QuantityReturned", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.reasonIdColumn);
                this.amountColumn = new global::System.Data.DataColumn("UnitPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.amountColumn);
                this.taxColumn = new global::System.Data.DataColumn("BalanceRemaining", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.taxColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.idColumn}, true));
                this.idColumn.AutoIncrement = true;
                this.idColumn.AllowDBNull = false;
                this.idColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public solvoliaReturnItemsToInvoiceItemsRow NewReturnItemRow() {
                return ((solvoliaReturnItemsToInvoiceItemsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaReturnItemsToInvoiceItemsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaReturnItemsToInvoiceItemsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new ReturnItemsToInvoiceItemsRowChangeEvent(((solvoliaReturnItemsToInvoiceItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new ReturnItemsToInvoiceItemsRowChangeEvent(((solvoliaReturnItemsToInvoiceItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new ReturnItemsToInvoiceItemsRowChangeEvent(((solvoliaReturnItemsToInvoiceItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new ReturnItemsToInvoiceItemsRowChangeEvent(((solvoliaReturnItemsToInvoiceItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveReturnItemRow(solvoliaReturnItemsToInvoiceItemsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetReturnItemSchema(global::System.Xml.Schema.XmlSchemaSet schemaSet) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                PublishingDataSet dataSet = new PublishingDataSet();
                global::System.Xml.Schema.XmlSchemaAny schemaAny = new global::System.Xml.Schema.XmlSchemaAny();
                schemaAny.Namespace = "http://www.w3.org/2001/XMLSchema";
                schemaAny.MinOccurs = new decimal(0);
                schemaAny.MaxOccurs = decimal.MaxValue;
                schemaAny.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(schemaAny);
                global::System.Xml.Schema.XmlSchemaAny diffgramAny = new global::System.Xml.Schema.XmlSchemaAny();
                diffgramAny.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                diffgramAny.MinOccurs = new decimal(1);
                diffgramAny.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(diffgramAny);
                global::System.Xml.Schema.XmlSchemaAttribute namespaceAttribute = new global::System.Xml.Schema.XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                namespaceAttribute.FixedValue = dataSet.Namespace;
                type.Attributes.Add(namespaceAttribute);
                global::System.Xml.Schema.XmlSchemaAttribute tableTypeAttribute = new global::System.Xml.Schema.XmlSchemaAttribute();
                tableTypeAttribute.Name = "tableTypeName";
                tableTypeAttribute.FixedValue = "solvoliaReturnItemsToInvoiceItemsDataTable";
                type.Attributes.Add(tableTypeAttribute);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dataSetSchema = dataSet.GetSchemaSerializable();
                if (schemaSet.Contains(dataSetSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream stream1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream stream2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dataSetSchema.Write(stream1);
                        for (global::System.Collections.IEnumerator schemas = schemaSet.Schemas(dataSetSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext();) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            stream2.SetLength(0);
                            schema.Write(stream2);
                            if ((stream1.Length == stream2.Length)) {
                                stream1.Position = 0;
                                stream2.Position = 0;
                                for (; ((stream1.Position != stream1.Length) 
                                            && (stream1.ReadByte() == stream2.ReadByte())); ) {
                                    ;
                                }
                                if ((stream1.Position == stream1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((stream1 != null)) {
                            stream1.Close();
                        }
                        if ((stream2 != null)) {
                            stream2.Close();
                        }
                    }
                }
                schemaSet.Add(dataSetSchema);
                return type;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class RoyaltyPaymentsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaRoyaltyPaymentsRow royaltyPaymentsRow;
            
            private global::System.Data.DataRowAction rowAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public RoyaltyPaymentsRowChangeEvent(solvoliaRoyaltyPaymentsRow row, global::System.Data.DataRowAction action) {
                this.royaltyPaymentsRow = row;
                this.rowAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public solvoliaRoyaltyPaymentsRow GetRoyaltyPaymentsRow() {
                return this.royaltyPaymentsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction GetRoyaltyPaymentsRowAction() {
                return this.rowAction;
            }
        }
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed partial class ShippingMethodDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn codeColumn;
            
            private global::System.Data.DataColumn nameColumn;
            
            private global::System.Data.DataColumn rateColumn;
            
            private global::System.Data.DataColumn activeColumn;
            
            private ShippingMethodRowChangeEventHandler rowChangingHandler;
            
            private ShippingMethodRowChangeEventHandler rowChangedHandler;
            
            private ShippingMethodRowChangeEventHandler rowDeletingHandler;
            
            private ShippingMethodRowChangeEventHandler rowDeletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public ShippingMethodDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285385210);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ShippingMethodDataTable(global::System.Data.DataTable table) {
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected ShippingMethodDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn GetCodeColumn() {
                return this.codeColumn;
            }
            
            public global::System.Data.DataColumn GetNameColumn() {
                return this.nameColumn;
            }
            
            public global::System.Data.DataColumn GetRateColumn() {
                return this.rateColumn;
            }
            
            public global::System.Data.DataColumn GetActiveColumn() {
                return this.activeColumn;
            }
            
            public int RowCount() {
                return this.Rows.Count;
            }
            
            public solvoliaShippingMethodRow GetShippingMethod(int index) {
                return ((solvoliaShippingMethodRow)(this.Rows[index]));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChangingHandler(ShippingMethodRowChangeEventHandler handler) {
                this.rowChangingHandler = ((ShippingMethodRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChangingHandler(ShippingMethodRowChangeEventHandler handler) {
                this.rowChangingHandler = ((ShippingMethodRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChangedHandler(ShippingMethodRowChangeEventHandler handler) {
                this.rowChangedHandler = ((ShippingMethodRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChangedHandler(ShippingMethodRowChangeEventHandler handler) {
                this.rowChangedHandler = ((ShippingMethodRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeletingHandler(ShippingMethodRowChangeEventHandler handler) {
                this.rowDeletingHandler = ((ShippingMethodRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeletingHandler(ShippingMethodRowChangeEventHandler handler) {
                this.rowDeletingHandler = ((ShippingMethodRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeletedHandler(ShippingMethodRowChangeEventHandler handler) {
                this.rowDeletedHandler = ((ShippingMethodRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeletedHandler(ShippingMethodRowChangeEventHandler handler) {
                this.rowDeletedHandler = ((ShippingMethodRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, handler)));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddShippingMethodRow(solvoliaShippingMethodRow row) {
                this.Rows.Add(row);
            }    
        }
    }
}
