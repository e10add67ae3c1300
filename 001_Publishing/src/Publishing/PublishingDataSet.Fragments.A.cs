namespace Publishing {
    
    
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        
        public sealed partial class ContactAddressesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaContactAddressesRow NewContactAddressesRow() {
                return ((solvoliaContactAddressesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ContactAddressesDataTable cln = ((ContactAddressesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ContactAddressesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.addressIdColumn = base.Columns["AddressID"];
                this.contactIdColumn = base.Columns["ContactNameID"];
                this.line1Column = base.Columns["Name"];
                this.line2Column = base.Columns["Street"];
                this.cityColumn = base.Columns["City"];
                this.regionColumn = base.Columns["State"];
                this.postalCodeColumn = base.Columns["Zip"];
                this.countryColumn = base.Columns["Country"];
                this.phoneColumn = base.Columns[global::ResourceStrings.ResolveString(-1285316170)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.addressIdColumn = new global::System.Data.DataColumn("AddressID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.addressIdColumn);
                this.contactIdColumn = new global::System.Data.DataColumn("ContactNameID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.contactIdColumn);
                this.line1Column = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.line1Column);
                this.line2Column = new global::System.Data.DataColumn("Street", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.line2Column);
                this.cityColumn = new global::System.Data.DataColumn("City", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.cityColumn);
                this.regionColumn = new global::System.Data.DataColumn("State", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.regionColumn);
                this.postalCodeColumn = new global::System.Data.DataColumn("Zip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.postalCodeColumn);
                this.countryColumn = new global::System.Data.DataColumn("Country", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.countryColumn);
                this.phoneColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285316170), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.phoneColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.addressIdColumn}, true));
                this.addressIdColumn.AutoIncrement = true;
                this.addressIdColumn.AllowDBNull = false;
                this.addressIdColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaContactAddressesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaContactAddressesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.contactAddressesRowChangedHandlers != null)) {
                    this.contactAddressesRowChangedHandlers(this, new ContactAddressesRowChangeEvent(((solvoliaContactAddressesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.contactAddressesRowChangingHandlers != null)) {
                    this.contactAddressesRowChangingHandlers(this, new ContactAddressesRowChangeEvent(((solvoliaContactAddressesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.contactAddressesRowDeletedHandlers != null)) {
                    this.contactAddressesRowDeletedHandlers(this, new ContactAddressesRowChangeEvent(((solvoliaContactAddressesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.contactAddressesRowDeletingHandlers != null)) {
                    this.contactAddressesRowDeletingHandlers(this, new ContactAddressesRowChangeEvent(((solvoliaContactAddressesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaContactAddressesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        public sealed partial class ContactPhonesEmailsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ContactPhonesEmailsDataTable(global::System.Data.DataTable table) {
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
            protected ContactPhonesEmailsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn GetPhonesAndEmailsIDColumn() {
                return this.idColumn;
            }
            
            public global::System.Data.DataColumn GetContactNameIDColumn() {
                return this.contactIdColumn;
            }
            
            public global::System.Data.DataColumn GetDescriptionColumn() {
                return this.nameColumn;
            }
            
            public global::System.Data.DataColumn GetPhoneColumn() {
                return this.kindColumn;
            }
            
            public global::System.Data.DataColumn GetEmailColumn() {
                return this.valueColumn;
            }
            
            public global::System.Data.DataColumn GetSortOrderColumn() {
                return this.sortOrderColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaContactPhonesEmailsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaContactPhonesEmailsRow NewContactPhonesEmailsRow() {
                return ((solvoliaContactPhonesEmailsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ContactPhonesEmailsDataTable cln = ((ContactPhonesEmailsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ContactPhonesEmailsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.idColumn = base.Columns["PhonesAndEmailsID"];
                this.contactIdColumn = base.Columns["ContactNameID"];
                this.nameColumn = base.Columns[global::ResourceStrings.ResolveString(-1285314682)];
                this.kindColumn = base.Columns["Phone"];
                this.valueColumn = base.Columns["Email"];
                this.sortOrderColumn = base.Columns[global::ResourceStrings.ResolveString(-1285316170)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.idColumn = new global::System.Data.DataColumn("PhonesAndEmailsID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.idColumn);
                this.contactIdColumn = new global::System.Data.DataColumn("ContactNameID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.contactIdColumn);
                this.nameColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285314682), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nameColumn);
                this.kindColumn = new global::System.Data.DataColumn("Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.kindColumn);
                this.valueColumn = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.valueColumn);
                this.sortOrderColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285316170), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sortOrderColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.idColumn}, true));
                this.idColumn.AutoIncrement = true;
                this.idColumn.AllowDBNull = false;
                this.idColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaContactPhonesEmailsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaContactPhonesEmailsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.changedHandler != null)) {
                    this.changedHandler(this, new ContactPhonesEmailsRowChangeEvent(((solvoliaContactPhonesEmailsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.changingHandler != null)) {
                    this.changingHandler(this, new ContactPhonesEmailsRowChangeEvent(((solvoliaContactPhonesEmailsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.deletedHandler != null)) {
                    this.deletedHandler(this, new ContactPhonesEmailsRowChangeEvent(((solvoliaContactPhonesEmailsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.deletingHandler != null)) {
                    this.deletingHandler(this, new ContactPhonesEmailsRowChangeEvent(((solvoliaContactPhonesEmailsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaContactPhonesEmailsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        public sealed partial class ImagesColumns : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn imageIDColumn;
            
            private global::System.Data.DataColumn fileNameColumn;
            
            private global::System.Data.DataColumn solvoliaImageColumn;
            
            private global::System.Data.DataColumn heightColumn;
            
            private global::System.Data.DataColumn widthColumn;
            
            private event ImagesRowChangeEventHandler ImagesRowChanging;
            
            private event ImagesRowChangeEventHandler ImagesRowChanged;
            
            private event ImagesRowChangeEventHandler ImagesRowDeleting;
            
            private event ImagesRowChangeEventHandler ImagesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ImagesColumns() {
                this.TableName = global::ResourceStrings.ResolveString(-1285389262);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ImagesColumns(global::System.Data.DataTable table) {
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
            protected ImagesColumns(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn GetImageIdColumn() {
                return this.imageIDColumn;
            }
            
            public global::System.Data.DataColumn GetFileNameColumn() {
                return this.fileNameColumn;
            }
            
            public global::System.Data.DataColumn GetImageColumn() {
                return this.solvoliaImageColumn;
            }
            
            public global::System.Data.DataColumn GetHeightColumn() {
                return this.heightColumn;
            }
            
            public global::System.Data.DataColumn GetWidthColumn() {
                return this.widthColumn;
            }
            
            public solvoliaImagesRow GetRow(int index) {
                return ((solvoliaImagesRow)(this.Rows[index]));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaImagesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaImagesRow NewImagesRow() {
                return ((solvoliaImagesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ImagesColumns cln = ((ImagesColumns)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ImagesColumns();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.imageIDColumn = base.Columns["ImageID"];
                this.fileNameColumn = base.Columns["FileName"];
                this.solvoliaImageColumn = base.Columns["solvoliaImage"];
                this.heightColumn = base.Columns["height"];
                this.widthColumn = base.Columns["width"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.imageIDColumn = new global::System.Data.DataColumn("ImageID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.imageIDColumn);
                this.fileNameColumn = new global::System.Data.DataColumn("FileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fileNameColumn);
                this.solvoliaImageColumn = new global::System.Data.DataColumn("solvoliaImage", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.solvoliaImageColumn);
                this.heightColumn = new global::System.Data.DataColumn("height", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.heightColumn);
                this.widthColumn = new global::System.Data.DataColumn("width", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.widthColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.imageIDColumn}, true));
                this.imageIDColumn.AutoIncrement = true;
                this.imageIDColumn.AllowDBNull = false;
                this.imageIDColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaImagesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaImagesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ImagesRowChanged != null)) {
                    this.ImagesRowChanged(this, new ImagesRowChangeEvent(((solvoliaImagesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ImagesRowChanging != null)) {
                    this.ImagesRowChanging(this, new ImagesRowChangeEvent(((solvoliaImagesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ImagesRowDeleted != null)) {
                    this.ImagesRowDeleted(this, new ImagesRowChangeEvent(((solvoliaImagesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ImagesRowDeleting != null)) {
                    this.ImagesRowDeleting(this, new ImagesRowChangeEvent(((solvoliaImagesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaImagesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        public sealed partial class MechanicalRoyaltiesTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn rateIDColumn;
            
            private global::System.Data.DataColumn startDateColumn;
            
            private global::System.Data.DataColumn endDateColumn;
            
            private global::System.Data.DataColumn perMinuteRateColumn;
            
            private global::System.Data.DataColumn minimumAmtColumn;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MechanicalRoyaltiesTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285385753);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MechanicalRoyaltiesTable(global::System.Data.DataTable table) {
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
            protected MechanicalRoyaltiesTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn RateIDColumn() {
                return this.rateIDColumn;
            }
            
            public global::System.Data.DataColumn StartDateColumn() {
                return this.startDateColumn;
            }
            
            public global::System.Data.DataColumn EndDateColumn() {
                return this.endDateColumn;
            }
            
            public global::System.Data.DataColumn PerMinuteRateColumn() {
                return this.perMinuteRateColumn;
            }
            
            public global::System.Data.DataColumn MinimumAmtColumn() {
                return this.minimumAmtColumn;
            }
            
            public MechanicalRoyaltiesRow GetRow(int index) {
                return ((MechanicalRoyaltiesRow)(this.Rows[index]));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(MechanicalRoyaltiesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MechanicalRoyaltiesRow NewMechanicalRoyaltiesRow() {
                return ((MechanicalRoyaltiesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                MechanicalRoyaltiesTable cln = ((MechanicalRoyaltiesTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MechanicalRoyaltiesTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.rateIDColumn = base.Columns["RateID"];
                this.startDateColumn = base.Columns[global::ResourceStrings.ResolveString(-1285388788)];
                this.endDateColumn = base.Columns[global::ResourceStrings.ResolveString(-1285389828)];
                this.perMinuteRateColumn = base.Columns["PerMinuteRate"];
                this.minimumAmtColumn = base.Columns["MinimumAmt"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.rateIDColumn = new global::System.Data.DataColumn("RateID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.rateIDColumn);
                this.startDateColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285388788), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.startDateColumn);
                this.endDateColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285389828), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.endDateColumn);
                this.perMinuteRateColumn = new global::System.Data.DataColumn("PerMinuteRate", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.perMinuteRateColumn);
                this.minimumAmtColumn = new global::System.Data.DataColumn("MinimumAmt", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.minimumAmtColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.rateIDColumn}, true));
                this.rateIDColumn.AutoIncrement = true;
                this.rateIDColumn.AllowDBNull = false;
                this.rateIDColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MechanicalRoyaltiesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MechanicalRoyaltiesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(MechanicalRoyaltiesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        public sealed partial class ONIXCodeListTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn codeListNumberColumn;
            
            private global::System.Data.DataColumn codeListDescriptionColumn;
            
            private global::System.Data.DataColumn issueNumberColumn;
            
            private event ONIX_CodeListRowChangeEventHandler ONIX_CodeListRowChanging;
            
            private event ONIX_CodeListRowChangeEventHandler ONIX_CodeListRowChanged;
            
            private event ONIX_CodeListRowChangeEventHandler ONIX_CodeListRowDeleting;
            
            private event ONIX_CodeListRowChangeEventHandler ONIX_CodeListRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ONIXCodeListTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285326734);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ONIXCodeListTable(global::System.Data.DataTable table) {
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
            protected ONIXCodeListTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn CodeColumn() {
                return this.codeListNumberColumn;
            }
            
            public global::System.Data.DataColumn ValueColumn() {
                return this.codeListDescriptionColumn;
            }
            
            public global::System.Data.DataColumn TextColumn() {
                return this.issueNumberColumn;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(ONIX_CodeListRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ONIX_CodeListRow NewONIXCodeListRow() {
                return ((ONIX_CodeListRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ONIXCodeListTable cln = ((ONIXCodeListTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ONIXCodeListTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.codeListNumberColumn = base.Columns["CodeListNumber"];
                this.codeListDescriptionColumn = base.Columns["CodeListDescription"];
                this.issueNumberColumn = base.Columns["IssueNumber"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.codeListNumberColumn = new global::System.Data.DataColumn("CodeListNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codeListNumberColumn);
                this.codeListDescriptionColumn = new global::System.Data.DataColumn("CodeListDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.codeListDescriptionColumn);
                this.issueNumberColumn = new global::System.Data.DataColumn("IssueNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.issueNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ONIX_CodeListRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ONIX_CodeListRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ONIX_CodeListRowChanged != null)) {
                    this.ONIX_CodeListRowChanged(this, new ONIX_CodeListRowChangeEvent(((ONIX_CodeListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ONIX_CodeListRowChanging != null)) {
                    this.ONIX_CodeListRowChanging(this, new ONIX_CodeListRowChangeEvent(((ONIX_CodeListRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ONIX_CodeListRowDeleted != null)) {
                    this.ONIX_CodeListRowDeleted(this, new ONIX_CodeListRowChangeEvent(((ONIX_CodeListRow)(e.Row)), e.Action));
                }
            }
            
        }
        
        public sealed partial class LinkParametersTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaLinkParametersRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaLinkParametersRow NewLinkParametersRow() {
                return ((solvoliaLinkParametersRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                LinkParametersTable cln = ((LinkParametersTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LinkParametersTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.parameterColumn1 = base.Columns["ParameterID"];
                this.parameterColumn2 = base.Columns["LinkID"];
                this.parameterColumn3 = base.Columns["ParameterName"];
                this.parameterColumn4 = base.Columns["ParameterValue"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.parameterColumn1 = new global::System.Data.DataColumn("ParameterID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.parameterColumn1);
                this.parameterColumn2 = new global::System.Data.DataColumn("LinkID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.parameterColumn2);
                this.parameterColumn3 = new global::System.Data.DataColumn("ParameterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.parameterColumn3);
                this.parameterColumn4 = new global::System.Data.DataColumn("ParameterValue", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.parameterColumn4);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.parameterColumn1}, true));
                this.parameterColumn1.AutoIncrement = true;
                this.parameterColumn1.AllowDBNull = false;
                this.parameterColumn1.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaLinkParametersRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaLinkParametersRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.linkRowChangedHandler1 != null)) {
                    this.linkRowChangedHandler1(this, new LinkParametersRowChangeEvent(((solvoliaLinkParametersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.linkRowChangingHandler != null)) {
                    this.linkRowChangingHandler(this, new LinkParametersRowChangeEvent(((solvoliaLinkParametersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.linkRowDeletedHandler != null)) {
                    this.linkRowDeletedHandler(this, new LinkParametersRowChangeEvent(((solvoliaLinkParametersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.linkRowDeletingHandler != null)) {
                    this.linkRowDeletingHandler(this, new LinkParametersRowChangeEvent(((solvoliaLinkParametersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaLinkParametersRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
