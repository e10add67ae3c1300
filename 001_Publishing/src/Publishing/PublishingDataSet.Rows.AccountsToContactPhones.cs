/*
 * Gives PublishingDataSet its typed row classes, one row-event argument type and one table-schema
 * helper. Each row class casts its owning table once in the constructor. Every property then reads
 * and writes a cell through the DataRow indexer, using a column object that the table hands back.
 * Nullable columns pair a getter that turns a failed cast into StrongTypingException with IsXNull
 * and SetXNull helpers, so callers test first and then read. Contact rows reach parent and child
 * rows through relations named by ResourceStrings keys. GetTypedTableSchema builds a wildcard
 * schema type and registers the data set's schema in a caller's schema set.
 */
namespace Publishing {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Xml.Schema;
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public sealed partial class ImagesColumns : DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Returns a complex type made of a sequence of two element wildcards and two
            /// fixed-value attributes. It does not list the table's columns; those are covered by
            /// the data set schema that the method places in schemaSet as a side effect. Both exits
            /// return the same fully built type, so the schema-set work never changes the returned
            /// object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet schemaSet) {
                // The type is finished before any schema-set work starts, because the early return
                // inside the comparison loop hands it back as it is.
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A new, empty data set is created only to read its Namespace and its serializable
                // schema; no rows or state from any other instance take part.
                PublishingDataSet dataSet = (PublishingDataSet)(new PublishingDataSet());
                XmlSchemaAny any1 = new XmlSchemaAny();
                // The wildcard's allowed namespace is whatever this ResourceStrings key resolves
                // to at run time, so the schema contract follows that resource.
                any1.Namespace = global::ResourceStrings.ResolveString(-1285307500);
                // MinOccurs 0 with MaxOccurs decimal.MaxValue, which XmlSchemaParticle treats as
                // unbounded, makes this first wildcard optional and repeatable.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates a matching element when a declaration for it is
                // available to the validator and skips validation when none is.
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard keeps the default MaxOccurs of 1 and sets MinOccurs to 1, so
                // exactly one element from its namespace must follow the optional run of the
                // first.
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = global::ResourceStrings.ResolveString(-1285307523);
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The first attribute's name comes from ResourceStrings. Its fixed value is the
                // new data set's Namespace, so an instance document must repeat that namespace
                // exactly.
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = global::ResourceStrings.ResolveString(-1285307571);
                attribute1.FixedValue = dataSet.Namespace;
                type.Attributes.Add(attribute1);
                // The second attribute's name and its fixed value both come from ResourceStrings,
                // so editing those resources changes what instance documents must carry.
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = global::ResourceStrings.ResolveString(-1285307587);
                attribute2.FixedValue = global::ResourceStrings.ResolveString(-1285388300);
                type.Attributes.Add(attribute2);
                // The sequence was filled in place above, so attaching it now carries both
                // wildcards into the type.
                type.Particle = sequence;
                // The TargetNamespace of this schema decides whether the set may already hold
                // something to compare against.
                XmlSchema dsSchema = dataSet.GetSchemaSerializable();
                // When no schema in the set has this target namespace, the comparison is skipped
                // and control goes straight to the Add at the end.
                if (schemaSet.Contains(dsSchema.TargetNamespace)) {
                    // s1 receives the candidate schema once. s2 is reused for every schema already
                    // in the set under the same namespace.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        XmlSchema schema = null;
                        // Writing dsSchema once before the loop leaves s1 positioned at its end;
                        // each comparison rewinds it before reading.
                        dsSchema.Write(s1);
                        // Schemas(namespace) yields each schema registered under that target
                        // namespace, so several existing entries may be checked in turn.
                        global::System.Collections.IEnumerator schemas = schemaSet.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext()) {
                            schema = ((XmlSchema)(schemas.Current));
                            // Truncating to zero also moves the position back to zero. Each
                            // existing schema is therefore written from the start, and no tail of
                            // an earlier, longer schema stays in the stream.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of unequal length are passed over without reading a byte.
                            // Example: if dsSchema serializes to 900 bytes and an existing schema
                            // to 880, the byte loop never runs for that schema and the next one is
                            // tried.
                            if ((s1.Length == s2.Length)) {
                                // Both streams must be rewound, because the writes above left each
                                // position at its stream's end.
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop body is empty and all the work is in the condition.
                                // Each ReadByte call advances its stream by one byte, and the loop
                                // ends at the end of s1 or right after a pair of bytes that
                                // differ.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 is taken as the sign that the set already
                                // holds this schema. The method then returns without adding it,
                                // and the finally block still runs.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block runs on the early return and on any exception from
                        // Write or the enumerator, so both memory streams are closed before the
                        // method leaves.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when the namespace was absent or no existing schema passed the
                // comparison. The new data set's schema is then added to the caller's set.
                schemaSet.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Row event argument class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class IsbnRowChangeEventArgs : global::System.EventArgs {
            /// <summary>
            /// The row and the action are assigned only by the constructor and exposed only through
            /// GetRow and GetAction, so a handler sees the values that were given when the event
            /// argument was built.
            /// </summary>
            private IsbnRow row;
            
            /// <summary>
            /// Tells handlers what happened to the row, as a DataRowAction value such as Add,
            /// Change or Delete.
            /// </summary>
            private global::System.Data.DataRowAction action;
            
            /// <summary>
            /// Performs no checks: a null row is stored as given, and GetRow later returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IsbnRowChangeEventArgs(IsbnRow row, global::System.Data.DataRowAction action) {
                this.row = row;
                this.action = action;
            }
            
            /// <summary>
            /// Returns the same row reference that was passed to the constructor, not a copy made
            /// here.
            /// </summary>
            public IsbnRow GetRow() {
                return this.row;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.action;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaAccountsRow : DataRow {
            /// <summary>
            /// Cached so that every accessor can reach its column objects without casting Table
            /// again on each call.
            /// </summary>
            private global::Publishing.PublishingDataSet.AccountsDataTable accountsTable;
            
            /// <summary>
            /// Internal, so rows are built only from a DataRowBuilder, which DataTable supplies
            /// when it creates rows. The cast in the body throws InvalidCastException if the row's
            /// table is not an AccountsDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaAccountsRow(DataRowBuilder rb) : 
                    base(rb) {
                accountsTable = ((global::Publishing.PublishingDataSet.AccountsDataTable)(this.Table));
            }
            
            /// <summary>
            /// The key getter has no try block: a DBNull cell makes the unboxing cast throw a plain
            /// InvalidCastException, not the StrongTypingException that the other getters raise.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccountID {
                get {
                    return ((int)(this[this.accountsTable.GetAccountIdColumn()]));
                }
                set {
                    this[this.accountsTable.GetAccountIdColumn()] = value;
                }
            }
            
            /// <summary>
            /// Description reads and writes the column returned by GetAccountNameColumn. A DBNull
            /// cell fails the string cast, and the getter rethrows it as StrongTypingException with
            /// the original as the inner exception. Call IsDescriptionNull first to avoid the
            /// exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.accountsTable.GetAccountNameColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285381092), e);
                    }
                }
                // Assigning goes through the DataRow indexer, which checks the value against the
                // column's type and constraints before storing it.
                set {
                    this[this.accountsTable.GetAccountNameColumn()] = value;
                }
            }
            
            /// <summary>
            /// Follows the same rule as Description: a DBNull cell surfaces as
            /// StrongTypingException, with its message text taken from ResourceStrings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccountCode {
                get {
                    try {
                        return ((string)(this[this.accountsTable.GetAccountCodeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285380151), e);
                    }
                }
                set {
                    this[this.accountsTable.GetAccountCodeColumn()] = value;
                }
            }
            
            /// <summary>
            /// Tests the same column that Description uses, so a true result means reading
            /// Description would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.accountsTable.GetAccountNameColumn());
            }
            
            /// <summary>
            /// Convert.DBNull is DBNull.Value, so this stores a database null, and
            /// IsDescriptionNull returns true afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.accountsTable.GetAccountNameColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountCodeNull() {
                // Guards AccountCode by testing the GetAccountCodeColumn cell for DBNull.
                return this.IsNull(this.accountsTable.GetAccountCodeColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountCodeNull() {
                this[this.accountsTable.GetAccountCodeColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaAttachmentsRow : DataRow {
            /// <summary>
            /// Cached once so that each property can fetch its column from the typed
            /// AttachmentsDataTable directly.
            /// </summary>
            private global::Publishing.PublishingDataSet.AttachmentsDataTable attachmentsTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaAttachmentsRow(DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if the builder's table is not an
                // AttachmentsDataTable, so these rows only ever belong to that table type.
                attachmentsTable = ((global::Publishing.PublishingDataSet.AttachmentsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AttachmentID {
                get {
                    // The key is cast without a try block, so a DBNull key raises a plain
                    // InvalidCastException.
                    return ((int)(this[this.attachmentsTable.GetKeyColumn()]));
                }
                set {
                    this[this.attachmentsTable.GetKeyColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.attachmentsTable.GetNameColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285380476), e);
                    }
                }
                set {
                    this[this.attachmentsTable.GetNameColumn()] = value;
                }
            }
            
            /// <summary>
            /// FileName is bound to the column returned by GetDescriptionColumn, and IsFileNameNull
            /// and SetFileNameNull act on that same column. Follow this mapping when tracing a
            /// value back to the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FileName {
                get {
                    try {
                        return ((string)(this[this.attachmentsTable.GetDescriptionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285380531), e);
                    }
                }
                set {
                    this[this.attachmentsTable.GetDescriptionColumn()] = value;
                }
            }
            
            /// <summary>
            /// Attachment unboxes the cell as a byte array. A DBNull cell turns into
            /// StrongTypingException, so test IsAttachmentNull before reading content that may be
            /// absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] Attachment {
                get {
                    try {
                        return ((byte[])(this[this.attachmentsTable.GetContentColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285381638), e);
                    }
                }
                set {
                    this[this.attachmentsTable.GetContentColumn()] = value;
                }
            }
            
            /// <summary>
            /// Type is an int bound to the column from GetSizeColumn. A DBNull cell, or a boxed
            /// value of another type such as long, fails the unboxing cast, and the getter rethrows
            /// it as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.attachmentsTable.GetSizeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285381723), e);
                    }
                }
                set {
                    this[this.attachmentsTable.GetSizeColumn()] = value;
                }
            }
            
            /// <summary>
            /// TypeRef is an int bound to the column from GetOwnerIdColumn, and it follows the same
            /// unboxing and rethrow rule as Type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TypeRef {
                get {
                    try {
                        return ((int)(this[this.attachmentsTable.GetOwnerIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285381778), e);
                    }
                }
                set {
                    this[this.attachmentsTable.GetOwnerIdColumn()] = value;
                }
            }
            
            /// <summary>
            /// Notes uses GetNotesColumn; a DBNull cell becomes StrongTypingException and not a
            /// null string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        return ((string)(this[this.attachmentsTable.GetNotesColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285381868), e);
                    }
                }
                set {
                    this[this.attachmentsTable.GetNotesColumn()] = value;
                }
            }
            
            /// <summary>
            /// Each Is/Set pair below acts on the same column object as its matching property, so a
            /// true result predicts that the property getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.attachmentsTable.GetNameColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.attachmentsTable.GetNameColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFileNameNull() {
                return this.IsNull(this.attachmentsTable.GetDescriptionColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFileNameNull() {
                this[this.attachmentsTable.GetDescriptionColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAttachmentNull() {
                return this.IsNull(this.attachmentsTable.GetContentColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAttachmentNull() {
                this[this.attachmentsTable.GetContentColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsTypeNull and SetTypeNull act on the GetSizeColumn cell, the same one that Type
            /// reads.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.attachmentsTable.GetSizeColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.attachmentsTable.GetSizeColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsTypeRefNull and SetTypeRefNull act on the GetOwnerIdColumn cell, the one that
            /// TypeRef reads.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeRefNull() {
                return this.IsNull(this.attachmentsTable.GetOwnerIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeRefNull() {
                this[this.attachmentsTable.GetOwnerIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotesNull() {
                return this.IsNull(this.attachmentsTable.GetNotesColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotesNull() {
                this[this.attachmentsTable.GetNotesColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaAuthorProductBalanceRow : DataRow {
            /// <summary>
            /// The owning AuthorProductBalanceDataTable, cast once in the constructor and used by
            /// every accessor below.
            /// </summary>
            private global::Publishing.PublishingDataSet.AuthorProductBalanceDataTable balanceTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaAuthorProductBalanceRow(DataRowBuilder rb) : 
                    base(rb) {
                balanceTable = ((global::Publishing.PublishingDataSet.AuthorProductBalanceDataTable)(this.Table));
            }
            
            /// <summary>
            /// The ID key is read from GetIdColumn without a try block, so DBNull raises a plain
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.balanceTable.GetIdColumn()]));
                }
                set {
                    this[this.balanceTable.GetIdColumn()] = value;
                }
            }
            
            /// <summary>
            /// AuthorID reads and writes the column from GetProductIdColumn, while ProductID below
            /// uses GetAuthorIdColumn. IsAuthorIDNull and IsProductIDNull follow the same pairing,
            /// so each property and its null helpers always act on one shared column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AuthorID {
                get {
                    try {
                        return ((int)(this[this.balanceTable.GetProductIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285417862), e);
                    }
                }
                set {
                    this[this.balanceTable.GetProductIdColumn()] = value;
                }
            }
            
            /// <summary>
            /// ProductID is bound to the GetAuthorIdColumn cell; see the pairing noted on AuthorID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductID {
                get {
                    try {
                        return ((int)(this[this.balanceTable.GetAuthorIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285417938), e);
                    }
                }
                set {
                    this[this.balanceTable.GetAuthorIdColumn()] = value;
                }
            }
            
            /// <summary>
            /// Balance unboxes the cell to double. A cell holding a boxed decimal or float throws
            /// InvalidCastException even when it is not null, and that case also reaches the caller
            /// as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Balance {
                get {
                    try {
                        return ((double)(this[this.balanceTable.GetBalanceColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285417023), e);
                    }
                }
                set {
                    this[this.balanceTable.GetBalanceColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuthorIDNull() {
                return this.IsNull(this.balanceTable.GetProductIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuthorIDNull() {
                this[this.balanceTable.GetProductIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductIDNull() {
                return this.IsNull(this.balanceTable.GetAuthorIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductIDNull() {
                this[this.balanceTable.GetAuthorIdColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The only way to tell a stored null from a failed cast before reading Balance, since
            /// both make the getter throw the same exception type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBalanceNull() {
                return this.IsNull(this.balanceTable.GetBalanceColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBalanceNull() {
                this[this.balanceTable.GetBalanceColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaCommunicationHistoryRow : DataRow {
            /// <summary>
            /// The owning CommunicationHistoryDataTable, cast once so the accessors can look up
            /// columns without further casts.
            /// </summary>
            private global::Publishing.PublishingDataSet.CommunicationHistoryDataTable historyTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaCommunicationHistoryRow(DataRowBuilder rb) : 
                    base(rb) {
                historyTable = ((global::Publishing.PublishingDataSet.CommunicationHistoryDataTable)(this.Table));
            }
            
            /// <summary>
            /// The HistoryID key is cast without a try block, so DBNull surfaces as a plain
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HistoryID {
                get {
                    return ((int)(this[this.historyTable.GetHistoryIDColumn()]));
                }
                set {
                    this[this.historyTable.GetHistoryIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// ContactID is stored as an int here; this row class offers no parent-row property to
            /// follow it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ContactID {
                get {
                    try {
                        return ((int)(this[this.historyTable.GetContactIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285381924), e);
                    }
                }
                set {
                    this[this.historyTable.GetContactIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// CommunicationType is an int cell; a DBNull value or a non-int box is rethrown as
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CommunicationType {
                get {
                    try {
                        return ((int)(this[this.historyTable.GetCommunicationTypeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285382025), e);
                    }
                }
                set {
                    this[this.historyTable.GetCommunicationTypeColumn()] = value;
                }
            }
            
            /// <summary>
            /// HistoryDate unboxes a DateTime, and DBNull cannot unbox to that value type. Check
            /// IsHistoryDateNull first, because the getter otherwise throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime HistoryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.historyTable.GetHistoryDateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285382126), e);
                    }
                }
                set {
                    this[this.historyTable.GetHistoryDateColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        return ((string)(this[this.historyTable.GetNotesColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285381173), e);
                    }
                }
                set {
                    this[this.historyTable.GetNotesColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactIDNull() {
                return this.IsNull(this.historyTable.GetContactIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactIDNull() {
                this[this.historyTable.GetContactIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommunicationTypeNull() {
                return this.IsNull(this.historyTable.GetCommunicationTypeColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommunicationTypeNull() {
                this[this.historyTable.GetCommunicationTypeColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHistoryDateNull() {
                return this.IsNull(this.historyTable.GetHistoryDateColumn());
            }
            
            /// <summary>
            /// Stores DBNull.Value, which is the only null a DateTime column cell can hold, since
            /// the property type itself cannot be null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHistoryDateNull() {
                this[this.historyTable.GetHistoryDateColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotesNull() {
                return this.IsNull(this.historyTable.GetNotesColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotesNull() {
                this[this.historyTable.GetNotesColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaCommunicationTypesRow : DataRow {
            /// <summary>
            /// The owning CommunicationTypesDataTable, cached at construction for the two accessors
            /// and the null pair.
            /// </summary>
            private global::Publishing.PublishingDataSet.CommunicationTypesDataTable communicationTypesTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaCommunicationTypesRow(DataRowBuilder rb) : 
                    base(rb) {
                communicationTypesTable = ((global::Publishing.PublishingDataSet.CommunicationTypesDataTable)(this.Table));
            }
            
            /// <summary>
            /// The TypeID key reads GetTypeIDColumn with no try block around the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TypeID {
                get {
                    return ((int)(this[this.communicationTypesTable.GetTypeIDColumn()]));
                }
                set {
                    this[this.communicationTypesTable.GetTypeIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// Description becomes StrongTypingException when the cell is DBNull; IsDescriptionNull
            /// below tests the same column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.communicationTypesTable.GetDescriptionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285381254), e);
                    }
                }
                set {
                    this[this.communicationTypesTable.GetDescriptionColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.communicationTypesTable.GetDescriptionColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.communicationTypesTable.GetDescriptionColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaContactAddressesRow : DataRow {
            /// <summary>
            /// The owning ContactAddressesDataTable, cast once and used to fetch every column and
            /// relation lookup's table data.
            /// </summary>
            private global::Publishing.PublishingDataSet.ContactAddressesDataTable addressesTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaContactAddressesRow(DataRowBuilder rb) : 
                    base(rb) {
                addressesTable = ((global::Publishing.PublishingDataSet.ContactAddressesDataTable)(this.Table));
            }
            
            /// <summary>
            /// The AddressID key is read from GetAddressIdColumn without a try block.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AddressID {
                get {
                    return ((int)(this[this.addressesTable.GetAddressIdColumn()]));
                }
                set {
                    this[this.addressesTable.GetAddressIdColumn()] = value;
                }
            }
            
            /// <summary>
            /// ContactNameID is bound to the column from GetContactIdColumn, and
            /// IsContactNameIDNull and SetContactNameIDNull act on that same column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ContactNameID {
                get {
                    try {
                        return ((int)(this[this.addressesTable.GetContactIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285381331), e);
                    }
                }
                set {
                    this[this.addressesTable.GetContactIdColumn()] = value;
                }
            }
            
            /// <summary>
            /// Name maps to the GetLine1Column cell and Street, below, to GetLine2Column; each null
            /// helper follows its property's column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.addressesTable.GetLine1Column()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285381440), e);
                    }
                }
                set {
                    this[this.addressesTable.GetLine1Column()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Street {
                get {
                    try {
                        return ((string)(this[this.addressesTable.GetLine2Column()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285381492), e);
                    }
                }
                set {
                    this[this.addressesTable.GetLine2Column()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string City {
                get {
                    try {
                        return ((string)(this[this.addressesTable.GetCityColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285381570), e);
                    }
                }
                set {
                    this[this.addressesTable.GetCityColumn()] = value;
                }
            }
            
            /// <summary>
            /// State is bound to GetRegionColumn and Zip, below, to GetPostalCodeColumn; both
            /// rethrow a failed string cast as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string State {
                get {
                    try {
                        return ((string)(this[this.addressesTable.GetRegionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285378582), e);
                    }
                }
                set {
                    this[this.addressesTable.GetRegionColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Zip {
                get {
                    try {
                        return ((string)(this[this.addressesTable.GetPostalCodeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285378667), e);
                    }
                }
                set {
                    this[this.addressesTable.GetPostalCodeColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Country {
                get {
                    try {
                        return ((string)(this[this.addressesTable.GetCountryColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285378750), e);
                    }
                }
                set {
                    this[this.addressesTable.GetCountryColumn()] = value;
                }
            }
            
            /// <summary>
            /// SortOrder is an int bound to the column from GetPhoneColumn, so that column must
            /// hold boxed int values for the getter to succeed. IsSortOrderNull and
            /// SetSortOrderNull use the same column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SortOrder {
                get {
                    try {
                        return ((int)(this[this.addressesTable.GetPhoneColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285378829), e);
                    }
                }
                set {
                    this[this.addressesTable.GetPhoneColumn()] = value;
                }
            }
            
            /// <summary>
            /// Returns the parent contact-name row through the parent relation named by
            /// ResourceStrings key -1285378910. solvoliaContactNamesRow.GetdbkContactAddressesRows
            /// resolves the same key as its child relation, so both ends navigate one relation. The
            /// cast throws if the parent row found is not a solvoliaContactNamesRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Publishing.PublishingDataSet.solvoliaContactNamesRow solvoliaContactNamesRow {
                get {
                    return ((global::Publishing.PublishingDataSet.solvoliaContactNamesRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285378910)])));
                }
                // SetParentRow copies the parent's key values into this row's child columns for
                // that relation; passing null sets those columns to null.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285378910)]);
                }
            }
            
            /// <summary>
            /// Reaches the contacts row through a second relation, key -1285378935, so an address
            /// can point to a contact directly as well as through its contact-name row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Publishing.PublishingDataSet.solvoliaContactsRow solvoliaContactsRow {
                get {
                    return ((global::Publishing.PublishingDataSet.solvoliaContactsRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285378935)])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285378935)]);
                }
            }
            
            /// <summary>
            /// Tests the GetContactIdColumn cell, the one that ContactNameID reads.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactNameIDNull() {
                return this.IsNull(this.addressesTable.GetContactIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactNameIDNull() {
                this[this.addressesTable.GetContactIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.addressesTable.GetLine1Column());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.addressesTable.GetLine1Column()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStreetNull() {
                return this.IsNull(this.addressesTable.GetLine2Column());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStreetNull() {
                this[this.addressesTable.GetLine2Column()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCityNull() {
                return this.IsNull(this.addressesTable.GetCityColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCityNull() {
                this[this.addressesTable.GetCityColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStateNull() {
                return this.IsNull(this.addressesTable.GetRegionColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStateNull() {
                this[this.addressesTable.GetRegionColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZipNull() {
                return this.IsNull(this.addressesTable.GetPostalCodeColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZipNull() {
                this[this.addressesTable.GetPostalCodeColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountryNull() {
                return this.IsNull(this.addressesTable.GetCountryColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountryNull() {
                this[this.addressesTable.GetCountryColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Acts on the GetPhoneColumn cell, matching the SortOrder property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSortOrderNull() {
                return this.IsNull(this.addressesTable.GetPhoneColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSortOrderNull() {
                this[this.addressesTable.GetPhoneColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaContactNamesRow : DataRow {
            /// <summary>
            /// The owning ContactNamesDataTable, cached at construction for every accessor below.
            /// </summary>
            private global::Publishing.PublishingDataSet.ContactNamesDataTable contactNamesTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaContactNamesRow(DataRowBuilder rb) : 
                    base(rb) {
                contactNamesTable = ((global::Publishing.PublishingDataSet.ContactNamesDataTable)(this.Table));
            }
            
            /// <summary>
            /// The ContactNameID key is read from GetContactNameIDColumn without a try block.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ContactNameID {
                get {
                    return ((int)(this[this.contactNamesTable.GetContactNameIDColumn()]));
                }
                set {
                    this[this.contactNamesTable.GetContactNameIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// ContactID is the int cell that GetContactIDColumn returns; DBNull becomes
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ContactID {
                get {
                    try {
                        return ((int)(this[this.contactNamesTable.GetContactIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285378964), e);
                    }
                }
                set {
                    this[this.contactNamesTable.GetContactIDColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.contactNamesTable.GetNameColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285379041), e);
                    }
                }
                set {
                    this[this.contactNamesTable.GetNameColumn()] = value;
                }
            }
            
            /// <summary>
            /// SortOrder unboxes an int from GetSortOrderColumn, and a DBNull cell is rethrown as
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SortOrder {
                get {
                    try {
                        return ((int)(this[this.contactNamesTable.GetSortOrderColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285378105), e);
                    }
                }
                set {
                    this[this.contactNamesTable.GetSortOrderColumn()] = value;
                }
            }
            
            /// <summary>
            /// Parent contacts row through the relation named by key -1285378190. Setting it copies
            /// the contact's key into this row's child columns through SetParentRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Publishing.PublishingDataSet.solvoliaContactsRow solvoliaContactsRow {
                get {
                    return ((global::Publishing.PublishingDataSet.solvoliaContactsRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285378190)])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285378190)]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactIDNull() {
                return this.IsNull(this.contactNamesTable.GetContactIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactIDNull() {
                this[this.contactNamesTable.GetContactIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.contactNamesTable.GetNameColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.contactNamesTable.GetNameColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSortOrderNull() {
                return this.IsNull(this.contactNamesTable.GetSortOrderColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSortOrderNull() {
                this[this.contactNamesTable.GetSortOrderColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the address rows whose parent is this contact-name row. When the table has
            /// no child relation under the resolved name, the DataRelationCollection string indexer
            /// gives null and an empty array is returned. Otherwise the GetChildRows result is cast
            /// to the typed array, which succeeds only if that array's element type is
            /// solvoliaContactAddressesRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Publishing.PublishingDataSet.solvoliaContactAddressesRow[] GetdbkContactAddressesRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285378910)] == null)) {
                    return new solvoliaContactAddressesRow[0];
                }
                else {
                    // Resolves the relation name a second time, so the null check above guards
                    // this lookup only when both calls yield the same string.
                    return ((solvoliaContactAddressesRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285378910)])));
                }
            }
            
            /// <summary>
            /// Same pattern for phone and email rows, using relation key -1285378223: an empty
            /// array when the relation is absent, otherwise a typed cast of the child rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::Publishing.PublishingDataSet.solvoliaContactPhonesEmailsRow[] GetdbkContactPhonesEmailsRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285378223)] == null)) {
                    return new solvoliaContactPhonesEmailsRow[0];
                }
                else {
                    return ((solvoliaContactPhonesEmailsRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285378223)])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class solvoliaContactPhonesEmailsRow : DataRow {
            /// <summary>
            /// The owning ContactPhonesEmailsDataTable, cast once in the constructor; this class is
            /// partial, so it may gain more members.
            /// </summary>
            private global::Publishing.PublishingDataSet.ContactPhonesEmailsDataTable phonesEmailsTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaContactPhonesEmailsRow(DataRowBuilder rb) : 
                    base(rb) {
                phonesEmailsTable = ((global::Publishing.PublishingDataSet.ContactPhonesEmailsDataTable)(this.Table));
            }
            
            /// <summary>
            /// The PhonesAndEmailsID key is read without a try block, so DBNull raises
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PhonesAndEmailsID {
                get {
                    return ((int)(this[this.phonesEmailsTable.GetPhonesAndEmailsIDColumn()]));
                }
                set {
                    this[this.phonesEmailsTable.GetPhonesAndEmailsIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// ContactNameID holds the int that links this row to a contact-name row; a DBNull cell
            /// becomes StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ContactNameID {
                get {
                    try {
                        return ((int)(this[this.phonesEmailsTable.GetContactNameIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285378243), e);
                    }
                }
                set {
                    this[this.phonesEmailsTable.GetContactNameIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// Description, Phone and Email below all follow one rule: a cast failure, including on
            /// DBNull, is rethrown as StrongTypingException with its message from ResourceStrings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.phonesEmailsTable.GetDescriptionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285378347), e);
                    }
                }
                set {
                    this[this.phonesEmailsTable.GetDescriptionColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Phone {
                get {
                    try {
                        return ((string)(this[this.phonesEmailsTable.GetPhoneColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285378417), e);
                    }
                }
                set {
                    this[this.phonesEmailsTable.GetPhoneColumn()] = value;
                }
            }
            
            /// <summary>
            /// A DBNull email surfaces as StrongTypingException, not as a null string, so callers
            /// that allow missing emails must test the cell first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.phonesEmailsTable.GetEmailColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285378497), e);
                    }
                }
                set {
                    this[this.phonesEmailsTable.GetEmailColumn()] = value;
                }
            }
        }
    }
}
