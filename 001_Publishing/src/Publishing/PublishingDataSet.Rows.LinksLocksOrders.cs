/*
 * Typed DataRow classes for five tables of the dataset: orders, order items, order commissions,
 * link reports and locks. Each row's constructor casts its owning table to the matching typed
 * table and keeps it, and every property then reads or writes one cell through the DataRow
 * indexer, using a column object taken from that table. Getters of nullable columns turn an
 * InvalidCastException into a StrongTypingException, whose message comes from
 * ResourceStrings.ResolveString and whose inner exception is the original. The item, commission,
 * link-report and lock rows pair those columns with IsXNull/SetXNull methods, so callers should
 * test IsXNull before reading X. The order-items row also follows named relations to its parent
 * order, product and order-type rows, and to its child invoice-item rows.
 */
namespace Publishing {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class solvoliaOrderRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Set once in the constructor and never reassigned. Every accessor below gets its
            /// column objects from this table instead of looking columns up by name.
            /// </summary>
            private OrderDataTable orderTable;
            
            /// <summary>
            /// Only code that can supply a DataRowBuilder can create this row. The base constructor
            /// binds the row to the builder's table, which is why this.Table can already be used on
            /// the next line.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaOrderRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException if the owning table is not an
                // OrderDataTable, so this row type can only be built inside that table.
                this.orderTable = ((OrderDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderID {
                get {
                    // The column is fetched through GetDetailColumn01 on every read. The property
                    // name is linked to that column only by this call and by the setter below.
                    return ((int)(this[this.orderTable.GetDetailColumn01()]));
                }
                set {
                    // Writing through the indexer converts the value to the column's DataType and
                    // raises the table's column-change events. On an Unchanged row it also moves
                    // RowState to Modified. If the column carries a unique or primary-key
                    // constraint and constraints are enforced, a duplicate value is rejected here.
                    this[this.orderTable.GetDetailColumn01()] = value;
                }
            }

            /// <summary>
            /// This and the following order properties all use the same guarded pattern, each bound
            /// to the GetDetailColumnNN method it calls. Keep the getter and setter of each
            /// property on the same method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ContactID {
                get {
                    try {
                        // Unboxing succeeds only when the cell holds exactly a boxed int.
                        // DBNull.Value fails, and so would a boxed long. Both failures land in the
                        // catch below.
                        return ((int)(this[this.orderTable.GetDetailColumn02()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The InvalidCastException is passed on as the inner exception, so the
                        // cause of the failure is still there for anyone inspecting the
                        // StrongTypingException.
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285411991), e);
                    }
                }
                set {
                    // The int is boxed and stored as is. Nothing here checks that the ID refers to
                    // an existing contact.
                    this[this.orderTable.GetDetailColumn02()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderNumber {
                get {
                    try {
                        // DBNull is not a string, so a DBNull cell makes this cast fail instead of
                        // returning null. For example, an order row whose OrderNumber holds DBNull
                        // throws a StrongTypingException here.
                        return ((string)(this[this.orderTable.GetDetailColumn03()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285412077), e);
                    }
                }
                set {
                    // Stores the string unchanged. The indexer applies no trimming or validation
                    // beyond what the column itself defines.
                    this[this.orderTable.GetDetailColumn03()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerNumber {
                get {
                    try {
                        // The same rule applies as for OrderNumber: the value must really be a
                        // string, and a DBNull cell throws instead of yielding null.
                        return ((string)(this[this.orderTable.GetDetailColumn04()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285412133), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn04()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillingName {
                get {
                    try {
                        // Reads BillingName through GetDetailColumn05. A DBNull cell raises a
                        // StrongTypingException, not an empty string.
                        return ((string)(this[this.orderTable.GetDetailColumn05()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285412224), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn05()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BillingContactID {
                get {
                    try {
                        // BillingContactID is an int held in a separate column from ContactID. The
                        // two values are read and written independently, and nothing here keeps
                        // them equal.
                        return ((int)(this[this.orderTable.GetDetailColumn06()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285412280), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn06()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillingContact {
                get {
                    try {
                        // BillingContact is stored as text in its own column. It is not looked up
                        // from BillingContactID.
                        return ((string)(this[this.orderTable.GetDetailColumn07()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409285), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn07()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillingPhone {
                get {
                    try {
                        // Reading a DBNull phone cell throws, so callers that allow a missing
                        // phone must catch StrongTypingException. This row exposes no null test
                        // for it.
                        return ((string)(this[this.orderTable.GetDetailColumn08()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409376), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn08()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BillingEmail {
                get {
                    try {
                        // The last order column. Like the others, the cell holds exactly what was
                        // last assigned, and DBNull is reported through StrongTypingException.
                        return ((string)(this[this.orderTable.GetDetailColumn09()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285409425), e);
                    }
                }
                set {
                    this[this.orderTable.GetDetailColumn09()] = value;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaOrderItemsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Set once in the constructor. It is the source of every typed column property the
            /// accessors below use.
            /// </summary>
            private OrderItemsDataTable orderItemsTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaOrderItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws if the row is built for a table that is not an
                // OrderItemsDataTable.
                this.orderItemsTable = ((OrderItemsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderItemsID {
                get {
                    // There is no try/catch here, so a DBNull identifier escapes as a raw
                    // InvalidCastException. The other item properties throw StrongTypingException
                    // instead.
                    return ((int)(this[this.orderItemsTable.OrderItemsIDColumn]));
                }
                set {
                    // If this column is the table's key, changing it on a row that already has
                    // invoice-item children can alter which children GetdbkInvoiceItemsRows finds,
                    // depending on the columns of that relation.
                    this[this.orderItemsTable.OrderItemsIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Status {
                get {
                    try {
                        // Test IsStatusNull first. For example, after SetStatusNull(),
                        // IsStatusNull() returns true and reading Status throws a
                        // StrongTypingException.
                        return ((int)(this[this.orderItemsTable.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285373752), e);
                    }
                }
                set {
                    this[this.orderItemsTable.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SortID {
                get {
                    try {
                        // SortID is stored as given. Nothing here checks that sort values within
                        // an order are unique or consecutive.
                        return ((int)(this[this.orderItemsTable.SortIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285373840), e);
                    }
                }
                set {
                    this[this.orderItemsTable.SortIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Foreign key value read raw. The solvoliaOrderRow property further down resolves the same
            /// link through the named relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderID {
                get {
                    try {
                        // The setter does no lookup of its own. Whether an OrderID with no
                        // matching order is rejected depends on whether an enforced foreign-key
                        // constraint covers this column.
                        return ((int)(this[this.orderItemsTable.OrderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285373896), e);
                    }
                }
                set {
                    this[this.orderItemsTable.OrderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductID {
                get {
                    try {
                        // ProductID is read raw. The solvoliaProductInfoRow property further down
                        // reaches the product row through a named relation instead.
                        return ((int)(this[this.orderItemsTable.ProductIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285372953), e);
                    }
                }
                set {
                    this[this.orderItemsTable.ProductIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AuthorID {
                get {
                    try {
                        // AuthorID has no relation property in this class, so it is only ever
                        // handled as a number.
                        return ((int)(this[this.orderItemsTable.AuthorIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285373012), e);
                    }
                }
                set {
                    this[this.orderItemsTable.AuthorIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    try {
                        // A DBNull title throws instead of returning null or an empty string.
                        return ((string)(this[this.orderItemsTable.TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285373094), e);
                    }
                }
                set {
                    this[this.orderItemsTable.TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RetailPrice {
                get {
                    try {
                        // Unboxing needs exactly a boxed double. A boxed decimal such as 9.99m
                        // would fail the same way DBNull does and be reported as a
                        // StrongTypingException.
                        return ((double)(this[this.orderItemsTable.RetailPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285373181), e);
                    }
                }
                set {
                    this[this.orderItemsTable.RetailPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ProductWeight {
                get {
                    try {
                        // ProductWeight follows the same exact-double rule as RetailPrice.
                        return ((double)(this[this.orderItemsTable.ProductWeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285373234), e);
                    }
                }
                set {
                    this[this.orderItemsTable.ProductWeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductNotes {
                get {
                    try {
                        // Free text read as a string. It is kept apart from the row's Notes column
                        // further down.
                        return ((string)(this[this.orderItemsTable.ProductNotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285373313), e);
                    }
                }
                set {
                    this[this.orderItemsTable.ProductNotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Quantity {
                get {
                    try {
                        // Quantity is an int with no range check here, so zero and negative values
                        // are stored as given.
                        return ((int)(this[this.orderItemsTable.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285373399), e);
                    }
                }
                set {
                    this[this.orderItemsTable.QuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Discount {
                get {
                    try {
                        // A double, stored without any range check. This accessor does not define
                        // whether the value is an amount or a fraction.
                        return ((double)(this[this.orderItemsTable.DiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285370409), e);
                    }
                }
                set {
                    this[this.orderItemsTable.DiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TotalCosts {
                get {
                    try {
                        // This accessor only reads and writes the stored value. It does not
                        // compute it from Quantity, RetailPrice or Discount, so keeping those
                        // values consistent is up to the caller.
                        return ((double)(this[this.orderItemsTable.TotalCostsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285370467), e);
                    }
                }
                set {
                    this[this.orderItemsTable.TotalCostsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderTypeID {
                get {
                    try {
                        // The raw order-type key. The solvoliaOrderTypeRow property reaches the
                        // same kind of parent through a named relation.
                        return ((int)(this[this.orderItemsTable.OrderTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285370551), e);
                    }
                }
                set {
                    this[this.orderItemsTable.OrderTypeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime OrderDate {
                get {
                    try {
                        // DateTime is a value type, so a DBNull cell cannot be unboxed. There is
                        // no DateTime.MinValue fallback, and an unset date throws.
                        return ((System.DateTime)(this[this.orderItemsTable.OrderDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285370636), e);
                    }
                }
                set {
                    this[this.orderItemsTable.OrderDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        // Item-level notes, separate from ProductNotes and from the commission
                        // row's Notes.
                        return ((string)(this[this.orderItemsTable.NotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285370719), e);
                    }
                }
                set {
                    this[this.orderItemsTable.NotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InvoiceStatus {
                get {
                    try {
                        // An int stored as given. This class attaches no meaning to particular
                        // values.
                        return ((int)(this[this.orderItemsTable.InvoiceStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285370774), e);
                    }
                }
                set {
                    this[this.orderItemsTable.InvoiceStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Taxable {
                get {
                    try {
                        // DBNull is not read as false. A null Taxable cell throws, so test
                        // IsTaxableNull before branching on this value.
                        return ((bool)(this[this.orderItemsTable.TaxableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285370853), e);
                    }
                }
                set {
                    this[this.orderItemsTable.TaxableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QuantityInvoiced {
                get {
                    try {
                        // QuantityInvoiced, QuantityShipped and QuantityReturned are independent
                        // cells. Nothing here keeps them within Quantity or in any order relative
                        // to each other.
                        return ((int)(this[this.orderItemsTable.QuantityInvoicedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285369918), e);
                    }
                }
                set {
                    this[this.orderItemsTable.QuantityInvoicedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QuantityShipped {
                get {
                    try {
                        // Stored and read exactly as assigned. For example, setting
                        // QuantityShipped to 5 when Quantity is 3 is accepted by this accessor.
                        return ((int)(this[this.orderItemsTable.QuantityShippedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285370000), e);
                    }
                }
                set {
                    this[this.orderItemsTable.QuantityShippedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QuantityReturned {
                get {
                    try {
                        // QuantityReturned is not subtracted from any other quantity by this row.
                        return ((int)(this[this.orderItemsTable.QuantityReturnedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285370073), e);
                    }
                }
                set {
                    this[this.orderItemsTable.QuantityReturnedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Expires {
                get {
                    try {
                        // Same rule as OrderDate: a DBNull expiry throws instead of meaning "never
                        // expires".
                        return ((System.DateTime)(this[this.orderItemsTable.ExpiresColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285370155), e);
                    }
                }
                set {
                    this[this.orderItemsTable.ExpiresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FeeDescription {
                get {
                    try {
                        // A DBNull cell raises a StrongTypingException, not an empty string.
                        return ((string)(this[this.orderItemsTable.FeeDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285370212), e);
                    }
                }
                set {
                    this[this.orderItemsTable.FeeDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SalesLocation {
                get {
                    try {
                        // A plain string cell. This row does no validation of location values.
                        return ((string)(this[this.orderItemsTable.SalesLocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285370292), e);
                    }
                }
                set {
                    this[this.orderItemsTable.SalesLocationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaOrderTypeRow solvoliaOrderTypeRow {
                get {
                    // The relation is looked up by its resolved name in ParentRelations on every
                    // access. GetParentRow then returns the parent row whose key matches this
                    // row's link columns, and the cast requires the parent table to create
                    // solvoliaOrderTypeRow instances.
                    return ((solvoliaOrderTypeRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285371395)])));
                }
                set {
                    // SetParentRow copies the given parent's key values into this row's link
                    // columns for that relation. The parent must belong to the relation's parent
                    // table.
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285371395)]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductInfoRow solvoliaProductInfoRow {
                get {
                    // Works like the order-type navigation, through a different named relation and
                    // with a cast to solvoliaProductInfoRow.
                    return ((solvoliaProductInfoRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285371427)])));
                }
                set {
                    // Assigning a product row overwrites this item's link columns for the product
                    // relation with that product's key values.
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285371427)]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaOrderRow solvoliaOrderRow {
                get {
                    // Looks up the named order relation and returns the matching solvoliaOrderRow
                    // parent.
                    return ((solvoliaOrderRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285371485)])));
                }
                set {
                    // Assigning an order row copies its key values into this item's link columns
                    // for that relation. After that, OrderID reads whatever the relation wrote
                    // into its child column.
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285371485)]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.orderItemsTable.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                // Convert.DBNull is DBNull.Value. Storing it is the only way to clear an int cell,
                // because the Status setter accepts only int.
                this[this.orderItemsTable.StatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSortIDNull() {
                // Test this before reading SortID, which throws on DBNull.
                return this.IsNull(this.orderItemsTable.SortIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSortIDNull() {
                // Clears SortID to DBNull. Reading SortID afterwards throws a
                // StrongTypingException.
                this[this.orderItemsTable.SortIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True both for an item never linked to an order and for one whose link was cleared by
            /// setting solvoliaOrderRow to null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderIDNull() {
                return this.IsNull(this.orderItemsTable.OrderIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderIDNull() {
                // After this call, reading OrderID throws a StrongTypingException until a value is
                // assigned again.
                this[this.orderItemsTable.OrderIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductIDNull() {
                return this.IsNull(this.orderItemsTable.ProductIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductIDNull() {
                // Clears only the raw ProductID cell. Like any other cell write, this can change
                // what solvoliaProductInfoRow resolves to if that relation uses this column.
                this[this.orderItemsTable.ProductIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuthorIDNull() {
                return this.IsNull(this.orderItemsTable.AuthorIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuthorIDNull() {
                this[this.orderItemsTable.AuthorIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                // True when Title holds DBNull. An empty string still counts as not null.
                return this.IsNull(this.orderItemsTable.TitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleNull() {
                this[this.orderItemsTable.TitleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetailPriceNull() {
                return this.IsNull(this.orderItemsTable.RetailPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetailPriceNull() {
                // Clears the price cell. This class recalculates nothing from it.
                this[this.orderItemsTable.RetailPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductWeightNull() {
                return this.IsNull(this.orderItemsTable.ProductWeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductWeightNull() {
                // Clears ProductWeight to DBNull.
                this[this.orderItemsTable.ProductWeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductNotesNull() {
                return this.IsNull(this.orderItemsTable.ProductNotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductNotesNull() {
                this[this.orderItemsTable.ProductNotesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                // A zero Quantity is a value, not null, so this returns false for 0.
                return this.IsNull(this.orderItemsTable.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.orderItemsTable.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiscountNull() {
                return this.IsNull(this.orderItemsTable.DiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiscountNull() {
                // Clears Discount. Reading Discount afterwards throws instead of yielding 0.
                this[this.orderItemsTable.DiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalCostsNull() {
                return this.IsNull(this.orderItemsTable.TotalCostsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalCostsNull() {
                // Clears TotalCosts. Nothing here recomputes it.
                this[this.orderItemsTable.TotalCostsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderTypeIDNull() {
                return this.IsNull(this.orderItemsTable.OrderTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderTypeIDNull() {
                // Clears the raw order-type key. Reading OrderTypeID afterwards throws a
                // StrongTypingException.
                this[this.orderItemsTable.OrderTypeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderDateNull() {
                return this.IsNull(this.orderItemsTable.OrderDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderDateNull() {
                // The only way to represent a missing order date, because the DateTime setter
                // cannot store null.
                this[this.orderItemsTable.OrderDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotesNull() {
                return this.IsNull(this.orderItemsTable.NotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotesNull() {
                this[this.orderItemsTable.NotesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceStatusNull() {
                return this.IsNull(this.orderItemsTable.InvoiceStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceStatusNull() {
                this[this.orderItemsTable.InvoiceStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaxableNull() {
                // Separates a missing Taxable value from false. Reading Taxable when this returns
                // true throws.
                return this.IsNull(this.orderItemsTable.TaxableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaxableNull() {
                this[this.orderItemsTable.TaxableColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityInvoicedNull() {
                return this.IsNull(this.orderItemsTable.QuantityInvoicedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityInvoicedNull() {
                // Each quantity column has its own null flag, so clearing one leaves the others
                // unchanged.
                this[this.orderItemsTable.QuantityInvoicedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityShippedNull() {
                return this.IsNull(this.orderItemsTable.QuantityShippedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityShippedNull() {
                this[this.orderItemsTable.QuantityShippedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityReturnedNull() {
                return this.IsNull(this.orderItemsTable.QuantityReturnedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityReturnedNull() {
                this[this.orderItemsTable.QuantityReturnedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExpiresNull() {
                // Test this before reading Expires, which throws on DBNull.
                return this.IsNull(this.orderItemsTable.ExpiresColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExpiresNull() {
                this[this.orderItemsTable.ExpiresColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeeDescriptionNull() {
                return this.IsNull(this.orderItemsTable.FeeDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFeeDescriptionNull() {
                // Clears FeeDescription to DBNull.
                this[this.orderItemsTable.FeeDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesLocationNull() {
                return this.IsNull(this.orderItemsTable.SalesLocationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesLocationNull() {
                // Clears SalesLocation to DBNull.
                this[this.orderItemsTable.SalesLocationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaInvoiceItemsRow[] GetdbkInvoiceItemsRows() {
                // The relation is looked up by its resolved name on this table's ChildRelations.
                // If no relation with that name is registered, the method returns an empty array
                // instead of failing.
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285372021)] == null)) {
                    // A new zero-length array is returned on each call. Callers can iterate it
                    // without a null check.
                    return new solvoliaInvoiceItemsRow[0];
                }
                else {
                    // GetChildRows returns the rows of the child table whose link columns match
                    // this row's key. The cast requires the child table to create its row arrays
                    // as solvoliaInvoiceItemsRow[].
                    return ((solvoliaInvoiceItemsRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285372021)])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaOrderCommissionRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Set once in the constructor. Every accessor gets its columns from this table through
            /// the Get...Column methods.
            /// </summary>
            private OrderCommissionDataTable orderCommissionTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaOrderCommissionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws if the owning table is not an OrderCommissionDataTable.
                this.orderCommissionTable = ((OrderCommissionDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    // There is no try/catch here, so a DBNull ID surfaces as a raw
                    // InvalidCastException.
                    return ((int)(this[this.orderCommissionTable.GetIdColumn()]));
                }
                set {
                    this[this.orderCommissionTable.GetIdColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderID {
                get {
                    try {
                        // Properties are tied to columns only by which getter they call: OrderID
                        // uses GetSecondIntColumn, ContactID GetThirdIntColumn,
                        // CommissionCalcMethod GetFourthIntColumn, CommissionAmount
                        // GetFirstDoubleColumn, CommissionCalculated GetSecondDoubleColumn and
                        // Notes GetTextColumn. The IsXNull/SetXNull pairs must use the same getter
                        // as their property.
                        return ((int)(this[this.orderCommissionTable.GetSecondIntColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285420447), e);
                    }
                }
                set {
                    this[this.orderCommissionTable.GetSecondIntColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ContactID {
                get {
                    try {
                        // Holds a contact ID for this commission. This row has no relation
                        // property for it.
                        return ((int)(this[this.orderCommissionTable.GetThirdIntColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285420525), e);
                    }
                }
                set {
                    this[this.orderCommissionTable.GetThirdIntColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CommissionCalcMethod {
                get {
                    try {
                        // An int stored as given. This class does not interpret the values.
                        return ((int)(this[this.orderCommissionTable.GetFourthIntColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285417533), e);
                    }
                }
                set {
                    this[this.orderCommissionTable.GetFourthIntColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CommissionAmount {
                get {
                    try {
                        // Exact-double unboxing applies. CommissionAmount and CommissionCalculated
                        // live in separate cells, and nothing here derives one from the other.
                        return ((double)(this[this.orderCommissionTable.GetFirstDoubleColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285417608), e);
                    }
                }
                set {
                    this[this.orderCommissionTable.GetFirstDoubleColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CommissionCalculated {
                get {
                    try {
                        // This accessor stores whatever is assigned. It does not perform any
                        // calculation.
                        return ((double)(this[this.orderCommissionTable.GetSecondDoubleColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285417711), e);
                    }
                }
                set {
                    this[this.orderCommissionTable.GetSecondDoubleColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        // Commission notes read as a string. A DBNull cell throws.
                        return ((string)(this[this.orderCommissionTable.GetTextColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285417778), e);
                    }
                }
                set {
                    this[this.orderCommissionTable.GetTextColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderIDNull() {
                // Uses GetSecondIntColumn, the same column as the OrderID property, so the null
                // test and the value always refer to one cell.
                return this.IsNull(this.orderCommissionTable.GetSecondIntColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderIDNull() {
                // After this call, reading OrderID on this commission row throws a
                // StrongTypingException.
                this[this.orderCommissionTable.GetSecondIntColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContactIDNull() {
                return this.IsNull(this.orderCommissionTable.GetThirdIntColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactIDNull() {
                this[this.orderCommissionTable.GetThirdIntColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommissionCalcMethodNull() {
                // Test this before reading CommissionCalcMethod.
                return this.IsNull(this.orderCommissionTable.GetFourthIntColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommissionCalcMethodNull() {
                this[this.orderCommissionTable.GetFourthIntColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommissionAmountNull() {
                return this.IsNull(this.orderCommissionTable.GetFirstDoubleColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommissionAmountNull() {
                // Clears CommissionAmount through GetFirstDoubleColumn, the same column its
                // property uses.
                this[this.orderCommissionTable.GetFirstDoubleColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommissionCalculatedNull() {
                return this.IsNull(this.orderCommissionTable.GetSecondDoubleColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommissionCalculatedNull() {
                // Clears CommissionCalculated through GetSecondDoubleColumn, the same column its
                // property uses.
                this[this.orderCommissionTable.GetSecondDoubleColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotesNull() {
                return this.IsNull(this.orderCommissionTable.GetTextColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotesNull() {
                // Clears the Notes cell through GetTextColumn.
                this[this.orderCommissionTable.GetTextColumn()] = global::System.Convert.DBNull;
            }
        }
        
        public partial class solvoliaLinkReportsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaLinkReportsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Keeps the owning LinkReportsDataTable. The cast throws if the row belongs to any
                // other table.
                this.linkReportsTable = ((LinkReportsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LinkID {
                get {
                    // There is no try/catch here, so a DBNull LinkID surfaces as a raw
                    // InvalidCastException.
                    return ((int)(this[this.linkReportsTable.LinkIDColumn]));
                }
                set {
                    this[this.linkReportsTable.LinkIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LinkReport {
                get {
                    try {
                        // A DBNull report cell throws instead of returning null. Test
                        // IsLinkReportNull first.
                        return ((string)(this[this.linkReportsTable.LinkReportColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285372384), e);
                    }
                }
                set {
                    this[this.linkReportsTable.LinkReportColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Email {
                get {
                    try {
                        // DBNull is not read as false here. Test IsEmailNull before branching on
                        // Email.
                        return ((bool)(this[this.linkReportsTable.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285373485), e);
                    }
                }
                set {
                    this[this.linkReportsTable.EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLinkReportNull() {
                // True when LinkReport holds DBNull.
                return this.IsNull(this.linkReportsTable.LinkReportColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLinkReportNull() {
                this[this.linkReportsTable.LinkReportColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                // Separates a missing Email flag from false.
                return this.IsNull(this.linkReportsTable.EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                // Clears the Email flag to DBNull.
                this[this.linkReportsTable.EmailColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaLocksRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Set once in the constructor and used by all three lock accessors.
            /// </summary>
            private LocksDataTable locksTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaLocksRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws if the owning table is not a LocksDataTable.
                this.locksTable = ((LocksDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MachineName {
                get {
                    try {
                        // Unlike the other row types, this row has no raw-cast key property. All
                        // three lock accessors wrap casting failures in StrongTypingException.
                        return ((string)(this[this.locksTable.MachineNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285373541), e);
                    }
                }
                set {
                    this[this.locksTable.MachineNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LockTable {
                get {
                    try {
                        // The cell holds whatever string was last assigned. This row does not
                        // check it against real table names.
                        return ((string)(this[this.locksTable.LockTableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285373629), e);
                    }
                }
                set {
                    this[this.locksTable.LockTableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LockDate {
                get {
                    try {
                        // A DBNull LockDate throws, so test IsLockDateNull before comparing or
                        // aging the date.
                        return ((System.DateTime)(this[this.locksTable.LockDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285373691), e);
                    }
                }
                set {
                    this[this.locksTable.LockDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMachineNameNull() {
                // True when MachineName holds DBNull.
                return this.IsNull(this.locksTable.MachineNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMachineNameNull() {
                this[this.locksTable.MachineNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLockTableNull() {
                // True when LockTable holds DBNull.
                return this.IsNull(this.locksTable.LockTableColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLockTableNull() {
                this[this.locksTable.LockTableColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLockDateNull() {
                // True when LockDate holds DBNull.
                return this.IsNull(this.locksTable.LockDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLockDateNull() {
                // Clears LockDate. Reading LockDate afterwards throws a StrongTypingException.
                this[this.locksTable.LockDateColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
