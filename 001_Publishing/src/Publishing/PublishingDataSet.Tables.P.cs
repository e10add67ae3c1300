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
        public sealed class PayPalDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnppID;
            
            private global::System.Data.DataColumn columnppEmail;
            
            private global::System.Data.DataColumn columnppPassword;
            
            private global::System.Data.DataColumn columnppSignature;
            
            private global::System.Data.DataColumn columnppCurrency;
            
            public event PayPalRowChangeEventHandler RowChanging;
            
            public event PayPalRowChangeEventHandler RowChanged;
            
            public event PayPalRowChangeEventHandler RowDeleting;
            
            public event PayPalRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PayPalDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285386520);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PayPalDataTable(global::System.Data.DataTable table) {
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
            protected PayPalDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ppIDColumn {
                get {
                    return this.columnppID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ppEmailColumn {
                get {
                    return this.columnppEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ppPasswordColumn {
                get {
                    return this.columnppPassword;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ppSignatureColumn {
                get {
                    return this.columnppSignature;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ppCurrencyColumn {
                get {
                    return this.columnppCurrency;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddrentaNiaRow(rentaNiaRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PayPalDataTable cln = ((PayPalDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PayPalDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnppID = base.Columns["ppID"];
                this.columnppEmail = base.Columns["ppEmail"];
                this.columnppPassword = base.Columns["ppPassword"];
                this.columnppSignature = base.Columns["ppSignature"];
                this.columnppCurrency = base.Columns["ppCurrency"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnppID = new global::System.Data.DataColumn("ppID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnppID);
                this.columnppEmail = new global::System.Data.DataColumn("ppEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnppEmail);
                this.columnppPassword = new global::System.Data.DataColumn("ppPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnppPassword);
                this.columnppSignature = new global::System.Data.DataColumn("ppSignature", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnppSignature);
                this.columnppCurrency = new global::System.Data.DataColumn("ppCurrency", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnppCurrency);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnppID}, true));
                this.columnppID.AutoIncrement = true;
                this.columnppID.AllowDBNull = false;
                this.columnppID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rentaNiaRow NewrentaNiaRow() {
                return ((rentaNiaRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new rentaNiaRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(rentaNiaRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new PayPalRowChangeEvent(((rentaNiaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new PayPalRowChangeEvent(((rentaNiaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new PayPalRowChangeEvent(((rentaNiaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new PayPalRowChangeEvent(((rentaNiaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoverentaNiaRow(rentaNiaRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rentaNiaRow this[int index] {
                get {
                    return ((rentaNiaRow)(this.Rows[index]));
                }
            }
        }

        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class PayPalRowChangeEvent : global::System.EventArgs {
            
            private rentaNiaRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PayPalRowChangeEvent(rentaNiaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public rentaNiaRow Row() {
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
        public sealed class PayableDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnPayableDetailID;
            
            private global::System.Data.DataColumn columnPayableID;
            
            private global::System.Data.DataColumn columnPayableDate;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnAccountID;
            
            private global::System.Data.DataColumn columnAmount;
            
            public event PayableDetailRowChangeEventHandler RowChanging;
            
            public event PayableDetailRowChangeEventHandler RowChanged;
            
            public event PayableDetailRowChangeEventHandler RowDeleting;
            
            public event PayableDetailRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PayableDetailDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285386855);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PayableDetailDataTable(global::System.Data.DataTable table) {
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
            protected PayableDetailDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetPayableDetailIdColumn() {
                return this.columnPayableDetailID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetPayableIdColumn() {
                return this.columnPayableID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetPayableDateColumn() {
                return this.columnPayableDate;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetDescriptionColumn() {
                return this.columnDescription;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetAccountIdColumn() {
                return this.columnAccountID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetAmountColumn() {
                return this.columnAmount;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPayableDetailRow(solvoliaPayableDetailRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PayableDetailDataTable cln = ((PayableDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PayableDetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPayableDetailID = base.Columns[global::ResourceStrings.ResolveString(-1285386894)];
                this.columnPayableID = base.Columns[global::ResourceStrings.ResolveString(-1285386908)];
                this.columnPayableDate = base.Columns[global::ResourceStrings.ResolveString(-1285386924)];
                this.columnDescription = base.Columns[global::ResourceStrings.ResolveString(-1285314682)];
                this.columnAccountID = base.Columns[global::ResourceStrings.ResolveString(-1285326665)];
                this.columnAmount = base.Columns[global::ResourceStrings.ResolveString(-1285350985)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPayableDetailID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386894), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayableDetailID);
                this.columnPayableID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386908), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayableID);
                this.columnPayableDate = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386924), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayableDate);
                this.columnDescription = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285314682), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnAccountID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285326665), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccountID);
                this.columnAmount = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285350985), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnPayableDetailID}, true));
                this.columnPayableDetailID.AutoIncrement = true;
                this.columnPayableDetailID.AllowDBNull = false;
                this.columnPayableDetailID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPayableDetailRow NewPayableDetailRow() {
                return ((solvoliaPayableDetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaPayableDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaPayableDetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new PayableDetailRowChangeEvent(((solvoliaPayableDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new PayableDetailRowChangeEvent(((solvoliaPayableDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new PayableDetailRowChangeEvent(((solvoliaPayableDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new PayableDetailRowChangeEvent(((solvoliaPayableDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePayableDetailRow(solvoliaPayableDetailRow row) {
                this.Rows.Remove(row);
            }
        }

        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class PayableDetailRowChangeEvent : global::System.EventArgs {
            
            private solvoliaPayableDetailRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PayableDetailRowChangeEvent(solvoliaPayableDetailRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPayableDetailRow Row() {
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
        public sealed class PayablePaymentsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnPayablePaymentsID;
            
            private global::System.Data.DataColumn columnPayableID;
            
            private global::System.Data.DataColumn columnPaymentDate;
            
            private global::System.Data.DataColumn columnPaymentType;
            
            private global::System.Data.DataColumn columnCheckNumber;
            
            private global::System.Data.DataColumn columnAmount;
            
            public event PayablePaymentsRowChangeEventHandler RowChanging;
            
            public event PayablePaymentsRowChangeEventHandler RowChanged;
            
            public event PayablePaymentsRowChangeEventHandler RowDeleting;
            
            public event PayablePaymentsRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PayablePaymentsDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285386966);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PayablePaymentsDataTable(global::System.Data.DataTable table) {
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
            protected PayablePaymentsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetPayablePaymentsIdColumn() {
                return this.columnPayablePaymentsID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetPayableIdColumn() {
                return this.columnPayableID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetPaymentDateColumn() {
                return this.columnPaymentDate;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetPaymentTypeColumn() {
                return this.columnPaymentType;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetCheckNumberColumn() {
                return this.columnCheckNumber;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetAmountColumn() {
                return this.columnAmount;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPayablePaymentsRow(solvoliaPayablePaymentsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PayablePaymentsDataTable cln = ((PayablePaymentsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PayablePaymentsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPayablePaymentsID = base.Columns["PayablePaymentsID"];
                this.columnPayableID = base.Columns[global::ResourceStrings.ResolveString(-1285386908)];
                this.columnPaymentDate = base.Columns[global::ResourceStrings.ResolveString(-1285387015)];
                this.columnPaymentType = base.Columns["PaymentType"];
                this.columnCheckNumber = base.Columns["CheckNumber"];
                this.columnAmount = base.Columns[global::ResourceStrings.ResolveString(-1285350985)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPayablePaymentsID = new global::System.Data.DataColumn("PayablePaymentsID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayablePaymentsID);
                this.columnPayableID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386908), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayableID);
                this.columnPaymentDate = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387015), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaymentDate);
                this.columnPaymentType = new global::System.Data.DataColumn("PaymentType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaymentType);
                this.columnCheckNumber = new global::System.Data.DataColumn("CheckNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckNumber);
                this.columnAmount = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285350985), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnPayablePaymentsID}, true));
                this.columnPayablePaymentsID.AutoIncrement = true;
                this.columnPayablePaymentsID.AllowDBNull = false;
                this.columnPayablePaymentsID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPayablePaymentsRow NewPayablePaymentsRow() {
                return ((solvoliaPayablePaymentsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaPayablePaymentsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaPayablePaymentsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new PayablePaymentsRowChangeEvent(((solvoliaPayablePaymentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new PayablePaymentsRowChangeEvent(((solvoliaPayablePaymentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new PayablePaymentsRowChangeEvent(((solvoliaPayablePaymentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new PayablePaymentsRowChangeEvent(((solvoliaPayablePaymentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePayablePaymentsRow(solvoliaPayablePaymentsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class PayablesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnPayableID;
            
            private global::System.Data.DataColumn columnPayeeID;
            
            private global::System.Data.DataColumn columnBalance;
            
            public event PayablesRowChangeEventHandler RowChanging;
            
            public event PayablesRowChangeEventHandler RowChanged;
            
            public event PayablesRowChangeEventHandler RowDeleting;
            
            public event PayablesRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PayablesDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285387119);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PayablesDataTable(global::System.Data.DataTable table) {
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
            protected PayablesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetPayableIdColumn() {
                return this.columnPayableID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetPayeeIdColumn() {
                return this.columnPayeeID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetBalanceColumn() {
                return this.columnBalance;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPayablesRow(solvoliaPayablesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PayablesDataTable cln = ((PayablesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PayablesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPayableID = base.Columns[global::ResourceStrings.ResolveString(-1285386908)];
                this.columnPayeeID = base.Columns["PayeeID"];
                this.columnBalance = base.Columns["Balance"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPayableID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285386908), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayableID);
                this.columnPayeeID = new global::System.Data.DataColumn("PayeeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayeeID);
                this.columnBalance = new global::System.Data.DataColumn("Balance", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBalance);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnPayableID}, true));
                this.columnPayableID.AutoIncrement = true;
                this.columnPayableID.AllowDBNull = false;
                this.columnPayableID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPayablesRow NewPayablesRow() {
                return ((solvoliaPayablesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaPayablesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaPayablesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new PayablesRowChangeEventArgs(((solvoliaPayablesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new PayablesRowChangeEventArgs(((solvoliaPayablesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new PayablesRowChangeEventArgs(((solvoliaPayablesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new PayablesRowChangeEventArgs(((solvoliaPayablesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePayablesRow(solvoliaPayablesRow row) {
                this.Rows.Remove(row);
            }
        }

        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class PayablesRowChangeEventArgs : global::System.EventArgs {
            
            private solvoliaPayablesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PayablesRowChangeEventArgs(solvoliaPayablesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPayablesRow Row() {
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
        public sealed class PaymentTypesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnPaymentTypeID;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnCanDelete;
            
            private global::System.Data.DataColumn columnCCFixedAmount;
            
            private global::System.Data.DataColumn columnCCPercent;
            
            public event PaymentTypesRowChangeEventHandler RowChanging;
            
            public event PaymentTypesRowChangeEventHandler RowChanged;
            
            public event PaymentTypesRowChangeEventHandler RowDeleting;
            
            public event PaymentTypesRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaymentTypesDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285386447);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PaymentTypesDataTable(global::System.Data.DataTable table) {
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
            protected PaymentTypesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PaymentTypeIDColumn {
                get {
                    return this.columnPaymentTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CanDeleteColumn {
                get {
                    return this.columnCanDelete;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CCFixedAmountColumn {
                get {
                    return this.columnCCFixedAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CCPercentColumn {
                get {
                    return this.columnCCPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPaymentTypesRow(solvoliaPaymentTypesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPaymentTypesRow FindByPaymentTypeID(int paymentTypeID) {
                return ((solvoliaPaymentTypesRow)(this.Rows.Find(new object[] {
                            paymentTypeID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PaymentTypesDataTable cln = ((PaymentTypesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PaymentTypesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPaymentTypeID = base.Columns[global::ResourceStrings.ResolveString(-1285387185)];
                this.columnDescription = base.Columns[global::ResourceStrings.ResolveString(-1285314682)];
                this.columnType = base.Columns["Type"];
                this.columnCanDelete = base.Columns["CanDelete"];
                this.columnCCFixedAmount = base.Columns["CCFixedAmount"];
                this.columnCCPercent = base.Columns["CCPercent"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPaymentTypeID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387185), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaymentTypeID);
                this.columnDescription = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285314682), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnCanDelete = new global::System.Data.DataColumn("CanDelete", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanDelete);
                this.columnCCFixedAmount = new global::System.Data.DataColumn("CCFixedAmount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCFixedAmount);
                this.columnCCPercent = new global::System.Data.DataColumn("CCPercent", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCCPercent);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnPaymentTypeID}, true));
                this.columnPaymentTypeID.AutoIncrement = true;
                this.columnPaymentTypeID.AllowDBNull = false;
                this.columnPaymentTypeID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPaymentTypesRow NewPaymentTypesRow() {
                return ((solvoliaPaymentTypesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaPaymentTypesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaPaymentTypesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new PaymentTypesRowChangeEventArgs(((solvoliaPaymentTypesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new PaymentTypesRowChangeEventArgs(((solvoliaPaymentTypesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new PaymentTypesRowChangeEventArgs(((solvoliaPaymentTypesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new PaymentTypesRowChangeEventArgs(((solvoliaPaymentTypesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePaymentTypesRow(solvoliaPaymentTypesRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPaymentTypesRow this[int index] {
                get {
                    return ((solvoliaPaymentTypesRow)(this.Rows[index]));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ProductCodesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnProductCodeID;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnCanDelete;
            
            public event ProductCodesRowChangeEventHandler RowChanging;
            
            public event ProductCodesRowChangeEventHandler RowChanged;
            
            public event ProductCodesRowChangeEventHandler RowDeleting;
            
            public event ProductCodesRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductCodesDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285386654);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductCodesDataTable(global::System.Data.DataTable table) {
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
            protected ProductCodesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductCodeIDColumn {
                get {
                    return this.columnProductCodeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CanDeleteColumn {
                get {
                    return this.columnCanDelete;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProductCodesRow(solvoliaProductCodesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProductCodesDataTable cln = ((ProductCodesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProductCodesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProductCodeID = base.Columns["ProductCodeID"];
                this.columnDescription = base.Columns[global::ResourceStrings.ResolveString(-1285314682)];
                this.columnCanDelete = base.Columns["CanDelete"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProductCodeID = new global::System.Data.DataColumn("ProductCodeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductCodeID);
                this.columnDescription = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285314682), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnCanDelete = new global::System.Data.DataColumn("CanDelete", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanDelete);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnProductCodeID}, true));
                this.columnProductCodeID.AutoIncrement = true;
                this.columnProductCodeID.AllowDBNull = false;
                this.columnProductCodeID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductCodesRow NewProductCodesRow() {
                return ((solvoliaProductCodesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaProductCodesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaProductCodesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new ProductCodesRowChangeEvent(((solvoliaProductCodesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new ProductCodesRowChangeEvent(((solvoliaProductCodesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new ProductCodesRowChangeEvent(((solvoliaProductCodesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new ProductCodesRowChangeEvent(((solvoliaProductCodesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveProductCodesRow(solvoliaProductCodesRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductCodesRow this[int index] {
                get {
                    return ((solvoliaProductCodesRow)(this.Rows[index]));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ProductComponentsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnProductID;
            
            private global::System.Data.DataColumn columnComponentID;
            
            public event ProductComponentsRowChangeEventHandler RowChanging;
            
            public event ProductComponentsRowChangeEventHandler RowChanged;
            
            public event ProductComponentsRowChangeEventHandler RowDeleting;
            
            public event ProductComponentsRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductComponentsDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285387798);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductComponentsDataTable(global::System.Data.DataTable table) {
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
            protected ProductComponentsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductIDColumn {
                get {
                    return this.columnProductID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ComponentIDColumn {
                get {
                    return this.columnComponentID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProductComponentsRow(solvoliaProductComponentsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProductComponentsDataTable cln = ((ProductComponentsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProductComponentsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns[global::ResourceStrings.ResolveString(-1285305198)];
                this.columnProductID = base.Columns[global::ResourceStrings.ResolveString(-1285336586)];
                this.columnComponentID = base.Columns[global::ResourceStrings.ResolveString(-1285387833)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285305198), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnProductID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336586), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductID);
                this.columnComponentID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387833), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComponentID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AllowDBNull = false;
                this.columnID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductComponentsRow NewProductComponentsRow() {
                return ((solvoliaProductComponentsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaProductComponentsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaProductComponentsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new ProductComponentsRowChangeEvent(((solvoliaProductComponentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new ProductComponentsRowChangeEvent(((solvoliaProductComponentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new ProductComponentsRowChangeEvent(((solvoliaProductComponentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new ProductComponentsRowChangeEvent(((solvoliaProductComponentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveProductComponentsRow(solvoliaProductComponentsRow row) {
                this.Rows.Remove(row);
            }
        }

        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ProductComponentsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaProductComponentsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductComponentsRowChangeEvent(solvoliaProductComponentsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductComponentsRow Row() {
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
        public sealed class ProductContactDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnProductContactID;
            
            private global::System.Data.DataColumn columnProductID;
            
            private global::System.Data.DataColumn columnContactID;
            
            private global::System.Data.DataColumn columnONIXRoleCode;
            
            public event ProductContactRowChangeEventHandler RowChanging;
            
            public event ProductContactRowChangeEventHandler RowChanged;
            
            public event ProductContactRowChangeEventHandler RowDeleting;
            
            public event ProductContactRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductContactDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285387879);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductContactDataTable(global::System.Data.DataTable table) {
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
            protected ProductContactDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductContactIDColumn {
                get {
                    return this.columnProductContactID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductIDColumn {
                get {
                    return this.columnProductID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContactIDColumn {
                get {
                    return this.columnContactID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ONIXRoleCodeColumn {
                get {
                    return this.columnONIXRoleCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddProductContactRow(solvoliaProductContactRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProductContactDataTable cln = ((ProductContactDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProductContactDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProductContactID = base.Columns["ProductContactID"];
                this.columnProductID = base.Columns[global::ResourceStrings.ResolveString(-1285336586)];
                this.columnContactID = base.Columns[global::ResourceStrings.ResolveString(-1285336602)];
                this.columnONIXRoleCode = base.Columns["ONIXRoleCode"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProductContactID = new global::System.Data.DataColumn("ProductContactID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductContactID);
                this.columnProductID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336586), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductID);
                this.columnContactID = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336602), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactID);
                this.columnONIXRoleCode = new global::System.Data.DataColumn("ONIXRoleCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnONIXRoleCode);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnProductContactID}, true));
                this.columnProductContactID.AutoIncrement = true;
                this.columnProductContactID.AllowDBNull = false;
                this.columnProductContactID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductContactRow NewProductContactRow() {
                return ((solvoliaProductContactRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaProductContactRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaProductContactRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new ProductContactRowChangeEvent(((solvoliaProductContactRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new ProductContactRowChangeEvent(((solvoliaProductContactRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new ProductContactRowChangeEvent(((solvoliaProductContactRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new ProductContactRowChangeEvent(((solvoliaProductContactRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveProductContactRow(solvoliaProductContactRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductContactRow this[int index] {
                get {
                    return ((solvoliaProductContactRow)(this.Rows[index]));
                }
            }
        }
        
        public sealed partial class PaymentTermsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PaymentTermsDataTable cln = ((PaymentTermsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PaymentTermsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.idColumn = base.Columns[global::ResourceStrings.ResolveString(-1285390035)];
                this.nameColumn = base.Columns[global::ResourceStrings.ResolveString(-1285314682)];
                this.countColumn = base.Columns["TermLength"];
                this.discountColumn = base.Columns["CanDelete"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.idColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285390035), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.idColumn);
                this.nameColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285314682), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.nameColumn);
                this.countColumn = new global::System.Data.DataColumn("TermLength", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.countColumn);
                this.discountColumn = new global::System.Data.DataColumn("CanDelete", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.discountColumn);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.idColumn}, true));
                this.idColumn.AutoIncrement = true;
                this.idColumn.AllowDBNull = false;
                this.idColumn.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPaymentTermsRow NewPaymentTermsRow() {
                return ((solvoliaPaymentTermsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaPaymentTermsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaPaymentTermsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.paymentTermsRowChanged != null)) {
                    this.paymentTermsRowChanged(this, new PaymentTermsRowChangeEvent(((solvoliaPaymentTermsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.paymentTermsRowChanging != null)) {
                    this.paymentTermsRowChanging(this, new PaymentTermsRowChangeEvent(((solvoliaPaymentTermsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.paymentTermsRowDeleted != null)) {
                    this.paymentTermsRowDeleted(this, new PaymentTermsRowChangeEvent(((solvoliaPaymentTermsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.paymentTermsRowDeleting != null)) {
                    this.paymentTermsRowDeleting(this, new PaymentTermsRowChangeEvent(((solvoliaPaymentTermsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPaymentTermsRow FindByTermsID(int termsID) {
                return ((solvoliaPaymentTermsRow)(this.Rows.Find(new object[] {
                            termsID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void EnsureLoaded() {
                if ((this.Rows.Count == 0)) {
                    global::Publishing.clsConnection.LoadTable(this);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPaymentTermsRow this[int index] {
                get {
                    return ((solvoliaPaymentTermsRow)(this.Rows[index]));
                }
            }
        }
        
        public sealed partial class ProductTypesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnProductTypeID;
            
            private global::System.Data.DataColumn columnDescription;
            
            public event ProductTypesRowChangeEventHandler RowChanging;
            
            public event ProductTypesRowChangeEventHandler RowChanged;
            
            public event ProductTypesRowChangeEventHandler RowDeleting;
            
            public event ProductTypesRowChangeEventHandler RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductTypesDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285387970);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductTypesDataTable(global::System.Data.DataTable table) {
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
            protected ProductTypesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetIdColumn() {
                return this.columnProductTypeID;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GetNameColumn() {
                return this.columnDescription;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ProductTypesDataTable cln = ((ProductTypesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProductTypesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProductTypeID = base.Columns["ProductTypeID"];
                this.columnDescription = base.Columns[global::ResourceStrings.ResolveString(-1285314682)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProductTypeID = new global::System.Data.DataColumn("ProductTypeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductTypeID);
                this.columnDescription = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285314682), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.columnProductTypeID}, true));
                this.columnProductTypeID.AutoIncrement = true;
                this.columnProductTypeID.AllowDBNull = false;
                this.columnProductTypeID.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductTypesRow NewProductTypesRow() {
                return ((solvoliaProductTypesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaProductTypesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(solvoliaProductTypesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RowChanged != null)) {
                    this.RowChanged(this, new ProductTypesRowChangeEvent(((solvoliaProductTypesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RowChanging != null)) {
                    this.RowChanging(this, new ProductTypesRowChangeEvent(((solvoliaProductTypesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RowDeleted != null)) {
                    this.RowDeleted(this, new ProductTypesRowChangeEvent(((solvoliaProductTypesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RowDeleting != null)) {
                    this.RowDeleting(this, new ProductTypesRowChangeEvent(((solvoliaProductTypesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductTypesRow FindByProductTypeID(int productTypeID) {
                return ((solvoliaProductTypesRow)(this.Rows.Find(new object[] {
                            productTypeID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductTypesRow this[int index] {
                get {
                    return ((solvoliaProductTypesRow)(this.Rows[index]));
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class PaymentRowChangeEvent : global::System.EventArgs {
            
            private solvoliaPaymentRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PaymentRowChangeEvent(solvoliaPaymentRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPaymentRow Row() {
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
        public sealed class ProductCodeValuesRowChangeEvent : global::System.EventArgs {
            
            private solvoliaProductCodeValuesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductCodeValuesRowChangeEvent(solvoliaProductCodeValuesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductCodeValuesRow Row() {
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
        public sealed class PublisherInfoRowChangeEvent : global::System.EventArgs {
            
            private solvoliaPublisherInfoRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublisherInfoRowChangeEvent(solvoliaPublisherInfoRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPublisherInfoRow Row() {
                return this.eventRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action() {
                return this.eventAction;
            }
        }
    }
}
