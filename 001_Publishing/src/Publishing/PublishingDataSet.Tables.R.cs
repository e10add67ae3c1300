namespace Publishing {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ReportQueryColumns : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnReportQueryID;
            
            private global::System.Data.DataColumn columnReportName;
            
            private global::System.Data.DataColumn columnQueryType;
            
            private global::System.Data.DataColumn columnSQLString;
            
            private global::System.Data.DataColumn columnMSSQLString;
            
            public event ReportQueryRowChangeEventHandler RowChanging;
            
            public event ReportQueryRowChangeEventHandler RowChanged;
            
            public event ReportQueryRowChangeEventHandler RowDeleting;
            
            public event ReportQueryRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportQueryColumns() {
                this.TableName = global::ResourceStrings.ResolveString(-1285388059);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReportQueryColumns(global::System.Data.DataTable table) {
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
            protected ReportQueryColumns(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetReportQueryIDColumn() {
                return this.columnReportQueryID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetReportNameColumn() {
                return this.columnReportName;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetQueryTypeColumn() {
                return this.columnQueryType;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetSQLStringColumn() {
                return this.columnSQLString;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetMSSQLStringColumn() {
                return this.columnMSSQLString;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddReportQueryRow(solvoliaReportQueryRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ReportQueryColumns cln = ((ReportQueryColumns)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ReportQueryColumns();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnReportQueryID = base.Columns["ReportQueryID"];
                this.columnReportName = base.Columns["ReportName"];
                this.columnQueryType = base.Columns["QueryType"];
                this.columnSQLString = base.Columns["SQLString"];
                this.columnMSSQLString = base.Columns["MSSQLString"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnReportQueryID = new global::System.Data.DataColumn("ReportQueryID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportQueryID);
                this.columnReportName = new global::System.Data.DataColumn("ReportName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportName);
                this.columnQueryType = new global::System.Data.DataColumn("QueryType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueryType);
                this.columnSQLString = new global::System.Data.DataColumn("SQLString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSQLString);
                this.columnMSSQLString = new global::System.Data.DataColumn("MSSQLString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMSSQLString);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnReportQueryID}, true));
                this.columnReportQueryID.AutoIncrement = true;
                this.columnReportQueryID.AllowDBNull = false;
                this.columnReportQueryID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaReportQueryRow NewReportQueryRow() {
                return ((solvoliaReportQueryRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaReportQueryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaReportQueryRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new ReportQueryRowChangeEvent(((solvoliaReportQueryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new ReportQueryRowChangeEvent(((solvoliaReportQueryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new ReportQueryRowChangeEvent(((solvoliaReportQueryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new ReportQueryRowChangeEvent(((solvoliaReportQueryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveReportQueryRow(solvoliaReportQueryRow row) {
                this.Rows.Remove(row);
            }
        }

        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ReportQueryRowChangeEvent : global::System.EventArgs {
            
            private solvoliaReportQueryRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportQueryRowChangeEvent(solvoliaReportQueryRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaReportQueryRow Row() {
                return this.eventRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action() {
                return this.eventAction;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ReturnItemsColumns : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnReturnItemsID;
            
            private global::System.Data.DataColumn columnReturnID;
            
            private global::System.Data.DataColumn columnOrderItemsID;
            
            private global::System.Data.DataColumn columnProductID;
            
            private global::System.Data.DataColumn columnUnitsReturned;
            
            private global::System.Data.DataColumn columnUnitsToCredit;
            
            private global::System.Data.DataColumn columnUnitsToRestock;
            
            private global::System.Data.DataColumn columnUnitsToReplace;
            
            private global::System.Data.DataColumn columnRestockWarehouse;
            
            private global::System.Data.DataColumn columnRetailPrice;
            
            private global::System.Data.DataColumn columnDiscount;
            
            private global::System.Data.DataColumn columnRestockingFee;
            
            private global::System.Data.DataColumn columnNetCredit;
            
            private global::System.Data.DataColumn columnRowPos;
            
            public event ReturnItemsRowChangeEventHandler RowChanging;
            
            public event ReturnItemsRowChangeEventHandler RowChanged;
            
            public event ReturnItemsRowChangeEventHandler RowDeleting;
            
            public event ReturnItemsRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReturnItemsColumns() {
                this.TableName = global::ResourceStrings.ResolveString(-1285388205);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReturnItemsColumns(global::System.Data.DataTable table) {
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
            protected ReturnItemsColumns(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KeyColumn() {
                return this.columnReturnItemsID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IntColumn2() {
                return this.columnReturnID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IntColumn3() {
                return this.columnOrderItemsID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IntColumn4() {
                return this.columnProductID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IntColumn5() {
                return this.columnUnitsReturned;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IntColumn6() {
                return this.columnUnitsToCredit;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IntColumn7() {
                return this.columnUnitsToRestock;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IntColumn8() {
                return this.columnUnitsToReplace;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IntColumn9() {
                return this.columnRestockWarehouse;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DoubleColumn10() {
                return this.columnRetailPrice;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DoubleColumn11() {
                return this.columnDiscount;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DoubleColumn12() {
                return this.columnRestockingFee;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DoubleColumn13() {
                return this.columnNetCredit;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IntColumn14() {
                return this.columnRowPos;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddReturnItemsRow(solvoliaReturnItemsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaReturnItemsRow FindByReturnItemsID(int returnItemsID) {
                return ((solvoliaReturnItemsRow)(this.Rows.Find(new object[] {
                            returnItemsID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ReturnItemsColumns cln = ((ReturnItemsColumns)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ReturnItemsColumns();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnReturnItemsID = base.Columns[global::ResourceStrings.ResolveString(-1285388438)];
                this.columnReturnID = base.Columns[global::ResourceStrings.ResolveString(-1285388423)];
                this.columnOrderItemsID = base.Columns[global::ResourceStrings.ResolveString(-1285341809)];
                this.columnProductID = base.Columns[global::ResourceStrings.ResolveString(-1285336586)];
                this.columnUnitsReturned = base.Columns[global::ResourceStrings.ResolveString(-1285388218)];
                this.columnUnitsToCredit = base.Columns[global::ResourceStrings.ResolveString(-1285388230)];
                this.columnUnitsToRestock = base.Columns[global::ResourceStrings.ResolveString(-1285388242)];
                this.columnUnitsToReplace = base.Columns[global::ResourceStrings.ResolveString(-1285388287)];
                this.columnRestockWarehouse = base.Columns[global::ResourceStrings.ResolveString(-1285387276)];
                this.columnRetailPrice = base.Columns[global::ResourceStrings.ResolveString(-1285389665)];
                this.columnDiscount = base.Columns[global::ResourceStrings.ResolveString(-1285309956)];
                this.columnRestockingFee = base.Columns[global::ResourceStrings.ResolveString(-1285387283)];
                this.columnNetCredit = base.Columns[global::ResourceStrings.ResolveString(-1285387327)];
                this.columnRowPos = base.Columns[global::ResourceStrings.ResolveString(-1285390214)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnReturnItemsID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388438), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnItemsID);
                this.columnReturnID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388423), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnID);
                this.columnOrderItemsID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285341809), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderItemsID);
                this.columnProductID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336586), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductID);
                this.columnUnitsReturned = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388218), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitsReturned);
                this.columnUnitsToCredit = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388230), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitsToCredit);
                this.columnUnitsToRestock = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388242), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitsToRestock);
                this.columnUnitsToReplace = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388287), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitsToReplace);
                this.columnRestockWarehouse = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387276), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRestockWarehouse);
                this.columnRetailPrice = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285389665), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetailPrice);
                this.columnDiscount = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285309956), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscount);
                this.columnRestockingFee = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387283), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRestockingFee);
                this.columnNetCredit = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387327), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetCredit);
                this.columnRowPos = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390214), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowPos);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnReturnItemsID}, true));
                this.columnReturnItemsID.AutoIncrement = true;
                this.columnReturnItemsID.AllowDBNull = false;
                this.columnReturnItemsID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaReturnItemsRow NewReturnItemsRow() {
                return ((solvoliaReturnItemsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaReturnItemsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaReturnItemsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new ReturnItemsRowChangeEvent(((solvoliaReturnItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new ReturnItemsRowChangeEvent(((solvoliaReturnItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new ReturnItemsRowChangeEvent(((solvoliaReturnItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new ReturnItemsRowChangeEvent(((solvoliaReturnItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveReturnItemsRow(solvoliaReturnItemsRow row) {
                this.Rows.Remove(row);
            }
        }

        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ReturnItemsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaReturnItemsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReturnItemsRowChangeEvent(solvoliaReturnItemsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaReturnItemsRow Row() {
                return this.eventRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action() {
                return this.eventAction;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ReturnsColumns : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnReturnID;
            
            private global::System.Data.DataColumn columnReturnNumber;
            
            private global::System.Data.DataColumn columnReturnStatus;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnReturnDate;
            
            private global::System.Data.DataColumn columnOrderID;
            
            private global::System.Data.DataColumn columnReimbursedShipping;
            
            private global::System.Data.DataColumn columnReimbursedHandling;
            
            private global::System.Data.DataColumn columnTaxShippingAndHandling;
            
            private global::System.Data.DataColumn columnSubTotal;
            
            private global::System.Data.DataColumn columnTaxRate;
            
            private global::System.Data.DataColumn columnTaxes;
            
            private global::System.Data.DataColumn columnCreditTotal;
            
            private global::System.Data.DataColumn columnReturnBalance;
            
            private global::System.Data.DataColumn columnRowPos;
            
            public event ReturnsRowChangeEventHandler RowChanging;
            
            public event ReturnsRowChangeEventHandler RowChanged;
            
            public event ReturnsRowChangeEventHandler RowDeleting;
            
            public event ReturnsRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReturnsColumns() {
                this.TableName = global::ResourceStrings.ResolveString(-1285387466);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ReturnsColumns(global::System.Data.DataTable table) {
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
            protected ReturnsColumns(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetReturnIDColumn() {
                return this.columnReturnID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetReturnNumberColumn() {
                return this.columnReturnNumber;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetReturnStatusColumn() {
                return this.columnReturnStatus;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetDescriptionColumn() {
                return this.columnDescription;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetReturnDateColumn() {
                return this.columnReturnDate;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetOrderIDColumn() {
                return this.columnOrderID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetReimbursedShippingColumn() {
                return this.columnReimbursedShipping;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetReimbursedHandlingColumn() {
                return this.columnReimbursedHandling;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetTaxShippingAndHandlingColumn() {
                return this.columnTaxShippingAndHandling;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetSubTotalColumn() {
                return this.columnSubTotal;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetTaxRateColumn() {
                return this.columnTaxRate;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetTaxesColumn() {
                return this.columnTaxes;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetCreditTotalColumn() {
                return this.columnCreditTotal;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetReturnBalanceColumn() {
                return this.columnReturnBalance;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetRowPosColumn() {
                return this.columnRowPos;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddReturnsRow(solvoliaReturnsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaReturnsRow FindByReturnID(int returnID) {
                return ((solvoliaReturnsRow)(this.Rows.Find(new object[] {
                            returnID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ReturnsColumns cln = ((ReturnsColumns)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ReturnsColumns();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnReturnID = base.Columns[global::ResourceStrings.ResolveString(-1285388423)];
                this.columnReturnNumber = base.Columns[global::ResourceStrings.ResolveString(-1285387483)];
                this.columnReturnStatus = base.Columns[global::ResourceStrings.ResolveString(-1285387494)];
                this.columnDescription = base.Columns[global::ResourceStrings.ResolveString(-1285314682)];
                this.columnReturnDate = base.Columns[global::ResourceStrings.ResolveString(-1285387505)];
                this.columnOrderID = base.Columns[global::ResourceStrings.ResolveString(-1285330263)];
                this.columnReimbursedShipping = base.Columns[global::ResourceStrings.ResolveString(-1285387522)];
                this.columnReimbursedHandling = base.Columns[global::ResourceStrings.ResolveString(-1285387563)];
                this.columnTaxShippingAndHandling = base.Columns[global::ResourceStrings.ResolveString(-1285387572)];
                this.columnSubTotal = base.Columns[global::ResourceStrings.ResolveString(-1285387601)];
                this.columnTaxRate = base.Columns[global::ResourceStrings.ResolveString(-1285390137)];
                this.columnTaxes = base.Columns[global::ResourceStrings.ResolveString(-1285348314)];
                this.columnCreditTotal = base.Columns[global::ResourceStrings.ResolveString(-1285387624)];
                this.columnReturnBalance = base.Columns[global::ResourceStrings.ResolveString(-1285387634)];
                this.columnRowPos = base.Columns[global::ResourceStrings.ResolveString(-1285390214)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnReturnID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388423), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnID);
                this.columnReturnNumber = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387483), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnNumber);
                this.columnReturnStatus = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387494), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnStatus);
                this.columnDescription = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285314682), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnReturnDate = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387505), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnDate);
                this.columnOrderID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285330263), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnReimbursedShipping = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387522), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReimbursedShipping);
                this.columnReimbursedHandling = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387563), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReimbursedHandling);
                this.columnTaxShippingAndHandling = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387572), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxShippingAndHandling);
                this.columnSubTotal = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387601), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubTotal);
                this.columnTaxRate = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390137), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxRate);
                this.columnTaxes = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285348314), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTaxes);
                this.columnCreditTotal = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387624), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreditTotal);
                this.columnReturnBalance = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387634), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReturnBalance);
                this.columnRowPos = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390214), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowPos);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnReturnID}, true));
                this.columnReturnID.AutoIncrement = true;
                this.columnReturnID.AllowDBNull = false;
                this.columnReturnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaReturnsRow NewReturnsRow() {
                return ((solvoliaReturnsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaReturnsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaReturnsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new ReturnsRowChangeEvent(((solvoliaReturnsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new ReturnsRowChangeEvent(((solvoliaReturnsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new ReturnsRowChangeEvent(((solvoliaReturnsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new ReturnsRowChangeEvent(((solvoliaReturnsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveReturnsRow(solvoliaReturnsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaReturnsRow GetRowAt(int index) {
                return ((solvoliaReturnsRow)(this.Rows[index]));
            }
        }

        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ReturnsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaReturnsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReturnsRowChangeEvent(solvoliaReturnsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaReturnsRow Row() {
                return this.eventRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action() {
                return this.eventAction;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class RoyaltyBreakPointsTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnBreakPointID;
            
            private global::System.Data.DataColumn columnRoyaltyID;
            
            private global::System.Data.DataColumn columnLowVolume;
            
            private global::System.Data.DataColumn columnHighVolume;
            
            private global::System.Data.DataColumn columnRoyaltyPercent;
            
            private global::System.Data.DataColumn columnLowDiscount;
            
            private global::System.Data.DataColumn columnHighDiscount;
            
            private global::System.Data.DataColumn columnSortOrder;
            
            private global::System.Data.DataColumn columnIsDiscountBreak;
            
            public event RoyaltyBreakPointsRowChangeEventHandler RowChanging;
            
            public event RoyaltyBreakPointsRowChangeEventHandler RowChanged;
            
            public event RoyaltyBreakPointsRowChangeEventHandler RowDeleting;
            
            public event RoyaltyBreakPointsRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RoyaltyBreakPointsTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285387688);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RoyaltyBreakPointsTable(global::System.Data.DataTable table) {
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
            protected RoyaltyBreakPointsTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BreakPointIDColumn {
                get {
                    return this.columnBreakPointID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoyaltyIDColumn {
                get {
                    return this.columnRoyaltyID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LowVolumeColumn {
                get {
                    return this.columnLowVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HighVolumeColumn {
                get {
                    return this.columnHighVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoyaltyPercentColumn {
                get {
                    return this.columnRoyaltyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LowDiscountColumn {
                get {
                    return this.columnLowDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HighDiscountColumn {
                get {
                    return this.columnHighDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SortOrderColumn {
                get {
                    return this.columnSortOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsDiscountBreakColumn {
                get {
                    return this.columnIsDiscountBreak;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRoyaltyBreakPointsRow(solvoliaRoyaltyBreakPointsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RoyaltyBreakPointsTable cln = ((RoyaltyBreakPointsTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RoyaltyBreakPointsTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnBreakPointID = base.Columns[global::ResourceStrings.ResolveString(-1285387724)];
                this.columnRoyaltyID = base.Columns[global::ResourceStrings.ResolveString(-1285387735)];
                this.columnLowVolume = base.Columns[global::ResourceStrings.ResolveString(-1285387751)];
                this.columnHighVolume = base.Columns[global::ResourceStrings.ResolveString(-1285387767)];
                this.columnRoyaltyPercent = base.Columns["RoyaltyPercent"];
                this.columnLowDiscount = base.Columns[global::ResourceStrings.ResolveString(-1285384749)];
                this.columnHighDiscount = base.Columns[global::ResourceStrings.ResolveString(-1285384767)];
                this.columnSortOrder = base.Columns[global::ResourceStrings.ResolveString(-1285316170)];
                this.columnIsDiscountBreak = base.Columns["IsDiscountBreak"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnBreakPointID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387724), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBreakPointID);
                this.columnRoyaltyID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387735), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoyaltyID);
                this.columnLowVolume = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387751), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLowVolume);
                this.columnHighVolume = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387767), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHighVolume);
                this.columnRoyaltyPercent = new global::System.Data.DataColumn("RoyaltyPercent", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoyaltyPercent);
                this.columnLowDiscount = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384749), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLowDiscount);
                this.columnHighDiscount = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384767), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHighDiscount);
                this.columnSortOrder = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285316170), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSortOrder);
                this.columnIsDiscountBreak = new global::System.Data.DataColumn("IsDiscountBreak", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDiscountBreak);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnBreakPointID}, true));
                this.columnBreakPointID.AutoIncrement = true;
                this.columnBreakPointID.AllowDBNull = false;
                this.columnBreakPointID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaRoyaltyBreakPointsRow NewRoyaltyBreakPointsRow() {
                return ((solvoliaRoyaltyBreakPointsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaRoyaltyBreakPointsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaRoyaltyBreakPointsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new RoyaltyBreakPointsRowChangeEvent(((solvoliaRoyaltyBreakPointsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new RoyaltyBreakPointsRowChangeEvent(((solvoliaRoyaltyBreakPointsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new RoyaltyBreakPointsRowChangeEvent(((solvoliaRoyaltyBreakPointsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new RoyaltyBreakPointsRowChangeEvent(((solvoliaRoyaltyBreakPointsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRoyaltyBreakPointsRow(solvoliaRoyaltyBreakPointsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaRoyaltyBreakPointsRow GetRowAt(int index) {
                return ((solvoliaRoyaltyBreakPointsRow)(this.Rows[index]));
            }
        }

        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class RoyaltyBreakPointsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaRoyaltyBreakPointsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RoyaltyBreakPointsRowChangeEvent(solvoliaRoyaltyBreakPointsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaRoyaltyBreakPointsRow Row() {
                return this.eventRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action() {
                return this.eventAction;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ProductsTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnRoyaltyID;
            
            private global::System.Data.DataColumn columnAuthorID;
            
            private global::System.Data.DataColumn columnProductID;
            
            private global::System.Data.DataColumn columnOverridePercent;
            
            private global::System.Data.DataColumn columnCanOverride;
            
            public event RoyaltyProductsRowChangeEventHandler RowChanging;
            
            public event RoyaltyProductsRowChangeEventHandler RowChanged;
            
            public event RoyaltyProductsRowChangeEventHandler RowDeleting;
            
            public event RoyaltyProductsRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductsTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285382515);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductsTable(global::System.Data.DataTable table) {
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
            protected ProductsTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn() {
                return this.columnID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoyaltyIDColumn() {
                return this.columnRoyaltyID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AuthorIDColumn() {
                return this.columnAuthorID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductIDColumn() {
                return this.columnProductID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OverridePercentColumn() {
                return this.columnOverridePercent;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CanOverrideColumn() {
                return this.columnCanOverride;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRoyaltyProductsRow(solvoliaRoyaltyProductsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProductsTable cln = ((ProductsTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProductsTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns[global::ResourceStrings.ResolveString(-1285305198)];
                this.columnRoyaltyID = base.Columns[global::ResourceStrings.ResolveString(-1285387735)];
                this.columnAuthorID = base.Columns[global::ResourceStrings.ResolveString(-1285389650)];
                this.columnProductID = base.Columns[global::ResourceStrings.ResolveString(-1285336586)];
                this.columnOverridePercent = base.Columns["OverridePercent"];
                this.columnCanOverride = base.Columns["CanOverride"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285305198), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnRoyaltyID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387735), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoyaltyID);
                this.columnAuthorID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285389650), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthorID);
                this.columnProductID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336586), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductID);
                this.columnOverridePercent = new global::System.Data.DataColumn("OverridePercent", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverridePercent);
                this.columnCanOverride = new global::System.Data.DataColumn("CanOverride", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanOverride);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaRoyaltyProductsRow NewRoyaltyProductsRow() {
                return ((solvoliaRoyaltyProductsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaRoyaltyProductsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaRoyaltyProductsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new RoyaltyProductsRowChangeEvent(((solvoliaRoyaltyProductsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new RoyaltyProductsRowChangeEvent(((solvoliaRoyaltyProductsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new RoyaltyProductsRowChangeEvent(((solvoliaRoyaltyProductsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new RoyaltyProductsRowChangeEvent(((solvoliaRoyaltyProductsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRoyaltyProductsRow(solvoliaRoyaltyProductsRow row) {
                this.Rows.Remove(row);
            }
        }

        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class RoyaltyProductsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaRoyaltyProductsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RoyaltyProductsRowChangeEvent(solvoliaRoyaltyProductsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaRoyaltyProductsRow Row() {
                return this.eventRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action() {
                return this.eventAction;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class RoyaltyTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnRoyaltyID;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnRevision;
            
            private global::System.Data.DataColumn columnAuthorID;
            
            private global::System.Data.DataColumn columnProductID;
            
            private global::System.Data.DataColumn columnWhenCalculated;
            
            private global::System.Data.DataColumn columnStartDate;
            
            private global::System.Data.DataColumn columnEndDate;
            
            private global::System.Data.DataColumn columnAmountPerUnit;
            
            private global::System.Data.DataColumn columnFixedAmount;
            
            private global::System.Data.DataColumn columnLessCreditCard;
            
            private global::System.Data.DataColumn columnLessSalesCommissions;
            
            private global::System.Data.DataColumn columnLessOther;
            
            private global::System.Data.DataColumn columnLessOtherAmount;
            
            private global::System.Data.DataColumn columnCalculationMethod;
            
            private global::System.Data.DataColumn columnCalculationPercent;
            
            private global::System.Data.DataColumn columnOtherSalesChannelPercent;
            
            private global::System.Data.DataColumn columnNoRoyaltyOnSalesToAuthor;
            
            private global::System.Data.DataColumn columnPreviousVolume;
            
            private global::System.Data.DataColumn columnAfterFees;
            
            private global::System.Data.DataColumn columnAfterProductCost;
            
            private global::System.Data.DataColumn columnRoyaltyNumber;
            
            private global::System.Data.DataColumn columnIsSpecified;
            
            private global::System.Data.DataColumn columnMiniumRoyalty;
            
            private global::System.Data.DataColumn columnDirtyFlag;
            
            public event RoyaltyRowChangeEventHandler RowChanging;
            
            public event RoyaltyRowChangeEventHandler RowChanged;
            
            public event RoyaltyRowChangeEventHandler RowDeleting;
            
            public event RoyaltyRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RoyaltyTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285384114);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RoyaltyTable(global::System.Data.DataTable table) {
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
            protected RoyaltyTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoyaltyIDColumn() {
                return this.columnRoyaltyID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn() {
                return this.columnDescription;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RevisionColumn() {
                return this.columnRevision;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AuthorIDColumn() {
                return this.columnAuthorID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductIDColumn() {
                return this.columnProductID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WhenCalculatedColumn() {
                return this.columnWhenCalculated;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartDateColumn() {
                return this.columnStartDate;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndDateColumn() {
                return this.columnEndDate;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountPerUnitColumn() {
                return this.columnAmountPerUnit;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FixedAmountColumn() {
                return this.columnFixedAmount;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LessCreditCardColumn() {
                return this.columnLessCreditCard;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LessSalesCommissionsColumn() {
                return this.columnLessSalesCommissions;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LessOtherColumn() {
                return this.columnLessOther;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LessOtherAmountColumn() {
                return this.columnLessOtherAmount;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CalculationMethodColumn() {
                return this.columnCalculationMethod;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CalculationPercentColumn() {
                return this.columnCalculationPercent;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OtherSalesChannelPercentColumn() {
                return this.columnOtherSalesChannelPercent;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoRoyaltyOnSalesToAuthorColumn() {
                return this.columnNoRoyaltyOnSalesToAuthor;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreviousVolumeColumn() {
                return this.columnPreviousVolume;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AfterFeesColumn() {
                return this.columnAfterFees;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AfterProductCostColumn() {
                return this.columnAfterProductCost;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoyaltyNumberColumn() {
                return this.columnRoyaltyNumber;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsSpecifiedColumn() {
                return this.columnIsSpecified;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MiniumRoyaltyColumn() {
                return this.columnMiniumRoyalty;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DirtyFlagColumn() {
                return this.columnDirtyFlag;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRoyaltyRow(solvoliaRoyaltyRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaRoyaltyRow FindByRoyaltyID(int royaltyID) {
                return ((solvoliaRoyaltyRow)(this.Rows.Find(new object[] {
                            royaltyID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RoyaltyTable cln = ((RoyaltyTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RoyaltyTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRoyaltyID = base.Columns[global::ResourceStrings.ResolveString(-1285387735)];
                this.columnDescription = base.Columns[global::ResourceStrings.ResolveString(-1285314682)];
                this.columnRevision = base.Columns["Revision"];
                this.columnAuthorID = base.Columns[global::ResourceStrings.ResolveString(-1285389650)];
                this.columnProductID = base.Columns[global::ResourceStrings.ResolveString(-1285336586)];
                this.columnWhenCalculated = base.Columns["WhenCalculated"];
                this.columnStartDate = base.Columns[global::ResourceStrings.ResolveString(-1285388788)];
                this.columnEndDate = base.Columns[global::ResourceStrings.ResolveString(-1285389828)];
                this.columnAmountPerUnit = base.Columns["AmountPerUnit"];
                this.columnFixedAmount = base.Columns["FixedAmount"];
                this.columnLessCreditCard = base.Columns["LessCreditCard"];
                this.columnLessSalesCommissions = base.Columns[global::ResourceStrings.ResolveString(-1285382376)];
                this.columnLessOther = base.Columns[global::ResourceStrings.ResolveString(-1285382411)];
                this.columnLessOtherAmount = base.Columns["LessOtherAmount"];
                this.columnCalculationMethod = base.Columns["CalculationMethod"];
                this.columnCalculationPercent = base.Columns["CalculationPercent"];
                this.columnOtherSalesChannelPercent = base.Columns["OtherSalesChannelPercent"];
                this.columnNoRoyaltyOnSalesToAuthor = base.Columns["NoRoyaltyOnSalesToAuthor"];
                this.columnPreviousVolume = base.Columns["PreviousVolume"];
                this.columnAfterFees = base.Columns["AfterFees"];
                this.columnAfterProductCost = base.Columns["AfterProductCost"];
                this.columnRoyaltyNumber = base.Columns["RoyaltyNumber"];
                this.columnIsSpecified = base.Columns["IsSpecified"];
                this.columnMiniumRoyalty = base.Columns["MiniumRoyalty"];
                this.columnDirtyFlag = base.Columns[global::ResourceStrings.ResolveString(-1285383446)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRoyaltyID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387735), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoyaltyID);
                this.columnDescription = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285314682), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnRevision = new global::System.Data.DataColumn("Revision", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRevision);
                this.columnAuthorID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285389650), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthorID);
                this.columnProductID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336586), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductID);
                this.columnWhenCalculated = new global::System.Data.DataColumn("WhenCalculated", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWhenCalculated);
                this.columnStartDate = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388788), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartDate);
                this.columnEndDate = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285389828), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndDate);
                this.columnAmountPerUnit = new global::System.Data.DataColumn("AmountPerUnit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmountPerUnit);
                this.columnFixedAmount = new global::System.Data.DataColumn("FixedAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFixedAmount);
                this.columnLessCreditCard = new global::System.Data.DataColumn("LessCreditCard", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLessCreditCard);
                this.columnLessSalesCommissions = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285382376), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLessSalesCommissions);
                this.columnLessOther = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285382411), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLessOther);
                this.columnLessOtherAmount = new global::System.Data.DataColumn("LessOtherAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLessOtherAmount);
                this.columnCalculationMethod = new global::System.Data.DataColumn("CalculationMethod", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalculationMethod);
                this.columnCalculationPercent = new global::System.Data.DataColumn("CalculationPercent", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalculationPercent);
                this.columnOtherSalesChannelPercent = new global::System.Data.DataColumn("OtherSalesChannelPercent", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherSalesChannelPercent);
                this.columnNoRoyaltyOnSalesToAuthor = new global::System.Data.DataColumn("NoRoyaltyOnSalesToAuthor", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoRoyaltyOnSalesToAuthor);
                this.columnPreviousVolume = new global::System.Data.DataColumn("PreviousVolume", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreviousVolume);
                this.columnAfterFees = new global::System.Data.DataColumn("AfterFees", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAfterFees);
                this.columnAfterProductCost = new global::System.Data.DataColumn("AfterProductCost", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAfterProductCost);
                this.columnRoyaltyNumber = new global::System.Data.DataColumn("RoyaltyNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoyaltyNumber);
                this.columnIsSpecified = new global::System.Data.DataColumn("IsSpecified", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSpecified);
                this.columnMiniumRoyalty = new global::System.Data.DataColumn("MiniumRoyalty", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiniumRoyalty);
                this.columnDirtyFlag = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285383446), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirtyFlag);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnRoyaltyID}, true));
                this.columnRoyaltyID.AutoIncrement = true;
                this.columnRoyaltyID.AllowDBNull = false;
                this.columnRoyaltyID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaRoyaltyRow NewRoyaltyRow() {
                return ((solvoliaRoyaltyRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaRoyaltyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaRoyaltyRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new RoyaltyRowChangeArgs(((solvoliaRoyaltyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new RoyaltyRowChangeArgs(((solvoliaRoyaltyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new RoyaltyRowChangeArgs(((solvoliaRoyaltyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new RoyaltyRowChangeArgs(((solvoliaRoyaltyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRoyaltyRow(solvoliaRoyaltyRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaRoyaltyRow GetRowAt(int index) {
                return ((solvoliaRoyaltyRow)(this.Rows[index]));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ReturnItemsToInvoiceItemsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaReturnItemsToInvoiceItemsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReturnItemsToInvoiceItemsRowChangeEvent(solvoliaReturnItemsToInvoiceItemsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaReturnItemsToInvoiceItemsRow Row() {
                return this.eventRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action() {
                return this.eventAction;
            }
        }
    }
}
