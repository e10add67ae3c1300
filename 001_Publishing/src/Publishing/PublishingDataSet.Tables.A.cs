namespace Publishing {
    
    
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class CommunicationHistoryDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn historyIDColumn;
            
            private global::System.Data.DataColumn contactIDColumn;
            
            private global::System.Data.DataColumn communicationTypeColumn;
            
            private global::System.Data.DataColumn historyDateColumn;
            
            private global::System.Data.DataColumn notesColumn;
            
            public event CommunicationHistoryRowChangeEventHandler CommunicationHistoryRowChanging;
            
            public event CommunicationHistoryRowChangeEventHandler CommunicationHistoryRowChanged;
            
            public event CommunicationHistoryRowChangeEventHandler CommunicationHistoryRowDeleting;
            
            public event CommunicationHistoryRowChangeEventHandler CommunicationHistoryRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CommunicationHistoryDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285325951);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CommunicationHistoryDataTable(global::System.Data.DataTable table) {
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
            protected CommunicationHistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn GetHistoryIDColumn() {
                return this.historyIDColumn;
            }
            
            public global::System.Data.DataColumn GetContactIDColumn() {
                return this.contactIDColumn;
            }
            
            public global::System.Data.DataColumn GetCommunicationTypeColumn() {
                return this.communicationTypeColumn;
            }
            
            public global::System.Data.DataColumn GetHistoryDateColumn() {
                return this.historyDateColumn;
            }
            
            public global::System.Data.DataColumn GetNotesColumn() {
                return this.notesColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaCommunicationHistoryRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaCommunicationHistoryRow NewCommunicationHistoryRow() {
                return ((solvoliaCommunicationHistoryRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CommunicationHistoryDataTable cln = ((CommunicationHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CommunicationHistoryDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.historyIDColumn = base.Columns["HistoryID"];
                this.contactIDColumn = base.Columns[global::ResourceStrings.ResolveString(-1285336602)];
                this.communicationTypeColumn = base.Columns["CommunicationType"];
                this.historyDateColumn = base.Columns["HistoryDate"];
                this.notesColumn = base.Columns[global::ResourceStrings.ResolveString(-1285351892)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.historyIDColumn = new global::System.Data.DataColumn("HistoryID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.historyIDColumn);
                this.contactIDColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336602), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.contactIDColumn);
                this.communicationTypeColumn = new global::System.Data.DataColumn("CommunicationType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.communicationTypeColumn);
                this.historyDateColumn = new global::System.Data.DataColumn("HistoryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.historyDateColumn);
                this.notesColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285351892), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.notesColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.historyIDColumn}, true));
                this.historyIDColumn.AutoIncrement = true;
                this.historyIDColumn.AllowDBNull = false;
                this.historyIDColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaCommunicationHistoryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaCommunicationHistoryRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CommunicationHistoryRowChanged != null)) {
                    this.CommunicationHistoryRowChanged(this, new CommunicationHistoryRowChangeEventArgs(((solvoliaCommunicationHistoryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CommunicationHistoryRowChanging != null)) {
                    this.CommunicationHistoryRowChanging(this, new CommunicationHistoryRowChangeEventArgs(((solvoliaCommunicationHistoryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CommunicationHistoryRowDeleted != null)) {
                    this.CommunicationHistoryRowDeleted(this, new CommunicationHistoryRowChangeEventArgs(((solvoliaCommunicationHistoryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CommunicationHistoryRowDeleting != null)) {
                    this.CommunicationHistoryRowDeleting(this, new CommunicationHistoryRowChangeEventArgs(((solvoliaCommunicationHistoryRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaCommunicationHistoryRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class CommunicationTypesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn typeIDColumn;
            
            private global::System.Data.DataColumn descriptionColumn;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CommunicationTypesDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285326078);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CommunicationTypesDataTable(global::System.Data.DataTable table) {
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
            protected CommunicationTypesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn GetTypeIDColumn() {
                return this.typeIDColumn;
            }
            
            public global::System.Data.DataColumn GetDescriptionColumn() {
                return this.descriptionColumn;
            }
            
            public solvoliaCommunicationTypesRow GetRow(int index) {
                return ((solvoliaCommunicationTypesRow)(this.Rows[index]));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaCommunicationTypesRow GetEntryByPrimaryKey(int typeID) {
                return ((solvoliaCommunicationTypesRow)(this.Rows.Find(new object[] {
                            typeID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaCommunicationTypesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaCommunicationTypesRow NewCommunicationTypesRow() {
                return ((solvoliaCommunicationTypesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CommunicationTypesDataTable cln = ((CommunicationTypesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CommunicationTypesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.typeIDColumn = base.Columns["TypeID"];
                this.descriptionColumn = base.Columns[global::ResourceStrings.ResolveString(-1285314682)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.typeIDColumn = new global::System.Data.DataColumn("TypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.typeIDColumn);
                this.descriptionColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285314682), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descriptionColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.typeIDColumn}, true));
                this.typeIDColumn.AutoIncrement = true;
                this.typeIDColumn.AllowDBNull = false;
                this.typeIDColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaCommunicationTypesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaCommunicationTypesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaCommunicationTypesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ContactNamesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn contactNameIDColumn;
            
            private global::System.Data.DataColumn contactIDColumn;
            
            private global::System.Data.DataColumn nameColumn;
            
            private global::System.Data.DataColumn sortOrderColumn;
            
            public event ContactNameRowChangeEventHandler ContactNamesRowChanging;
            
            public event ContactNameRowChangeEventHandler ContactNamesRowChanged;
            
            public event ContactNameRowChangeEventHandler ContactNamesRowDeleting;
            
            public event ContactNameRowChangeEventHandler ContactNamesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ContactNamesDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285326253);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ContactNamesDataTable(global::System.Data.DataTable table) {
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
            protected ContactNamesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn GetContactNameIDColumn() {
                return this.contactNameIDColumn;
            }
            
            public global::System.Data.DataColumn GetContactIDColumn() {
                return this.contactIDColumn;
            }
            
            public global::System.Data.DataColumn GetNameColumn() {
                return this.nameColumn;
            }
            
            public global::System.Data.DataColumn GetSortOrderColumn() {
                return this.sortOrderColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaContactNamesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaContactNamesRow NewContactNamesRow() {
                return ((solvoliaContactNamesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ContactNamesDataTable cln = ((ContactNamesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ContactNamesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.contactNameIDColumn = base.Columns["ContactNameID"];
                this.contactIDColumn = base.Columns[global::ResourceStrings.ResolveString(-1285336602)];
                this.nameColumn = base.Columns["Name"];
                this.sortOrderColumn = base.Columns[global::ResourceStrings.ResolveString(-1285316170)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.contactNameIDColumn = new global::System.Data.DataColumn("ContactNameID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.contactNameIDColumn);
                this.contactIDColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336602), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.contactIDColumn);
                this.nameColumn = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nameColumn);
                this.sortOrderColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285316170), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sortOrderColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.contactNameIDColumn}, true));
                this.contactNameIDColumn.AutoIncrement = true;
                this.contactNameIDColumn.AllowDBNull = false;
                this.contactNameIDColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaContactNamesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaContactNamesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ContactNamesRowChanged != null)) {
                    this.ContactNamesRowChanged(this, new ContactNameRowChangeEvent(((solvoliaContactNamesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ContactNamesRowChanging != null)) {
                    this.ContactNamesRowChanging(this, new ContactNameRowChangeEvent(((solvoliaContactNamesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ContactNamesRowDeleted != null)) {
                    this.ContactNamesRowDeleted(this, new ContactNameRowChangeEvent(((solvoliaContactNamesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ContactNamesRowDeleting != null)) {
                    this.ContactNamesRowDeleting(this, new ContactNameRowChangeEvent(((solvoliaContactNamesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaContactNamesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ContactNameRowChangeEvent : global::System.EventArgs {
            
            private solvoliaContactNamesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ContactNameRowChangeEvent(solvoliaContactNamesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public solvoliaContactNamesRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ContactTypesColumns : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn contactTypesIDColumn;
            
            private global::System.Data.DataColumn contactIDColumn;
            
            private global::System.Data.DataColumn typeIDColumn;
            
            public event ContactTypesRowChangeEventHandler ContactTypesRowChanging;
            
            public event ContactTypesRowChangeEventHandler ContactTypesRowChanged;
            
            public event ContactTypesRowChangeEventHandler ContactTypesRowDeleting;
            
            public event ContactTypesRowChangeEventHandler ContactTypesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ContactTypesColumns() {
                this.TableName = global::ResourceStrings.ResolveString(-1285389008);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ContactTypesColumns(global::System.Data.DataTable table) {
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
            protected ContactTypesColumns(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn GetContactTypeIdColumn() {
                return this.contactTypesIDColumn;
            }
            
            public global::System.Data.DataColumn GetTypeNameColumn() {
                return this.contactIDColumn;
            }
            
            public global::System.Data.DataColumn GetTypeCodeColumn() {
                return this.typeIDColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaContactTypesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaContactTypesRow NewContactTypesRow() {
                return ((solvoliaContactTypesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ContactTypesColumns cln = ((ContactTypesColumns)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ContactTypesColumns();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.contactTypesIDColumn = base.Columns["ContactTypesID"];
                this.contactIDColumn = base.Columns[global::ResourceStrings.ResolveString(-1285336602)];
                this.typeIDColumn = base.Columns["TypeID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.contactTypesIDColumn = new global::System.Data.DataColumn("ContactTypesID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.contactTypesIDColumn);
                this.contactIDColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336602), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.contactIDColumn);
                this.typeIDColumn = new global::System.Data.DataColumn("TypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.typeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaContactTypesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaContactTypesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ContactTypesRowChanged != null)) {
                    this.ContactTypesRowChanged(this, new ContactTypesRowChangeEvent(((solvoliaContactTypesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ContactTypesRowChanging != null)) {
                    this.ContactTypesRowChanging(this, new ContactTypesRowChangeEvent(((solvoliaContactTypesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ContactTypesRowDeleted != null)) {
                    this.ContactTypesRowDeleted(this, new ContactTypesRowChangeEvent(((solvoliaContactTypesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ContactTypesRowDeleting != null)) {
                    this.ContactTypesRowDeleting(this, new ContactTypesRowChangeEvent(((solvoliaContactTypesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaContactTypesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ContactUserFieldDescriptionsColumns : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn fieldIDColumn;
            
            private global::System.Data.DataColumn descriptionColumn;
            
            private global::System.Data.DataColumn canDeleteColumn;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ContactUserFieldDescriptionsColumns() {
                this.TableName = global::ResourceStrings.ResolveString(-1285389058);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ContactUserFieldDescriptionsColumns(global::System.Data.DataTable table) {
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
            protected ContactUserFieldDescriptionsColumns(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn GetFieldIdColumn() {
                return this.fieldIDColumn;
            }
            
            public global::System.Data.DataColumn GetDescriptionColumn() {
                return this.descriptionColumn;
            }
            
            public global::System.Data.DataColumn GetCanDeleteColumn() {
                return this.canDeleteColumn;
            }
            
            public solvoliaContactUserFieldDescriptionsRow GetRow(int index) {
                return ((solvoliaContactUserFieldDescriptionsRow)(this.Rows[index]));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaContactUserFieldDescriptionsRow FindById(int fieldID) {
                return ((solvoliaContactUserFieldDescriptionsRow)(this.Rows.Find(new object[] {
                            fieldID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaContactUserFieldDescriptionsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaContactUserFieldDescriptionsRow NewContactUserFieldDescriptionsRow() {
                return ((solvoliaContactUserFieldDescriptionsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ContactUserFieldDescriptionsColumns cln = ((ContactUserFieldDescriptionsColumns)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ContactUserFieldDescriptionsColumns();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.fieldIDColumn = base.Columns["FieldID"];
                this.descriptionColumn = base.Columns[global::ResourceStrings.ResolveString(-1285314682)];
                this.canDeleteColumn = base.Columns[global::ResourceStrings.ResolveString(-1285388913)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.fieldIDColumn = new global::System.Data.DataColumn("FieldID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fieldIDColumn);
                this.descriptionColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285314682), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descriptionColumn);
                this.canDeleteColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388913), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.canDeleteColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.fieldIDColumn}, true));
                this.fieldIDColumn.AutoIncrement = true;
                this.fieldIDColumn.AllowDBNull = false;
                this.fieldIDColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaContactUserFieldDescriptionsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaContactUserFieldDescriptionsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaContactUserFieldDescriptionsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ContactUserFieldsColumns : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn userFieldIDColumn;
            
            private global::System.Data.DataColumn contactIDColumn;
            
            private global::System.Data.DataColumn fieldIDColumn;
            
            private global::System.Data.DataColumn descriptionColumn;
            
            public event ContactUserFieldsRowChangeEventHandler ContactUserFieldsRowChanging;
            
            public event ContactUserFieldsRowChangeEventHandler ContactUserFieldsRowChanged;
            
            public event ContactUserFieldsRowChangeEventHandler ContactUserFieldsRowDeleting;
            
            public event ContactUserFieldsRowChangeEventHandler ContactUserFieldsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ContactUserFieldsColumns() {
                this.TableName = global::ResourceStrings.ResolveString(-1285389181);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ContactUserFieldsColumns(global::System.Data.DataTable table) {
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
            protected ContactUserFieldsColumns(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn GetIdColumn() {
                return this.userFieldIDColumn;
            }
            
            public global::System.Data.DataColumn GetContactIdColumn() {
                return this.contactIDColumn;
            }
            
            public global::System.Data.DataColumn GetDescriptionIdColumn() {
                return this.fieldIDColumn;
            }
            
            public global::System.Data.DataColumn GetValueColumn() {
                return this.descriptionColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaContactUserFieldsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaContactUserFieldsRow NewContactUserFieldsRow() {
                return ((solvoliaContactUserFieldsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ContactUserFieldsColumns cln = ((ContactUserFieldsColumns)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ContactUserFieldsColumns();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.userFieldIDColumn = base.Columns["UserFieldID"];
                this.contactIDColumn = base.Columns[global::ResourceStrings.ResolveString(-1285336602)];
                this.fieldIDColumn = base.Columns["FieldID"];
                this.descriptionColumn = base.Columns[global::ResourceStrings.ResolveString(-1285314682)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.userFieldIDColumn = new global::System.Data.DataColumn("UserFieldID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.userFieldIDColumn);
                this.contactIDColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336602), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.contactIDColumn);
                this.fieldIDColumn = new global::System.Data.DataColumn("FieldID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fieldIDColumn);
                this.descriptionColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285314682), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descriptionColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.userFieldIDColumn}, true));
                this.userFieldIDColumn.AutoIncrement = true;
                this.userFieldIDColumn.AllowDBNull = false;
                this.userFieldIDColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaContactUserFieldsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaContactUserFieldsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ContactUserFieldsRowChanged != null)) {
                    this.ContactUserFieldsRowChanged(this, new ContactUserFieldsRowChangeEvent(((solvoliaContactUserFieldsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ContactUserFieldsRowChanging != null)) {
                    this.ContactUserFieldsRowChanging(this, new ContactUserFieldsRowChangeEvent(((solvoliaContactUserFieldsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ContactUserFieldsRowDeleted != null)) {
                    this.ContactUserFieldsRowDeleted(this, new ContactUserFieldsRowChangeEvent(((solvoliaContactUserFieldsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ContactUserFieldsRowDeleting != null)) {
                    this.ContactUserFieldsRowDeleting(this, new ContactUserFieldsRowChangeEvent(((solvoliaContactUserFieldsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaContactUserFieldsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class InventoryChangesColumns : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn inventoryChangeIDColumn;
            
            private global::System.Data.DataColumn changeDateColumn;
            
            private global::System.Data.DataColumn changeTypeColumn;
            
            private global::System.Data.DataColumn productIDColumn;
            
            private global::System.Data.DataColumn orderIDColumn;
            
            private global::System.Data.DataColumn shippingItemsIDColumn;
            
            private global::System.Data.DataColumn returnIDColumn;
            
            private global::System.Data.DataColumn returnItemsIDColumn;
            
            private global::System.Data.DataColumn warehouseNameIDColumn;
            
            private global::System.Data.DataColumn quantityColumn;
            
            private global::System.Data.DataColumn productCostColumn;
            
            private global::System.Data.DataColumn productCostPerUnitColumn;
            
            private global::System.Data.DataColumn totalCostsColumn;
            
            private global::System.Data.DataColumn notesColumn;
            
            public event InventoryChangesRowChangeEventHandler InventoryChangesRowChanging;
            
            public event InventoryChangesRowChangeEventHandler InventoryChangesRowChanged;
            
            public event InventoryChangesRowChangeEventHandler InventoryChangesRowDeleting;
            
            public event InventoryChangesRowChangeEventHandler InventoryChangesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InventoryChangesColumns() {
                this.TableName = global::ResourceStrings.ResolveString(-1285388333);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InventoryChangesColumns(global::System.Data.DataTable table) {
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
            protected InventoryChangesColumns(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn GetInventoryChangeIdColumn() {
                return this.inventoryChangeIDColumn;
            }
            
            public global::System.Data.DataColumn GetChangeDateColumn() {
                return this.changeDateColumn;
            }
            
            public global::System.Data.DataColumn GetChangeTypeColumn() {
                return this.changeTypeColumn;
            }
            
            public global::System.Data.DataColumn GetProductIdColumn() {
                return this.productIDColumn;
            }
            
            public global::System.Data.DataColumn GetOrderIdColumn() {
                return this.orderIDColumn;
            }
            
            public global::System.Data.DataColumn GetShippingItemsIdColumn() {
                return this.shippingItemsIDColumn;
            }
            
            public global::System.Data.DataColumn GetReturnIdColumn() {
                return this.returnIDColumn;
            }
            
            public global::System.Data.DataColumn GetReturnItemsIdColumn() {
                return this.returnItemsIDColumn;
            }
            
            public global::System.Data.DataColumn GetWarehouseNameIdColumn() {
                return this.warehouseNameIDColumn;
            }
            
            public global::System.Data.DataColumn GetQuantityColumn() {
                return this.quantityColumn;
            }
            
            public global::System.Data.DataColumn GetProductCostColumn() {
                return this.productCostColumn;
            }
            
            public global::System.Data.DataColumn GetProductCostPerUnitColumn() {
                return this.productCostPerUnitColumn;
            }
            
            public global::System.Data.DataColumn GetTotalCostsColumn() {
                return this.totalCostsColumn;
            }
            
            public global::System.Data.DataColumn GetNotesColumn() {
                return this.notesColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaInventoryChangesRow FindByInventoryChangeID(int inventoryChangeID) {
                return ((solvoliaInventoryChangesRow)(this.Rows.Find(new object[] {
                            inventoryChangeID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaInventoryChangesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaInventoryChangesRow NewInventoryChangesRow() {
                return ((solvoliaInventoryChangesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                InventoryChangesColumns cln = ((InventoryChangesColumns)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new InventoryChangesColumns();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.inventoryChangeIDColumn = base.Columns["InventoryChangeID"];
                this.changeDateColumn = base.Columns["ChangeDate"];
                this.changeTypeColumn = base.Columns["ChangeType"];
                this.productIDColumn = base.Columns[global::ResourceStrings.ResolveString(-1285336586)];
                this.orderIDColumn = base.Columns[global::ResourceStrings.ResolveString(-1285330263)];
                this.shippingItemsIDColumn = base.Columns["ShippingItemsID"];
                this.returnIDColumn = base.Columns["ReturnID"];
                this.returnItemsIDColumn = base.Columns[global::ResourceStrings.ResolveString(-1285388438)];
                this.warehouseNameIDColumn = base.Columns["WarehouseNameID"];
                this.quantityColumn = base.Columns[global::ResourceStrings.ResolveString(-1285308985)];
                this.productCostColumn = base.Columns["ProductCost"];
                this.productCostPerUnitColumn = base.Columns["ProductCostPerUnit"];
                this.totalCostsColumn = base.Columns["TotalCosts"];
                this.notesColumn = base.Columns[global::ResourceStrings.ResolveString(-1285351892)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.inventoryChangeIDColumn = new global::System.Data.DataColumn("InventoryChangeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.inventoryChangeIDColumn);
                this.changeDateColumn = new global::System.Data.DataColumn("ChangeDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.changeDateColumn);
                this.changeTypeColumn = new global::System.Data.DataColumn("ChangeType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.changeTypeColumn);
                this.productIDColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336586), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.productIDColumn);
                this.orderIDColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285330263), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.orderIDColumn);
                this.shippingItemsIDColumn = new global::System.Data.DataColumn("ShippingItemsID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.shippingItemsIDColumn);
                this.returnIDColumn = new global::System.Data.DataColumn("ReturnID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.returnIDColumn);
                this.returnItemsIDColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388438), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.returnItemsIDColumn);
                this.warehouseNameIDColumn = new global::System.Data.DataColumn("WarehouseNameID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.warehouseNameIDColumn);
                this.quantityColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285308985), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.quantityColumn);
                this.productCostColumn = new global::System.Data.DataColumn("ProductCost", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.productCostColumn);
                this.productCostPerUnitColumn = new global::System.Data.DataColumn("ProductCostPerUnit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.productCostPerUnitColumn);
                this.totalCostsColumn = new global::System.Data.DataColumn("TotalCosts", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.totalCostsColumn);
                this.notesColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285351892), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.notesColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.inventoryChangeIDColumn}, true));
                this.inventoryChangeIDColumn.AutoIncrement = true;
                this.inventoryChangeIDColumn.AllowDBNull = false;
                this.inventoryChangeIDColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaInventoryChangesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaInventoryChangesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.InventoryChangesRowChanged != null)) {
                    this.InventoryChangesRowChanged(this, new InventoryChangesRowChangeEventArgs(((solvoliaInventoryChangesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.InventoryChangesRowChanging != null)) {
                    this.InventoryChangesRowChanging(this, new InventoryChangesRowChangeEventArgs(((solvoliaInventoryChangesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.InventoryChangesRowDeleted != null)) {
                    this.InventoryChangesRowDeleted(this, new InventoryChangesRowChangeEventArgs(((solvoliaInventoryChangesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.InventoryChangesRowDeleting != null)) {
                    this.InventoryChangesRowDeleting(this, new InventoryChangesRowChangeEventArgs(((solvoliaInventoryChangesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaInventoryChangesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class InventoryChangesRowChangeEventArgs : global::System.EventArgs {
            
            private solvoliaInventoryChangesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InventoryChangesRowChangeEventArgs(solvoliaInventoryChangesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public solvoliaInventoryChangesRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class InventoryCostDetailColumns : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn detailIDColumn;
            
            private global::System.Data.DataColumn inventoryChangeIDColumn;
            
            private global::System.Data.DataColumn inventoryCostIDColumn;
            
            private global::System.Data.DataColumn costColumn;
            
            public event InventoryCostDetailRowChangeEventHandler InventoryCostDetailRowChanging;
            
            public event InventoryCostDetailRowChangeEventHandler InventoryCostDetailRowChanged;
            
            public event InventoryCostDetailRowChangeEventHandler InventoryCostDetailRowDeleting;
            
            public event InventoryCostDetailRowChangeEventHandler InventoryCostDetailRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InventoryCostDetailColumns() {
                this.TableName = global::ResourceStrings.ResolveString(-1285388591);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InventoryCostDetailColumns(global::System.Data.DataTable table) {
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
            protected InventoryCostDetailColumns(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn IdColumn() {
                return this.detailIDColumn;
            }
            
            public global::System.Data.DataColumn ProductIdColumn() {
                return this.inventoryChangeIDColumn;
            }
            
            public global::System.Data.DataColumn InventoryCostIdColumn() {
                return this.inventoryCostIDColumn;
            }
            
            public global::System.Data.DataColumn CostColumn() {
                return this.costColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaInventoryCostDetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaInventoryCostDetailRow NewInventoryCostDetailRow() {
                return ((solvoliaInventoryCostDetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                InventoryCostDetailColumns cln = ((InventoryCostDetailColumns)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new InventoryCostDetailColumns();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.detailIDColumn = base.Columns["DetailID"];
                this.inventoryChangeIDColumn = base.Columns["InventoryChangeID"];
                this.inventoryCostIDColumn = base.Columns["InventoryCostID"];
                this.costColumn = base.Columns["Cost"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.detailIDColumn = new global::System.Data.DataColumn("DetailID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.detailIDColumn);
                this.inventoryChangeIDColumn = new global::System.Data.DataColumn("InventoryChangeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.inventoryChangeIDColumn);
                this.inventoryCostIDColumn = new global::System.Data.DataColumn("InventoryCostID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.inventoryCostIDColumn);
                this.costColumn = new global::System.Data.DataColumn("Cost", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.costColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.detailIDColumn}, true));
                this.detailIDColumn.AutoIncrement = true;
                this.detailIDColumn.AllowDBNull = false;
                this.detailIDColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaInventoryCostDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaInventoryCostDetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.InventoryCostDetailRowChanged != null)) {
                    this.InventoryCostDetailRowChanged(this, new InventoryCostDetailRowChangeEvent(((solvoliaInventoryCostDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.InventoryCostDetailRowChanging != null)) {
                    this.InventoryCostDetailRowChanging(this, new InventoryCostDetailRowChangeEvent(((solvoliaInventoryCostDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.InventoryCostDetailRowDeleted != null)) {
                    this.InventoryCostDetailRowDeleted(this, new InventoryCostDetailRowChangeEvent(((solvoliaInventoryCostDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.InventoryCostDetailRowDeleting != null)) {
                    this.InventoryCostDetailRowDeleting(this, new InventoryCostDetailRowChangeEvent(((solvoliaInventoryCostDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaInventoryCostDetailRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class InventoryCostDetailRowChangeEvent : global::System.EventArgs {
            
            private solvoliaInventoryCostDetailRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InventoryCostDetailRowChangeEvent(solvoliaInventoryCostDetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public solvoliaInventoryCostDetailRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class InventoryCostsColumns : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn inventoryCostIDColumn;
            
            private global::System.Data.DataColumn descriptionColumn;
            
            private global::System.Data.DataColumn canDeleteColumn;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InventoryCostsColumns() {
                this.TableName = global::ResourceStrings.ResolveString(-1285388698);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InventoryCostsColumns(global::System.Data.DataTable table) {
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
            protected InventoryCostsColumns(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn GetInventoryCostIdColumn() {
                return this.inventoryCostIDColumn;
            }
            
            public global::System.Data.DataColumn GetDescriptionColumn() {
                return this.descriptionColumn;
            }
            
            public global::System.Data.DataColumn GetCanDeleteColumn() {
                return this.canDeleteColumn;
            }
            
            public solvoliaInventoryCostsRow GetRow(int index) {
                return ((solvoliaInventoryCostsRow)(this.Rows[index]));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaInventoryCostsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaInventoryCostsRow NewInventoryCostsRow() {
                return ((solvoliaInventoryCostsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                InventoryCostsColumns cln = ((InventoryCostsColumns)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new InventoryCostsColumns();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.inventoryCostIDColumn = base.Columns["InventoryCostID"];
                this.descriptionColumn = base.Columns[global::ResourceStrings.ResolveString(-1285314682)];
                this.canDeleteColumn = base.Columns[global::ResourceStrings.ResolveString(-1285388913)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.inventoryCostIDColumn = new global::System.Data.DataColumn("InventoryCostID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.inventoryCostIDColumn);
                this.descriptionColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285314682), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.descriptionColumn);
                this.canDeleteColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388913), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.canDeleteColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.inventoryCostIDColumn}, true));
                this.inventoryCostIDColumn.AutoIncrement = true;
                this.inventoryCostIDColumn.AllowDBNull = false;
                this.inventoryCostIDColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaInventoryCostsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaInventoryCostsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaInventoryCostsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class InvoiceItemsTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn invoiceItemsIDColumn;
            
            private global::System.Data.DataColumn invoiceIDColumn;
            
            private global::System.Data.DataColumn orderItemsIDColumn;
            
            private global::System.Data.DataColumn quantityColumn;
            
            private global::System.Data.DataColumn productGrossColumn;
            
            private global::System.Data.DataColumn productDiscountColumn;
            
            private global::System.Data.DataColumn productNetColumn;
            
            private global::System.Data.DataColumn rowPosColumn;
            
            public event InvoiceItemsRowChangeEventHandler InvoiceItemsRowChanging;
            
            public event InvoiceItemsRowChangeEventHandler InvoiceItemsRowChanged;
            
            public event InvoiceItemsRowChangeEventHandler InvoiceItemsRowDeleting;
            
            public event InvoiceItemsRowChangeEventHandler InvoiceItemsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceItemsTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285390269);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvoiceItemsTable(global::System.Data.DataTable table) {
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
            protected InvoiceItemsTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn KeyColumn() {
                return this.invoiceItemsIDColumn;
            }
            
            public global::System.Data.DataColumn IntColumn2() {
                return this.invoiceIDColumn;
            }
            
            public global::System.Data.DataColumn IntColumn3() {
                return this.orderItemsIDColumn;
            }
            
            public global::System.Data.DataColumn IntColumn4() {
                return this.quantityColumn;
            }
            
            public global::System.Data.DataColumn DoubleColumn5() {
                return this.productGrossColumn;
            }
            
            public global::System.Data.DataColumn DoubleColumn6() {
                return this.productDiscountColumn;
            }
            
            public global::System.Data.DataColumn DoubleColumn7() {
                return this.productNetColumn;
            }
            
            public global::System.Data.DataColumn IntColumn8() {
                return this.rowPosColumn;
            }
            
            public int RowCount() {
                return this.Rows.Count;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaInvoiceItemsRow FindByInvoiceItemsID(int invoiceItemsID) {
                return ((solvoliaInvoiceItemsRow)(this.Rows.Find(new object[] {
                            invoiceItemsID})));
            }
            
            public solvoliaInvoiceItemsRow GetRow(int index) {
                return ((solvoliaInvoiceItemsRow)(this.Rows[index]));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaInvoiceItemsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaInvoiceItemsRow NewInvoiceItemsRow() {
                return ((solvoliaInvoiceItemsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                InvoiceItemsTable cln = ((InvoiceItemsTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new InvoiceItemsTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.invoiceItemsIDColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390283)];
                this.invoiceIDColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390007)];
                this.orderItemsIDColumn = base.Columns[global::ResourceStrings.ResolveString(-1285341809)];
                this.quantityColumn = base.Columns[global::ResourceStrings.ResolveString(-1285308985)];
                this.productGrossColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390071)];
                this.productDiscountColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390082)];
                this.productNetColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390128)];
                this.rowPosColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390214)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.invoiceItemsIDColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390283), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.invoiceItemsIDColumn);
                this.invoiceIDColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390007), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.invoiceIDColumn);
                this.orderItemsIDColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285341809), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.orderItemsIDColumn);
                this.quantityColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285308985), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.quantityColumn);
                this.productGrossColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390071), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.productGrossColumn);
                this.productDiscountColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390082), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.productDiscountColumn);
                this.productNetColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390128), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.productNetColumn);
                this.rowPosColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390214), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.rowPosColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.invoiceItemsIDColumn}, true));
                this.invoiceItemsIDColumn.AutoIncrement = true;
                this.invoiceItemsIDColumn.AllowDBNull = false;
                this.invoiceItemsIDColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaInvoiceItemsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaInvoiceItemsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.InvoiceItemsRowChanged != null)) {
                    this.InvoiceItemsRowChanged(this, new InvoiceItemsRowChangeEvent(((solvoliaInvoiceItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.InvoiceItemsRowChanging != null)) {
                    this.InvoiceItemsRowChanging(this, new InvoiceItemsRowChangeEvent(((solvoliaInvoiceItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.InvoiceItemsRowDeleted != null)) {
                    this.InvoiceItemsRowDeleted(this, new InvoiceItemsRowChangeEvent(((solvoliaInvoiceItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.InvoiceItemsRowDeleting != null)) {
                    this.InvoiceItemsRowDeleting(this, new InvoiceItemsRowChangeEvent(((solvoliaInvoiceItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaInvoiceItemsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class InvoiceItemsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaInvoiceItemsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceItemsRowChangeEvent(solvoliaInvoiceItemsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public solvoliaInvoiceItemsRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class IsbnTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn iSBNColumn;
            
            private global::System.Data.DataColumn productIDColumn;
            
            public event IsbnRowChangeEventHandler IsbnRowChanging;
            
            public event IsbnRowChangeEventHandler IsbnRowChanged;
            
            public event IsbnRowChangeEventHandler IsbnRowDeleting;
            
            public event IsbnRowChangeEventHandler IsbnRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IsbnTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285390327);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IsbnTable(global::System.Data.DataTable table) {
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
            protected IsbnTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ISBNColumn() {
                return this.iSBNColumn;
            }
            
            public global::System.Data.DataColumn ProductIDColumn() {
                return this.productIDColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IsbnRow FindByISBN(string iSBN) {
                return ((IsbnRow)(this.Rows.Find(new object[] {
                            iSBN})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(IsbnRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IsbnRow NewIsbnRow() {
                return ((IsbnRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                IsbnTable cln = ((IsbnTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new IsbnTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.iSBNColumn = base.Columns["ISBN"];
                this.productIDColumn = base.Columns[global::ResourceStrings.ResolveString(-1285336586)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.iSBNColumn = new global::System.Data.DataColumn("ISBN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.iSBNColumn);
                this.productIDColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336586), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.productIDColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.iSBNColumn}, true));
                this.iSBNColumn.AllowDBNull = false;
                this.iSBNColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IsbnRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(IsbnRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.IsbnRowChanged != null)) {
                    this.IsbnRowChanged(this, new IsbnRowChangeEventArgs(((IsbnRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.IsbnRowChanging != null)) {
                    this.IsbnRowChanging(this, new IsbnRowChangeEventArgs(((IsbnRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.IsbnRowDeleted != null)) {
                    this.IsbnRowDeleted(this, new IsbnRowChangeEventArgs(((IsbnRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.IsbnRowDeleting != null)) {
                    this.IsbnRowDeleting(this, new IsbnRowChangeEventArgs(((IsbnRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(IsbnRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class LinkReportsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn linkIDColumn;
            
            private global::System.Data.DataColumn linkReportColumn;
            
            private global::System.Data.DataColumn emailColumn;
            
            public event LinkReportsRowChangeEventHandler LinkReportsRowChanging;
            
            public event LinkReportsRowChangeEventHandler LinkReportsRowChanged;
            
            public event LinkReportsRowChangeEventHandler LinkReportsRowDeleting;
            
            public event LinkReportsRowChangeEventHandler LinkReportsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LinkReportsDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285389485);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LinkReportsDataTable(global::System.Data.DataTable table) {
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
            protected LinkReportsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn LinkIDColumn {
                get {
                    return this.linkIDColumn;
                }
            }
            
            public global::System.Data.DataColumn LinkReportColumn {
                get {
                    return this.linkReportColumn;
                }
            }
            
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.emailColumn;
                }
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public solvoliaLinkReportsRow GetRow(int index) {
                return ((solvoliaLinkReportsRow)(this.Rows[index]));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaLinkReportsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaLinkReportsRow NewLinkReportsRow() {
                return ((solvoliaLinkReportsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                LinkReportsDataTable cln = ((LinkReportsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LinkReportsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.linkIDColumn = base.Columns["LinkID"];
                this.linkReportColumn = base.Columns["LinkReport"];
                this.emailColumn = base.Columns["Email"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.linkIDColumn = new global::System.Data.DataColumn("LinkID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.linkIDColumn);
                this.linkReportColumn = new global::System.Data.DataColumn("LinkReport", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.linkReportColumn);
                this.emailColumn = new global::System.Data.DataColumn("Email", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.emailColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.linkIDColumn}, true));
                this.linkIDColumn.AutoIncrement = true;
                this.linkIDColumn.AllowDBNull = false;
                this.linkIDColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaLinkReportsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaLinkReportsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LinkReportsRowChanged != null)) {
                    this.LinkReportsRowChanged(this, new LinkReportsRowChangeEvent(((solvoliaLinkReportsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LinkReportsRowChanging != null)) {
                    this.LinkReportsRowChanging(this, new LinkReportsRowChangeEvent(((solvoliaLinkReportsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LinkReportsRowDeleted != null)) {
                    this.LinkReportsRowDeleted(this, new LinkReportsRowChangeEvent(((solvoliaLinkReportsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LinkReportsRowDeleting != null)) {
                    this.LinkReportsRowDeleting(this, new LinkReportsRowChangeEvent(((solvoliaLinkReportsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaLinkReportsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class LocksDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn machineNameColumn;
            
            private global::System.Data.DataColumn lockTableColumn;
            
            private global::System.Data.DataColumn lockDateColumn;
            
            public event LocksRowChangeEventHandler LocksRowChanging;
            
            public event LocksRowChangeEventHandler LocksRowChanged;
            
            public event LocksRowChangeEventHandler LocksRowDeleting;
            
            public event LocksRowChangeEventHandler LocksRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocksDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285389545);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LocksDataTable(global::System.Data.DataTable table) {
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
            protected LocksDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn MachineNameColumn {
                get {
                    return this.machineNameColumn;
                }
            }
            
            public global::System.Data.DataColumn LockTableColumn {
                get {
                    return this.lockTableColumn;
                }
            }
            
            public global::System.Data.DataColumn LockDateColumn {
                get {
                    return this.lockDateColumn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaLocksRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaLocksRow NewLocksRow() {
                return ((solvoliaLocksRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                LocksDataTable cln = ((LocksDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LocksDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.machineNameColumn = base.Columns["MachineName"];
                this.lockTableColumn = base.Columns["LockTable"];
                this.lockDateColumn = base.Columns["LockDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.machineNameColumn = new global::System.Data.DataColumn("MachineName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.machineNameColumn);
                this.lockTableColumn = new global::System.Data.DataColumn("LockTable", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.lockTableColumn);
                this.lockDateColumn = new global::System.Data.DataColumn("LockDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.lockDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaLocksRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaLocksRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LocksRowChanged != null)) {
                    this.LocksRowChanged(this, new LocksRowChangeEvent(((solvoliaLocksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LocksRowChanging != null)) {
                    this.LocksRowChanging(this, new LocksRowChangeEvent(((solvoliaLocksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LocksRowDeleted != null)) {
                    this.LocksRowDeleted(this, new LocksRowChangeEvent(((solvoliaLocksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LocksRowDeleting != null)) {
                    this.LocksRowDeleting(this, new LocksRowChangeEvent(((solvoliaLocksRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaLocksRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class LocksRowChangeEvent : global::System.EventArgs {
            
            private solvoliaLocksRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocksRowChangeEvent(solvoliaLocksRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public solvoliaLocksRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class OrderItemsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn orderItemsIDColumn;
            
            private global::System.Data.DataColumn statusColumn;
            
            private global::System.Data.DataColumn sortIDColumn;
            
            private global::System.Data.DataColumn orderIDColumn;
            
            private global::System.Data.DataColumn productIDColumn;
            
            private global::System.Data.DataColumn authorIDColumn;
            
            private global::System.Data.DataColumn titleColumn;
            
            private global::System.Data.DataColumn retailPriceColumn;
            
            private global::System.Data.DataColumn productWeightColumn;
            
            private global::System.Data.DataColumn productNotesColumn;
            
            private global::System.Data.DataColumn quantityColumn;
            
            private global::System.Data.DataColumn discountColumn;
            
            private global::System.Data.DataColumn totalCostsColumn;
            
            private global::System.Data.DataColumn orderTypeIDColumn;
            
            private global::System.Data.DataColumn orderDateColumn;
            
            private global::System.Data.DataColumn notesColumn;
            
            private global::System.Data.DataColumn invoiceStatusColumn;
            
            private global::System.Data.DataColumn taxableColumn;
            
            private global::System.Data.DataColumn quantityInvoicedColumn;
            
            private global::System.Data.DataColumn quantityShippedColumn;
            
            private global::System.Data.DataColumn quantityReturnedColumn;
            
            private global::System.Data.DataColumn expiresColumn;
            
            private global::System.Data.DataColumn feeDescriptionColumn;
            
            private global::System.Data.DataColumn salesLocationColumn;
            
            public event OrderItemsRowChangeEventHandler OrderItemsRowChanging;
            
            public event OrderItemsRowChangeEventHandler OrderItemsRowChanged;
            
            public event OrderItemsRowChangeEventHandler OrderItemsRowDeleting;
            
            public event OrderItemsRowChangeEventHandler OrderItemsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderItemsDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285389617);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrderItemsDataTable(global::System.Data.DataTable table) {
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
            protected OrderItemsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn OrderItemsIDColumn {
                get {
                    return this.orderItemsIDColumn;
                }
            }
            
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.statusColumn;
                }
            }
            
            public global::System.Data.DataColumn SortIDColumn {
                get {
                    return this.sortIDColumn;
                }
            }
            
            public global::System.Data.DataColumn OrderIDColumn {
                get {
                    return this.orderIDColumn;
                }
            }
            
            public global::System.Data.DataColumn ProductIDColumn {
                get {
                    return this.productIDColumn;
                }
            }
            
            public global::System.Data.DataColumn AuthorIDColumn {
                get {
                    return this.authorIDColumn;
                }
            }
            
            public global::System.Data.DataColumn TitleColumn {
                get {
                    return this.titleColumn;
                }
            }
            
            public global::System.Data.DataColumn RetailPriceColumn {
                get {
                    return this.retailPriceColumn;
                }
            }
            
            public global::System.Data.DataColumn ProductWeightColumn {
                get {
                    return this.productWeightColumn;
                }
            }
            
            public global::System.Data.DataColumn ProductNotesColumn {
                get {
                    return this.productNotesColumn;
                }
            }
            
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.quantityColumn;
                }
            }
            
            public global::System.Data.DataColumn DiscountColumn {
                get {
                    return this.discountColumn;
                }
            }
            
            public global::System.Data.DataColumn TotalCostsColumn {
                get {
                    return this.totalCostsColumn;
                }
            }
            
            public global::System.Data.DataColumn OrderTypeIDColumn {
                get {
                    return this.orderTypeIDColumn;
                }
            }
            
            public global::System.Data.DataColumn OrderDateColumn {
                get {
                    return this.orderDateColumn;
                }
            }
            
            public global::System.Data.DataColumn NotesColumn {
                get {
                    return this.notesColumn;
                }
            }
            
            public global::System.Data.DataColumn InvoiceStatusColumn {
                get {
                    return this.invoiceStatusColumn;
                }
            }
            
            public global::System.Data.DataColumn TaxableColumn {
                get {
                    return this.taxableColumn;
                }
            }
            
            public global::System.Data.DataColumn QuantityInvoicedColumn {
                get {
                    return this.quantityInvoicedColumn;
                }
            }
            
            public global::System.Data.DataColumn QuantityShippedColumn {
                get {
                    return this.quantityShippedColumn;
                }
            }
            
            public global::System.Data.DataColumn QuantityReturnedColumn {
                get {
                    return this.quantityReturnedColumn;
                }
            }
            
            public global::System.Data.DataColumn ExpiresColumn {
                get {
                    return this.expiresColumn;
                }
            }
            
            public global::System.Data.DataColumn FeeDescriptionColumn {
                get {
                    return this.feeDescriptionColumn;
                }
            }
            
            public global::System.Data.DataColumn SalesLocationColumn {
                get {
                    return this.salesLocationColumn;
                }
            }
            
            public int GetRowCount() {
                return this.Rows.Count;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaOrderItemsRow FindByOrderItemsID(int orderItemsID) {
                return ((solvoliaOrderItemsRow)(this.Rows.Find(new object[] {
                            orderItemsID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaOrderItemsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaOrderItemsRow NewOrderItemsRow() {
                return ((solvoliaOrderItemsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                OrderItemsDataTable cln = ((OrderItemsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OrderItemsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.orderItemsIDColumn = base.Columns[global::ResourceStrings.ResolveString(-1285341809)];
                this.statusColumn = base.Columns[global::ResourceStrings.ResolveString(-1285352187)];
                this.sortIDColumn = base.Columns["SortID"];
                this.orderIDColumn = base.Columns[global::ResourceStrings.ResolveString(-1285330263)];
                this.productIDColumn = base.Columns[global::ResourceStrings.ResolveString(-1285336586)];
                this.authorIDColumn = base.Columns[global::ResourceStrings.ResolveString(-1285389650)];
                this.titleColumn = base.Columns["Title"];
                this.retailPriceColumn = base.Columns["RetailPrice"];
                this.productWeightColumn = base.Columns["ProductWeight"];
                this.productNotesColumn = base.Columns["ProductNotes"];
                this.quantityColumn = base.Columns[global::ResourceStrings.ResolveString(-1285308985)];
                this.discountColumn = base.Columns["Discount"];
                this.totalCostsColumn = base.Columns["TotalCosts"];
                this.orderTypeIDColumn = base.Columns["OrderTypeID"];
                this.orderDateColumn = base.Columns[global::ResourceStrings.ResolveString(-1285341750)];
                this.notesColumn = base.Columns[global::ResourceStrings.ResolveString(-1285351892)];
                this.invoiceStatusColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390023)];
                this.taxableColumn = base.Columns["Taxable"];
                this.quantityInvoicedColumn = base.Columns["QuantityInvoiced"];
                this.quantityShippedColumn = base.Columns["QuantityShipped"];
                this.quantityReturnedColumn = base.Columns["QuantityReturned"];
                this.expiresColumn = base.Columns["Expires"];
                this.feeDescriptionColumn = base.Columns["FeeDescription"];
                this.salesLocationColumn = base.Columns["SalesLocation"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.orderItemsIDColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285341809), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.orderItemsIDColumn);
                this.statusColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285352187), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.statusColumn);
                this.sortIDColumn = new global::System.Data.DataColumn("SortID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sortIDColumn);
                this.orderIDColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285330263), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.orderIDColumn);
                this.productIDColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336586), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.productIDColumn);
                this.authorIDColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285389650), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.authorIDColumn);
                this.titleColumn = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.titleColumn);
                this.retailPriceColumn = new global::System.Data.DataColumn("RetailPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.retailPriceColumn);
                this.productWeightColumn = new global::System.Data.DataColumn("ProductWeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.productWeightColumn);
                this.productNotesColumn = new global::System.Data.DataColumn("ProductNotes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.productNotesColumn);
                this.quantityColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285308985), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.quantityColumn);
                this.discountColumn = new global::System.Data.DataColumn("Discount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.discountColumn);
                this.totalCostsColumn = new global::System.Data.DataColumn("TotalCosts", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.totalCostsColumn);
                this.orderTypeIDColumn = new global::System.Data.DataColumn("OrderTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.orderTypeIDColumn);
                this.orderDateColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285341750), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.orderDateColumn);
                this.notesColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285351892), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.notesColumn);
                this.invoiceStatusColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390023), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.invoiceStatusColumn);
                this.taxableColumn = new global::System.Data.DataColumn("Taxable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.taxableColumn);
                this.quantityInvoicedColumn = new global::System.Data.DataColumn("QuantityInvoiced", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.quantityInvoicedColumn);
                this.quantityShippedColumn = new global::System.Data.DataColumn("QuantityShipped", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.quantityShippedColumn);
                this.quantityReturnedColumn = new global::System.Data.DataColumn("QuantityReturned", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.quantityReturnedColumn);
                this.expiresColumn = new global::System.Data.DataColumn("Expires", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.expiresColumn);
                this.feeDescriptionColumn = new global::System.Data.DataColumn("FeeDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.feeDescriptionColumn);
                this.salesLocationColumn = new global::System.Data.DataColumn("SalesLocation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.salesLocationColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.orderItemsIDColumn}, true));
                this.orderItemsIDColumn.AutoIncrement = true;
                this.orderItemsIDColumn.AllowDBNull = false;
                this.orderItemsIDColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaOrderItemsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaOrderItemsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.OrderItemsRowChanged != null)) {
                    this.OrderItemsRowChanged(this, new OrderItemsRowChangeEvent(((solvoliaOrderItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.OrderItemsRowChanging != null)) {
                    this.OrderItemsRowChanging(this, new OrderItemsRowChangeEvent(((solvoliaOrderItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.OrderItemsRowDeleted != null)) {
                    this.OrderItemsRowDeleted(this, new OrderItemsRowChangeEvent(((solvoliaOrderItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.OrderItemsRowDeleting != null)) {
                    this.OrderItemsRowDeleting(this, new OrderItemsRowChangeEvent(((solvoliaOrderItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaOrderItemsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class OrderTypeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn orderTypeIDColumn;
            
            private global::System.Data.DataColumn orderTypeColumn;
            
            public event OrderTypeRowChangeEventHandler OrderTypeRowChanging;
            
            public event OrderTypeRowChangeEventHandler OrderTypeRowChanged;
            
            public event OrderTypeRowChangeEventHandler OrderTypeRowDeleting;
            
            public event OrderTypeRowChangeEventHandler OrderTypeRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderTypeDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285386792);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrderTypeDataTable(global::System.Data.DataTable table) {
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
            protected OrderTypeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn GetOrderTypeIdColumn() {
                return this.orderTypeIDColumn;
            }
            
            public global::System.Data.DataColumn GetDescriptionColumn() {
                return this.orderTypeColumn;
            }
            
            public solvoliaOrderTypeRow GetRow(int index) {
                return ((solvoliaOrderTypeRow)(this.Rows[index]));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaOrderTypeRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaOrderTypeRow NewOrderTypeRow() {
                return ((solvoliaOrderTypeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                OrderTypeDataTable cln = ((OrderTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OrderTypeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.orderTypeIDColumn = base.Columns["OrderTypeID"];
                this.orderTypeColumn = base.Columns[global::ResourceStrings.ResolveString(-1285386803)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.orderTypeIDColumn = new global::System.Data.DataColumn("OrderTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.orderTypeIDColumn);
                this.orderTypeColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386803), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.orderTypeColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.orderTypeIDColumn}, true));
                this.orderTypeIDColumn.AutoIncrement = true;
                this.orderTypeIDColumn.AllowDBNull = false;
                this.orderTypeIDColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaOrderTypeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaOrderTypeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.OrderTypeRowChanged != null)) {
                    this.OrderTypeRowChanged(this, new OrderTypeRowChangeEvent(((solvoliaOrderTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.OrderTypeRowChanging != null)) {
                    this.OrderTypeRowChanging(this, new OrderTypeRowChangeEvent(((solvoliaOrderTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.OrderTypeRowDeleted != null)) {
                    this.OrderTypeRowDeleted(this, new OrderTypeRowChangeEvent(((solvoliaOrderTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.OrderTypeRowDeleting != null)) {
                    this.OrderTypeRowDeleting(this, new OrderTypeRowChangeEvent(((solvoliaOrderTypeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaOrderTypeRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class OrderTypeRowChangeEvent : global::System.EventArgs {
            
            private solvoliaOrderTypeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderTypeRowChangeEvent(solvoliaOrderTypeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public solvoliaOrderTypeRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ONIXCodeTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn codeListNumberColumn;
            
            private global::System.Data.DataColumn codeValueColumn;
            
            private global::System.Data.DataColumn codeDescriptionColumn;
            
            private global::System.Data.DataColumn codeNotesColumn;
            
            private global::System.Data.DataColumn issueNumberColumn;
            
            public event OnixCodeRowChangeEventHandler ONIXCodeRowChanging;
            
            public event OnixCodeRowChangeEventHandler ONIXCodeRowChanged;
            
            public event OnixCodeRowChangeEventHandler ONIXCodeRowDeleting;
            
            public event OnixCodeRowChangeEventHandler ONIXCodeRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ONIXCodeTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285385872);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ONIXCodeTable(global::System.Data.DataTable table) {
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
            protected ONIXCodeTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn GetSortOrderColumn() {
                return this.codeListNumberColumn;
            }
            
            public global::System.Data.DataColumn GetCodeColumn() {
                return this.codeValueColumn;
            }
            
            public global::System.Data.DataColumn GetDescriptionColumn() {
                return this.codeDescriptionColumn;
            }
            
            public global::System.Data.DataColumn GetNotesColumn() {
                return this.codeNotesColumn;
            }
            
            public global::System.Data.DataColumn GetIdColumn() {
                return this.issueNumberColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(ONIX_CodeRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ONIX_CodeRow NewONIXCodeRow() {
                return ((ONIX_CodeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ONIXCodeTable cln = ((ONIXCodeTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ONIXCodeTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.codeListNumberColumn = base.Columns["CodeListNumber"];
                this.codeValueColumn = base.Columns["CodeValue"];
                this.codeDescriptionColumn = base.Columns["CodeDescription"];
                this.codeNotesColumn = base.Columns["CodeNotes"];
                this.issueNumberColumn = base.Columns["IssueNumber"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.codeListNumberColumn = new global::System.Data.DataColumn("CodeListNumber", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codeListNumberColumn);
                this.codeValueColumn = new global::System.Data.DataColumn("CodeValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codeValueColumn);
                this.codeDescriptionColumn = new global::System.Data.DataColumn("CodeDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codeDescriptionColumn);
                this.codeNotesColumn = new global::System.Data.DataColumn("CodeNotes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codeNotesColumn);
                this.issueNumberColumn = new global::System.Data.DataColumn("IssueNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.issueNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ONIX_CodeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ONIX_CodeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ONIXCodeRowChanged != null)) {
                    this.ONIXCodeRowChanged(this, new OnixCodeRowChangeEvent(((ONIX_CodeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ONIXCodeRowChanging != null)) {
                    this.ONIXCodeRowChanging(this, new OnixCodeRowChangeEvent(((ONIX_CodeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ONIXCodeRowDeleted != null)) {
                    this.ONIXCodeRowDeleted(this, new OnixCodeRowChangeEvent(((ONIX_CodeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ONIXCodeRowDeleting != null)) {
                    this.ONIXCodeRowDeleting(this, new OnixCodeRowChangeEvent(((ONIX_CodeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(ONIX_CodeRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class OnixCodeRowChangeEvent : global::System.EventArgs {
            
            private ONIX_CodeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OnixCodeRowChangeEvent(ONIX_CodeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ONIX_CodeRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ContactsTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn contactIDColumn;
            
            private global::System.Data.DataColumn nameColumn;
            
            private global::System.Data.DataColumn customerNumberColumn;
            
            private global::System.Data.DataColumn billingNameColumn;
            
            private global::System.Data.DataColumn billingPhoneColumn;
            
            private global::System.Data.DataColumn billingEmailColumn;
            
            private global::System.Data.DataColumn billingStreetColumn;
            
            private global::System.Data.DataColumn billingCityColumn;
            
            private global::System.Data.DataColumn billingStateColumn;
            
            private global::System.Data.DataColumn billingZipColumn;
            
            private global::System.Data.DataColumn billingCountryColumn;
            
            private global::System.Data.DataColumn shipToDifferentColumn;
            
            private global::System.Data.DataColumn shippingNameColumn;
            
            private global::System.Data.DataColumn shippingPhoneColumn;
            
            private global::System.Data.DataColumn shippingEmailColumn;
            
            private global::System.Data.DataColumn shippingStreetColumn;
            
            private global::System.Data.DataColumn shippingCityColumn;
            
            private global::System.Data.DataColumn shippingStateColumn;
            
            private global::System.Data.DataColumn shippingZipColumn;
            
            private global::System.Data.DataColumn shippingCountryColumn;
            
            private global::System.Data.DataColumn imageIDColumn;
            
            private global::System.Data.DataColumn sicCodeColumn;
            
            private global::System.Data.DataColumn sANColumn;
            
            private global::System.Data.DataColumn taxAreaIDColumn;
            
            private global::System.Data.DataColumn customerDiscountColumn;
            
            private global::System.Data.DataColumn notesColumn;
            
            private global::System.Data.DataColumn royaltiesDueColumn;
            
            private global::System.Data.DataColumn payPalIDColumn;
            
            private global::System.Data.DataColumn holdPaymentsColumn;
            
            private global::System.Data.DataColumn royaltyPayThresholdColumn;
            
            private global::System.Data.DataColumn salesChannelIDColumn;
            
            private global::System.Data.DataColumn taxIDNumColumn;
            
            private global::System.Data.DataColumn defaultPaymentTermsColumn;
            
            private global::System.Data.DataColumn publisherContactIDColumn;
            
            public event ContactsRowChangeEventHandler ContactsRowChanging;
            
            public event ContactsRowChangeEventHandler ContactsRowChanged;
            
            public event ContactsRowChangeEventHandler ContactsRowDeleting;
            
            public event ContactsRowChangeEventHandler ContactsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ContactsTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285385967);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ContactsTable(global::System.Data.DataTable table) {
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
            protected ContactsTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn IdColumn() {
                return this.contactIDColumn;
            }
            
            public global::System.Data.DataColumn TextColumn1() {
                return this.nameColumn;
            }
            
            public global::System.Data.DataColumn TextColumn2() {
                return this.customerNumberColumn;
            }
            
            public global::System.Data.DataColumn TextColumn3() {
                return this.billingNameColumn;
            }
            
            public global::System.Data.DataColumn TextColumn4() {
                return this.billingPhoneColumn;
            }
            
            public global::System.Data.DataColumn TextColumn5() {
                return this.billingEmailColumn;
            }
            
            public global::System.Data.DataColumn TextColumn6() {
                return this.billingStreetColumn;
            }
            
            public global::System.Data.DataColumn TextColumn7() {
                return this.billingCityColumn;
            }
            
            public global::System.Data.DataColumn TextColumn8() {
                return this.billingStateColumn;
            }
            
            public global::System.Data.DataColumn TextColumn9() {
                return this.billingZipColumn;
            }
            
            public global::System.Data.DataColumn TextColumn10() {
                return this.billingCountryColumn;
            }
            
            public global::System.Data.DataColumn TextColumn11() {
                return this.shipToDifferentColumn;
            }
            
            public global::System.Data.DataColumn TextColumn12() {
                return this.shippingNameColumn;
            }
            
            public global::System.Data.DataColumn TextColumn13() {
                return this.shippingPhoneColumn;
            }
            
            public global::System.Data.DataColumn TextColumn14() {
                return this.shippingEmailColumn;
            }
            
            public global::System.Data.DataColumn TextColumn15() {
                return this.shippingStreetColumn;
            }
            
            public global::System.Data.DataColumn TextColumn16() {
                return this.shippingCityColumn;
            }
            
            public global::System.Data.DataColumn TextColumn17() {
                return this.shippingStateColumn;
            }
            
            public global::System.Data.DataColumn TextColumn18() {
                return this.shippingZipColumn;
            }
            
            public global::System.Data.DataColumn TextColumn19() {
                return this.shippingCountryColumn;
            }
            
            public global::System.Data.DataColumn ImageRowIdColumn() {
                return this.imageIDColumn;
            }
            
            public global::System.Data.DataColumn TextColumn20() {
                return this.sicCodeColumn;
            }
            
            public global::System.Data.DataColumn TextColumn21() {
                return this.sANColumn;
            }
            
            public global::System.Data.DataColumn TaxAreaRowIdColumn() {
                return this.taxAreaIDColumn;
            }
            
            public global::System.Data.DataColumn DoubleColumn1() {
                return this.customerDiscountColumn;
            }
            
            public global::System.Data.DataColumn TextColumn22() {
                return this.notesColumn;
            }
            
            public global::System.Data.DataColumn DoubleColumn2() {
                return this.royaltiesDueColumn;
            }
            
            public global::System.Data.DataColumn IntColumn1() {
                return this.payPalIDColumn;
            }
            
            public global::System.Data.DataColumn BoolColumn1() {
                return this.holdPaymentsColumn;
            }
            
            public global::System.Data.DataColumn DoubleColumn3() {
                return this.royaltyPayThresholdColumn;
            }
            
            public global::System.Data.DataColumn IntColumn2() {
                return this.salesChannelIDColumn;
            }
            
            public global::System.Data.DataColumn TextColumn23() {
                return this.taxIDNumColumn;
            }
            
            public global::System.Data.DataColumn IntColumn3() {
                return this.defaultPaymentTermsColumn;
            }
            
            public global::System.Data.DataColumn IntColumn4() {
                return this.publisherContactIDColumn;
            }
            
            public int RowCount() {
                return this.Rows.Count;
            }
            
            public solvoliaContactsRow GetContactsRow(int index) {
                return ((solvoliaContactsRow)(this.Rows[index]));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaContactsRow FindByContactsId(int contactID) {
                return ((solvoliaContactsRow)(this.Rows.Find(new object[] {
                            contactID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaContactsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaContactsRow NewContactsRow() {
                return ((solvoliaContactsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ContactsTable cln = ((ContactsTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ContactsTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.contactIDColumn = base.Columns[global::ResourceStrings.ResolveString(-1285336602)];
                this.nameColumn = base.Columns["Name"];
                this.customerNumberColumn = base.Columns[global::ResourceStrings.ResolveString(-1285335137)];
                this.billingNameColumn = base.Columns[global::ResourceStrings.ResolveString(-1285385977)];
                this.billingPhoneColumn = base.Columns[global::ResourceStrings.ResolveString(-1285385995)];
                this.billingEmailColumn = base.Columns[global::ResourceStrings.ResolveString(-1285386006)];
                this.billingStreetColumn = base.Columns[global::ResourceStrings.ResolveString(-1285386017)];
                this.billingCityColumn = base.Columns[global::ResourceStrings.ResolveString(-1285386061)];
                this.billingStateColumn = base.Columns[global::ResourceStrings.ResolveString(-1285386079)];
                this.billingZipColumn = base.Columns[global::ResourceStrings.ResolveString(-1285386090)];
                this.billingCountryColumn = base.Columns[global::ResourceStrings.ResolveString(-1285386107)];
                this.shipToDifferentColumn = base.Columns[global::ResourceStrings.ResolveString(-1285386120)];
                this.shippingNameColumn = base.Columns[global::ResourceStrings.ResolveString(-1285386158)];
                this.shippingPhoneColumn = base.Columns[global::ResourceStrings.ResolveString(-1285386169)];
                this.shippingEmailColumn = base.Columns[global::ResourceStrings.ResolveString(-1285386181)];
                this.shippingStreetColumn = base.Columns[global::ResourceStrings.ResolveString(-1285386193)];
                this.shippingCityColumn = base.Columns[global::ResourceStrings.ResolveString(-1285386238)];
                this.shippingStateColumn = base.Columns[global::ResourceStrings.ResolveString(-1285385225)];
                this.shippingZipColumn = base.Columns[global::ResourceStrings.ResolveString(-1285385237)];
                this.shippingCountryColumn = base.Columns[global::ResourceStrings.ResolveString(-1285385255)];
                this.imageIDColumn = base.Columns["ImageID"];
                this.sicCodeColumn = base.Columns["SicCode"];
                this.sANColumn = base.Columns["SAN"];
                this.taxAreaIDColumn = base.Columns[global::ResourceStrings.ResolveString(-1285384494)];
                this.customerDiscountColumn = base.Columns["CustomerDiscount"];
                this.notesColumn = base.Columns[global::ResourceStrings.ResolveString(-1285351892)];
                this.royaltiesDueColumn = base.Columns["RoyaltiesDue"];
                this.payPalIDColumn = base.Columns["PayPalID"];
                this.holdPaymentsColumn = base.Columns["HoldPayments"];
                this.royaltyPayThresholdColumn = base.Columns["RoyaltyPayThreshold"];
                this.salesChannelIDColumn = base.Columns[global::ResourceStrings.ResolveString(-1285384850)];
                this.taxIDNumColumn = base.Columns["TaxIDNum"];
                this.defaultPaymentTermsColumn = base.Columns["DefaultPaymentTerms"];
                this.publisherContactIDColumn = base.Columns["PublisherContactID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.contactIDColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336602), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.contactIDColumn);
                this.nameColumn = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nameColumn);
                this.customerNumberColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285335137), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.customerNumberColumn);
                this.billingNameColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285385977), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.billingNameColumn);
                this.billingPhoneColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285385995), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.billingPhoneColumn);
                this.billingEmailColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386006), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.billingEmailColumn);
                this.billingStreetColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386017), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.billingStreetColumn);
                this.billingCityColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386061), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.billingCityColumn);
                this.billingStateColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386079), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.billingStateColumn);
                this.billingZipColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386090), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.billingZipColumn);
                this.billingCountryColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386107), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.billingCountryColumn);
                this.shipToDifferentColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386120), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.shipToDifferentColumn);
                this.shippingNameColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386158), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.shippingNameColumn);
                this.shippingPhoneColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386169), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.shippingPhoneColumn);
                this.shippingEmailColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386181), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.shippingEmailColumn);
                this.shippingStreetColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386193), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.shippingStreetColumn);
                this.shippingCityColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386238), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.shippingCityColumn);
                this.shippingStateColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285385225), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.shippingStateColumn);
                this.shippingZipColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285385237), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.shippingZipColumn);
                this.shippingCountryColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285385255), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.shippingCountryColumn);
                this.imageIDColumn = new global::System.Data.DataColumn("ImageID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.imageIDColumn);
                this.sicCodeColumn = new global::System.Data.DataColumn("SicCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sicCodeColumn);
                this.sANColumn = new global::System.Data.DataColumn("SAN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sANColumn);
                this.taxAreaIDColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384494), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.taxAreaIDColumn);
                this.customerDiscountColumn = new global::System.Data.DataColumn("CustomerDiscount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.customerDiscountColumn);
                this.notesColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285351892), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.notesColumn);
                this.royaltiesDueColumn = new global::System.Data.DataColumn("RoyaltiesDue", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.royaltiesDueColumn);
                this.payPalIDColumn = new global::System.Data.DataColumn("PayPalID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.payPalIDColumn);
                this.holdPaymentsColumn = new global::System.Data.DataColumn("HoldPayments", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.holdPaymentsColumn);
                this.royaltyPayThresholdColumn = new global::System.Data.DataColumn("RoyaltyPayThreshold", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.royaltyPayThresholdColumn);
                this.salesChannelIDColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285384850), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.salesChannelIDColumn);
                this.taxIDNumColumn = new global::System.Data.DataColumn("TaxIDNum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.taxIDNumColumn);
                this.defaultPaymentTermsColumn = new global::System.Data.DataColumn("DefaultPaymentTerms", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.defaultPaymentTermsColumn);
                this.publisherContactIDColumn = new global::System.Data.DataColumn("PublisherContactID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.publisherContactIDColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.contactIDColumn}, true));
                this.contactIDColumn.AutoIncrement = true;
                this.contactIDColumn.AllowDBNull = false;
                this.contactIDColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaContactsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaContactsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ContactsRowChanged != null)) {
                    this.ContactsRowChanged(this, new ContactsRowChangeEvent(((solvoliaContactsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ContactsRowChanging != null)) {
                    this.ContactsRowChanging(this, new ContactsRowChangeEvent(((solvoliaContactsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ContactsRowDeleted != null)) {
                    this.ContactsRowDeleted(this, new ContactsRowChangeEvent(((solvoliaContactsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ContactsRowDeleting != null)) {
                    this.ContactsRowDeleting(this, new ContactsRowChangeEvent(((solvoliaContactsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaContactsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ContactsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaContactsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ContactsRowChangeEvent(solvoliaContactsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public solvoliaContactsRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
    }
}
