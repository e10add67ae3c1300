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
        public sealed class SalesChannelRoyaltyTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnSalesChannelID;
            
            private global::System.Data.DataColumn columnRoyaltyID;
            
            private global::System.Data.DataColumn columnPercentValue;
            
            public event SalesChannelRoyaltyRowChangeEventHandler RowChanging;
            
            public event SalesChannelRoyaltyRowChangeEventHandler RowChanged;
            
            public event SalesChannelRoyaltyRowChangeEventHandler RowDeleting;
            
            public event SalesChannelRoyaltyRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesChannelRoyaltyTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285384845);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SalesChannelRoyaltyTable(global::System.Data.DataTable table) {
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
            protected SalesChannelRoyaltyTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn() {
                return this.columnID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SalesChannelIDColumn() {
                return this.columnSalesChannelID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RoyaltyIDColumn() {
                return this.columnRoyaltyID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentValueColumn() {
                return this.columnPercentValue;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSalesChannelRoyaltyRow(solvoliaSalesChannelRoyaltyRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaSalesChannelRoyaltyRow FindByID(int iD) {
                return ((solvoliaSalesChannelRoyaltyRow)(this.Rows.Find(new object[] {
                            iD})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SalesChannelRoyaltyTable cln = ((SalesChannelRoyaltyTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SalesChannelRoyaltyTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns[global::ResourceStrings.ResolveString(-1285305198)];
                this.columnSalesChannelID = base.Columns[global::ResourceStrings.ResolveString(-1285384850)];
                this.columnRoyaltyID = base.Columns[global::ResourceStrings.ResolveString(-1285387735)];
                this.columnPercentValue = base.Columns["PercentValue"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285305198), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnSalesChannelID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384850), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesChannelID);
                this.columnRoyaltyID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387735), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoyaltyID);
                this.columnPercentValue = new global::System.Data.DataColumn("PercentValue", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentValue);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaSalesChannelRoyaltyRow NewSalesChannelRoyaltyRow() {
                return ((solvoliaSalesChannelRoyaltyRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaSalesChannelRoyaltyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaSalesChannelRoyaltyRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new SalesChannelRoyaltyRowChangeEvent(((solvoliaSalesChannelRoyaltyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new SalesChannelRoyaltyRowChangeEvent(((solvoliaSalesChannelRoyaltyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new SalesChannelRoyaltyRowChangeEvent(((solvoliaSalesChannelRoyaltyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new SalesChannelRoyaltyRowChangeEvent(((solvoliaSalesChannelRoyaltyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSalesChannelRoyaltyRow(solvoliaSalesChannelRoyaltyRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class SalesChannelsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnSalesChannelID;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnUseAsDefault;
            
            public event SalesChannelsRowChangeEventHandler RowChanging;
            
            public event SalesChannelsRowChangeEventHandler RowChanged;
            
            public event SalesChannelsRowChangeEventHandler RowDeleting;
            
            public event SalesChannelsRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesChannelsDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285384936);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SalesChannelsDataTable(global::System.Data.DataTable table) {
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
            protected SalesChannelsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetSalesChannelIDColumn() {
                return this.columnSalesChannelID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetDescriptionColumn() {
                return this.columnDescription;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetUseAsDefaultColumn() {
                return this.columnUseAsDefault;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSalesChannelsRow(solvoliaSalesChannelsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaSalesChannelsRow FindBySalesChannelID(int salesChannelID) {
                return ((solvoliaSalesChannelsRow)(this.Rows.Find(new object[] {
                            salesChannelID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SalesChannelsDataTable cln = ((SalesChannelsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SalesChannelsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnSalesChannelID = base.Columns[global::ResourceStrings.ResolveString(-1285384850)];
                this.columnDescription = base.Columns[global::ResourceStrings.ResolveString(-1285314682)];
                this.columnUseAsDefault = base.Columns["UseAsDefault"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnSalesChannelID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384850), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesChannelID);
                this.columnDescription = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285314682), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnUseAsDefault = new global::System.Data.DataColumn("UseAsDefault", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseAsDefault);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnSalesChannelID}, true));
                this.columnSalesChannelID.AutoIncrement = true;
                this.columnSalesChannelID.AllowDBNull = false;
                this.columnSalesChannelID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaSalesChannelsRow NewSalesChannelsRow() {
                return ((solvoliaSalesChannelsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaSalesChannelsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaSalesChannelsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new SalesChannelsRowChangeEvent(((solvoliaSalesChannelsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new SalesChannelsRowChangeEvent(((solvoliaSalesChannelsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new SalesChannelsRowChangeEvent(((solvoliaSalesChannelsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new SalesChannelsRowChangeEvent(((solvoliaSalesChannelsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSalesChannelsRow(solvoliaSalesChannelsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaSalesChannelsRow this[int index] {
                get {
                    return ((solvoliaSalesChannelsRow)(this.Rows[index]));
                }
            }
        }

        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class SalesChannelsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaSalesChannelsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesChannelsRowChangeEvent(solvoliaSalesChannelsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaSalesChannelsRow Row() {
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
        public sealed class ShippingItemsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnShippingItemsID;
            
            private global::System.Data.DataColumn columnShippingID;
            
            private global::System.Data.DataColumn columnOrderItemsID;
            
            private global::System.Data.DataColumn columnWarehouseNameID;
            
            private global::System.Data.DataColumn columnQuantityShipped;
            
            private global::System.Data.DataColumn columnQuantityBackOrdered;
            
            private global::System.Data.DataColumn columnWeight;
            
            private global::System.Data.DataColumn columnRowPos;
            
            public event ShippingItemsRowChangeEventHandler RowChanging;
            
            public event ShippingItemsRowChangeEventHandler RowChanged;
            
            public event ShippingItemsRowChangeEventHandler RowDeleting;
            
            public event ShippingItemsRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShippingItemsDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285385129);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ShippingItemsDataTable(global::System.Data.DataTable table) {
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
            protected ShippingItemsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetShippingItemsIDColumn() {
                return this.columnShippingItemsID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetShippingIDColumn() {
                return this.columnShippingID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetOrderItemsIDColumn() {
                return this.columnOrderItemsID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetWarehouseNameIDColumn() {
                return this.columnWarehouseNameID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetQuantityShippedColumn() {
                return this.columnQuantityShipped;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetQuantityBackOrderedColumn() {
                return this.columnQuantityBackOrdered;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetWeightColumn() {
                return this.columnWeight;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetRowPosColumn() {
                return this.columnRowPos;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddShippingItemsRow(solvoliaShippingItemsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaShippingItemsRow FindByShippingItemsID(int shippingItemsID) {
                return ((solvoliaShippingItemsRow)(this.Rows.Find(new object[] {
                            shippingItemsID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ShippingItemsDataTable cln = ((ShippingItemsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShippingItemsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnShippingItemsID = base.Columns[global::ResourceStrings.ResolveString(-1285388409)];
                this.columnShippingID = base.Columns[global::ResourceStrings.ResolveString(-1285385017)];
                this.columnOrderItemsID = base.Columns[global::ResourceStrings.ResolveString(-1285341809)];
                this.columnWarehouseNameID = base.Columns[global::ResourceStrings.ResolveString(-1285388450)];
                this.columnQuantityShipped = base.Columns[global::ResourceStrings.ResolveString(-1285339191)];
                this.columnQuantityBackOrdered = base.Columns[global::ResourceStrings.ResolveString(-1285385144)];
                this.columnWeight = base.Columns[global::ResourceStrings.ResolveString(-1285352581)];
                this.columnRowPos = base.Columns[global::ResourceStrings.ResolveString(-1285390214)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnShippingItemsID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388409), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShippingItemsID);
                this.columnShippingID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285385017), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShippingID);
                this.columnOrderItemsID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285341809), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderItemsID);
                this.columnWarehouseNameID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388450), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarehouseNameID);
                this.columnQuantityShipped = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285339191), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantityShipped);
                this.columnQuantityBackOrdered = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285385144), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantityBackOrdered);
                this.columnWeight = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285352581), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeight);
                this.columnRowPos = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390214), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowPos);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnShippingItemsID}, true));
                this.columnShippingItemsID.AutoIncrement = true;
                this.columnShippingItemsID.AllowDBNull = false;
                this.columnShippingItemsID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaShippingItemsRow NewShippingItemsRow() {
                return ((solvoliaShippingItemsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaShippingItemsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaShippingItemsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new ShippingItemsRowChangeEvent(((solvoliaShippingItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new ShippingItemsRowChangeEvent(((solvoliaShippingItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new ShippingItemsRowChangeEvent(((solvoliaShippingItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new ShippingItemsRowChangeEvent(((solvoliaShippingItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveShippingItemsRow(solvoliaShippingItemsRow row) {
                this.Rows.Remove(row);
            }
        }

        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ShippingItemsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaShippingItemsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShippingItemsRowChangeEvent(solvoliaShippingItemsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaShippingItemsRow Row() {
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
        public sealed class ShippingDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnShippingID;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnOrderID;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnShipDate;
            
            private global::System.Data.DataColumn columnShipMethodID;
            
            private global::System.Data.DataColumn columnShipAmount;
            
            private global::System.Data.DataColumn columnHandling;
            
            private global::System.Data.DataColumn columnTrackNum;
            
            private global::System.Data.DataColumn columnShipWeight;
            
            private global::System.Data.DataColumn columnRowPos;
            
            public event ShippingRowChangeEventHandler RowChanging;
            
            public event ShippingRowChangeEventHandler RowChanged;
            
            public event ShippingRowChangeEventHandler RowDeleting;
            
            public event ShippingRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShippingDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285385007);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ShippingDataTable(global::System.Data.DataTable table) {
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
            protected ShippingDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetShippingIDColumn() {
                return this.columnShippingID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetTypeColumn() {
                return this.columnType;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetOrderIDColumn() {
                return this.columnOrderID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetStatusColumn() {
                return this.columnStatus;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetDescriptionColumn() {
                return this.columnDescription;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetShipDateColumn() {
                return this.columnShipDate;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetShipMethodIDColumn() {
                return this.columnShipMethodID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetShipAmountColumn() {
                return this.columnShipAmount;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetHandlingColumn() {
                return this.columnHandling;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetTrackNumColumn() {
                return this.columnTrackNum;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetShipWeightColumn() {
                return this.columnShipWeight;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetRowPosColumn() {
                return this.columnRowPos;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddShippingRow(solvoliaShippingRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaShippingRow FindByShippingID(int shippingID) {
                return ((solvoliaShippingRow)(this.Rows.Find(new object[] {
                            shippingID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ShippingDataTable cln = ((ShippingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShippingDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnShippingID = base.Columns[global::ResourceStrings.ResolveString(-1285385017)];
                this.columnType = base.Columns["Type"];
                this.columnOrderID = base.Columns[global::ResourceStrings.ResolveString(-1285330263)];
                this.columnStatus = base.Columns[global::ResourceStrings.ResolveString(-1285352187)];
                this.columnDescription = base.Columns[global::ResourceStrings.ResolveString(-1285314682)];
                this.columnShipDate = base.Columns["ShipDate"];
                this.columnShipMethodID = base.Columns["ShipMethodID"];
                this.columnShipAmount = base.Columns["ShipAmount"];
                this.columnHandling = base.Columns[global::ResourceStrings.ResolveString(-1285390175)];
                this.columnTrackNum = base.Columns["TrackNum"];
                this.columnShipWeight = base.Columns["ShipWeight"];
                this.columnRowPos = base.Columns[global::ResourceStrings.ResolveString(-1285390214)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnShippingID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285385017), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShippingID);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnOrderID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285330263), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnStatus = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285352187), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnDescription = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285314682), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnShipDate = new global::System.Data.DataColumn("ShipDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipDate);
                this.columnShipMethodID = new global::System.Data.DataColumn("ShipMethodID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipMethodID);
                this.columnShipAmount = new global::System.Data.DataColumn("ShipAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipAmount);
                this.columnHandling = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390175), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHandling);
                this.columnTrackNum = new global::System.Data.DataColumn("TrackNum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrackNum);
                this.columnShipWeight = new global::System.Data.DataColumn("ShipWeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipWeight);
                this.columnRowPos = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390214), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowPos);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnShippingID}, true));
                this.columnShippingID.AutoIncrement = true;
                this.columnShippingID.AllowDBNull = false;
                this.columnShippingID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaShippingRow NewShippingRow() {
                return ((solvoliaShippingRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaShippingRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaShippingRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new ShippingRowChangeEvent(((solvoliaShippingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new ShippingRowChangeEvent(((solvoliaShippingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new ShippingRowChangeEvent(((solvoliaShippingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new ShippingRowChangeEvent(((solvoliaShippingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveShippingRow(solvoliaShippingRow row) {
                this.Rows.Remove(row);
            }
        }

        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ShippingRowChangeEvent : global::System.EventArgs {
            
            private solvoliaShippingRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShippingRowChangeEvent(solvoliaShippingRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaShippingRow Row() {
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
        public sealed class SubjectsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnSortOrder;
            
            public event SubjectRowChangeEventHandler RowChanging;
            
            public event SubjectRowChangeEventHandler RowChanged;
            
            public event SubjectRowChangeEventHandler RowDeleting;
            
            public event SubjectRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SubjectsDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285383555);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SubjectsDataTable(global::System.Data.DataTable table) {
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
            protected SubjectsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetIDColumn() {
                return this.columnID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetDescriptionColumn() {
                return this.columnDescription;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetSortOrderColumn() {
                return this.columnSortOrder;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSubjectsRow(solvoliaSubjectsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaSubjectsRow FindByID(int iD) {
                return ((solvoliaSubjectsRow)(this.Rows.Find(new object[] {
                            iD})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SubjectsDataTable cln = ((SubjectsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SubjectsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns[global::ResourceStrings.ResolveString(-1285305198)];
                this.columnDescription = base.Columns[global::ResourceStrings.ResolveString(-1285314682)];
                this.columnSortOrder = base.Columns[global::ResourceStrings.ResolveString(-1285316170)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285305198), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDescription = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285314682), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnSortOrder = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285316170), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSortOrder);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaSubjectsRow NewSubjectsRow() {
                return ((solvoliaSubjectsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaSubjectsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaSubjectsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new SubjectRowChangeEvent(((solvoliaSubjectsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new SubjectRowChangeEvent(((solvoliaSubjectsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new SubjectRowChangeEvent(((solvoliaSubjectsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new SubjectRowChangeEvent(((solvoliaSubjectsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSubjectsRow(solvoliaSubjectsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaSubjectsRow this[int index] {
                get {
                    return ((solvoliaSubjectsRow)(this.Rows[index]));
                }
            }
        }

        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class SubjectRowChangeEvent : global::System.EventArgs {
            
            private solvoliaSubjectsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SubjectRowChangeEvent(solvoliaSubjectsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaSubjectsRow Row() {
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
        public sealed class WarehouseInventoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnWareHouseInventoryID;
            
            private global::System.Data.DataColumn columnProductID;
            
            private global::System.Data.DataColumn columnWarehouseNameID;
            
            private global::System.Data.DataColumn columnQuantity;
            
            public event WarehouseInventoryRowChangeEventHandler RowChanging;
            
            public event WarehouseInventoryRowChangeEventHandler RowChanged;
            
            public event WarehouseInventoryRowChangeEventHandler RowDeleting;
            
            public event WarehouseInventoryRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WarehouseInventoryDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285384534);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WarehouseInventoryDataTable(global::System.Data.DataTable table) {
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
            protected WarehouseInventoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WareHouseInventoryIDColumn() {
                return this.columnWareHouseInventoryID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductIDColumn() {
                return this.columnProductID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WarehouseNameIDColumn() {
                return this.columnWarehouseNameID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn() {
                return this.columnQuantity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddWarehouseInventoryRow(solvoliaWarehouseInventoryRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                WarehouseInventoryDataTable cln = ((WarehouseInventoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new WarehouseInventoryDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnWareHouseInventoryID = base.Columns[global::ResourceStrings.ResolveString(-1285384570)];
                this.columnProductID = base.Columns[global::ResourceStrings.ResolveString(-1285336586)];
                this.columnWarehouseNameID = base.Columns[global::ResourceStrings.ResolveString(-1285388450)];
                this.columnQuantity = base.Columns[global::ResourceStrings.ResolveString(-1285308985)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnWareHouseInventoryID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384570), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWareHouseInventoryID);
                this.columnProductID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336586), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductID);
                this.columnWarehouseNameID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388450), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarehouseNameID);
                this.columnQuantity = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285308985), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnWareHouseInventoryID}, true));
                this.columnWareHouseInventoryID.AutoIncrement = true;
                this.columnWareHouseInventoryID.AllowDBNull = false;
                this.columnWareHouseInventoryID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaWarehouseInventoryRow NewWarehouseInventoryRow() {
                return ((solvoliaWarehouseInventoryRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaWarehouseInventoryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaWarehouseInventoryRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new WarehouseInventoryRowChangeEvent(((solvoliaWarehouseInventoryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new WarehouseInventoryRowChangeEvent(((solvoliaWarehouseInventoryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new WarehouseInventoryRowChangeEvent(((solvoliaWarehouseInventoryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new WarehouseInventoryRowChangeEvent(((solvoliaWarehouseInventoryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveWarehouseInventoryRow(solvoliaWarehouseInventoryRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class WarehouseListTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnWarehouseNameID;
            
            private global::System.Data.DataColumn columnWarehouseName;
            
            private global::System.Data.DataColumn columnIsNonStocking;
            
            private global::System.Data.DataColumn columnCanDelete;
            
            public event WarehouseListRowChangeEventHandler RowChanging;
            
            public event WarehouseListRowChangeEventHandler RowChanged;
            
            public event WarehouseListRowChangeEventHandler RowDeleting;
            
            public event WarehouseListRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WarehouseListTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285384634);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WarehouseListTable(global::System.Data.DataTable table) {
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
            protected WarehouseListTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WarehouseNameIDColumn() {
                return this.columnWarehouseNameID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WarehouseNameColumn() {
                return this.columnWarehouseName;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsNonStockingColumn() {
                return this.columnIsNonStocking;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CanDeleteColumn() {
                return this.columnCanDelete;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddWarehouseListRow(solvoliaWarehouseListRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaWarehouseListRow FindByWarehouseNameID(int warehouseNameID) {
                return ((solvoliaWarehouseListRow)(this.Rows.Find(new object[] {
                            warehouseNameID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                WarehouseListTable cln = ((WarehouseListTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new WarehouseListTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnWarehouseNameID = base.Columns[global::ResourceStrings.ResolveString(-1285388450)];
                this.columnWarehouseName = base.Columns["WarehouseName"];
                this.columnIsNonStocking = base.Columns["IsNonStocking"];
                this.columnCanDelete = base.Columns["CanDelete"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnWarehouseNameID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388450), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarehouseNameID);
                this.columnWarehouseName = new global::System.Data.DataColumn("WarehouseName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarehouseName);
                this.columnIsNonStocking = new global::System.Data.DataColumn("IsNonStocking", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNonStocking);
                this.columnCanDelete = new global::System.Data.DataColumn("CanDelete", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanDelete);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnWarehouseNameID}, true));
                this.columnWarehouseNameID.AutoIncrement = true;
                this.columnWarehouseNameID.AllowDBNull = false;
                this.columnWarehouseNameID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaWarehouseListRow NewWarehouseListRow() {
                return ((solvoliaWarehouseListRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaWarehouseListRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaWarehouseListRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new WarehouseListRowChangeEvent(((solvoliaWarehouseListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new WarehouseListRowChangeEvent(((solvoliaWarehouseListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new WarehouseListRowChangeEvent(((solvoliaWarehouseListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new WarehouseListRowChangeEvent(((solvoliaWarehouseListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveWarehouseListRow(solvoliaWarehouseListRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaWarehouseListRow this[int index] {
                get {
                    return ((solvoliaWarehouseListRow)(this.Rows[index]));
                }
            }
        }

        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class WarehouseListRowChangeEvent : global::System.EventArgs {
            
            private solvoliaWarehouseListRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WarehouseListRowChangeEvent(solvoliaWarehouseListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaWarehouseListRow Row() {
                return this.eventRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action() {
                return this.eventAction;
            }
        }
        
        public sealed partial class ShippingMethodDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ShippingMethodDataTable cln = ((ShippingMethodDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShippingMethodDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.codeColumn = base.Columns["ShipMethodID"];
                this.nameColumn = base.Columns["ShipMethod"];
                this.rateColumn = base.Columns["CanDelete"];
                this.activeColumn = base.Columns["URL"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.codeColumn = new global::System.Data.DataColumn("ShipMethodID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codeColumn);
                this.nameColumn = new global::System.Data.DataColumn("ShipMethod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nameColumn);
                this.rateColumn = new global::System.Data.DataColumn("CanDelete", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.rateColumn);
                this.activeColumn = new global::System.Data.DataColumn("URL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.activeColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.codeColumn}, true));
                this.codeColumn.AutoIncrement = true;
                this.codeColumn.AllowDBNull = false;
                this.codeColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaShippingMethodRow NewShippingMethodRow() {
                return ((solvoliaShippingMethodRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaShippingMethodRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaShippingMethodRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new ShippingMethodRowChangeEvent(((solvoliaShippingMethodRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new ShippingMethodRowChangeEvent(((solvoliaShippingMethodRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new ShippingMethodRowChangeEvent(((solvoliaShippingMethodRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new ShippingMethodRowChangeEvent(((solvoliaShippingMethodRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaShippingMethodRow FindByShipMethodID(int shipMethodID) {
                return ((solvoliaShippingMethodRow)(this.Rows.Find(new object[] {
                            shipMethodID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaShippingMethodRow this[int index] {
                get {
                    return ((solvoliaShippingMethodRow)(this.Rows[index]));
                }
            }
        }
        
        public sealed partial class SysVerDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn identityColumn;
            
            private global::System.Data.DataColumn majorColumn;
            
            private global::System.Data.DataColumn minorColumn;
            
            private global::System.Data.DataColumn buildColumn;
            
            private global::System.Data.DataColumn descriptionColumn;
            
            private global::System.Data.DataColumn sixthColumn;
            
            private global::System.Data.DataColumn isActiveColumn;
            
            private global::System.Data.DataColumn createdDateColumn;
            
            private global::System.Data.DataColumn codeColumn;
            
            private global::System.Data.DataColumn nameColumn;
            
            private SysVerRowChangeEventHandler rowChanging;
            
            private SysVerRowChangeEventHandler off;
            
            private SysVerRowChangeEventHandler rowDeleting;
            
            private SysVerRowChangeEventHandler rowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SysVerDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285384245);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SysVerDataTable(global::System.Data.DataTable table) {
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
            protected SysVerDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetMajorVerColumn() {
                return this.identityColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaSysVerRow this[int index] {
                get {
                    return ((solvoliaSysVerRow)(this.Rows[index]));
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class SysVerRowChangeEvent : global::System.EventArgs {
            
            private solvoliaSysVerRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SysVerRowChangeEvent(solvoliaSysVerRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaSysVerRow Row() {
                return this.eventRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action() {
                return this.eventAction;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class TaxAreaRowChangeEvent : global::System.EventArgs {
            
            private solvoliaTaxAreaRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaxAreaRowChangeEvent(solvoliaTaxAreaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaTaxAreaRow Row() {
                return this.eventRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action() {
                return this.eventAction;
            }
        }
    }
}
