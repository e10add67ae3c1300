/*
 * Gives typed access to the cells of one order row in a DataSet, and adds null tests and null
 * setters for a run of its columns. Every property reads and writes through the DataRow indexer,
 * keyed by the DataColumn that a GetDetailColumnNN call on the shared orderTable field returns.
 * Reads cast the stored object straight to the property's type. A DBNull cell, or a boxed value of
 * another type, raises InvalidCastException, which is rethrown as StrongTypingException with a
 * message resolved from a numeric resource key. Callers test IsXxxNull before reading a column
 * that may be empty, and clear a column with SetXxxNull, which stores Convert.DBNull.
 */
namespace Publishing {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class solvoliaOrderRow : global::System.Data.DataRow {

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BillingAddressID {
                // Reads the cell in the column that GetDetailColumn10 returns. The (int) cast is
                // an unboxing, so it succeeds only when the cell holds a boxed Int32. A cell
                // holding DBNull.Value, or a value stored as long or short, fails on this line
                // instead of yielding 0.
                get {
                    try {
                        return ((int)(this[this.orderTable.GetDetailColumn10()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The cast failure is wrapped rather than passed on. Callers see
                        // StrongTypingException, with the original InvalidCastException as
                        // InnerException. The message comes from ResourceStrings.ResolveString,
                        // called with a key that belongs to this property.
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409514), e);
                    }
                }
                // Assigning through the DataRow indexer lets the column convert and validate the
                // value, and raises the table's ColumnChanging and ColumnChanged events. Outside
                // BeginEdit, an Unchanged row becomes Modified at once.
                set {
                    this[this.orderTable.GetDetailColumn10()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillingStreet {
                // Casting DBNull to string also throws, because DBNull is not a string. A missing
                // street raises StrongTypingException rather than returning null, while an empty
                // string stored in the cell is returned unchanged. Test IsBillingStreetNull first
                // when the cell may be empty.
                get {
                    try {
                        return ((string)(this[this.orderTable.GetDetailColumn11()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409599), e);
                    }
                }
                // Any non-DBNull value written here makes IsBillingStreetNull return false from
                // then on, until SetBillingStreetNull stores DBNull again.
                set {
                    this[this.orderTable.GetDetailColumn11()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillingCity {
                get {
                    try {
                        // Same read path as the other string columns: a reference cast on the
                        // object the indexer returns for column 12, with no trimming or
                        // defaulting.
                        return ((string)(this[this.orderTable.GetDetailColumn12()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Each property passes its own key to ResolveString, so the text of a
                        // StrongTypingException can tell a maintainer which column failed to read.
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409649), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn12()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillingState {
                // Returns the stored state text exactly as held in the row. No validation or
                // normalisation of its contents takes place here.
                get {
                    try {
                        return ((string)(this[this.orderTable.GetDetailColumn13()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409737), e);
                    }
                }
                set {
                    // Writing a string longer than the column's MaxLength, when that is set, makes
                    // the DataRow indexer throw an ArgumentException. Nothing is truncated on this
                    // path.
                    this[this.orderTable.GetDetailColumn13()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillingZip {
                get {
                    try {
                        // Returned as a string even where it holds only digits. No numeric parsing
                        // takes place, so leading zeros in the stored text survive the read.
                        return ((string)(this[this.orderTable.GetDetailColumn14()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408770), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn14()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillingCountry {
                get {
                    try {
                        // A cell that has never been assigned reads as the column's DefaultValue,
                        // which is DBNull unless the table sets a default. Reading a new row
                        // before this column is filled can therefore throw.
                        return ((string)(this[this.orderTable.GetDetailColumn15()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408857), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn15()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        // Notes is read with the same string cast. Because DBNull throws, code
                        // that shows notes for any order calls IsNotesNull first rather than
                        // relying on a null return.
                        return ((string)(this[this.orderTable.GetDetailColumn16()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408916), e);
                    }
                }
                set {
                    // Passing a string replaces the whole cell. Nothing here appends to the
                    // earlier contents.
                    this[this.orderTable.GetDetailColumn16()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ProductTotal {
                get {
                    try {
                        // Unboxing to double needs the cell to hold a boxed Double exactly. For
                        // example, 12.5m stored as a Decimal cannot be read here, even though the
                        // number would convert; it ends in StrongTypingException.
                        return ((double)(this[this.orderTable.GetDetailColumn17()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409006), e);
                    }
                }
                set {
                    // The double is boxed and handed to the indexer, which converts it to the
                    // column's DataType. If that type were not Double, the value would be stored
                    // converted and the getter's unboxing would then fail.
                    this[this.orderTable.GetDetailColumn17()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TotalDiscount {
                get {
                    try {
                        // Read independently of ProductTotal. No total in this row is derived from
                        // another cell by this code.
                        return ((double)(this[this.orderTable.GetDetailColumn18()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409063), e);
                    }
                }
                set {
                    // Writes only the discount cell. The setters here derive nothing, so
                    // OrderTotal and the other totals keep their old values until callers write
                    // them too.
                    this[this.orderTable.GetDetailColumn18()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OrderTotal {
                get {
                    try {
                        // Unboxes the stored Double. DBNull means the total was never set or was
                        // cleared with SetOrderTotalNull; the guarded read is `if
                        // (!row.IsOrderTotalNull()) x = row.OrderTotal;`.
                        return ((double)(this[this.orderTable.GetDetailColumn19()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409145), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn19()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double InvoiceTotal {
                get {
                    try {
                        // Returns whatever double is stored, including negative, NaN or infinity.
                        // The accessor checks no range.
                        return ((double)(this[this.orderTable.GetDetailColumn20()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409208), e);
                    }
                }
                set {
                    // Assigning double.NaN is accepted by a Double column and later reads back as
                    // NaN, which differs from the DBNull state tested by IsInvoiceTotalNull.
                    this[this.orderTable.GetDetailColumn20()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OrderPaid {
                get {
                    try {
                        // Same unboxing read as the other money columns. On failure the message
                        // key is specific to OrderPaid.
                        return ((double)(this[this.orderTable.GetDetailColumn21()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410313), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn21()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReturnCredit {
                get {
                    try {
                        // Returns the stored credit as written. No sign convention is enforced
                        // here, so a negative credit passes through unchanged.
                        return ((double)(this[this.orderTable.GetDetailColumn22()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410375), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn22()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double InvoiceBalance {
                get {
                    try {
                        // This balance is a stored cell, not a computed figure. Reading it after
                        // changing OrderTotal or OrderPaid returns the old balance until a caller
                        // writes a new one.
                        return ((double)(this[this.orderTable.GetDetailColumn23()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410464), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn23()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double InvoiceTaxes {
                get {
                    try {
                        // Reads the stored tax amount. Whether shipping is taxed, held in
                        // TaxShippingAndHandling, has no effect on this getter.
                        return ((double)(this[this.orderTable.GetDetailColumn24()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410515), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn24()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double InvoicesSH {
                get {
                    try {
                        // The cell is reached through GetDetailColumn25. The property name alone
                        // does not identify which column index is used, so maintainers follow the
                        // GetDetailColumnNN number.
                        return ((double)(this[this.orderTable.GetDetailColumn25()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410604), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn25()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OrderTotalPlusSH {
                get {
                    try {
                        // Like the other totals, this is read as stored. Nothing here adds
                        // InvoicesSH to OrderTotal.
                        return ((double)(this[this.orderTable.GetDetailColumn26()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410659), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn26()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OSBalance {
                get {
                    try {
                        // Same double unboxing as its neighbours. A DBNull outstanding balance
                        // throws rather than reading as zero.
                        return ((double)(this[this.orderTable.GetDetailColumn27()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410744), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn27()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CommissionCalculated {
                get {
                    try {
                        // The value is whatever was last written. This accessor triggers no
                        // commission calculation.
                        return ((double)(this[this.orderTable.GetDetailColumn28()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409806), e);
                    }
                }
                set {
                    // Writing raises the usual column change events, so handlers on the table run
                    // before and after this cell changes.
                    this[this.orderTable.GetDetailColumn28()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime OrderDate {
                get {
                    try {
                        // Unboxes a DateTime. DBNull is not turned into a default such as
                        // DateTime.MinValue, so an unset order date throws; IsOrderDateNull is the
                        // guard.
                        return ((global::System.DateTime)(this[this.orderTable.GetDetailColumn29()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409887), e);
                    }
                }
                set {
                    // The DateTime is boxed and stored through the indexer, which applies the
                    // column's own DateTimeMode handling.
                    this[this.orderTable.GetDetailColumn29()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PurchaseOrderNumber {
                get {
                    try {
                        // Read as text, so a purchase order number with letters or leading zeros
                        // is returned exactly as stored.
                        return ((string)(this[this.orderTable.GetDetailColumn30()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409941), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn30()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WeightType {
                get {
                    try {
                        // Returns the raw Int32 code. Nothing here maps it to named values, so
                        // callers interpret the number themselves.
                        return ((int)(this[this.orderTable.GetDetailColumn31()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410021), e);
                    }
                }
                set {
                    // Any int is accepted by this setter. Only the column's own constraints, if
                    // any, can reject a value.
                    this[this.orderTable.GetDetailColumn31()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderStatus {
                get {
                    try {
                        // Raw status integer. It is read with unboxing, so a status stored as a
                        // byte or short would fail here.
                        return ((int)(this[this.orderTable.GetDetailColumn32()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410084), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn32()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShippingStatus {
                get {
                    try {
                        // Same raw int read as OrderStatus, through a different column. The two
                        // status cells are stored and changed independently.
                        return ((int)(this[this.orderTable.GetDetailColumn33()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410172), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn33()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InvoiceStatus {
                get {
                    try {
                        // Returns the stored invoice status code unchanged. Nothing ties it to
                        // FinalInvoiceDate or InvoiceTotal.
                        return ((int)(this[this.orderTable.GetDetailColumn34()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410255), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn34()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PaidStatus {
                get {
                    try {
                        // Raw int read. The paid status is not checked against OrderPaid or
                        // InvoiceBalance by this accessor.
                        return ((int)(this[this.orderTable.GetDetailColumn35()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407233), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn35()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FinalPayDate {
                get {
                    try {
                        // Unboxes the final pay date. Orders not yet fully paid would typically
                        // hold DBNull here, and reading one throws; IsFinalPayDateNull reports
                        // that state first.
                        return ((global::System.DateTime)(this[this.orderTable.GetDetailColumn36()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407328), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn36()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FinalInvoiceDate {
                get {
                    try {
                        // Same DateTime unboxing as FinalPayDate, through column 37.
                        // IsFinalInvoiceDateNull, at the end of this class, is its null test.
                        return ((global::System.DateTime)(this[this.orderTable.GetDetailColumn37()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407377), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn37()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FinalShipDate {
                get {
                    try {
                        // DateTime read for the final ship date. A DBNull cell ends in
                        // StrongTypingException with this property's key.
                        return ((global::System.DateTime)(this[this.orderTable.GetDetailColumn38()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407462), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn38()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CCFees {
                get {
                    try {
                        // Fees are a stored double. Reading one has no effect on OrderTotal or
                        // InvoiceBalance.
                        return ((double)(this[this.orderTable.GetDetailColumn39()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407552), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn39()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ShipToDifferent {
                get {
                    try {
                        // Unboxing to bool requires a boxed Boolean. A cell holding 0 or 1 as an
                        // integer throws here instead of mapping to false or true.
                        return ((bool)(this[this.orderTable.GetDetailColumn40()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407611), e);
                    }
                }
                set {
                    // The flag is stored as written. The shipping name and address properties
                    // below are not cleared or copied when it changes.
                    this[this.orderTable.GetDetailColumn40()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShippingName {
                get {
                    try {
                        // Shipping contact strings are read with the same reference cast as the
                        // billing ones. Each may be DBNull and then throws.
                        return ((string)(this[this.orderTable.GetDetailColumn41()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407695), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn41()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShippingContactID {
                get {
                    try {
                        // Integer identifier unboxed from the cell. Nothing here checks that the
                        // ID matches any other row or table.
                        return ((int)(this[this.orderTable.GetDetailColumn42()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285406728), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn42()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShippingContact {
                get {
                    try {
                        // Returns the stored contact text. It is not looked up from
                        // ShippingContactID.
                        return ((string)(this[this.orderTable.GetDetailColumn43()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285406806), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn43()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShippingPhone {
                get {
                    try {
                        // Phone text is returned as stored, with no formatting or validation on
                        // read.
                        return ((string)(this[this.orderTable.GetDetailColumn44()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285406890), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn44()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShippingEmail {
                get {
                    try {
                        // Email text is returned as stored, and no format check is made on read or
                        // write.
                        return ((string)(this[this.orderTable.GetDetailColumn45()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285406948), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn45()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShippingAddressID {
                get {
                    try {
                        // Same Int32 unboxing as BillingAddressID, through column 46. The two
                        // address IDs are independent cells.
                        return ((int)(this[this.orderTable.GetDetailColumn46()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407030), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn46()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShippingStreet {
                get {
                    try {
                        // String read for the shipping street. If ShipToDifferent is false, this
                        // cell is still read on its own and may be DBNull.
                        return ((string)(this[this.orderTable.GetDetailColumn47()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407116), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn47()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShippingCity {
                get {
                    try {
                        // Same string read path. The indexer returns the current version of the
                        // cell.
                        return ((string)(this[this.orderTable.GetDetailColumn48()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407199), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn48()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShippingState {
                get {
                    try {
                        // Returns the stored state text with the same DBNull-throws rule as every
                        // other column here.
                        return ((string)(this[this.orderTable.GetDetailColumn49()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408280), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn49()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShippingZip {
                get {
                    try {
                        // String read; postal codes stay text, so zero-padded values survive.
                        return ((string)(this[this.orderTable.GetDetailColumn50()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408362), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn50()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShippingCountry {
                get {
                    try {
                        // Last of the shipping address columns, read like the billing country
                        // through its own column.
                        return ((string)(this[this.orderTable.GetDetailColumn51()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408418), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn51()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAutofulfilled {
                get {
                    try {
                        // Boolean unboxing. An integer or string stored in the cell fails rather
                        // than being parsed.
                        return ((bool)(this[this.orderTable.GetDetailColumn52()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408502), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn52()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerLocked {
                get {
                    try {
                        // Reads the stored lock flag. This accessor only reports the cell; it
                        // blocks no writes to the row itself.
                        return ((bool)(this[this.orderTable.GetDetailColumn53()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408586), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn53()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderType {
                get {
                    try {
                        // Raw int code, not mapped to named values in this class.
                        return ((int)(this[this.orderTable.GetDetailColumn54()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408671), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn54()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool TaxShippingAndHandling {
                get {
                    try {
                        // Boolean read. The flag is stored alongside InvoiceTaxes but does not
                        // change that cell here.
                        return ((bool)(this[this.orderTable.GetDetailColumn55()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408725), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn55()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Message {
                get {
                    try {
                        // Message text returned as stored. A DBNull message throws, so callers
                        // test for it when the field is optional.
                        return ((string)(this[this.orderTable.GetDetailColumn56()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407784), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn56()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SalesChannelID {
                get {
                    try {
                        // Integer identifier unboxed from column 57, with the same failure path as
                        // the other ID columns.
                        return ((int)(this[this.orderTable.GetDetailColumn57()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407844), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn57()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TaxAreaID {
                get {
                    try {
                        // Raw Int32 read. No lookup of the tax area happens here.
                        return ((int)(this[this.orderTable.GetDetailColumn58()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407927), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn58()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CalcRoyalties {
                get {
                    try {
                        // Boolean read of a stored flag. Reading it computes no royalties.
                        return ((bool)(this[this.orderTable.GetDetailColumn59()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408013), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn59()] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DirtyFlag {
                get {
                    try {
                        // DirtyFlag is an ordinary column value, separate from DataRow.RowState.
                        // Reading it says nothing about pending changes tracked by the DataSet.
                        return ((bool)(this[this.orderTable.GetDetailColumn60()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408071), e);
                    }
                }
                set {
                    // Writing this flag is itself a cell change, so it marks an Unchanged row
                    // Modified even when the value is set to false. It does not call
                    // AcceptChanges.
                    this[this.orderTable.GetDetailColumn60()] = value;
                }
            }

            /// <summary>
            /// DataRow.IsNull(DataColumn) is true only when the current value holds DBNull. Column
            /// 02 is used directly here, so no typed read is attempted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactIDNull() {
                return this.IsNull(this.orderTable.GetDetailColumn02());
            }

            /// <summary>
            /// Stores Convert.DBNull, the same object as DBNull.Value, through the indexer. If the
            /// column disallows DBNull, the indexer throws NoNullAllowedException instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactIDNull() {
                this[this.orderTable.GetDetailColumn02()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for column 03. It never throws on DBNull, unlike the typed getters, so it
            /// is the guard to use before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderNumberNull() {
                return this.IsNull(this.orderTable.GetDetailColumn03());
            }

            /// <summary>
            /// Clearing goes through the indexer, so ColumnChanging and ColumnChanged fire and the
            /// row's state changes as for any other write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderNumberNull() {
                this[this.orderTable.GetDetailColumn03()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Returns true when the customer number cell holds DBNull, and false for any stored
            /// value, including an empty string or zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerNumberNull() {
                return this.IsNull(this.orderTable.GetDetailColumn04());
            }

            /// <summary>
            /// Writes DBNull into column 04. A later IsCustomerNumberNull then returns true until a
            /// value is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerNumberNull() {
                this[this.orderTable.GetDetailColumn04()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for the billing name column. A stored empty string counts as not null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingNameNull() {
                return this.IsNull(this.orderTable.GetDetailColumn05());
            }

            /// <summary>
            /// Clears the billing name by storing DBNull rather than an empty string, so the null
            /// test reports it as missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingNameNull() {
                this[this.orderTable.GetDetailColumn05()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Checks column 06 for DBNull. An ID of 0 is a real value and returns false here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingContactIDNull() {
                return this.IsNull(this.orderTable.GetDetailColumn06());
            }

            /// <summary>
            /// Stores DBNull in the billing contact ID cell. This is the only way in this class to
            /// mark that cell empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingContactIDNull() {
                this[this.orderTable.GetDetailColumn06()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Null test for column 07, read without any cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingContactNull() {
                return this.IsNull(this.orderTable.GetDetailColumn07());
            }

            /// <summary>
            /// Sets the billing contact text to DBNull. Writing an empty string instead would leave
            /// the null test false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingContactNull() {
                this[this.orderTable.GetDetailColumn07()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Reports whether the billing phone cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingPhoneNull() {
                return this.IsNull(this.orderTable.GetDetailColumn08());
            }

            /// <summary>
            /// Clears column 08 through the indexer, with the usual change events and the
            /// AllowDBNull check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingPhoneNull() {
                this[this.orderTable.GetDetailColumn08()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Reports whether the billing email cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingEmailNull() {
                return this.IsNull(this.orderTable.GetDetailColumn09());
            }

            /// <summary>
            /// Stores DBNull in column 09.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingEmailNull() {
                this[this.orderTable.GetDetailColumn09()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for BillingAddressID. When this returns true, the typed getter would throw
            /// StrongTypingException: for example, after SetBillingAddressIDNull, this is true and
            /// reading the property fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingAddressIDNull() {
                return this.IsNull(this.orderTable.GetDetailColumn10());
            }

            /// <summary>
            /// Writes DBNull into the same column that BillingAddressID reads, so the getter fails
            /// until an int is stored again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingAddressIDNull() {
                this[this.orderTable.GetDetailColumn10()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for BillingStreet: true means the getter would throw, false means a string is
            /// stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingStreetNull() {
                return this.IsNull(this.orderTable.GetDetailColumn11());
            }

            /// <summary>
            /// Clears the cell read by BillingStreet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingStreetNull() {
                this[this.orderTable.GetDetailColumn11()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// True when BillingCity would throw on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingCityNull() {
                return this.IsNull(this.orderTable.GetDetailColumn12());
            }

            /// <summary>
            /// Stores DBNull in column 12, the BillingCity cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingCityNull() {
                this[this.orderTable.GetDetailColumn12()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for BillingState, using the same column 13 as the property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingStateNull() {
                return this.IsNull(this.orderTable.GetDetailColumn13());
            }

            /// <summary>
            /// Clears BillingState's cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingStateNull() {
                this[this.orderTable.GetDetailColumn13()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for BillingZip, on column 14.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingZipNull() {
                return this.IsNull(this.orderTable.GetDetailColumn14());
            }

            /// <summary>
            /// Clears BillingZip's cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingZipNull() {
                this[this.orderTable.GetDetailColumn14()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for BillingCountry, on column 15.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingCountryNull() {
                return this.IsNull(this.orderTable.GetDetailColumn15());
            }

            /// <summary>
            /// Clears BillingCountry's cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingCountryNull() {
                this[this.orderTable.GetDetailColumn15()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for Notes. Notes is a free-text column, so callers usually test it before
            /// every read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotesNull() {
                return this.IsNull(this.orderTable.GetDetailColumn16());
            }

            /// <summary>
            /// Clears Notes with DBNull. Assigning an empty string keeps the column non-null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotesNull() {
                this[this.orderTable.GetDetailColumn16()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for ProductTotal. A stored 0.0 is a value and returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductTotalNull() {
                return this.IsNull(this.orderTable.GetDetailColumn17());
            }

            /// <summary>
            /// Clears ProductTotal. Afterwards, reading the property throws rather than returning
            /// 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductTotalNull() {
                this[this.orderTable.GetDetailColumn17()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for TotalDiscount on column 18.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalDiscountNull() {
                return this.IsNull(this.orderTable.GetDetailColumn18());
            }

            /// <summary>
            /// Clears TotalDiscount.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalDiscountNull() {
                this[this.orderTable.GetDetailColumn18()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for OrderTotal. A NaN stored in the cell is not DBNull, so this returns false
            /// for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderTotalNull() {
                return this.IsNull(this.orderTable.GetDetailColumn19());
            }

            /// <summary>
            /// Clears OrderTotal. No other total is adjusted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderTotalNull() {
                this[this.orderTable.GetDetailColumn19()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for InvoiceTotal on column 20.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceTotalNull() {
                return this.IsNull(this.orderTable.GetDetailColumn20());
            }

            /// <summary>
            /// Clears InvoiceTotal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceTotalNull() {
                this[this.orderTable.GetDetailColumn20()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for OrderPaid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderPaidNull() {
                return this.IsNull(this.orderTable.GetDetailColumn21());
            }

            /// <summary>
            /// Clears OrderPaid; PaidStatus and FinalPayDate are left as they are.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderPaidNull() {
                this[this.orderTable.GetDetailColumn21()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for ReturnCredit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnCreditNull() {
                return this.IsNull(this.orderTable.GetDetailColumn22());
            }

            /// <summary>
            /// Clears ReturnCredit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnCreditNull() {
                this[this.orderTable.GetDetailColumn22()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for InvoiceBalance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceBalanceNull() {
                return this.IsNull(this.orderTable.GetDetailColumn23());
            }

            /// <summary>
            /// Clears InvoiceBalance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceBalanceNull() {
                this[this.orderTable.GetDetailColumn23()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for InvoiceTaxes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceTaxesNull() {
                return this.IsNull(this.orderTable.GetDetailColumn24());
            }

            /// <summary>
            /// Clears InvoiceTaxes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceTaxesNull() {
                this[this.orderTable.GetDetailColumn24()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for InvoicesSH, on column 25.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoicesSHNull() {
                return this.IsNull(this.orderTable.GetDetailColumn25());
            }

            /// <summary>
            /// Clears InvoicesSH.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoicesSHNull() {
                this[this.orderTable.GetDetailColumn25()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for OrderTotalPlusSH.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderTotalPlusSHNull() {
                return this.IsNull(this.orderTable.GetDetailColumn26());
            }

            /// <summary>
            /// Clears OrderTotalPlusSH independently of OrderTotal and InvoicesSH.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderTotalPlusSHNull() {
                this[this.orderTable.GetDetailColumn26()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for OSBalance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOSBalanceNull() {
                return this.IsNull(this.orderTable.GetDetailColumn27());
            }

            /// <summary>
            /// Clears OSBalance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOSBalanceNull() {
                this[this.orderTable.GetDetailColumn27()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for CommissionCalculated.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommissionCalculatedNull() {
                return this.IsNull(this.orderTable.GetDetailColumn28());
            }

            /// <summary>
            /// Clears CommissionCalculated.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommissionCalculatedNull() {
                this[this.orderTable.GetDetailColumn28()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for OrderDate, the test to run before the DateTime unboxing in the getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderDateNull() {
                return this.IsNull(this.orderTable.GetDetailColumn29());
            }

            /// <summary>
            /// Clears OrderDate. Reading the property afterwards throws instead of returning a
            /// default date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderDateNull() {
                this[this.orderTable.GetDetailColumn29()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for PurchaseOrderNumber.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurchaseOrderNumberNull() {
                return this.IsNull(this.orderTable.GetDetailColumn30());
            }

            /// <summary>
            /// Clears PurchaseOrderNumber.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurchaseOrderNumberNull() {
                this[this.orderTable.GetDetailColumn30()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for WeightType. A code of 0 is a stored value and returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeightTypeNull() {
                return this.IsNull(this.orderTable.GetDetailColumn31());
            }

            /// <summary>
            /// Clears WeightType.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeightTypeNull() {
                this[this.orderTable.GetDetailColumn31()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for OrderStatus.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderStatusNull() {
                return this.IsNull(this.orderTable.GetDetailColumn32());
            }

            /// <summary>
            /// Clears OrderStatus.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderStatusNull() {
                this[this.orderTable.GetDetailColumn32()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for ShippingStatus.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingStatusNull() {
                return this.IsNull(this.orderTable.GetDetailColumn33());
            }

            /// <summary>
            /// Clears ShippingStatus.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingStatusNull() {
                this[this.orderTable.GetDetailColumn33()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for InvoiceStatus.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceStatusNull() {
                return this.IsNull(this.orderTable.GetDetailColumn34());
            }

            /// <summary>
            /// Clears InvoiceStatus.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceStatusNull() {
                this[this.orderTable.GetDetailColumn34()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for PaidStatus.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaidStatusNull() {
                return this.IsNull(this.orderTable.GetDetailColumn35());
            }

            /// <summary>
            /// Clears PaidStatus.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaidStatusNull() {
                this[this.orderTable.GetDetailColumn35()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for FinalPayDate. It is true while no final pay date is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinalPayDateNull() {
                return this.IsNull(this.orderTable.GetDetailColumn36());
            }

            /// <summary>
            /// Clears FinalPayDate, which makes the getter throw until a date is written again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinalPayDateNull() {
                this[this.orderTable.GetDetailColumn36()] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Guard for FinalInvoiceDate on column 37. It is the last null test in this class and
            /// follows the same IsNull pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinalInvoiceDateNull() {
                return this.IsNull(this.orderTable.GetDetailColumn37());
            }
        }
    }
}
