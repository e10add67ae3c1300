namespace Publishing {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        public sealed partial class InvoiceTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public  void RemoveRowChangingHandler(InvoiceRowChangeEventHandler handler) {
                this.rowChangingHandler = ((global::Publishing.PublishingDataSet.InvoiceRowChangeEventHandler)(System.Delegate.Remove(this.rowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public  void AddRowChangedHandler(InvoiceRowChangeEventHandler handler) {
                this.rowChangedHandler = ((global::Publishing.PublishingDataSet.InvoiceRowChangeEventHandler)(System.Delegate.Combine(this.rowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public  void RemoveRowChangedHandler(InvoiceRowChangeEventHandler handler) {
                this.rowChangedHandler = ((global::Publishing.PublishingDataSet.InvoiceRowChangeEventHandler)(System.Delegate.Remove(this.rowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public  void AddRowDeletingHandler(InvoiceRowChangeEventHandler handler) {
                this.rowDeletingHandler = ((global::Publishing.PublishingDataSet.InvoiceRowChangeEventHandler)(System.Delegate.Combine(this.rowDeletingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public  void RemoveRowDeletingHandler(InvoiceRowChangeEventHandler handler) {
                this.rowDeletingHandler = ((global::Publishing.PublishingDataSet.InvoiceRowChangeEventHandler)(System.Delegate.Remove(this.rowDeletingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public  void AddRowDeletedHandler(InvoiceRowChangeEventHandler handler) {
                this.rowDeletedHandler = ((global::Publishing.PublishingDataSet.InvoiceRowChangeEventHandler)(System.Delegate.Combine(this.rowDeletedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public  void RemoveRowDeletedHandler(InvoiceRowChangeEventHandler handler) {
                this.rowDeletedHandler = ((global::Publishing.PublishingDataSet.InvoiceRowChangeEventHandler)(System.Delegate.Remove(this.rowDeletedHandler, handler)));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public  void AddInvoiceRow(solvoliaInvoiceRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public  solvoliaInvoiceRow AddInvoiceRow(int secondInt, solvoliaOrderRow parentOrderRow, string text, global::System.DateTime date, solvoliaPaymentTermsRow parentPaymentTermsRow, global::System.DateTime secondDate, double firstAmount, double secondAmount, double thirdAmount, double fourthAmount, double fifthAmount, double sixthAmount, double seventhAmount, double eighthAmount, string text2, double ninthAmount, int lastInt) {
                solvoliaInvoiceRow rowInvoice = ((solvoliaInvoiceRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        secondInt,
                        null,
                        text,
                        date,
                        null,
                        secondDate,
                        firstAmount,
                        secondAmount,
                        thirdAmount,
                        fourthAmount,
                        fifthAmount,
                        sixthAmount,
                        seventhAmount,
                        eighthAmount,
                        text2,
                        ninthAmount,
                        lastInt};
                if ((parentOrderRow != null)) {
                    columnValuesArray[2] = parentOrderRow[0];
                }
                if ((parentPaymentTermsRow != null)) {
                    columnValuesArray[5] = parentPaymentTermsRow[0];
                }
                rowInvoice.ItemArray = columnValuesArray;
                this.Rows.Add(rowInvoice);
                return rowInvoice;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public  solvoliaInvoiceRow FindById(int id) {
                return ((solvoliaInvoiceRow)(this.Rows.Find(new object[] {
                            id})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public  global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public  override global::System.Data.DataTable Clone() {
                InvoiceTable cln = ((InvoiceTable)(base.Clone()));
                cln.InitializeColumnRefs();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new InvoiceTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitializeColumnRefs() {
                this.idColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390007)]	                    ;
                this.secondIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390023)]	                    ;
                this.thirdIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285330263)]	                    ;
                this.textColumn = base.Columns[global::ResourceStrings.ResolveString(-1285335212)]	                    ;
                this.dateColumn = base.Columns[global::ResourceStrings.ResolveString(-1285334652)]	                    ;
                this.fourthIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390035)]	                    ;
                this.secondDateColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390049)]	                    ;
                this.firstAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390071)]	                    ;
                this.secondAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390082)]	                    ;
                this.thirdAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390128)]	                    ;
                this.fourthAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390137)]	                    ;
                this.fifthAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390159)]	                    ;
                this.sixthAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285336175)]	                    ;
                this.seventhAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390175)]	                    ;
                this.eighthAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390190)]	                    ;
                this.textColumn2 = base.Columns[global::ResourceStrings.ResolveString(-1285351892)]	                    ;
                this.ninthAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390201)]	                    ;
                this.lastIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390214)]	                    ;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitializeColumns() {
                this.idColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390007), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.idColumn);
                this.secondIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390023), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.secondIntColumn);
                this.thirdIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285330263), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.thirdIntColumn);
                this.textColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285335212), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.textColumn);
                this.dateColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285334652), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.dateColumn);
                this.fourthIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390035), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fourthIntColumn);
                this.secondDateColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390049), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.secondDateColumn);
                this.firstAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390071), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.firstAmountColumn);
                this.secondAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390082), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.secondAmountColumn);
                this.thirdAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390128), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.thirdAmountColumn);
                this.fourthAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390137), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fourthAmountColumn);
                this.fifthAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390159), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fifthAmountColumn);
                this.sixthAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336175), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sixthAmountColumn);
                this.seventhAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390175), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.seventhAmountColumn);
                this.eighthAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390190), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.eighthAmountColumn);
                this.textColumn2 = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285351892), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.textColumn2);
                this.ninthAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390201), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ninthAmountColumn);
                this.lastIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390214), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.lastIntColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.idColumn}, true));
                this.idColumn.AutoIncrement = true;
                this.idColumn.AllowDBNull = false;
                this.idColumn.Unique = true;
                this.textColumn.MaxLength = 20;
                this.textColumn2.MaxLength = 536870910;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public  solvoliaInvoiceRow NewInvoiceRow() {
                return ((solvoliaInvoiceRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaInvoiceRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaInvoiceRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new InvoiceRowChangeEvent(((solvoliaInvoiceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new InvoiceRowChangeEvent(((solvoliaInvoiceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new InvoiceRowChangeEvent(((solvoliaInvoiceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new InvoiceRowChangeEvent(((solvoliaInvoiceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public  void RemoveInvoiceRow(solvoliaInvoiceRow row) {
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
                attribute2.FixedValue = global::ResourceStrings.ResolveString(-1285390235);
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
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class InventoryValuesTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn idColumn;

            private global::System.Data.DataColumn secondIntColumn;

            private global::System.Data.DataColumn dateColumn;

            private global::System.Data.DataColumn secondDateColumn;

            private global::System.Data.DataColumn thirdIntColumn;

            private global::System.Data.DataColumn fourthIntColumn;

            private global::System.Data.DataColumn firstAmountColumn;

            private global::System.Data.DataColumn secondAmountColumn;

            private global::System.Data.DataColumn fifthIntColumn;

            private global::System.Data.DataColumn thirdAmountColumn;

            private global::Publishing.PublishingDataSet.InventoryValuesRowChangeEventHandler rowChangingHandler;

            private global::Publishing.PublishingDataSet.InventoryValuesRowChangeEventHandler rowChangedHandler;

            private global::Publishing.PublishingDataSet.InventoryValuesRowChangeEventHandler rowDeletingHandler;

            private global::Publishing.PublishingDataSet.InventoryValuesRowChangeEventHandler rowDeletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InventoryValuesTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285388739);
                this.BeginInit();
                this.InitializeColumns();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InventoryValuesTable(global::System.Data.DataTable table) {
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
            protected InventoryValuesTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitializeColumnRefs();
            }

            public global::System.Data.DataColumn GetIdColumn() {
                return this.idColumn;
            }
            
            public global::System.Data.DataColumn GetSecondIntColumn() {
                return this.secondIntColumn;
            }
            
            public global::System.Data.DataColumn GetDateColumn() {
                return this.dateColumn;
            }
            
            public global::System.Data.DataColumn GetSecondDateColumn() {
                return this.secondDateColumn;
            }
            
            public global::System.Data.DataColumn GetThirdIntColumn() {
                return this.thirdIntColumn;
            }
            
            public global::System.Data.DataColumn GetFourthIntColumn() {
                return this.fourthIntColumn;
            }
            
            public global::System.Data.DataColumn GetFirstAmountColumn() {
                return this.firstAmountColumn;
            }
            
            public global::System.Data.DataColumn GetSecondAmountColumn() {
                return this.secondAmountColumn;
            }
            
            public global::System.Data.DataColumn GetFifthIntColumn() {
                return this.fifthIntColumn;
            }
            
            public global::System.Data.DataColumn GetThirdAmountColumn() {
                return this.thirdAmountColumn;
            }
            
            public int GetRowCount() {
                return this.Rows.Count;
            }
            
            public solvoliaInventoryValuesRow GetInventoryValuesRow(int index) {
                return ((solvoliaInventoryValuesRow)(this.Rows[index]));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public  void AddRowChangingHandler(InventoryValuesRowChangeEventHandler handler) {
                this.rowChangingHandler = ((global::Publishing.PublishingDataSet.InventoryValuesRowChangeEventHandler)(System.Delegate.Combine(this.rowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public  void RemoveRowChangingHandler(InventoryValuesRowChangeEventHandler handler) {
                this.rowChangingHandler = ((global::Publishing.PublishingDataSet.InventoryValuesRowChangeEventHandler)(System.Delegate.Remove(this.rowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public  void AddRowChangedHandler(InventoryValuesRowChangeEventHandler handler) {
                this.rowChangedHandler = ((global::Publishing.PublishingDataSet.InventoryValuesRowChangeEventHandler)(System.Delegate.Combine(this.rowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public  void RemoveRowChangedHandler(InventoryValuesRowChangeEventHandler handler) {
                this.rowChangedHandler = ((global::Publishing.PublishingDataSet.InventoryValuesRowChangeEventHandler)(System.Delegate.Remove(this.rowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public  void AddRowDeletingHandler(InventoryValuesRowChangeEventHandler handler) {
                this.rowDeletingHandler = ((global::Publishing.PublishingDataSet.InventoryValuesRowChangeEventHandler)(System.Delegate.Combine(this.rowDeletingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public  void RemoveRowDeletingHandler(InventoryValuesRowChangeEventHandler handler) {
                this.rowDeletingHandler = ((global::Publishing.PublishingDataSet.InventoryValuesRowChangeEventHandler)(System.Delegate.Remove(this.rowDeletingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public  void AddRowDeletedHandler(InventoryValuesRowChangeEventHandler handler) {
                this.rowDeletedHandler = ((global::Publishing.PublishingDataSet.InventoryValuesRowChangeEventHandler)(System.Delegate.Combine(this.rowDeletedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public  void RemoveRowDeletedHandler(InventoryValuesRowChangeEventHandler handler) {
                this.rowDeletedHandler = ((global::Publishing.PublishingDataSet.InventoryValuesRowChangeEventHandler)(System.Delegate.Remove(this.rowDeletedHandler, handler)));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public  void AddInventoryValuesRow(solvoliaInventoryValuesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public  solvoliaInventoryValuesRow AddInventoryValuesRow(int secondInt, global::System.DateTime date, global::System.DateTime secondDate, int thirdInt, int fourthInt, double firstAmount, double secondAmount, int fifthInt, double thirdAmount) {
                solvoliaInventoryValuesRow rowInventoryValues = ((solvoliaInventoryValuesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        secondInt,
                        date,
                        secondDate,
                        thirdInt,
                        fourthInt,
                        firstAmount,
                        secondAmount,
                        fifthInt,
                        thirdAmount};
                rowInventoryValues.ItemArray = columnValuesArray;
                this.Rows.Add(rowInventoryValues);
                return rowInventoryValues;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public  solvoliaInventoryValuesRow FindById(int id) {
                return ((solvoliaInventoryValuesRow)(this.Rows.Find(new object[] {
                            id})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public  global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public  override global::System.Data.DataTable Clone() {
                InventoryValuesTable cln = ((InventoryValuesTable)(base.Clone()));
                cln.InitializeColumnRefs();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new InventoryValuesTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitializeColumnRefs() {
                this.idColumn = base.Columns[global::ResourceStrings.ResolveString(-1285388780)]	                    ;
                this.secondIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285336586)]	                    ;
                this.dateColumn = base.Columns[global::ResourceStrings.ResolveString(-1285388788)]	                    ;
                this.secondDateColumn = base.Columns[global::ResourceStrings.ResolveString(-1285389828)]	                    ;
                this.thirdIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285389842)]	                    ;
                this.fourthIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285389860)]	                    ;
                this.firstAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285389902)]	                    ;
                this.secondAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285389892)]	                    ;
                this.fifthIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285389906)]	                    ;
                this.thirdAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285389945)]	                    ;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitializeColumns() {
                this.idColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388780), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.idColumn);
                this.secondIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336586), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.secondIntColumn);
                this.dateColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388788), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.dateColumn);
                this.secondDateColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285389828), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.secondDateColumn);
                this.thirdIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285389842), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.thirdIntColumn);
                this.fourthIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285389860), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fourthIntColumn);
                this.firstAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285389902), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.firstAmountColumn);
                this.secondAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285389892), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.secondAmountColumn);
                this.fifthIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285389906), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fifthIntColumn);
                this.thirdAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285389945), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.thirdAmountColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.idColumn}, true));
                this.idColumn.AutoIncrement = true;
                this.idColumn.AllowDBNull = false;
                this.idColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public  solvoliaInventoryValuesRow NewInventoryValuesRow() {
                return ((solvoliaInventoryValuesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaInventoryValuesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaInventoryValuesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new InventoryValuesRowChangeEvent(((solvoliaInventoryValuesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new InventoryValuesRowChangeEvent(((solvoliaInventoryValuesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new InventoryValuesRowChangeEvent(((solvoliaInventoryValuesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new InventoryValuesRowChangeEvent(((solvoliaInventoryValuesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public  void RemoveInventoryValuesRow(solvoliaInventoryValuesRow row) {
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
                attribute2.FixedValue = global::ResourceStrings.ResolveString(-1285389964);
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

        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed partial class PaymentsTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn idColumn;

            private global::System.Data.DataColumn secondColumn;

            private global::System.Data.DataColumn thirdColumn;

            private global::System.Data.DataColumn fourthColumn;

            private global::System.Data.DataColumn fifthColumn;

            private global::System.Data.DataColumn sixthColumn;

            private global::System.Data.DataColumn seventhColumn;

            private global::System.Data.DataColumn eighthColumn;

            private global::System.Data.DataColumn ninthColumn;

            private global::System.Data.DataColumn tenthColumn;

            private global::Publishing.PublishingDataSet.RoyaltyPaymentsRowChangeEventHandler rowChangingHandler;

            private global::Publishing.PublishingDataSet.RoyaltyPaymentsRowChangeEventHandler rowChangedHandler;

            private global::Publishing.PublishingDataSet.RoyaltyPaymentsRowChangeEventHandler rowDeletingHandler;

            private global::Publishing.PublishingDataSet.RoyaltyPaymentsRowChangeEventHandler rowDeletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaymentsTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285382155);
                this.BeginInit();
                this.CreateColumns();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PaymentsTable(global::System.Data.DataTable table) {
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
            protected PaymentsTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.BindColumns();
            }

            public global::System.Data.DataColumn PaymentIDColumn {
                get {
                    return this.idColumn;
                }
            }
            
            public global::System.Data.DataColumn AuthorIDColumn() {
                return this.secondColumn;
            }
            
            public global::System.Data.DataColumn ProductIDColumn() {
                return this.thirdColumn;
            }
            
            public global::System.Data.DataColumn PaymentDateColumn() {
                return this.fourthColumn;
            }
            
            public global::System.Data.DataColumn PaymentTypeIDColumn() {
                return this.fifthColumn;
            }
            
            public global::System.Data.DataColumn AmountColumn() {
                return this.sixthColumn;
            }
            
            public global::System.Data.DataColumn CheckNumColumn() {
                return this.seventhColumn;
            }
            
            public global::System.Data.DataColumn NotesColumn() {
                return this.eighthColumn;
            }
            
            public global::System.Data.DataColumn StatusColumn() {
                return this.ninthColumn;
            }
            
            public global::System.Data.DataColumn AdvanceColumn() {
                return this.tenthColumn;
            }
            
            public int GetRowCount() {
                return this.Rows.Count;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaRoyaltyPaymentsRow this[int index] {
                get {
                    return ((solvoliaRoyaltyPaymentsRow)(this.Rows[index]));
                }
            }
        }
    }
}
