namespace Publishing {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        public sealed partial class RoyaltyAccruedTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeletingHandler(PublishingDataSet.RoyaltiesAccruedRowChangeEventHandler handler) {
                this.rowDeletingHandler = ((PublishingDataSet.RoyaltiesAccruedRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeletedHandler(PublishingDataSet.RoyaltiesAccruedRowChangeEventHandler handler) {
                this.rowDeletedHandler = ((PublishingDataSet.RoyaltiesAccruedRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeletedHandler(PublishingDataSet.RoyaltiesAccruedRowChangeEventHandler handler) {
                this.rowDeletedHandler = ((PublishingDataSet.RoyaltiesAccruedRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, handler)));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(PublishingDataSet.solvoliaRoyaltiesAccruedRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaRoyaltiesAccruedRow AddRowWithValues(int firstInt, System.DateTime startDate, System.DateTime endDate, int secondInt, int thirdInt, int fourthInt, int fifthInt, int sixthInt, int seventhInt, int eighthInt, int ninthInt, double firstAmount, double secondAmount, double thirdAmount, double fourthAmount, double fifthAmount, double sixthAmount, double seventhAmount, double eighthAmount, double ninthAmount, double tenthAmount, double eleventhAmount, double twelfthAmount, double thirteenthAmount, bool isPaid, int tenthInt, int eleventhInt, int twelfthInt) {
                PublishingDataSet.solvoliaRoyaltiesAccruedRow rowdbkRoyaltiesAccruedRow = ((PublishingDataSet.solvoliaRoyaltiesAccruedRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        firstInt,
                        startDate,
                        endDate,
                        secondInt,
                        thirdInt,
                        fourthInt,
                        fifthInt,
                        sixthInt,
                        seventhInt,
                        eighthInt,
                        ninthInt,
                        firstAmount,
                        secondAmount,
                        thirdAmount,
                        fourthAmount,
                        fifthAmount,
                        sixthAmount,
                        seventhAmount,
                        eighthAmount,
                        ninthAmount,
                        tenthAmount,
                        eleventhAmount,
                        twelfthAmount,
                        thirteenthAmount,
                        isPaid,
                        tenthInt,
                        eleventhInt,
                        twelfthInt};
                rowdbkRoyaltiesAccruedRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdbkRoyaltiesAccruedRow);
                return rowdbkRoyaltiesAccruedRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaRoyaltiesAccruedRow FindById(int id) {
                return ((PublishingDataSet.solvoliaRoyaltiesAccruedRow)(this.Rows.Find(new object[] {
                            id})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PublishingDataSet.RoyaltyAccruedTable cln = ((PublishingDataSet.RoyaltyAccruedTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RoyaltyAccruedTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.royaltiesIdColumn = base.Columns[global::ResourceStrings.ResolveString(-1285382246)];
                this.firstIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285382285)];
                this.startDateColumn = base.Columns[global::ResourceStrings.ResolveString(-1285382302)];
                this.endDateColumn = base.Columns[global::ResourceStrings.ResolveString(-1285382319)];
                this.secondIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285387735)];
                this.thirdIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285382334)];
                this.fourthIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285387724)];
                this.fifthIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285330263)];
                this.sixthIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285341809)];
                this.seventhIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390283)];
                this.eighthIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285388438)];
                this.ninthIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285341955)];
                this.firstAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285387751)];
                this.secondAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285387767)];
                this.thirdAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285384749)];
                this.fourthAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285384767)];
                this.fifthAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285308985)];
                this.sixthAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285308927)];
                this.seventhAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285382348)];
                this.eighthAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285382359)];
                this.ninthAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285382376)];
                this.tenthAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285382411)];
                this.eleventhAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285382427)];
                this.twelfthAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285382443)];
                this.thirteenthAmountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285350985)];
                this.isPaidColumn = base.Columns[global::ResourceStrings.ResolveString(-1285382456)];
                this.tenthIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285336586)];
                this.eleventhIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285389650)];
                this.twelfthIntColumn = base.Columns[global::ResourceStrings.ResolveString(-1285382472)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.royaltiesIdColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285382246), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.royaltiesIdColumn);
                this.firstIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285382285), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.firstIntColumn);
                this.startDateColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285382302), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.startDateColumn);
                this.endDateColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285382319), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.endDateColumn);
                this.secondIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387735), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.secondIntColumn);
                this.thirdIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285382334), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.thirdIntColumn);
                this.fourthIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387724), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fourthIntColumn);
                this.fifthIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285330263), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fifthIntColumn);
                this.sixthIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285341809), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sixthIntColumn);
                this.seventhIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390283), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.seventhIntColumn);
                this.eighthIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388438), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.eighthIntColumn);
                this.ninthIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285341955), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ninthIntColumn);
                this.firstAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387751), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.firstAmountColumn);
                this.secondAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387767), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.secondAmountColumn);
                this.thirdAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384749), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.thirdAmountColumn);
                this.fourthAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384767), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fourthAmountColumn);
                this.fifthAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285308985), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fifthAmountColumn);
                this.sixthAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285308927), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sixthAmountColumn);
                this.seventhAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285382348), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.seventhAmountColumn);
                this.eighthAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285382359), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.eighthAmountColumn);
                this.ninthAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285382376), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ninthAmountColumn);
                this.tenthAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285382411), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tenthAmountColumn);
                this.eleventhAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285382427), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.eleventhAmountColumn);
                this.twelfthAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285382443), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.twelfthAmountColumn);
                this.thirteenthAmountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285350985), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.thirteenthAmountColumn);
                this.isPaidColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285382456), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.isPaidColumn);
                this.tenthIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336586), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tenthIntColumn);
                this.eleventhIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285389650), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.eleventhIntColumn);
                this.twelfthIntColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285382472), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.twelfthIntColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.royaltiesIdColumn}, true));
                this.royaltiesIdColumn.AutoIncrement = true;
                this.royaltiesIdColumn.AllowDBNull = false;
                this.royaltiesIdColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaRoyaltiesAccruedRow NewRoyaltiesAccruedRow() {
                return ((PublishingDataSet.solvoliaRoyaltiesAccruedRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaRoyaltiesAccruedRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaRoyaltiesAccruedRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new RoyaltiesAccruedRowChangeEvent(((PublishingDataSet.solvoliaRoyaltiesAccruedRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new RoyaltiesAccruedRowChangeEvent(((PublishingDataSet.solvoliaRoyaltiesAccruedRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new RoyaltiesAccruedRowChangeEvent(((PublishingDataSet.solvoliaRoyaltiesAccruedRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new RoyaltiesAccruedRowChangeEvent(((PublishingDataSet.solvoliaRoyaltiesAccruedRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(PublishingDataSet.solvoliaRoyaltiesAccruedRow row) {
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
                attribute2.FixedValue = global::ResourceStrings.ResolveString(-1285382488);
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
        [global::System.Reflection.DefaultMember("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public sealed class ContactTypeDescriptionsColumns : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn contactTypeIdColumn;
            
            private global::System.Data.DataColumn descriptionColumn;
            
            private global::System.Data.DataColumn sortOrderColumn;
            
            private global::System.Data.DataColumn isActiveColumn;
            
            private global::System.Data.DataColumn codeColumn;
            
            private global::System.Data.DataColumn isDefaultColumn;
            
            private PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler rowChangingHandler;
            
            private PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler rowChangedHandler;
            
            private PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler rowDeletingHandler;
            
            private PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler rowDeletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ContactTypeDescriptionsColumns() {
                this.TableName = global::ResourceStrings.ResolveString(-1285388849);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ContactTypeDescriptionsColumns(global::System.Data.DataTable table) {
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
            protected ContactTypeDescriptionsColumns(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn GetContactTypeIdColumn() {
                return this.contactTypeIdColumn;
            }
            
            public global::System.Data.DataColumn GetDescriptionColumn() {
                return this.descriptionColumn;
            }
            
            public global::System.Data.DataColumn GetSortOrderColumn() {
                return this.sortOrderColumn;
            }
            
            public global::System.Data.DataColumn GetIsActiveColumn() {
                return this.isActiveColumn;
            }
            
            public global::System.Data.DataColumn GetCodeColumn() {
                return this.codeColumn;
            }
            
            public global::System.Data.DataColumn GetIsDefaultColumn() {
                return this.isDefaultColumn;
            }
            
            public int GetRowCount() {
                return this.Rows.Count;
            }

            public PublishingDataSet.solvoliaContactTypeDescriptionsRow GetContactTypeRow(int index) {
                return ((PublishingDataSet.solvoliaContactTypeDescriptionsRow)(this.Rows[index]));
            }

            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChangingHandler(PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler handler) {
                this.rowChangingHandler = ((PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChangingHandler(PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler handler) {
                this.rowChangingHandler = ((PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChangedHandler(PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler handler) {
                this.rowChangedHandler = ((PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChangedHandler(PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler handler) {
                this.rowChangedHandler = ((PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeletingHandler(PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler handler) {
                this.rowDeletingHandler = ((PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeletingHandler(PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler handler) {
                this.rowDeletingHandler = ((PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeletedHandler(PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler handler) {
                this.rowDeletedHandler = ((PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeletedHandler(PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler handler) {
                this.rowDeletedHandler = ((PublishingDataSet.ContactTypeDescriptionsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, handler)));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(PublishingDataSet.solvoliaContactTypeDescriptionsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaContactTypeDescriptionsRow AddContactTypeRow(string description, int sortOrder, bool isActive, int code, bool isDefault) {
                PublishingDataSet.solvoliaContactTypeDescriptionsRow rowdbkContactTypeDescriptionsRow = ((PublishingDataSet.solvoliaContactTypeDescriptionsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        description,
                        sortOrder,
                        isActive,
                        code,
                        isDefault};
                rowdbkContactTypeDescriptionsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdbkContactTypeDescriptionsRow);
                return rowdbkContactTypeDescriptionsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaContactTypeDescriptionsRow FindById(int contactTypeId) {
                return ((PublishingDataSet.solvoliaContactTypeDescriptionsRow)(this.Rows.Find(new object[] {
                            contactTypeId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PublishingDataSet.ContactTypeDescriptionsColumns cln = ((PublishingDataSet.ContactTypeDescriptionsColumns)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ContactTypeDescriptionsColumns();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.contactTypeIdColumn = base.Columns[global::ResourceStrings.ResolveString(-1285388882)];
                this.descriptionColumn = base.Columns[global::ResourceStrings.ResolveString(-1285314682)];
                this.sortOrderColumn = base.Columns[global::ResourceStrings.ResolveString(-1285316170)];
                this.isActiveColumn = base.Columns[global::ResourceStrings.ResolveString(-1285388913)];
                this.codeColumn = base.Columns[global::ResourceStrings.ResolveString(-1285325880)];
                this.isDefaultColumn = base.Columns[global::ResourceStrings.ResolveString(-1285388929)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.contactTypeIdColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388882), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.contactTypeIdColumn);
                this.descriptionColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285314682), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descriptionColumn);
                this.sortOrderColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285316170), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sortOrderColumn);
                this.isActiveColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388913), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.isActiveColumn);
                this.codeColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285325880), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codeColumn);
                this.isDefaultColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388929), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.isDefaultColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.contactTypeIdColumn}, true));
                this.contactTypeIdColumn.AutoIncrement = true;
                this.contactTypeIdColumn.AllowDBNull = false;
                this.contactTypeIdColumn.Unique = true;
                this.descriptionColumn.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaContactTypeDescriptionsRow NewContactTypeRow() {
                return ((PublishingDataSet.solvoliaContactTypeDescriptionsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaContactTypeDescriptionsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaContactTypeDescriptionsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new ContactTypeDescriptionsRowChangeEvent(((PublishingDataSet.solvoliaContactTypeDescriptionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new ContactTypeDescriptionsRowChangeEvent(((PublishingDataSet.solvoliaContactTypeDescriptionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new ContactTypeDescriptionsRowChangeEvent(((PublishingDataSet.solvoliaContactTypeDescriptionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new ContactTypeDescriptionsRowChangeEvent(((PublishingDataSet.solvoliaContactTypeDescriptionsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(PublishingDataSet.solvoliaContactTypeDescriptionsRow row) {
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
                attribute2.FixedValue = global::ResourceStrings.ResolveString(-1285388950);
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
        public sealed partial class PaymentTermsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn idColumn;
            
            private global::System.Data.DataColumn nameColumn;
            
            private global::System.Data.DataColumn countColumn;
            
            private global::System.Data.DataColumn discountColumn;
            
            private PublishingDataSet.PaymentTermsRowChangeEventHandler paymentTermsRowChanging;
            
            private PublishingDataSet.PaymentTermsRowChangeEventHandler paymentTermsRowChanged;
            
            private PublishingDataSet.PaymentTermsRowChangeEventHandler paymentTermsRowDeleting;
            
            private PublishingDataSet.PaymentTermsRowChangeEventHandler paymentTermsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaymentTermsDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285386353);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PaymentTermsDataTable(global::System.Data.DataTable table) {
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
            protected PaymentTermsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn GetTermsIdColumn() {
                return this.idColumn;
            }
            
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.nameColumn;
                }
            }
            
            public global::System.Data.DataColumn TermLengthColumn {
                get {
                    return this.countColumn;
                }
            }
            
            public global::System.Data.DataColumn CanDeleteColumn {
                get {
                    return this.discountColumn;
                }
            }
            
            public int GetRowCount() {
                return this.Rows.Count;
            }

            public PublishingDataSet.solvoliaPaymentTermsRow GetPaymentTermsRow(int index) {
                return ((PublishingDataSet.solvoliaPaymentTermsRow)(this.Rows[index]));
            }
        }
    }
}

#pragma warning restore 1591
