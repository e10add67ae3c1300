/*
 * Gives typed access to rows of the Publishing data set's payment, payment-term, payment-type,
 * PayPal, product-code, product-code-value, product-component, product-contact and product-info
 * tables. Each row class reaches its columns through a field holding its typed table, which the
 * shown constructors fill by casting the row's Table once. Each value property then reads or
 * writes through the DataRow indexer, so edits follow the row's own versioning and change events.
 * Most getters turn the InvalidCastException raised by a DBNull cell into a StrongTypingException
 * with a message from ResourceStrings.ResolveString, so callers should test the matching Is...Null
 * method before reading. The leading ID properties cast without a catch, and relation names for
 * child and parent navigation are resolved through ResourceStrings on every call.
 */
namespace Publishing {
    
    
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {

        public partial class solvoliaPaymentRow : global::System.Data.DataRow {

            /// <summary>
            /// The helpers here come in Is/Set pairs over the card, notes and fee columns of
            /// solvoliaPaymentRow. Their column objects come from paymentTable's Get...Column
            /// methods rather than from column properties. Set...Null stores DBNull, so a later
            /// Is...Null call on the same column returns true until some other value is written
            /// into that cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCCNumberNull() {
                // DataRow.IsNull checks the row's default version of the value and returns true
                // only when that value is DBNull. On a row that has already been deleted there is
                // no current version to check, so this call throws instead of answering false.
                return this.IsNull(this.paymentTable.GetCCNumberColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCCNumberNull() {
                // Convert.DBNull is the same object as DBNull.Value. Writing it through the
                // indexer is an ordinary edit: an Unchanged row becomes Modified, and the
                // column-change events fire as they do for any other assignment.
                this[this.paymentTable.GetCCNumberColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCCExpirationNull() {
                return this.IsNull(this.paymentTable.GetCCExpirationColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCCExpirationNull() {
                this[this.paymentTable.GetCCExpirationColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCCSecurityCodeNull() {
                return this.IsNull(this.paymentTable.GetCCSecurityCodeColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCCSecurityCodeNull() {
                this[this.paymentTable.GetCCSecurityCodeColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCCApprovalCodeNull() {
                return this.IsNull(this.paymentTable.GetCCApprovalCodeColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCCApprovalCodeNull() {
                this[this.paymentTable.GetCCApprovalCodeColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCCCapturedNull() {
                // The captured state is only tested or cleared here. Clearing it with
                // SetCCCapturedNull leaves the cell empty rather than false, so code that reads it
                // elsewhere must expect DBNull as a third state.
                return this.IsNull(this.paymentTable.GetCCCapturedColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCCCapturedNull() {
                this[this.paymentTable.GetCCCapturedColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotesNull() {
                return this.IsNull(this.paymentTable.GetNotesColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotesNull() {
                this[this.paymentTable.GetNotesColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCCFixedFeesNull() {
                // The fixed-fee and percent-fee columns are independent cells. A row can hold
                // fixed fees while percent fees is DBNull, so check each one before using either
                // in a calculation.
                return this.IsNull(this.paymentTable.GetCCFixedFeesColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCCFixedFeesNull() {
                this[this.paymentTable.GetCCFixedFeesColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCCPercentFeesNull() {
                // Example: after SetCCPercentFeesNull, IsCCPercentFeesNull returns true while
                // IsCCFixedFeesNull still reports whatever that column held before the call.
                return this.IsNull(this.paymentTable.GetCCPercentFeesColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCCPercentFeesNull() {
                this[this.paymentTable.GetCCPercentFeesColumn()] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Typed view of one PaymentTermsDataTable row, holding an integer TermsID, a description,
        /// a term length and a CanDelete flag. It also gives navigation to child invoice rows and
        /// child publisher-info rows through two named relations.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaPaymentTermsRow : global::System.Data.DataRow {
            /// <summary>
            /// Holds the owning table in its typed form, so accessors can reach its column objects
            /// without casting Table again. The constructor assigns it once, and nothing in this
            /// class reassigns it.
            /// </summary>
            private PaymentTermsDataTable paymentTermsTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaPaymentTermsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast requires the builder's table to be a PaymentTermsDataTable or a
                // subclass of it. Any other table type makes construction throw
                // InvalidCastException before the row can be used.
                this.paymentTermsTable = ((PaymentTermsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TermsID {
                get {
                    // There is no catch here. If the TermsID cell holds DBNull, unboxing throws a
                    // plain InvalidCastException instead of a StrongTypingException. The column
                    // comes from GetTermsIdColumn(), not from a column property.
                    return ((int)(this[this.paymentTermsTable.GetTermsIdColumn()]));
                }
                set {
                    // Assigning boxes the int and hands it to the indexer. The indexer converts
                    // the value to the column's DataType and throws if it cannot do so.
                    this[this.paymentTermsTable.GetTermsIdColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    // Casting DBNull.Value to string throws InvalidCastException, and the catch
                    // below rethrows it as StrongTypingException with the original as the inner
                    // exception. Example: after SetDescriptionNull, reading Description throws,
                    // while IsDescriptionNull returns true.
                    try {
                        return ((string)(this[this.paymentTermsTable.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // ResolveString is called only when the cast fails, so the message text is
                        // looked up on the error path alone and never during normal reads.
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285369647), e);
                    }
                }
                set {
                    this[this.paymentTermsTable.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TermLength {
                get {
                    try {
                        // Unboxing needs the stored object to be a boxed int exactly. DBNull, or a
                        // value of another numeric type, ends in the catch. Call IsTermLengthNull
                        // first when the cell may be empty.
                        return ((int)(this[this.paymentTermsTable.TermLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285369726), e);
                    }
                }
                set {
                    this[this.paymentTermsTable.TermLengthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CanDelete {
                get {
                    try {
                        // A DBNull flag is not read as false; the getter throws
                        // StrongTypingException instead. Any code that wants to treat a missing
                        // flag as false must test IsCanDeleteNull itself.
                        return ((bool)(this[this.paymentTermsTable.CanDeleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285369780), e);
                    }
                }
                set {
                    this[this.paymentTermsTable.CanDeleteColumn] = value;
                }
            }

            /// <summary>
            /// Each Is/Set pair works on the same column object that its property uses. Calling
            /// Set...Null and then the matching getter therefore always reaches the
            /// StrongTypingException path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.paymentTermsTable.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.paymentTermsTable.DescriptionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTermLengthNull() {
                return this.IsNull(this.paymentTermsTable.TermLengthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTermLengthNull() {
                this[this.paymentTermsTable.TermLengthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanDeleteNull() {
                return this.IsNull(this.paymentTermsTable.CanDeleteColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanDeleteNull() {
                this[this.paymentTermsTable.CanDeleteColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaInvoiceRow[] GetdbkInvoiceRows() {
                // DataRelationCollection's string indexer returns null when no relation has the
                // given name. In that case the method returns an empty array instead of throwing.
                // The name is resolved twice, once for this check and once more for the lookup
                // below.
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285375480)] == null)) {
                    return new solvoliaInvoiceRow[0];
                }
                // GetChildRows follows the relation from this row's key values to the child rows
                // whose columns match them. When nothing matches, the result is an empty array.
                // The array cast expects the child table to yield solvoliaInvoiceRow arrays and
                // throws InvalidCastException if it does not.
                return ((solvoliaInvoiceRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285375480)])));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPublisherInfoRow[] GetdbkPublisherInfoRows() {
                // This uses the same pattern for publisher-info children under a separate relation
                // name. A missing relation gives an empty array, never null, so callers can loop
                // over the result directly.
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285368833)] == null)) {
                    return new solvoliaPublisherInfoRow[0];
                }
                return ((solvoliaPublisherInfoRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285368833)])));
            }
        }

        /// <summary>
        /// Typed view of a PaymentTypesDataTable row, holding a key, a description, an integer Type
        /// and a CanDelete flag. It also holds two card charge figures stored as doubles, and can
        /// return the payment rows that are children of this type through a named relation.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaPaymentTypesRow : global::System.Data.DataRow {
            private PaymentTypesDataTable paymentTypesTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaPaymentTypesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // As in the other row classes, construction fails with InvalidCastException unless
                // the builder's table is a PaymentTypesDataTable.
                this.paymentTypesTable = ((PaymentTypesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PaymentTypeID {
                get {
                    // As with TermsID, there is no catch here, so a DBNull identifier surfaces as
                    // a bare InvalidCastException.
                    return ((int)(this[this.paymentTypesTable.PaymentTypeIDColumn]));
                }
                set {
                    this[this.paymentTypesTable.PaymentTypeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.paymentTypesTable.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285368895), e);
                    }
                }
                set {
                    this[this.paymentTypesTable.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        // Type is a plain int, and this class gives its values no meaning. When
                        // the cell holds DBNull the getter throws StrongTypingException, so call
                        // IsTypeNull first.
                        return ((int)(this[this.paymentTypesTable.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285368974), e);
                    }
                }
                set {
                    this[this.paymentTypesTable.TypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CanDelete {
                get {
                    try {
                        return ((bool)(this[this.paymentTypesTable.CanDeleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285369030), e);
                    }
                }
                set {
                    this[this.paymentTypesTable.CanDeleteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CCFixedAmount {
                get {
                    try {
                        // Unboxing needs a boxed double. A cell holding a decimal or an int would
                        // fail here even when it is not null, and that failure is also reported as
                        // StrongTypingException.
                        return ((double)(this[this.paymentTypesTable.CCFixedAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285369115), e);
                    }
                }
                set {
                    this[this.paymentTypesTable.CCFixedAmountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CCPercent {
                get {
                    try {
                        // The value is returned exactly as stored, and nothing here scales it.
                        // Whether 2.5 stands for 2.5 percent or for a factor of 2.5 is left to the
                        // code that consumes it.
                        return ((double)(this[this.paymentTypesTable.CCPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285369196), e);
                    }
                }
                set {
                    this[this.paymentTypesTable.CCPercentColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.paymentTypesTable.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.paymentTypesTable.DescriptionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.paymentTypesTable.TypeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.paymentTypesTable.TypeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanDeleteNull() {
                return this.IsNull(this.paymentTypesTable.CanDeleteColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanDeleteNull() {
                this[this.paymentTypesTable.CanDeleteColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Test IsCCFixedAmountNull and IsCCPercentNull separately before computing a charge,
            /// because either one may be DBNull while the other holds a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCCFixedAmountNull() {
                return this.IsNull(this.paymentTypesTable.CCFixedAmountColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCCFixedAmountNull() {
                this[this.paymentTypesTable.CCFixedAmountColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCCPercentNull() {
                return this.IsNull(this.paymentTypesTable.CCPercentColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCCPercentNull() {
                this[this.paymentTypesTable.CCPercentColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPaymentRow[] GetdbkPaymentRows() {
                // This returns the payment rows linked to this payment type. If the relation is
                // missing from the table's ChildRelations, the result is an empty array, so
                // callers need no null check.
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285369574)] == null)) {
                    return new solvoliaPaymentRow[0];
                }
                // The array cast relies on the child table producing solvoliaPaymentRow arrays. An
                // empty match gives a zero-length array of that type.
                return ((solvoliaPaymentRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285369574)])));
            }
        }

        /// <summary>
        /// Typed view of a PayPalDataTable row, holding an integer ppID and four string columns for
        /// email, password, signature and currency. Each string column has its own Is/Set null
        /// pair, and this class exposes no relations.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class rentaNiaRow : global::System.Data.DataRow {
            private PayPalDataTable payPalTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal rentaNiaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Construction fails with InvalidCastException unless the builder's table is a
                // PayPalDataTable.
                this.payPalTable = ((PayPalDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ppID {
                get {
                    // There is no catch here, so a DBNull ppID surfaces as a plain
                    // InvalidCastException.
                    return ((int)(this[this.payPalTable.ppIDColumn]));
                }
                set {
                    this[this.payPalTable.ppIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ppEmail {
                get {
                    try {
                        // Each string column in this class follows the same rule: reading DBNull
                        // raises StrongTypingException, so check IsppEmailNull before reading.
                        return ((string)(this[this.payPalTable.ppEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285369273), e);
                    }
                }
                set {
                    this[this.payPalTable.ppEmailColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ppPassword {
                get {
                    try {
                        // The value is returned exactly as stored in the row. This accessor does
                        // no transformation on either read or write.
                        return ((string)(this[this.payPalTable.ppPasswordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285369334), e);
                    }
                }
                set {
                    this[this.payPalTable.ppPasswordColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ppSignature {
                get {
                    try {
                        return ((string)(this[this.payPalTable.ppSignatureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285366350), e);
                    }
                }
                set {
                    this[this.payPalTable.ppSignatureColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ppCurrency {
                get {
                    try {
                        // The setter stores whatever string is passed in, and this class applies
                        // no format check to the currency value.
                        return ((string)(this[this.payPalTable.ppCurrencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285366407), e);
                    }
                }
                set {
                    this[this.payPalTable.ppCurrencyColumn] = value;
                }
            }

            /// <summary>
            /// IsppEmailNull is true only for DBNull. Clearing one column with its Set...Null
            /// method leaves the other three columns unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsppEmailNull() {
                return this.IsNull(this.payPalTable.ppEmailColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetppEmailNull() {
                this[this.payPalTable.ppEmailColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsppPasswordNull() {
                return this.IsNull(this.payPalTable.ppPasswordColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetppPasswordNull() {
                this[this.payPalTable.ppPasswordColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsppSignatureNull() {
                return this.IsNull(this.payPalTable.ppSignatureColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetppSignatureNull() {
                this[this.payPalTable.ppSignatureColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsppCurrencyNull() {
                return this.IsNull(this.payPalTable.ppCurrencyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetppCurrencyNull() {
                this[this.payPalTable.ppCurrencyColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Typed view of a ProductCodesDataTable row, holding an integer key, a description and a
        /// CanDelete flag, each non-key column with an Is/Set null pair.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaProductCodesRow : global::System.Data.DataRow {
            private ProductCodesDataTable productCodesTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaProductCodesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.productCodesTable = ((ProductCodesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductCodeID {
                get {
                    // ProductCodeID is read with no catch here, so DBNull surfaces as a bare
                    // InvalidCastException.
                    return ((int)(this[this.productCodesTable.ProductCodeIDColumn]));
                }
                set {
                    this[this.productCodesTable.ProductCodeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.productCodesTable.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285366495), e);
                    }
                }
                set {
                    this[this.productCodesTable.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CanDelete {
                get {
                    try {
                        // A DBNull flag throws StrongTypingException instead of reading as false,
                        // so test IsCanDeleteNull first.
                        return ((bool)(this[this.productCodesTable.CanDeleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285366574), e);
                    }
                }
                set {
                    this[this.productCodesTable.CanDeleteColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.productCodesTable.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.productCodesTable.DescriptionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanDeleteNull() {
                return this.IsNull(this.productCodesTable.CanDeleteColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanDeleteNull() {
                this[this.productCodesTable.CanDeleteColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Typed view of a ProductCodeValuesDataTable row that pairs a ProductCodeID and a
        /// ProductID with a description, keyed by ID. This class exposes only the raw IDs and gives
        /// no parent-row navigation.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaProductCodeValuesRow : global::System.Data.DataRow {
            private ProductCodeValuesDataTable productCodeValuesTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaProductCodeValuesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.productCodeValuesTable = ((ProductCodeValuesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    // Unlike ProductCodeID and ProductID below, ID has no catch and no null
                    // helpers.
                    return ((int)(this[this.productCodeValuesTable.IDColumn]));
                }
                set {
                    this[this.productCodeValuesTable.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductCodeID {
                get {
                    try {
                        // Here ProductCodeID has null helpers and a guarded read, unlike the key
                        // of the same name in solvoliaProductCodesRow, so a DBNull cell yields
                        // StrongTypingException.
                        return ((int)(this[this.productCodeValuesTable.ProductCodeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285366627), e);
                    }
                }
                set {
                    this[this.productCodeValuesTable.ProductCodeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductID {
                get {
                    try {
                        return ((int)(this[this.productCodeValuesTable.ProductIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285366729), e);
                    }
                }
                set {
                    this[this.productCodeValuesTable.ProductIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.productCodeValuesTable.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285365787), e);
                    }
                }
                set {
                    this[this.productCodeValuesTable.DescriptionColumn] = value;
                }
            }

            /// <summary>
            /// A value of 0 and DBNull are different states. IsProductCodeIDNull is true only for
            /// DBNull, and in that state the getter throws rather than returning 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductCodeIDNull() {
                return this.IsNull(this.productCodeValuesTable.ProductCodeIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductCodeIDNull() {
                this[this.productCodeValuesTable.ProductCodeIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductIDNull() {
                return this.IsNull(this.productCodeValuesTable.ProductIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductIDNull() {
                this[this.productCodeValuesTable.ProductIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.productCodeValuesTable.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.productCodeValuesTable.DescriptionColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Typed view of a ProductComponentsDataTable row, keyed by ID, that links a ProductID to a
        /// ComponentID. Both link columns have null helpers.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaProductComponentsRow : global::System.Data.DataRow {
            private ProductComponentsDataTable productComponentsTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaProductComponentsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.productComponentsTable = ((ProductComponentsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    // ID has no catch, so a DBNull key surfaces as a plain InvalidCastException.
                    return ((int)(this[this.productComponentsTable.IDColumn]));
                }
                set {
                    this[this.productComponentsTable.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductID {
                get {
                    try {
                        return ((int)(this[this.productComponentsTable.ProductIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285365863), e);
                    }
                }
                set {
                    this[this.productComponentsTable.ProductIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ComponentID {
                get {
                    try {
                        return ((int)(this[this.productComponentsTable.ComponentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285365937), e);
                    }
                }
                set {
                    this[this.productComponentsTable.ComponentIDColumn] = value;
                }
            }

            /// <summary>
            /// Both link columns can be cleared independently, so a row may hold a ProductID while
            /// ComponentID is DBNull; check each one before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductIDNull() {
                return this.IsNull(this.productComponentsTable.ProductIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductIDNull() {
                this[this.productComponentsTable.ProductIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComponentIDNull() {
                return this.IsNull(this.productComponentsTable.ComponentIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComponentIDNull() {
                this[this.productComponentsTable.ComponentIDColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        /// Typed view of a ProductContactDataTable row, holding a ProductID, a ContactID and an
        /// ONIX role code string. It also has parent-row properties that reach the contact row and
        /// the product-info row through named relations.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaProductContactRow : global::System.Data.DataRow {
            private ProductContactDataTable productContactTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaProductContactRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.productContactTable = ((ProductContactDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductContactID {
                get {
                    // There is no catch here, so a DBNull ProductContactID surfaces as
                    // InvalidCastException.
                    return ((int)(this[this.productContactTable.ProductContactIDColumn]));
                }
                set {
                    this[this.productContactTable.ProductContactIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductID {
                get {
                    try {
                        return ((int)(this[this.productContactTable.ProductIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285366045), e);
                    }
                }
                set {
                    this[this.productContactTable.ProductIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ContactID {
                get {
                    try {
                        return ((int)(this[this.productContactTable.ContactIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285366100), e);
                    }
                }
                set {
                    this[this.productContactTable.ContactIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ONIXRoleCode {
                get {
                    try {
                        // The role code is stored as a string and returned unchanged. This class
                        // does not check it against any ONIX code list.
                        return ((string)(this[this.productContactTable.ONIXRoleCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285366179), e);
                    }
                }
                set {
                    this[this.productContactTable.ONIXRoleCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaContactsRow solvoliaContactsRow {
                get {
                    // GetParentRow follows the relation named by the resolved string. It returns
                    // null when no contact row matches this row's values in the relation's
                    // columns, so callers must handle a null result.
                    return ((solvoliaContactsRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285367309)])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's child-side
                    // columns of that relation. The link columns therefore change as a side effect
                    // of this setter. Passing a parent from a different data set is rejected.
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285367309)]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductInfoRow solvoliaProductInfoRow {
                get {
                    // This is the same pattern for the product-info parent. A null result means no
                    // solvoliaProductInfoRow matches this row's values in that relation's columns.
                    return ((solvoliaProductInfoRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285367344)])));
                }
                set {
                    // Assigning a product-info row rewrites this row's child-side columns for that
                    // relation, just as the contact setter does.
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285367344)]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductIDNull() {
                return this.IsNull(this.productContactTable.ProductIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductIDNull() {
                this[this.productContactTable.ProductIDColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Clearing a link column with SetContactIDNull or SetProductIDNull is a plain value
            /// edit. It does not remove or change any parent row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactIDNull() {
                return this.IsNull(this.productContactTable.ContactIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactIDNull() {
                this[this.productContactTable.ContactIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsONIXRoleCodeNull() {
                return this.IsNull(this.productContactTable.ONIXRoleCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetONIXRoleCodeNull() {
                this[this.productContactTable.ONIXRoleCodeColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class solvoliaProductInfoRow : global::System.Data.DataRow {
            /// <summary>
            /// This class reaches its columns through Get...Column() methods on
            /// ProductInfoDataTable rather than through column properties. Every accessor below
            /// calls one of those methods on each read and write.
            /// </summary>
            private ProductInfoDataTable productInfoTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaProductInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Construction fails with InvalidCastException unless the builder's table is a
                // ProductInfoDataTable.
                this.productInfoTable = ((ProductInfoDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductID {
                get {
                    // ProductID reads the column returned by GetIdColumn(). It has no catch, so a
                    // DBNull value surfaces as InvalidCastException.
                    return ((int)(this[this.productInfoTable.GetIdColumn()]));
                }
                set {
                    this[this.productInfoTable.GetIdColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ISBN {
                get {
                    try {
                        // The ISBN is kept as a string, so leading zeros and hyphens survive
                        // exactly as written. No check-digit or format validation happens here.
                        return ((string)(this[this.productInfoTable.GetISBNColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285422939), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetISBNColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    try {
                        // Reading Title while the cell holds DBNull raises StrongTypingException.
                        // The column's null check is not part of this class section, so callers
                        // must know the cell is filled before reading it.
                        return ((string)(this[this.productInfoTable.GetTitleColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285422994), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetTitleColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubTitle {
                get {
                    try {
                        // SubTitle follows the same rule as Title: read it only after confirming
                        // that the column holds a value.
                        return ((string)(this[this.productInfoTable.GetSubTitleColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285423082), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetSubTitleColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RetailPrice {
                get {
                    try {
                        // Unboxing demands a boxed double exactly. Both DBNull and a boxed decimal
                        // reach the catch and come out as StrongTypingException.
                        return ((double)(this[this.productInfoTable.GetRetailPriceColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285422141), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetRetailPriceColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Weight {
                get {
                    try {
                        // Weight is a bare number, and WeightType is a separate int column.
                        // Nothing in this class converts between them, so interpreting Weight
                        // needs both values.
                        return ((double)(this[this.productInfoTable.GetWeightColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285422195), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetWeightColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        return ((string)(this[this.productInfoTable.GetNotesColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285422284), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetNotesColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DefaultWarehouseNameID {
                get {
                    try {
                        // This is an int reference with no parent-row navigation in this class.
                        // Reading it while the cell holds DBNull throws StrongTypingException.
                        return ((int)(this[this.productInfoTable.GetDefaultWarehouseNameIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285422340), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetDefaultWarehouseNameIDColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WeightType {
                get {
                    try {
                        return ((int)(this[this.productInfoTable.GetWeightTypeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285422437), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetWeightTypeColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductTypeID {
                get {
                    try {
                        return ((int)(this[this.productInfoTable.GetProductTypeIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285422522), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetProductTypeIDColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool InActive {
                get {
                    try {
                        // DBNull is not read as false; the getter throws. Any filter over this
                        // flag must handle the empty case before reading it.
                        return ((bool)(this[this.productInfoTable.GetInActiveColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285419530), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetInActiveColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OnixMediaType {
                get {
                    try {
                        // The media type is held as a free string. This class does no mapping to
                        // ONIX code lists on read or write.
                        return ((string)(this[this.productInfoTable.GetOnixMediaTypeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285419613), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetOnixMediaTypeColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OnixEBookType {
                get {
                    try {
                        // The e-book type is a separate free string, stored independently of
                        // OnixMediaType. Setting one does not change the other.
                        return ((string)(this[this.productInfoTable.GetOnixEBookTypeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285419693), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetOnixEBookTypeColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PublicationDate {
                get {
                    try {
                        // This unboxes a DateTime. A DBNull cell throws StrongTypingException
                        // rather than yielding DateTime.MinValue or any other default date.
                        return ((global::System.DateTime)(this[this.productInfoTable.GetPublicationDateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285419773), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetPublicationDateColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OnixEdition {
                get {
                    try {
                        // The edition value is a string, returned as stored. Reading it while the
                        // cell holds DBNull throws StrongTypingException like the other guarded
                        // columns.
                        return ((string)(this[this.productInfoTable.GetOnixEditionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285419855), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetOnixEditionColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EditionNumber {
                get {
                    try {
                        // EditionNumber is a string, so values such as "2" and "02" stay distinct.
                        // Compare them numerically only after parsing.
                        return ((string)(this[this.productInfoTable.GetEditionNumberColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285419933), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetEditionNumberColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        // This uses the same guarded read as the other string columns. This
                        // Description belongs to the product-info table and is separate from the
                        // Description columns of the code and type tables above.
                        return ((string)(this[this.productInfoTable.GetDescriptionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285420013), e);
                    }
                }
                set {
                    this[this.productInfoTable.GetDescriptionColumn()] = value;
                }
            }
        }
    }
}
