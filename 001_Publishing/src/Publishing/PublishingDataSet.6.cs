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
                get {
                    try {
                        // Unboxing needs the stored object to be exactly an Int32, so a DBNull in
                        // this column fails here rather than coming back as zero. Call
                        // IsBillingAddressIDNull first whenever the column may be empty.
                        return ((int)(this[this.orderTable.BillingAddressIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The InvalidCastException is wrapped in a StrongTypingException so
                        // callers see one exception type for every typed column read, with the
                        // original cast failure kept as the inner exception. The message text
                        // comes from a resource lookup keyed by this number, and each property
                        // passes its own key.
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409514), e);
                    }
                }
                set {
                    // The value is boxed and stored through the DataRow indexer, so the row's
                    // usual change events and column constraints apply to it. A typed int can
                    // never carry a null; use SetBillingAddressIDNull to clear the column.
                    this[this.orderTable.BillingAddressIDColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillingStreet {
                get {
                    try {
                        // A string cast of DBNull throws rather than giving null or an empty
                        // string, so an empty street always reaches the catch below. Check
                        // IsBillingStreetNull first when the column is optional.
                        return ((string)(this[this.orderTable.BillingStreetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // This wraps the failed cast so callers catch one StrongTypingException
                        // type for every column and still see the cause as the inner exception.
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409599), e);
                    }
                }
                set {
                    // This writes through the DataRow indexer, so change events and any edit
                    // already open on the row apply as they do for untyped writes.
                    this[this.orderTable.BillingStreetColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillingCity {
                get {
                    try {
                        // A DBNull here throws instead of reading as an empty city, so test
                        // IsBillingCityNull before reading.
                        return ((string)(this[this.orderTable.BillingCityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // This uses the same wrapping rule as the other typed getters: one
                        // exception type, with the cast failure kept inside it.
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409649), e);
                    }
                }
                set {
                    this[this.orderTable.BillingCityColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillingState {
                get {
                    try {
                        // The cast fails on DBNull. IsBillingStateNull is the guard to call before
                        // this read.
                        return ((string)(this[this.orderTable.BillingStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409737), e);
                    }
                }
                set {
                    this[this.orderTable.BillingStateColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillingZip {
                get {
                    try {
                        // The zip is held as a string, so leading zeros and letters survive. An
                        // empty column still throws on this cast, so guard it with
                        // IsBillingZipNull.
                        return ((string)(this[this.orderTable.BillingZipColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408770), e);
                    }
                }
                set {
                    this[this.orderTable.BillingZipColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillingCountry {
                get {
                    try {
                        // The cast throws when the column holds DBNull. Use IsBillingCountryNull
                        // to tell an unset country apart from a real value.
                        return ((string)(this[this.orderTable.BillingCountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408857), e);
                    }
                }
                set {
                    this[this.orderTable.BillingCountryColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        // Notes is free text that is often unset. This read throws for DBNull, so
                        // callers should check IsNotesNull first.
                        return ((string)(this[this.orderTable.NotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408916), e);
                    }
                }
                set {
                    this[this.orderTable.NotesColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ProductTotal {
                get {
                    try {
                        // Unboxing to double needs a boxed Double. DBNull, or a boxed value of
                        // another numeric type, fails the cast and ends in the
                        // StrongTypingException below.
                        return ((double)(this[this.orderTable.ProductTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // A missing amount surfaces as this exception and is never read as 0.0, so
                        // totals code must treat null and zero as different states.
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409006), e);
                    }
                }
                set {
                    // The double is boxed and stored as it is. Clearing the amount is done with
                    // SetProductTotalNull, not by writing zero.
                    this[this.orderTable.ProductTotalColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TotalDiscount {
                get {
                    try {
                        // The discount reads like the other money columns: the unbox fails on
                        // DBNull, so check IsTotalDiscountNull before reading.
                        return ((double)(this[this.orderTable.TotalDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409063), e);
                    }
                }
                set {
                    this[this.orderTable.TotalDiscountColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OrderTotal {
                get {
                    try {
                        // OrderTotal is stored on its own and not worked out here. Reading it
                        // gives only what was last written or loaded, even if ProductTotal or
                        // TotalDiscount have changed since.
                        return ((double)(this[this.orderTable.OrderTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409145), e);
                    }
                }
                set {
                    // Writing this column does not change ProductTotal, TotalDiscount or
                    // OrderTotalPlusSH. Callers that keep these in step must update each one.
                    this[this.orderTable.OrderTotalColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double InvoiceTotal {
                get {
                    try {
                        // InvoiceTotal is read from its own column. An empty column throws here,
                        // so guard it with IsInvoiceTotalNull.
                        return ((double)(this[this.orderTable.InvoiceTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409208), e);
                    }
                }
                set {
                    this[this.orderTable.InvoiceTotalColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OrderPaid {
                get {
                    try {
                        // An unpaid order may leave this column empty. Reading DBNull throws, so
                        // call IsOrderPaidNull before reading.
                        return ((double)(this[this.orderTable.OrderPaidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410313), e);
                    }
                }
                set {
                    this[this.orderTable.OrderPaidColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReturnCredit {
                get {
                    try {
                        // ReturnCredit is a stored amount and not a derived one. DBNull fails the
                        // unbox the same way as in the other money getters.
                        return ((double)(this[this.orderTable.ReturnCreditColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410375), e);
                    }
                }
                set {
                    this[this.orderTable.ReturnCreditColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double InvoiceBalance {
                get {
                    try {
                        // The balance is not worked out from InvoiceTotal and OrderPaid in this
                        // class. It holds whatever was last stored, and DBNull throws.
                        return ((double)(this[this.orderTable.InvoiceBalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410464), e);
                    }
                }
                set {
                    // Storing a balance here does not update the paid or total columns. Keeping
                    // them consistent is the caller's job.
                    this[this.orderTable.InvoiceBalanceColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double InvoiceTaxes {
                get {
                    try {
                        // An empty tax column throws on this cast. Check IsInvoiceTaxesNull before
                        // reading.
                        return ((double)(this[this.orderTable.InvoiceTaxesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410515), e);
                    }
                }
                set {
                    this[this.orderTable.InvoiceTaxesColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double InvoicesSH {
                get {
                    try {
                        // The name ends in "InvoicesSH" with an "s". Keep it as it is, because the
                        // column accessor and the null helpers use the same spelling.
                        return ((double)(this[this.orderTable.InvoicesSHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410604), e);
                    }
                }
                set {
                    this[this.orderTable.InvoicesSHColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OrderTotalPlusSH {
                get {
                    try {
                        // This value is stored and read as it stands. Nothing in this class adds
                        // the shipping and handling amount to OrderTotal.
                        return ((double)(this[this.orderTable.OrderTotalPlusSHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410659), e);
                    }
                }
                set {
                    this[this.orderTable.OrderTotalPlusSHColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OSBalance {
                get {
                    try {
                        // OSBalance is another stored amount. Reading it while the column holds
                        // DBNull throws the wrapped exception.
                        return ((double)(this[this.orderTable.OSBalanceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410744), e);
                    }
                }
                set {
                    this[this.orderTable.OSBalanceColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CommissionCalculated {
                get {
                    try {
                        // The stored commission amount is only read here, not worked out. DBNull
                        // fails the unbox.
                        return ((double)(this[this.orderTable.CommissionCalculatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409806), e);
                    }
                }
                set {
                    this[this.orderTable.CommissionCalculatedColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime OrderDate {
                get {
                    try {
                        // Unboxing to DateTime fails on DBNull. An unset order date never reads as
                        // DateTime.MinValue; it throws, so check IsOrderDateNull.
                        return ((global::System.DateTime)(this[this.orderTable.OrderDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409887), e);
                    }
                }
                set {
                    // DateTime is a value type, so this setter cannot clear the date. Use
                    // SetOrderDateNull to do that.
                    this[this.orderTable.OrderDateColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PurchaseOrderNumber {
                get {
                    try {
                        // Purchase order numbers are strings and may be unset. Check
                        // IsPurchaseOrderNumberNull before this cast.
                        return ((string)(this[this.orderTable.PurchaseOrderNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409941), e);
                    }
                }
                set {
                    this[this.orderTable.PurchaseOrderNumberColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WeightType {
                get {
                    try {
                        // WeightType holds a raw integer code, and no range check is made on read
                        // or write. DBNull fails the unbox.
                        return ((int)(this[this.orderTable.WeightTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410021), e);
                    }
                }
                set {
                    this[this.orderTable.WeightTypeColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderStatus {
                get {
                    try {
                        // OrderStatus is a raw int code, read without any check on its value. An
                        // empty column throws, so guard it with IsOrderStatusNull.
                        return ((int)(this[this.orderTable.OrderStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410084), e);
                    }
                }
                set {
                    // Any int is accepted and stored. No check is made here against a set of
                    // allowed status codes.
                    this[this.orderTable.OrderStatusColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShippingStatus {
                get {
                    try {
                        // ShippingStatus follows the same rules as OrderStatus: a raw code, and
                        // DBNull throws.
                        return ((int)(this[this.orderTable.ShippingStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410172), e);
                    }
                }
                set {
                    this[this.orderTable.ShippingStatusColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InvoiceStatus {
                get {
                    try {
                        // The invoice status code is read unchecked. Guard it with
                        // IsInvoiceStatusNull.
                        return ((int)(this[this.orderTable.InvoiceStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285410255), e);
                    }
                }
                set {
                    this[this.orderTable.InvoiceStatusColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PaidStatus {
                get {
                    try {
                        // The paid status code is read unchecked, and DBNull fails the unbox.
                        return ((int)(this[this.orderTable.PaidStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407233), e);
                    }
                }
                set {
                    this[this.orderTable.PaidStatusColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FinalPayDate {
                get {
                    try {
                        // The final pay date stays empty until a value is set. Reading it before
                        // then throws, so test IsFinalPayDateNull first.
                        return ((global::System.DateTime)(this[this.orderTable.FinalPayDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407328), e);
                    }
                }
                set {
                    // To return to "not yet paid", call SetFinalPayDateNull. No DateTime value
                    // stands for empty here.
                    this[this.orderTable.FinalPayDateColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FinalInvoiceDate {
                get {
                    try {
                        // Reading the final invoice date while the column is DBNull throws.
                        // IsFinalInvoiceDateNull is the guard.
                        return ((global::System.DateTime)(this[this.orderTable.FinalInvoiceDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407377), e);
                    }
                }
                set {
                    this[this.orderTable.FinalInvoiceDateColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FinalShipDate {
                get {
                    try {
                        // FinalShipDate has no null helpers in this class. The only sign of an
                        // unset value is the StrongTypingException thrown here.
                        return ((global::System.DateTime)(this[this.orderTable.FinalShipDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407462), e);
                    }
                }
                set {
                    this[this.orderTable.FinalShipDateColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CCFees {
                get {
                    try {
                        // The credit card fees amount is stored as given. An empty column throws
                        // when cast to double.
                        return ((double)(this[this.orderTable.CCFeesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407552), e);
                    }
                }
                set {
                    this[this.orderTable.CCFeesColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ShipToDifferent {
                get {
                    try {
                        // Unboxing to bool fails on DBNull, so a flag that was never set throws
                        // instead of reading as false.
                        return ((bool)(this[this.orderTable.ShipToDifferentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407611), e);
                    }
                }
                set {
                    // Setting this flag does not copy or clear the shipping address columns. It
                    // only stores the bool.
                    this[this.orderTable.ShipToDifferentColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShippingName {
                get {
                    try {
                        // When ShipToDifferent is false this column may still hold data or be
                        // empty. Reading DBNull throws either way.
                        return ((string)(this[this.orderTable.ShippingNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407695), e);
                    }
                }
                set {
                    this[this.orderTable.ShippingNameColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShippingContactID {
                get {
                    try {
                        // The shipping contact ID is an int, so DBNull fails the unbox. This class
                        // has no IsShippingContactIDNull guard to call first.
                        return ((int)(this[this.orderTable.ShippingContactIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285406728), e);
                    }
                }
                set {
                    this[this.orderTable.ShippingContactIDColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShippingContact {
                get {
                    try {
                        // The shipping contact string is cast directly, and an empty column
                        // throws.
                        return ((string)(this[this.orderTable.ShippingContactColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285406806), e);
                    }
                }
                set {
                    this[this.orderTable.ShippingContactColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShippingPhone {
                get {
                    try {
                        // The phone number is kept as a string, so its formatting is stored as
                        // entered. DBNull throws.
                        return ((string)(this[this.orderTable.ShippingPhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285406890), e);
                    }
                }
                set {
                    this[this.orderTable.ShippingPhoneColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShippingEmail {
                get {
                    try {
                        // The email is read as a string with no format check. DBNull throws.
                        return ((string)(this[this.orderTable.ShippingEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285406948), e);
                    }
                }
                set {
                    this[this.orderTable.ShippingEmailColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShippingAddressID {
                get {
                    try {
                        // The int unbox fails on DBNull. Code that may load orders without a
                        // shipping address must catch StrongTypingException.
                        return ((int)(this[this.orderTable.ShippingAddressIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407030), e);
                    }
                }
                set {
                    this[this.orderTable.ShippingAddressIDColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShippingStreet {
                get {
                    try {
                        // An empty shipping street throws here, as the billing fields do.
                        return ((string)(this[this.orderTable.ShippingStreetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407116), e);
                    }
                }
                set {
                    this[this.orderTable.ShippingStreetColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShippingCity {
                get {
                    try {
                        // An empty shipping city throws on the string cast.
                        return ((string)(this[this.orderTable.ShippingCityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407199), e);
                    }
                }
                set {
                    this[this.orderTable.ShippingCityColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShippingState {
                get {
                    try {
                        // An empty shipping state throws on the string cast.
                        return ((string)(this[this.orderTable.ShippingStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408280), e);
                    }
                }
                set {
                    this[this.orderTable.ShippingStateColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShippingZip {
                get {
                    try {
                        // The shipping zip is a string, which keeps leading zeros. DBNull throws.
                        return ((string)(this[this.orderTable.ShippingZipColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408362), e);
                    }
                }
                set {
                    this[this.orderTable.ShippingZipColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShippingCountry {
                get {
                    try {
                        // An empty shipping country throws on the string cast.
                        return ((string)(this[this.orderTable.ShippingCountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408418), e);
                    }
                }
                set {
                    this[this.orderTable.ShippingCountryColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAutofulfilled {
                get {
                    try {
                        // The flag must hold a boxed Boolean. DBNull or another type ends in the
                        // StrongTypingException.
                        return ((bool)(this[this.orderTable.IsAutofulfilledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408502), e);
                    }
                }
                set {
                    this[this.orderTable.IsAutofulfilledColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerLocked {
                get {
                    try {
                        // The lock flag is read like the other bools, and an unset value throws
                        // instead of reading as false.
                        return ((bool)(this[this.orderTable.IsCustomerLockedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408586), e);
                    }
                }
                set {
                    // Only the flag is stored. Nothing in this class enforces a lock when it is
                    // set.
                    this[this.orderTable.IsCustomerLockedColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderType {
                get {
                    try {
                        // OrderType is a raw int code, read without checking its range.
                        return ((int)(this[this.orderTable.OrderTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408671), e);
                    }
                }
                set {
                    this[this.orderTable.OrderTypeColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool TaxShippingAndHandling {
                get {
                    try {
                        // Only the flag itself is read here. Whether tax is applied to shipping
                        // and handling is worked out elsewhere, if at all. DBNull throws.
                        return ((bool)(this[this.orderTable.TaxShippingAndHandlingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408725), e);
                    }
                }
                set {
                    this[this.orderTable.TaxShippingAndHandlingColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Message {
                get {
                    try {
                        // Message is a free-text string, and reading it while empty throws.
                        return ((string)(this[this.orderTable.MessageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407784), e);
                    }
                }
                set {
                    this[this.orderTable.MessageColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SalesChannelID {
                get {
                    try {
                        // The channel ID is an int key. DBNull fails the unbox.
                        return ((int)(this[this.orderTable.SalesChannelIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407844), e);
                    }
                }
                set {
                    this[this.orderTable.SalesChannelIDColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TaxAreaID {
                get {
                    try {
                        // The tax area ID is an int key. DBNull fails the unbox.
                        return ((int)(this[this.orderTable.TaxAreaIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285407927), e);
                    }
                }
                set {
                    this[this.orderTable.TaxAreaIDColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CalcRoyalties {
                get {
                    try {
                        // This flag is only read. Nothing here works out royalties. DBNull throws.
                        return ((bool)(this[this.orderTable.CalcRoyaltiesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408013), e);
                    }
                }
                set {
                    this[this.orderTable.CalcRoyaltiesColumn] = value;
                }
            }

            /// <summary>
            ///Gets or sets the value of the column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DirtyFlag {
                get {
                    try {
                        // DirtyFlag is a stored column of its own and is separate from
                        // DataRow.RowState. Writing other columns does not set it.
                        return ((bool)(this[this.orderTable.DirtyFlagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285408071), e);
                    }
                }
                set {
                    // Setting this flag leaves RowState to the DataRow's own tracking; it does not
                    // mark or accept changes itself.
                    this[this.orderTable.DirtyFlagColumn] = value;
                }
            }

            /// <summary>
            /// DataRow.IsNull is true only for DBNull in the current version of the row. These
            /// checks are how callers avoid the throwing getters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactIDNull() {
                return this.IsNull(this.orderTable.ContactIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactIDNull() {
                // Convert.DBNull is the DBNull.Value singleton, so this stores the same marker
                // that IsContactIDNull tests for. The write fails if the column does not allow
                // nulls.
                this[this.orderTable.ContactIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderNumberNull() {
                // Checking for DBNull here is the only way to tell a missing order number apart
                // from a stored one.
                return this.IsNull(this.orderTable.OrderNumberColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderNumberNull() {
                // This clears the order number by writing DBNull through the indexer, so the row's
                // change events fire as for any write.
                this[this.orderTable.OrderNumberColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerNumberNull() {
                return this.IsNull(this.orderTable.CustomerNumberColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerNumberNull() {
                // Writing DBNull requires the column to allow nulls, or the DataRow indexer
                // rejects it.
                this[this.orderTable.CustomerNumberColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingNameNull() {
                return this.IsNull(this.orderTable.BillingNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingNameNull() {
                this[this.orderTable.BillingNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingContactIDNull() {
                // This is the guard to call before reading the billing contact ID as an int.
                return this.IsNull(this.orderTable.BillingContactIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingContactIDNull() {
                this[this.orderTable.BillingContactIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingContactNull() {
                return this.IsNull(this.orderTable.BillingContactColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingContactNull() {
                this[this.orderTable.BillingContactColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingPhoneNull() {
                return this.IsNull(this.orderTable.BillingPhoneColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingPhoneNull() {
                this[this.orderTable.BillingPhoneColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingEmailNull() {
                return this.IsNull(this.orderTable.BillingEmailColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingEmailNull() {
                this[this.orderTable.BillingEmailColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingAddressIDNull() {
                // Call this before BillingAddressID, whose getter throws on DBNull.
                return this.IsNull(this.orderTable.BillingAddressIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingAddressIDNull() {
                // After this call, BillingAddressID throws until a new int is assigned.
                this[this.orderTable.BillingAddressIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingStreetNull() {
                // Call this before BillingStreet, whose getter throws on DBNull.
                return this.IsNull(this.orderTable.BillingStreetColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingStreetNull() {
                this[this.orderTable.BillingStreetColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingCityNull() {
                return this.IsNull(this.orderTable.BillingCityColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingCityNull() {
                this[this.orderTable.BillingCityColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingStateNull() {
                return this.IsNull(this.orderTable.BillingStateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingStateNull() {
                this[this.orderTable.BillingStateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingZipNull() {
                return this.IsNull(this.orderTable.BillingZipColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingZipNull() {
                this[this.orderTable.BillingZipColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBillingCountryNull() {
                return this.IsNull(this.orderTable.BillingCountryColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBillingCountryNull() {
                this[this.orderTable.BillingCountryColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotesNull() {
                // Call this before Notes, whose getter throws on DBNull.
                return this.IsNull(this.orderTable.NotesColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotesNull() {
                this[this.orderTable.NotesColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductTotalNull() {
                return this.IsNull(this.orderTable.ProductTotalColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductTotalNull() {
                // After clearing, ProductTotal reads throw, which keeps "unknown" apart from a
                // stored 0.0.
                this[this.orderTable.ProductTotalColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalDiscountNull() {
                return this.IsNull(this.orderTable.TotalDiscountColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalDiscountNull() {
                this[this.orderTable.TotalDiscountColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderTotalNull() {
                // This guards the OrderTotal getter, which throws on DBNull.
                return this.IsNull(this.orderTable.OrderTotalColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderTotalNull() {
                // Clearing OrderTotal does not clear any dependent amount. Each money column is
                // cleared on its own.
                this[this.orderTable.OrderTotalColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceTotalNull() {
                return this.IsNull(this.orderTable.InvoiceTotalColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceTotalNull() {
                this[this.orderTable.InvoiceTotalColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderPaidNull() {
                return this.IsNull(this.orderTable.OrderPaidColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderPaidNull() {
                this[this.orderTable.OrderPaidColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnCreditNull() {
                return this.IsNull(this.orderTable.ReturnCreditColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnCreditNull() {
                this[this.orderTable.ReturnCreditColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceBalanceNull() {
                // This guards InvoiceBalance. An empty balance means unset, not zero.
                return this.IsNull(this.orderTable.InvoiceBalanceColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceBalanceNull() {
                this[this.orderTable.InvoiceBalanceColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceTaxesNull() {
                return this.IsNull(this.orderTable.InvoiceTaxesColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceTaxesNull() {
                this[this.orderTable.InvoiceTaxesColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoicesSHNull() {
                return this.IsNull(this.orderTable.InvoicesSHColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoicesSHNull() {
                this[this.orderTable.InvoicesSHColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderTotalPlusSHNull() {
                return this.IsNull(this.orderTable.OrderTotalPlusSHColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderTotalPlusSHNull() {
                this[this.orderTable.OrderTotalPlusSHColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOSBalanceNull() {
                return this.IsNull(this.orderTable.OSBalanceColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOSBalanceNull() {
                this[this.orderTable.OSBalanceColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommissionCalculatedNull() {
                return this.IsNull(this.orderTable.CommissionCalculatedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommissionCalculatedNull() {
                this[this.orderTable.CommissionCalculatedColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderDateNull() {
                // Call this before OrderDate, because the DateTime unbox throws on DBNull.
                return this.IsNull(this.orderTable.OrderDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderDateNull() {
                // This is the only way to empty OrderDate, because the typed setter takes a
                // non-nullable DateTime.
                this[this.orderTable.OrderDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurchaseOrderNumberNull() {
                return this.IsNull(this.orderTable.PurchaseOrderNumberColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurchaseOrderNumberNull() {
                this[this.orderTable.PurchaseOrderNumberColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeightTypeNull() {
                return this.IsNull(this.orderTable.WeightTypeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeightTypeNull() {
                this[this.orderTable.WeightTypeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderStatusNull() {
                // This guards the OrderStatus getter. An empty status is not the same as status
                // code 0.
                return this.IsNull(this.orderTable.OrderStatusColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderStatusNull() {
                this[this.orderTable.OrderStatusColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingStatusNull() {
                return this.IsNull(this.orderTable.ShippingStatusColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingStatusNull() {
                this[this.orderTable.ShippingStatusColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceStatusNull() {
                return this.IsNull(this.orderTable.InvoiceStatusColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceStatusNull() {
                this[this.orderTable.InvoiceStatusColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaidStatusNull() {
                return this.IsNull(this.orderTable.PaidStatusColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaidStatusNull() {
                this[this.orderTable.PaidStatusColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinalPayDateNull() {
                // A true result means no final pay date has been recorded yet. Reading
                // FinalPayDate would throw.
                return this.IsNull(this.orderTable.FinalPayDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinalPayDateNull() {
                // This returns the final pay date to its unset state. The typed setter cannot do
                // this.
                this[this.orderTable.FinalPayDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinalInvoiceDateNull() {
                // A true result means no final invoice date has been recorded yet. Reading
                // FinalInvoiceDate would throw.
                return this.IsNull(this.orderTable.FinalInvoiceDateColumn);
            }
        }
    }
}
