/*
 * Defines typed DataTable classes nested in PublishingDataSet for royalty payments, accounts and
 * accrued royalties, plus EventArgs classes that pair a typed row with its DataRowAction. The
 * payments and accounts tables build their columns once, in a fixed order, with typed columns, an
 * auto-incrementing int id marked as primary key, and length limits on some string columns. Their
 * column fields must be looked up again by name whenever a table is cloned or deserialized. Rows
 * are created through NewRowFromBuilder as each table's own row class, so positional lookup, key
 * lookup and the event relays can cast them. Handlers registered through the synchronized
 * Add/Remove methods form delegate chains, which run after the base DataTable raises its own
 * event. GetTypedTableSchema describes a table for XML schema export and adds the dataset schema
 * to the caller's set unless an identical copy is already there.
 */
namespace Publishing {
    
    
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        
        public sealed partial class PaymentsTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Position 0 is the first entry in the Rows collection. An index below zero, or at or
            /// past Rows.Count, makes the Rows indexer throw rather than return null, so callers
            /// must check the range themselves.
            /// </summary>
            public solvoliaRoyaltyPaymentsRow GetRowAt(int index) {
                return ((solvoliaRoyaltyPaymentsRow)(this.Rows[index]));
            }
            
            /// <summary>
            /// Synchronized locks on this table instance for the whole call. Without the lock, two
            /// threads subscribing at once could both read the old chain and one subscription would
            /// be lost.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChanging(RoyaltyPaymentsRowChangeEventHandler handler) {
                // Delegate.Combine with a null current chain returns the new handler itself, so
                // the first subscription needs no special case.
                this.rowChangingHandler = ((RoyaltyPaymentsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChanging(RoyaltyPaymentsRowChangeEventHandler handler) {
                // Delegate.Remove drops the last matching occurrence of the handler. When that was
                // the only handler, the field becomes null, which is what makes OnRowChanging skip
                // its relay. Removing a handler that was never added leaves the chain unchanged.
                this.rowChangingHandler = ((RoyaltyPaymentsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChanged(RoyaltyPaymentsRowChangeEventHandler handler) {
                // This chain is separate from the changing chain. A handler added here runs from
                // OnRowChanged, after the change has been applied to the row.
                this.rowChangedHandler = ((RoyaltyPaymentsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChanged(RoyaltyPaymentsRowChangeEventHandler handler) {
                this.rowChangedHandler = ((RoyaltyPaymentsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeleting(RoyaltyPaymentsRowChangeEventHandler handler) {
                // Deleting handlers run from OnRowDeleting before the row is deleted, so they can
                // still read its current values.
                this.rowDeletingHandler = ((RoyaltyPaymentsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeleting(RoyaltyPaymentsRowChangeEventHandler handler) {
                this.rowDeletingHandler = ((RoyaltyPaymentsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeleted(RoyaltyPaymentsRowChangeEventHandler handler) {
                // Deleted handlers run from OnRowDeleted once the row has already been deleted, so
                // its current values may no longer be readable there.
                this.rowDeletedHandler = ((RoyaltyPaymentsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeleted(RoyaltyPaymentsRowChangeEventHandler handler) {
                this.rowDeletedHandler = ((RoyaltyPaymentsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, handler)));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaRoyaltyPaymentsRow row) {
                // Use this for a row obtained from NewRoyaltyPaymentsRow. Rows.Add throws if the
                // row already belongs to a table, or if its id duplicates one already present
                // under the primary-key constraint.
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and adds a row in one call. The nine parameters map by position onto the
            /// second through tenth columns created in CreateColumns, so their order and types
            /// (int, int, DateTime, int, double, int, string, int, bool) must track that column
            /// order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaRoyaltyPaymentsRow AddRoyaltyPayment(int secondValue, int thirdValue, System.DateTime fourthValue, int fifthValue, double sixthValue, int seventhValue, string eighthValue, int ninthValue, bool tenthValue) {
                global::Publishing.PublishingDataSet.solvoliaRoyaltyPaymentsRow rowdbkRoyaltyPaymentsRow = ((global::Publishing.PublishingDataSet.solvoliaRoyaltyPaymentsRow)(this.NewRow()));
                // The leading null fills the id slot. Because idColumn is AutoIncrement, the row
                // keeps its generated key instead of taking a value from the caller.
                object[] columnValuesArray = new object[] {
                        null,
                        secondValue,
                        thirdValue,
                        fourthValue,
                        fifthValue,
                        sixthValue,
                        seventhValue,
                        eighthValue,
                        ninthValue,
                        tenthValue};
                // ItemArray assigns the values positionally. A value that cannot be converted to
                // its column's type makes this assignment throw, before the row is added.
                rowdbkRoyaltyPaymentsRow.ItemArray = columnValuesArray;
                // Adding raises the changing and changed notifications with action Add and applies
                // the primary-key check. If it throws, the new row stays detached and is not
                // returned.
                this.Rows.Add(rowdbkRoyaltyPaymentsRow);
                // The returned row already carries its generated id. In a fresh table, with the
                // default seed 0 and step 1 left unchanged by CreateColumns, the first call yields
                // id 0 and the second yields id 1.
                return rowdbkRoyaltyPaymentsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaRoyaltyPaymentsRow FindByPaymentId(int paymentId) {
                // Rows.Find searches by the table's primary key, which the UniqueConstraint in
                // CreateColumns sets up. An id with no matching row returns null, and the cast
                // passes the null through, so callers must test the result.
                return ((solvoliaRoyaltyPaymentsRow)(this.Rows.Find(new object[] {
                            paymentId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                // Enumerates the Rows collection directly. Items come back typed as object and
                // must be cast to solvoliaRoyaltyPaymentsRow by the caller.
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone creates the copy through CreateInstance and gives it this table's
                // schema but no rows. The cast succeeds only because CreateInstance returns a
                // PaymentsTable.
                global::Publishing.PublishingDataSet.PaymentsTable cln = ((global::Publishing.PublishingDataSet.PaymentsTable)(base.Clone()));
                // The copy's column fields must refer to the columns in its own Columns
                // collection. BindColumns looks them up by name; without this call, the copy's
                // accessors would not match its columns.
                cln.BindColumns();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Lets base-class operations such as Clone produce a PaymentsTable rather than a
                // plain DataTable.
                return new PaymentsTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void BindColumns() {
                // Each field is looked up by the name ResourceStrings.ResolveString returns for
                // the same key CreateColumns uses, so the keys in the two methods must stay
                // identical. A name not found in Columns leaves the field null, because the string
                // indexer returns null.
                this.idColumn = base.Columns[global::ResourceStrings.ResolveString(-1285341955)];
                this.secondColumn = base.Columns[global::ResourceStrings.ResolveString(-1285389650)];
                this.thirdColumn = base.Columns[global::ResourceStrings.ResolveString(-1285336586)];
                this.fourthColumn = base.Columns[global::ResourceStrings.ResolveString(-1285387015)];
                this.fifthColumn = base.Columns[global::ResourceStrings.ResolveString(-1285387185)];
                this.sixthColumn = base.Columns[global::ResourceStrings.ResolveString(-1285350985)];
                this.seventhColumn = base.Columns[global::ResourceStrings.ResolveString(-1285387229)];
                this.eighthColumn = base.Columns[global::ResourceStrings.ResolveString(-1285351892)];
                this.ninthColumn = base.Columns[global::ResourceStrings.ResolveString(-1285352187)];
                this.tenthColumn = base.Columns[global::ResourceStrings.ResolveString(-1285382164)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void CreateColumns() {
                // Columns are created in the order that AddRoyaltyPayment's value array follows. A
                // null expression makes each column a stored value rather than a computed one, and
                // MappingType.Element writes it as a child element in XML.
                this.idColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285341955), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.idColumn);
                this.secondColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285389650), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.secondColumn);
                this.thirdColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285336586), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.thirdColumn);
                this.fourthColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387015), typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fourthColumn);
                this.fifthColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387185), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.fifthColumn);
                this.sixthColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285350985), typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.sixthColumn);
                this.seventhColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285387229), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.seventhColumn);
                this.eighthColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285351892), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.eighthColumn);
                this.ninthColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285352187), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ninthColumn);
                this.tenthColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285382164), typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.tenthColumn);
                // The final argument true makes this unique constraint the table's primary key,
                // which FindByPaymentId's Rows.Find depends on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.idColumn}, true));
                // AutoIncrement generates ids for new rows, which is why AddRoyaltyPayment can
                // pass null for the id. AllowDBNull false and Unique true state again that every
                // row has a distinct, non-null id.
                this.idColumn.AutoIncrement = true;
                this.idColumn.AllowDBNull = false;
                this.idColumn.Unique = true;
                // Caps the string column at 536870910 characters. Longer values are rejected with
                // an exception rather than truncated.
                this.eighthColumn.MaxLength = 536870910;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaRoyaltyPaymentsRow NewRoyaltyPaymentsRow() {
                // Returns a detached row. It joins the table only when passed to AddRow, so the
                // caller can fill in its columns first.
                return ((solvoliaRoyaltyPaymentsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row this table creates comes through here. This is what keeps the casts to
                // solvoliaRoyaltyPaymentsRow in the lookup and event methods valid.
                return new solvoliaRoyaltyPaymentsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Tells the base DataTable which row class this table holds, matching what
                // NewRowFromBuilder creates.
                return typeof(solvoliaRoyaltyPaymentsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call comes first, so the standard RowChanged event fires before the
                // typed chain sees the change.
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    // The relay passes this table as sender and wraps the row, cast to its class,
                    // with the original DataRowAction.
                    this.rowChangedHandler(this, new RoyaltyPaymentsRowChangeEvent(((solvoliaRoyaltyPaymentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Handlers here run synchronously before the change is committed. An exception
                // from one of them propagates out of the call that made the change.
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new RoyaltyPaymentsRowChangeEvent(((solvoliaRoyaltyPaymentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // Relays deletions after the base RowDeleted event. The null check skips the relay
                // when nothing is subscribed.
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new RoyaltyPaymentsRowChangeEvent(((solvoliaRoyaltyPaymentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Runs before the row is deleted. The base event fires first, then the typed
                // chain.
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new RoyaltyPaymentsRowChangeEvent(((solvoliaRoyaltyPaymentsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaRoyaltyPaymentsRow row) {
                // Rows.Remove deletes the row and accepts that deletion at once, so it leaves no
                // pending Deleted row behind. It still raises the deleting and deleted
                // notifications.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh dataset instance supplies the namespace for the first attribute and the
                // full dataset schema compared and added below.
                PublishingDataSet ds = new PublishingDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = global::ResourceStrings.ResolveString(-1285307500);
                // MinOccurs 0 with MaxOccurs decimal.MaxValue means zero to unbounded elements.
                // Lax processing validates an element only where a schema for it is known.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = global::ResourceStrings.ResolveString(-1285307523);
                // MinOccurs 1 with the default MaxOccurs of 1 means exactly one element from this
                // wildcard's namespace is expected.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = global::ResourceStrings.ResolveString(-1285307571);
                // Fixing this attribute to the dataset's namespace ties the type to
                // PublishingDataSet's schema.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = global::ResourceStrings.ResolveString(-1285307587);
                // This fixed value is the only value that differs from AccountsDataTable's copy of
                // this method.
                attribute2.FixedValue = global::ResourceStrings.ResolveString(-1285382178);
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // GetSchemaSerializable returns the full dataset schema. Its TargetNamespace
                // decides whether xs might already hold an equal copy.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // A duplicate check is needed only when xs already has schemas in that namespace.
                // Otherwise the code falls through and adds the schema.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // Both schemas are serialized to memory streams so they can be compared byte
                    // by byte rather than by object identity.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncating s2 before each write means it never holds bytes left over
                            // from the previous candidate schema.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Equal lengths are a cheap precondition. A candidate of a different
                            // length is skipped without reading any bytes.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads both streams in step and stops at the first pair of bytes
                                // that differ, or when s1 is exhausted. The body is empty because
                                // the reads in the condition do all the work.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match. The type is then
                                // returned without adding dsSchema to xs a second time.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // This finally block closes both streams whether the method returns early
                        // from inside the loop or falls through.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // No matching copy was found, or the namespace was absent from xs. The dataset
                // schema is added to the caller's set before the type is returned.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        /// Event data for contact-user-field row notifications. It pairs the affected
        /// solvoliaContactUserFieldsRow with the DataRowAction; both are set in the constructor and
        /// only read afterwards through the getter methods.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ContactUserFieldsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaContactUserFieldsRow contactUserFieldsRow;
            
            private global::System.Data.DataRowAction rowAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ContactUserFieldsRowChangeEvent(solvoliaContactUserFieldsRow row, global::System.Data.DataRowAction action) {
                this.contactUserFieldsRow = row;
                this.rowAction = action;
            }
            
            public solvoliaContactUserFieldsRow GetContactUserFieldsRow() {
                return this.contactUserFieldsRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.rowAction;
            }
        }

        /// <summary>
        /// Typed table for accounts, with an auto-incrementing int id and two length-capped string
        /// columns. XmlSchemaProvider points XML schema export at GetTypedTableSchema.
        /// </summary>
        [global::System.Serializable()]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class AccountsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// The column fields are set by CreateColumns during construction and reset by
            /// BindColumns after cloning or deserialization. The accessors below return whatever
            /// was assigned last.
            /// </summary>
            private global::System.Data.DataColumn accountIdColumn;
            
            private global::System.Data.DataColumn accountNameColumn;
            
            private global::System.Data.DataColumn accountCodeColumn;
            
            /// <summary>
            /// There is one delegate chain per row event. Each chain starts null and is changed
            /// only by the synchronized Add/Remove methods.
            /// </summary>
            private AccountsRowChangeEventHandler rowChangingHandler;

            private AccountsRowChangeEventHandler rowChangedHandler;

            private AccountsRowChangeEventHandler rowDeletingHandler;

            private AccountsRowChangeEventHandler rowDeletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AccountsDataTable() {
                // The table name is set first. BeginInit and EndInit bracket the column and
                // constraint setup, so the table finishes initializing only once all columns and
                // the key exist.
                this.TableName = global::ResourceStrings.ResolveString(-1285326655);
                this.BeginInit();
                this.CreateColumns();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AccountsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source overrides
                // its dataset's value. Otherwise this table keeps whatever it inherits.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture name strings. For example, en-US on both
                // the table and the dataset counts as equal and is not copied.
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
            protected AccountsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base deserializing constructor restores the columns and rows. BindColumns
                // then points the fields at those restored columns, since CreateColumns does not
                // run on this path.
                this.BindColumns();
            }

            public global::System.Data.DataColumn GetAccountIdColumn() {
                // Hands out the live column object, for example to build filter expressions or to
                // index rows by column.
                return this.accountIdColumn;
            }
            
            public global::System.Data.DataColumn GetAccountNameColumn() {
                return this.accountNameColumn;
            }
            
            public global::System.Data.DataColumn GetAccountCodeColumn() {
                return this.accountCodeColumn;
            }
            
            public int Count() {
                // Counts every entry in Rows, including rows marked Deleted whose deletion has not
                // yet been accepted.
                return this.Rows.Count;
            }
            
            public solvoliaAccountsRow GetRowAt(int index) {
                // Indexes Rows by position. An index outside 0 to Count()-1 makes the indexer
                // throw.
                return ((solvoliaAccountsRow)(this.Rows[index]));
            }
            
            /// <summary>
            /// The lock on this instance keeps concurrent subscriptions from overwriting each
            /// other's chain updates.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChanging(AccountsRowChangeEventHandler handler) {
                this.rowChangingHandler = ((AccountsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChanging(AccountsRowChangeEventHandler handler) {
                // When the last handler is removed, the field becomes null and OnRowChanging stops
                // relaying.
                this.rowChangingHandler = ((AccountsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChanged(AccountsRowChangeEventHandler handler) {
                this.rowChangedHandler = ((AccountsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChanged(AccountsRowChangeEventHandler handler) {
                this.rowChangedHandler = ((AccountsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeleting(AccountsRowChangeEventHandler handler) {
                // Handlers added here run from OnRowDeleting, while the row's values can still be
                // read.
                this.rowDeletingHandler = ((AccountsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeleting(AccountsRowChangeEventHandler handler) {
                this.rowDeletingHandler = ((AccountsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeleted(AccountsRowChangeEventHandler handler) {
                this.rowDeletedHandler = ((AccountsRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowDeleted(AccountsRowChangeEventHandler handler) {
                this.rowDeletedHandler = ((AccountsRowChangeEventHandler)(global::System.Delegate.Remove(this.rowDeletedHandler, handler)));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRow(solvoliaAccountsRow row) {
                // Rows.Add throws if the row already belongs to a table or if its id duplicates an
                // existing key.
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaAccountsRow AddAccount(string accountName, string accountCode) {
                global::Publishing.PublishingDataSet.solvoliaAccountsRow rowdbkAccountsRow = ((global::Publishing.PublishingDataSet.solvoliaAccountsRow)(this.NewRow()));
                // The null in the first slot leaves accountIdColumn to supply its auto-incremented
                // value. The array order must match the column order in CreateColumns.
                object[] columnValuesArray = new object[] {
                        null,
                        accountName,
                        accountCode};
                rowdbkAccountsRow.ItemArray = columnValuesArray;
                // Adding raises the Add notifications and checks the primary key. On failure, the
                // row is not returned and stays detached.
                this.Rows.Add(rowdbkAccountsRow);
                return rowdbkAccountsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaAccountsRow FindByAccountId(int accountId) {
                // Returns null when no row has this id. Find relies on the primary key set up in
                // CreateColumns.
                return ((solvoliaAccountsRow)(this.Rows.Find(new object[] {
                            accountId})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Collections.IEnumerator GetEnumerator() {
                // Items come back as object and need casting to solvoliaAccountsRow.
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The cast succeeds because CreateInstance returns an AccountsDataTable.
                // BindColumns then points the copy's fields at its own columns.
                global::Publishing.PublishingDataSet.AccountsDataTable cln = ((global::Publishing.PublishingDataSet.AccountsDataTable)(base.Clone()));
                cln.BindColumns();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Ensures base-class copies are AccountsDataTable instances rather than plain
                // DataTable instances.
                return new AccountsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void BindColumns() {
                // The keys must match those used in CreateColumns. If a name is not found, the
                // field is left null.
                this.accountIdColumn = base.Columns[global::ResourceStrings.ResolveString(-1285326665)];
                this.accountNameColumn = base.Columns[global::ResourceStrings.ResolveString(-1285314682)];
                this.accountCodeColumn = base.Columns[global::ResourceStrings.ResolveString(-1285326681)];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void CreateColumns() {
                // Creates the three columns in the positional order that AddAccount's value array
                // follows.
                this.accountIdColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285326665), typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.accountIdColumn);
                this.accountNameColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285314682), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.accountNameColumn);
                this.accountCodeColumn = new global::System.Data.DataColumn(global::ResourceStrings.ResolveString(-1285326681), typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.accountCodeColumn);
                // The true argument makes accountIdColumn the primary key, which FindByAccountId
                // needs.
                this.Constraints.Add(new global::System.Data.UniqueConstraint(global::ResourceStrings.ResolveString(-1285307482), new global::System.Data.DataColumn[] {
                                this.accountIdColumn}, true));
                // The generated id lets callers pass null for it. AllowDBNull false and Unique
                // true require every row to have a distinct id.
                this.accountIdColumn.AutoIncrement = true;
                this.accountIdColumn.AllowDBNull = false;
                this.accountIdColumn.Unique = true;
                // Caps the name at 255 characters and the code at 50, so a 51-character code is
                // rejected.
                this.accountNameColumn.MaxLength = 255;
                this.accountCodeColumn.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaAccountsRow NewAccountsRow() {
                // Returns a detached row that the caller fills in and then passes to AddRow.
                return ((solvoliaAccountsRow)(this.NewRow()));
            }
            
            /// <summary>
            /// All account rows are created here, which keeps the casts to solvoliaAccountsRow valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new solvoliaAccountsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Reports solvoliaAccountsRow as this table's row class, matching
                // NewRowFromBuilder.
                return typeof(solvoliaAccountsRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base RowChanged event fires first, then the typed chain receives the cast
                // row and the original action.
                base.OnRowChanged(e);
                if ((this.rowChangedHandler != null)) {
                    this.rowChangedHandler(this, new AccountsRowChangeEvent(((solvoliaAccountsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Typed changing handlers run synchronously before the change is committed. An
                // exception from one propagates to the caller that made the change.
                base.OnRowChanging(e);
                if ((this.rowChangingHandler != null)) {
                    this.rowChangingHandler(this, new AccountsRowChangeEvent(((solvoliaAccountsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // Runs after the row has been deleted, so its current values may no longer be
                // readable by handlers.
                base.OnRowDeleted(e);
                if ((this.rowDeletedHandler != null)) {
                    this.rowDeletedHandler(this, new AccountsRowChangeEvent(((solvoliaAccountsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Runs before deletion, after the base RowDeleting event has fired.
                base.OnRowDeleting(e);
                if ((this.rowDeletingHandler != null)) {
                    this.rowDeletingHandler(this, new AccountsRowChangeEvent(((solvoliaAccountsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRow(solvoliaAccountsRow row) {
                // Rows.Remove deletes the row and accepts that deletion in one step, so no pending
                // deletion remains.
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
                // This fixed value is the only part that differs from PaymentsTable's version of
                // this method.
                attribute2.FixedValue = global::ResourceStrings.ResolveString(-1285326699);
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The dataset schema's TargetNamespace selects which existing schemas in xs are
                // compared against it.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Clears s2 before writing each candidate, so the comparison never
                            // sees bytes from an earlier schema.
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads both streams in step until a pair of bytes differs or s1
                                // runs out. The empty body is because the condition does the
                                // reading.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 is treated as a match. The type is
                                // returned and dsSchema is not added again.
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
                // Reached when no equal schema was found; the dataset schema joins the caller's
                // set.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        /// Event data for payable-payment row notifications. It holds the affected row and its
        /// DataRowAction, set once in the constructor and read through the getters.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class PayablePaymentsRowChangeEvent : global::System.EventArgs {
            private solvoliaPayablePaymentsRow payablePaymentsRow;

            private global::System.Data.DataRowAction rowAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PayablePaymentsRowChangeEvent(solvoliaPayablePaymentsRow row, global::System.Data.DataRowAction action) {
                this.payablePaymentsRow = row;
                this.rowAction = action;
            }
            
            public solvoliaPayablePaymentsRow GetPayablePaymentsRow() {
                return this.payablePaymentsRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.rowAction;
            }
        }
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Reflection.DefaultMemberAttribute("Item")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed partial class RoyaltyAccruedTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The column fields are named by position within their type group. The public
            /// properties below expose them under different names; for example, royaltiesIdColumn
            /// is returned by RoyaltyAccruedIDColumn.
            /// </summary>
            private global::System.Data.DataColumn royaltiesIdColumn;
            
            private global::System.Data.DataColumn firstIntColumn;
            
            private global::System.Data.DataColumn startDateColumn;
            
            private global::System.Data.DataColumn endDateColumn;
            
            private global::System.Data.DataColumn secondIntColumn;
            
            private global::System.Data.DataColumn thirdIntColumn;
            
            private global::System.Data.DataColumn fourthIntColumn;
            
            private global::System.Data.DataColumn fifthIntColumn;
            
            private global::System.Data.DataColumn sixthIntColumn;
            
            private global::System.Data.DataColumn seventhIntColumn;
            
            private global::System.Data.DataColumn eighthIntColumn;
            
            private global::System.Data.DataColumn ninthIntColumn;
            
            private global::System.Data.DataColumn firstAmountColumn;
            
            private global::System.Data.DataColumn secondAmountColumn;
            
            private global::System.Data.DataColumn thirdAmountColumn;
            
            private global::System.Data.DataColumn fourthAmountColumn;
            
            private global::System.Data.DataColumn fifthAmountColumn;
            
            private global::System.Data.DataColumn sixthAmountColumn;
            
            private global::System.Data.DataColumn seventhAmountColumn;
            
            private global::System.Data.DataColumn eighthAmountColumn;
            
            private global::System.Data.DataColumn ninthAmountColumn;
            
            private global::System.Data.DataColumn tenthAmountColumn;
            
            private global::System.Data.DataColumn eleventhAmountColumn;
            
            private global::System.Data.DataColumn twelfthAmountColumn;
            
            private global::System.Data.DataColumn thirteenthAmountColumn;
            
            /// <summary>
            /// This field is exposed through the property isDeletedColumn, so code using either
            /// name gets the same column.
            /// </summary>
            private global::System.Data.DataColumn isPaidColumn;
            
            private global::System.Data.DataColumn tenthIntColumn;
            
            private global::System.Data.DataColumn eleventhIntColumn;
            
            private global::System.Data.DataColumn twelfthIntColumn;
            
            /// <summary>
            /// There is one delegate chain per row event, each changed only through the
            /// synchronized Add/Remove methods.
            /// </summary>
            private RoyaltiesAccruedRowChangeEventHandler rowChangingHandler;
            
            private RoyaltiesAccruedRowChangeEventHandler rowChangedHandler;
            
            private RoyaltiesAccruedRowChangeEventHandler rowDeletingHandler;
            
            private RoyaltiesAccruedRowChangeEventHandler rowDeletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RoyaltyAccruedTable() {
                // The table name is set before BeginInit, and InitClass runs between BeginInit and
                // EndInit so the table completes initialization after it.
                this.TableName = global::ResourceStrings.ResolveString(-1285382212);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RoyaltyAccruedTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are taken from the source only where it
                // overrides its dataset's value.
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
            protected RoyaltyAccruedTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Each property returns the field paired with it here, whatever the names suggest. For
            /// example, AccrueTypeColumn returns firstIntColumn, and AccrueDateColumn returns
            /// startDateColumn.
            /// </summary>
            public global::System.Data.DataColumn RoyaltyAccruedIDColumn {
                get {
                    return this.royaltiesIdColumn;
                }
            }
            
            public global::System.Data.DataColumn AccrueTypeColumn {
                get {
                    return this.firstIntColumn;
                }
            }
            
            public global::System.Data.DataColumn AccrueDateColumn {
                get {
                    return this.startDateColumn;
                }
            }
            
            public global::System.Data.DataColumn CalcDateColumn {
                get {
                    return this.endDateColumn;
                }
            }
            
            public global::System.Data.DataColumn RoyaltyIDColumn {
                get {
                    return this.secondIntColumn;
                }
            }
            
            public global::System.Data.DataColumn RoyaltyRevisionColumn {
                get {
                    return this.thirdIntColumn;
                }
            }
            
            public global::System.Data.DataColumn BreakPointIDColumn {
                get {
                    return this.fourthIntColumn;
                }
            }
            
            public global::System.Data.DataColumn OrderIDColumn {
                get {
                    return this.fifthIntColumn;
                }
            }
            
            public global::System.Data.DataColumn OrderItemsIDColumn {
                get {
                    return this.sixthIntColumn;
                }
            }
            
            public global::System.Data.DataColumn InvoiceItemsIDColumn {
                get {
                    return this.seventhIntColumn;
                }
            }
            
            public global::System.Data.DataColumn ReturnItemsIDColumn {
                get {
                    return this.eighthIntColumn;
                }
            }
            
            public global::System.Data.DataColumn PaymentIDColumn {
                get {
                    return this.ninthIntColumn;
                }
            }
            
            /// <summary>
            /// The thirteen amount fields appear in property order from LowVolumeColumn
            /// (firstAmountColumn) to AmountColumn (thirteenthAmountColumn).
            /// </summary>
            public global::System.Data.DataColumn LowVolumeColumn {
                get {
                    return this.firstAmountColumn;
                }
            }
            
            public global::System.Data.DataColumn HighVolumeColumn {
                get {
                    return this.secondAmountColumn;
                }
            }
            
            public global::System.Data.DataColumn LowDiscountColumn {
                get {
                    return this.thirdAmountColumn;
                }
            }
            
            public global::System.Data.DataColumn HighDiscountColumn {
                get {
                    return this.fourthAmountColumn;
                }
            }
            
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.fifthAmountColumn;
                }
            }
            
            public global::System.Data.DataColumn GrossColumn {
                get {
                    return this.sixthAmountColumn;
                }
            }
            
            public global::System.Data.DataColumn LessDiscountColumn {
                get {
                    return this.seventhAmountColumn;
                }
            }
            
            public global::System.Data.DataColumn LessCCFeesColumn {
                get {
                    return this.eighthAmountColumn;
                }
            }
            
            public global::System.Data.DataColumn LessSalesCommissionsColumn {
                get {
                    return this.ninthAmountColumn;
                }
            }
            
            public global::System.Data.DataColumn LessOtherColumn {
                get {
                    return this.tenthAmountColumn;
                }
            }
            
            public global::System.Data.DataColumn NetAmountColumn {
                get {
                    return this.eleventhAmountColumn;
                }
            }
            
            public global::System.Data.DataColumn AccruedPercentColumn {
                get {
                    return this.twelfthAmountColumn;
                }
            }
            
            public global::System.Data.DataColumn AmountColumn {
                get {
                    return this.thirteenthAmountColumn;
                }
            }
            
            public global::System.Data.DataColumn isDeletedColumn {
                get {
                    return this.isPaidColumn;
                }
            }
            
            /// <summary>
            /// The tenth to twelfth int fields are exposed after the amount columns, so the
            /// property order does not follow the field numbering.
            /// </summary>
            public global::System.Data.DataColumn ProductIDColumn {
                get {
                    return this.tenthIntColumn;
                }
            }
            
            public global::System.Data.DataColumn AuthorIDColumn {
                get {
                    return this.eleventhIntColumn;
                }
            }
            
            public global::System.Data.DataColumn GenericIDColumn {
                get {
                    return this.twelfthIntColumn;
                }
            }
            
            public int Count() {
                // Includes rows marked Deleted that have not yet been accepted, since it reads
                // Rows.Count directly.
                return this.Rows.Count;
            }
            
            public solvoliaRoyaltiesAccruedRow GetRowAt(int index) {
                // The cast to solvoliaRoyaltiesAccruedRow assumes the row was created by this
                // table. An index outside 0 to Count()-1 throws.
                return ((solvoliaRoyaltiesAccruedRow)(this.Rows[index]));
            }
            
            /// <summary>
            /// Locks this table instance, so concurrent subscriptions cannot overwrite each other's
            /// chain.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChanging(RoyaltiesAccruedRowChangeEventHandler handler) {
                this.rowChangingHandler = ((RoyaltiesAccruedRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChanging(RoyaltiesAccruedRowChangeEventHandler handler) {
                // Removing the only handler sets the chain to null. Removing one that was never
                // added leaves the chain unchanged.
                this.rowChangingHandler = ((RoyaltiesAccruedRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangingHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowChanged(RoyaltiesAccruedRowChangeEventHandler handler) {
                // Changed handlers form a chain separate from the changing chain, and each is
                // added here under the same lock.
                this.rowChangedHandler = ((RoyaltiesAccruedRowChangeEventHandler)(global::System.Delegate.Combine(this.rowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void RemoveRowChanged(RoyaltiesAccruedRowChangeEventHandler handler) {
                this.rowChangedHandler = ((RoyaltiesAccruedRowChangeEventHandler)(global::System.Delegate.Remove(this.rowChangedHandler, handler)));
            }
            
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            public void AddRowDeleting(RoyaltiesAccruedRowChangeEventHandler handler) {
                // Combine with a null chain yields the new handler alone, so the first deleting
                // subscription needs no special case.
                this.rowDeletingHandler = ((RoyaltiesAccruedRowChangeEventHandler)(global::System.Delegate.Combine(this.rowDeletingHandler, handler)));
            }
        }
    }
}
#pragma warning restore 1591
