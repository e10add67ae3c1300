/*
 * Gives typed, per-column access to rows of several tables in PublishingDataSet: sales channels,
 * shipping items, shipping methods, shipments, subjects, system version settings, tax areas and
 * warehouse inventory. Each row class keeps its owning typed table in a field set by its
 * constructor. Every column property passes one of that table's column objects to the DataRow
 * indexer, casting on read and handing the raw value over on write. Getters other than each
 * class's first property turn an InvalidCastException, such as one from reading DBNull, into
 * StrongTypingException, so callers test the paired Is...Null method first, and Set...Null stores
 * DBNull. The shipment row also reaches its order through a named parent relation, and the tax
 * area row lists its contacts through a named child relation.
 */
namespace Publishing {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaSalesChannelsRow : global::System.Data.DataRow {
            /// <summary>
            /// Set once in the constructor and never reassigned; every property and null helper in
            /// this class asks it for the column to read or write.
            /// </summary>
            private SalesChannelsDataTable salesChannelsTable;
            
            /// <summary>
            /// Takes a DataRowBuilder, which only DataTable's own row creation can supply, so this
            /// runs when a table makes a row rather than from user code. The cast of Table to
            /// SalesChannelsDataTable throws InvalidCastException if the row's table is of any
            /// other type, so such a row never reaches the accessors below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaSalesChannelsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.salesChannelsTable = ((SalesChannelsDataTable)(this.Table));
            }
            /// <summary>
            /// Unlike the other getters in this class, this one has no try/catch. A DBNull value
            /// therefore makes the unboxing cast throw InvalidCastException straight to the caller
            /// instead of StrongTypingException. The stored object must be a boxed int exactly; a
            /// boxed long or short fails the same way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SalesChannelID {
                get {
                    return ((int)(this[this.salesChannelsTable.GetSalesChannelIDColumn()]));
                }
                // The indexer hands the value to the column, which can raise column-change events
                // and apply constraints defined on the table before the row holds the new value,
                // so an assignment can throw here.
                set {
                    this[this.salesChannelsTable.GetSalesChannelIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// Reading while the column holds DBNull makes the string cast fail, and that failure
            /// comes back as StrongTypingException. Call IsDescriptionNull first when the value may
            /// be absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.salesChannelsTable.GetDescriptionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N pcatpD", e);
                    }
                }
                set {
                    this[this.salesChannelsTable.GetDescriptionColumn()] = value;
                }
            }
            
            /// <summary>
            /// A bool has no way to express an absent value, so DBNull is reported by throwing
            /// rather than by returning false; IsUseAsDefaultNull is how a caller tells "unset"
            /// apart from false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool UseAsDefault {
                get {
                    try {
                        return ((bool)(this[this.salesChannelsTable.GetUseAsDefaultColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N pcztdh6", e);
                    }
                }
                set {
                    this[this.salesChannelsTable.GetUseAsDefaultColumn()] = value;
                }
            }
            
            /// <summary>
            /// Uses DataRow.IsNull, which tests the stored value without casting, so it does not
            /// throw on DBNull the way the Description getter does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.salesChannelsTable.GetDescriptionColumn());
            }
            
            /// <summary>
            /// Stores Convert.DBNull, the same object as DBNull.Value. Afterwards IsDescriptionNull
            /// returns true and the Description getter throws StrongTypingException until a string
            /// is assigned. If the column disallows nulls, the indexer rejects this assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.salesChannelsTable.GetDescriptionColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true exactly when the UseAsDefault getter would throw because the stored
            /// value is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUseAsDefaultNull() {
                return this.IsNull(this.salesChannelsTable.GetUseAsDefaultColumn());
            }
            
            /// <summary>
            /// After this call, reading UseAsDefault throws instead of returning false; assigning a
            /// bool again makes it readable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUseAsDefaultNull() {
                this[this.salesChannelsTable.GetUseAsDefaultColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaShippingItemsRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed reference to the owning shipping items table, filled by the constructor and
            /// used for every column lookup in this class.
            /// </summary>
            private ShippingItemsDataTable shippingItemsTable;
            
            /// <summary>
            /// Casting Table here binds the row to ShippingItemsDataTable for its lifetime; each
            /// accessor then uses this field rather than casting again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaShippingItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.shippingItemsTable = ((ShippingItemsDataTable)(this.Table));
            }
            /// <summary>
            /// No try/catch, so a DBNull or non-int stored value reaches the caller as
            /// InvalidCastException rather than StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShippingItemsID {
                get {
                    return ((int)(this[this.shippingItemsTable.GetShippingItemsIDColumn()]));
                }
                set {
                    this[this.shippingItemsTable.GetShippingItemsIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// Unboxes the stored object to int. For an unset value the InvalidCastException is
            /// rethrown as StrongTypingException with the original as InnerException, so the inner
            /// exception still shows the actual cast failure.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShippingID {
                get {
                    try {
                        return ((int)(this[this.shippingItemsTable.GetShippingIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. O osebc", e);
                    }
                }
                set {
                    this[this.shippingItemsTable.GetShippingIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// Same pattern as ShippingID: test IsOrderItemsIDNull before reading, because DBNull
            /// cannot become an int and the getter throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderItemsID {
                get {
                    try {
                        return ((int)(this[this.shippingItemsTable.GetOrderItemsIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N fibpdjmq", e);
                    }
                }
                set {
                    this[this.shippingItemsTable.GetOrderItemsIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// Read as int; DBNull throws StrongTypingException, so IsWarehouseNameIDNull should be
            /// checked first when the value may be unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WarehouseNameID {
                get {
                    try {
                        return ((int)(this[this.shippingItemsTable.GetWarehouseNameIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N tmcncn", e);
                    }
                }
                set {
                    this[this.shippingItemsTable.GetWarehouseNameIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// Stored independently of QuantityBackOrdered; this row neither sums the two nor
            /// checks one against the other, it only stores and returns each int as assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QuantityShipped {
                get {
                    try {
                        return ((int)(this[this.shippingItemsTable.GetQuantityShippedColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N ltzxvpM", e);
                    }
                }
                set {
                    this[this.shippingItemsTable.GetQuantityShippedColumn()] = value;
                }
            }
            
            /// <summary>
            /// An unset value throws StrongTypingException rather than reading as zero; a caller
            /// that wants zero for "none" must test IsQuantityBackOrderedNull and substitute it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int QuantityBackOrdered {
                get {
                    try {
                        return ((int)(this[this.shippingItemsTable.GetQuantityBackOrderedColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N ltzxvpM", e);
                    }
                }
                set {
                    this[this.shippingItemsTable.GetQuantityBackOrderedColumn()] = value;
                }
            }
            
            /// <summary>
            /// The stored object must be a boxed double; a boxed float or decimal in this column
            /// fails the unboxing cast and surfaces as StrongTypingException, just like DBNull
            /// does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Weight {
                get {
                    try {
                        return ((double)(this[this.shippingItemsTable.GetWeightColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N jdnsBuf", e);
                    }
                }
                set {
                    this[this.shippingItemsTable.GetWeightColumn()] = value;
                }
            }
            
            /// <summary>
            /// The same message text is used by solvoliaShippingRow.RowPos. DBNull throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RowPos {
                get {
                    try {
                        return ((int)(this[this.shippingItemsTable.GetRowPosColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N fmaqziO5", e);
                    }
                }
                set {
                    this[this.shippingItemsTable.GetRowPosColumn()] = value;
                }
            }
            
            /// <summary>
            /// Tests the stored value through DataRow.IsNull without casting, so it answers false
            /// or true where the ShippingID getter would throw on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingIDNull() {
                return this.IsNull(this.shippingItemsTable.GetShippingIDColumn());
            }
            
            /// <summary>
            /// Stores DBNull in the ShippingID column; from then on ShippingID throws on read and
            /// IsShippingIDNull returns true until an int is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingIDNull() {
                this[this.shippingItemsTable.GetShippingIDColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true exactly when reading OrderItemsID would throw because the column holds
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderItemsIDNull() {
                return this.IsNull(this.shippingItemsTable.GetOrderItemsIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderItemsIDNull() {
                this[this.shippingItemsTable.GetOrderItemsIDColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Lets a caller check for an unset warehouse link before reading WarehouseNameID,
            /// whose getter throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWarehouseNameIDNull() {
                return this.IsNull(this.shippingItemsTable.GetWarehouseNameIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWarehouseNameIDNull() {
                this[this.shippingItemsTable.GetWarehouseNameIDColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A true result means QuantityShipped is unset, which is different from a stored zero;
            /// the getter throws instead of returning 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityShippedNull() {
                return this.IsNull(this.shippingItemsTable.GetQuantityShippedColumn());
            }
            
            /// <summary>
            /// Clears the shipped quantity to DBNull; the column must allow nulls or the indexer
            /// rejects the assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityShippedNull() {
                this[this.shippingItemsTable.GetQuantityShippedColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityBackOrderedNull() {
                return this.IsNull(this.shippingItemsTable.GetQuantityBackOrderedColumn());
            }
            
            /// <summary>
            /// Clears the back-ordered quantity to DBNull, after which QuantityBackOrdered throws
            /// on read until an int is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityBackOrderedNull() {
                this[this.shippingItemsTable.GetQuantityBackOrderedColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Distinguishes an unset weight from a stored 0.0, which the Weight getter cannot do
            /// because it throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeightNull() {
                return this.IsNull(this.shippingItemsTable.GetWeightColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeightNull() {
                this[this.shippingItemsTable.GetWeightColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true exactly when the RowPos getter would throw because no position is
            /// stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRowPosNull() {
                return this.IsNull(this.shippingItemsTable.GetRowPosColumn());
            }
            
            /// <summary>
            /// After this call, RowPos throws StrongTypingException on read until a new int is
            /// assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowPosNull() {
                this[this.shippingItemsTable.GetRowPosColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaShippingMethodRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed reference to the owning shipping method table, filled by the constructor and
            /// used by every accessor and null helper below.
            /// </summary>
            private ShippingMethodDataTable shippingMethodTable;
            
            /// <summary>
            /// Binds the row to ShippingMethodDataTable by casting Table; a row of any other table
            /// type fails here with InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaShippingMethodRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.shippingMethodTable = ((ShippingMethodDataTable)(this.Table));
            }
            /// <summary>
            /// Reads and writes the column returned by GetCodeColumn, unboxed as int with no
            /// try/catch, so DBNull there throws InvalidCastException directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShipMethodID {
                get {
                    return ((int)(this[this.shippingMethodTable.GetCodeColumn()]));
                }
                set {
                    this[this.shippingMethodTable.GetCodeColumn()] = value;
                }
            }
            
            /// <summary>
            /// Backed by the column from GetNameColumn, the same column IsShipMethodNull and
            /// SetShipMethodNull test and clear; DBNull reads throw StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShipMethod {
                get {
                    try {
                        return ((string)(this[this.shippingMethodTable.GetNameColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. LMPjBpfD", e);
                    }
                }
                set {
                    this[this.shippingMethodTable.GetNameColumn()] = value;
                }
            }
            
            /// <summary>
            /// Backed by the column that GetRateColumn returns, cast to bool. IsCanDeleteNull and
            /// SetCanDeleteNull use that same column, so these three members stay consistent with
            /// one another.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CanDelete {
                get {
                    try {
                        return ((bool)(this[this.shippingMethodTable.GetRateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. L1nrynXj", e);
                    }
                }
                set {
                    this[this.shippingMethodTable.GetRateColumn()] = value;
                }
            }
            
            /// <summary>
            /// Backed by the column GetActiveColumn returns, read as a string. IsURLNull and
            /// SetURLNull work on that same column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string URL {
                get {
                    try {
                        return ((string)(this[this.shippingMethodTable.GetActiveColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. L engXqpo", e);
                    }
                }
                set {
                    this[this.shippingMethodTable.GetActiveColumn()] = value;
                }
            }
            
            /// <summary>
            /// Tests the GetNameColumn column, the one ShipMethod reads, so true here means
            /// ShipMethod would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShipMethodNull() {
                return this.IsNull(this.shippingMethodTable.GetNameColumn());
            }
            
            /// <summary>
            /// Stores DBNull in the GetNameColumn column, which the ShipMethod getter reads.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShipMethodNull() {
                this[this.shippingMethodTable.GetNameColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the GetRateColumn column, the one CanDelete reads, without casting it to bool.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanDeleteNull() {
                return this.IsNull(this.shippingMethodTable.GetRateColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanDeleteNull() {
                this[this.shippingMethodTable.GetRateColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the GetActiveColumn column, the one URL reads, so it predicts whether the URL
            /// getter will throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsURLNull() {
                return this.IsNull(this.shippingMethodTable.GetActiveColumn());
            }
            
            /// <summary>
            /// Stores DBNull in the GetActiveColumn column, after which URL throws on read until a
            /// string is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetURLNull() {
                this[this.shippingMethodTable.GetActiveColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaShippingRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed reference to the owning shipping table; every column property and null helper
            /// in this class goes through it.
            /// </summary>
            private ShippingDataTable shippingTable;
            
            /// <summary>
            /// Binds the row to ShippingDataTable by casting Table. The relation-based
            /// solvoliaOrderRow property uses Table's relation collection directly instead of this
            /// field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaShippingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.shippingTable = ((ShippingDataTable)(this.Table));
            }
            /// <summary>
            /// No try/catch here, so an unset or non-int value throws InvalidCastException rather
            /// than StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShippingID {
                get {
                    return ((int)(this[this.shippingTable.GetShippingIDColumn()]));
                }
                set {
                    this[this.shippingTable.GetShippingIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// A plain int code whose meaning this row does not define; DBNull reads throw
            /// StrongTypingException, so test IsTypeNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.shippingTable.GetTypeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. O pgetVcyA", e);
                    }
                }
                set {
                    this[this.shippingTable.GetTypeColumn()] = value;
                }
            }
            
            /// <summary>
            /// Holds the order key as a plain int. The solvoliaOrderRow property below resolves it
            /// through the named relation instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderID {
                get {
                    try {
                        return ((int)(this[this.shippingTable.GetOrderIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N ffrvyil", e);
                    }
                }
                set {
                    this[this.shippingTable.GetOrderIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// Another int code, stored and returned unchanged; nothing in this row restricts which
            /// values are allowed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Status {
                get {
                    try {
                        return ((int)(this[this.shippingTable.GetStatusColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. O nltdhxj", e);
                    }
                }
                set {
                    this[this.shippingTable.GetStatusColumn()] = value;
                }
            }
            
            /// <summary>
            /// Read as string; DBNull throws StrongTypingException, so an absent description must
            /// be tested with IsDescriptionNull rather than compared to null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.shippingTable.GetDescriptionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N pcatpD", e);
                    }
                }
                set {
                    this[this.shippingTable.GetDescriptionColumn()] = value;
                }
            }
            
            /// <summary>
            /// Unboxes to System.DateTime, a value type, so an unset date cannot come back as null;
            /// the getter throws StrongTypingException instead. Use IsShipDateNull to detect it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ShipDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.shippingTable.GetShipDateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. L prtxgxA", e);
                    }
                }
                set {
                    this[this.shippingTable.GetShipDateColumn()] = value;
                }
            }
            
            /// <summary>
            /// Holds the shipping method key as a plain int; this row has no relation property that
            /// resolves it to a shipping method row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShipMethodID {
                get {
                    try {
                        return ((int)(this[this.shippingTable.GetShipMethodIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N jynesHcr", e);
                    }
                }
                set {
                    this[this.shippingTable.GetShipMethodIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// Held separately from Handling; this row computes no total from the two, so any sum
            /// has to be formed by the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ShipAmount {
                get {
                    try {
                        return ((double)(this[this.shippingTable.GetShipAmountColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N mkzfakRq", e);
                    }
                }
                set {
                    this[this.shippingTable.GetShipAmountColumn()] = value;
                }
            }
            
            /// <summary>
            /// A double like ShipAmount; an unset value throws rather than counting as 0.0, so a
            /// total of the two must check IsHandlingNull and IsShipAmountNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Handling {
                get {
                    try {
                        return ((double)(this[this.shippingTable.GetHandlingColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N oshezRzL", e);
                    }
                }
                set {
                    this[this.shippingTable.GetHandlingColumn()] = value;
                }
            }
            
            /// <summary>
            /// Read as string; DBNull throws StrongTypingException, so test IsTrackNumNull before
            /// reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TrackNum {
                get {
                    try {
                        return ((string)(this[this.shippingTable.GetTrackNumColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. L wglgbby", e);
                    }
                }
                set {
                    this[this.shippingTable.GetTrackNumColumn()] = value;
                }
            }
            
            /// <summary>
            /// Stored as assigned; this row does not derive it from the Weight values of shipping
            /// item rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ShipWeight {
                get {
                    try {
                        return ((double)(this[this.shippingTable.GetShipWeightColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N aihegXvN", e);
                    }
                }
                set {
                    this[this.shippingTable.GetShipWeightColumn()] = value;
                }
            }
            
            /// <summary>
            /// This uses the same message text as solvoliaShippingItemsRow.RowPos.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RowPos {
                get {
                    try {
                        return ((int)(this[this.shippingTable.GetRowPosColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N fmaqziO5", e);
                    }
                }
                set {
                    this[this.shippingTable.GetRowPosColumn()] = value;
                }
            }
            
            /// <summary>
            /// This property navigates the relation named "solvoliaOrderdbkShipping", so that name must
            /// match the relation registered on the table. If the name is not found, the indexer
            /// yields null and GetParentRow throws instead of returning a row. With the relation
            /// present, the getter returns null when no matching order row exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaOrderRow solvoliaOrderRow {
                get {
                    return ((PublishingDataSet.solvoliaOrderRow)(this.GetParentRow(this.Table.ParentRelations["solvoliaOrderdbkShipping"])));
                }
                // SetParentRow copies the parent's key values into this row's child columns for
                // that relation, and passing null clears them to DBNull. The same relation name is
                // used as in the getter, so both sides depend on it being registered on the table.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["solvoliaOrderdbkShipping"]);
                }
            }
            
            /// <summary>
            /// Returns true when the Type getter would throw because the column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeNull() {
                return this.IsNull(this.shippingTable.GetTypeColumn());
            }
            
            /// <summary>
            /// Clears Type to DBNull; the column must allow nulls or the indexer rejects the
            /// assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeNull() {
                this[this.shippingTable.GetTypeColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True means no order is linked, so the solvoliaOrderRow property has no parent to return.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderIDNull() {
                return this.IsNull(this.shippingTable.GetOrderIDColumn());
            }
            
            /// <summary>
            /// Clearing the key also breaks the link that solvoliaOrderRow follows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderIDNull() {
                this[this.shippingTable.GetOrderIDColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A true result means Status is unset, which is not the same as any stored int code;
            /// the getter throws in that case.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.shippingTable.GetStatusColumn());
            }
            
            /// <summary>
            /// Stores DBNull in the Status column, so Status throws on read until an int is
            /// assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.shippingTable.GetStatusColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.shippingTable.GetDescriptionColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.shippingTable.GetDescriptionColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The only way to detect an unset ShipDate, since the getter returns a DateTime and
            /// throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShipDateNull() {
                return this.IsNull(this.shippingTable.GetShipDateColumn());
            }
            
            /// <summary>
            /// After this call, IsShipDateNull returns true and ShipDate throws until a DateTime is
            /// assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShipDateNull() {
                this[this.shippingTable.GetShipDateColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the ShipMethodID column without casting, so it does not throw on DBNull the
            /// way the getter does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShipMethodIDNull() {
                return this.IsNull(this.shippingTable.GetShipMethodIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShipMethodIDNull() {
                this[this.shippingTable.GetShipMethodIDColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Distinguishes an unset amount from a stored 0.0, which the ShipAmount getter cannot
            /// do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShipAmountNull() {
                return this.IsNull(this.shippingTable.GetShipAmountColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShipAmountNull() {
                this[this.shippingTable.GetShipAmountColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Distinguishes an unset handling charge from a stored 0.0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHandlingNull() {
                return this.IsNull(this.shippingTable.GetHandlingColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHandlingNull() {
                this[this.shippingTable.GetHandlingColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when no tracking number is stored; an empty string is a stored value
            /// and gives false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTrackNumNull() {
                return this.IsNull(this.shippingTable.GetTrackNumColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTrackNumNull() {
                this[this.shippingTable.GetTrackNumColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShipWeightNull() {
                return this.IsNull(this.shippingTable.GetShipWeightColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShipWeightNull() {
                this[this.shippingTable.GetShipWeightColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true exactly when RowPos would throw because no position is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRowPosNull() {
                return this.IsNull(this.shippingTable.GetRowPosColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowPosNull() {
                this[this.shippingTable.GetRowPosColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaSubjectsRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed reference to the owning subjects table, filled by the constructor and used by
            /// every accessor below.
            /// </summary>
            private SubjectsDataTable subjectsTable;
            
            /// <summary>
            /// Binds the row to SubjectsDataTable by casting Table; any other table type fails here
            /// with InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaSubjectsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.subjectsTable = ((SubjectsDataTable)(this.Table));
            }
            /// <summary>
            /// Read without try/catch; a DBNull or non-int value throws InvalidCastException to the
            /// caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.subjectsTable.GetIDColumn()]));
                }
                set {
                    this[this.subjectsTable.GetIDColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.subjectsTable.GetDescriptionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N pcatpD", e);
                    }
                }
                set {
                    this[this.subjectsTable.GetDescriptionColumn()] = value;
                }
            }
            
            /// <summary>
            /// This row only stores and returns the int; nothing here orders subject rows by it.
            /// DBNull reads throw StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SortOrder {
                get {
                    try {
                        return ((int)(this[this.subjectsTable.GetSortOrderColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. L wscLwK", e);
                    }
                }
                set {
                    this[this.subjectsTable.GetSortOrderColumn()] = value;
                }
            }
            
            /// <summary>
            /// Tests the Description column without casting, so it answers where the Description
            /// getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.subjectsTable.GetDescriptionColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.subjectsTable.GetDescriptionColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when no sort position is stored; the SortOrder getter would throw in
            /// that case rather than return 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSortOrderNull() {
                return this.IsNull(this.subjectsTable.GetSortOrderColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSortOrderNull() {
                this[this.subjectsTable.GetSortOrderColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaSysVerRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed reference to the owning system version table, filled by the constructor and
            /// used for every column lookup in this class.
            /// </summary>
            private SysVerDataTable sysVerTable;
            
            /// <summary>
            /// Binds the row to SysVerDataTable by casting Table; any other table type fails here
            /// with InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaSysVerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.sysVerTable = ((SysVerDataTable)(this.Table));
            }
            /// <summary>
            /// The only getter in this class without try/catch. So an unset MinorVer throws
            /// StrongTypingException while an unset MajorVer throws InvalidCastException; code that
            /// catches one must also expect the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MajorVer {
                get {
                    return ((int)(this[this.sysVerTable.GetMajorVerColumn()]));
                }
                set {
                    this[this.sysVerTable.GetMajorVerColumn()] = value;
                }
            }
            
            /// <summary>
            /// One of four separate int columns with MajorVer, BuildPart and PrivatePart; the row
            /// does not combine them into a single version value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MinorVer {
                get {
                    try {
                        return ((int)(this[this.sysVerTable.GetMinorVerColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N fmnsWrxj", e);
                    }
                }
                set {
                    this[this.sysVerTable.GetMinorVerColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BuildPart {
                get {
                    try {
                        return ((int)(this[this.sysVerTable.GetBuildPartColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N giquvqe", e);
                    }
                }
                set {
                    this[this.sysVerTable.GetBuildPartColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PrivatePart {
                get {
                    try {
                        return ((int)(this[this.sysVerTable.GetPrivatePartColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N oqtghwj", e);
                    }
                }
                set {
                    this[this.sysVerTable.GetPrivatePartColumn()] = value;
                }
            }
            
            /// <summary>
            /// Read as string; DBNull throws StrongTypingException, so test IsBackupLocationNull
            /// before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BackupLocation {
                get {
                    try {
                        return ((string)(this[this.sysVerTable.GetBackupLocationColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. L ikjushryjhiuAa", e);
                    }
                }
                set {
                    this[this.sysVerTable.GetBackupLocationColumn()] = value;
                }
            }
            
            /// <summary>
            /// Stored as a plain int; this row does no date arithmetic with it and does not compare
            /// it against LastBackUpDate.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DaysToPrompt {
                get {
                    try {
                        return ((int)(this[this.sysVerTable.GetDaysToPromptColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N gbuwwwij", e);
                    }
                }
                set {
                    this[this.sysVerTable.GetDaysToPromptColumn()] = value;
                }
            }
            
            /// <summary>
            /// A bool cannot represent "unset", so DBNull is reported by throwing;
            /// IsPromptBackUpNull tells unset apart from false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool PromptBackUp {
                get {
                    try {
                        return ((bool)(this[this.sysVerTable.GetPromptBackUpColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. L dephyhOa", e);
                    }
                }
                set {
                    this[this.sysVerTable.GetPromptBackUpColumn()] = value;
                }
            }
            
            /// <summary>
            /// Unboxes to DateTime, a value type, so a missing date throws StrongTypingException
            /// instead of returning null or a default date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LastBackUpDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.sysVerTable.GetLastBackUpDateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. aclAifLwryzijOshezRzL", e);
                    }
                }
                set {
                    this[this.sysVerTable.GetLastBackUpDateColumn()] = value;
                }
            }
            
            /// <summary>
            /// Read as string with no format check; any string assigned is stored and returned
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OnixVersion {
                get {
                    try {
                        return ((string)(this[this.sysVerTable.GetOnixVersionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. L jhxulvvBvAa", e);
                    }
                }
                set {
                    this[this.sysVerTable.GetOnixVersionColumn()] = value;
                }
            }
            
            /// <summary>
            /// Read as string; DBNull throws StrongTypingException, so test
            /// IsMechanicalRoyaltyVersionNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MechanicalRoyaltyVersion {
                get {
                    try {
                        return ((string)(this[this.sysVerTable.GetMechanicalRoyaltyVersionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. L ahsxJricdglkbwxiDehbBvrzzvA", e);
                    }
                }
                set {
                    this[this.sysVerTable.GetMechanicalRoyaltyVersionColumn()] = value;
                }
            }
            
            /// <summary>
            /// Returns true when MinorVer would throw; MajorVer has no null helper in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinorVerNull() {
                return this.IsNull(this.sysVerTable.GetMinorVerColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinorVerNull() {
                this[this.sysVerTable.GetMinorVerColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuildPartNull() {
                return this.IsNull(this.sysVerTable.GetBuildPartColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuildPartNull() {
                this[this.sysVerTable.GetBuildPartColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrivatePartNull() {
                return this.IsNull(this.sysVerTable.GetPrivatePartColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrivatePartNull() {
                this[this.sysVerTable.GetPrivatePartColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the BackupLocation column without casting, so it answers where the getter
            /// would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBackupLocationNull() {
                return this.IsNull(this.sysVerTable.GetBackupLocationColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBackupLocationNull() {
                this[this.sysVerTable.GetBackupLocationColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDaysToPromptNull() {
                return this.IsNull(this.sysVerTable.GetDaysToPromptColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDaysToPromptNull() {
                this[this.sysVerTable.GetDaysToPromptColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Distinguishes an unset PromptBackUp from false, which the bool getter cannot do.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPromptBackUpNull() {
                return this.IsNull(this.sysVerTable.GetPromptBackUpColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPromptBackUpNull() {
                this[this.sysVerTable.GetPromptBackUpColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The only way to detect an unset LastBackUpDate, since its getter returns a DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastBackUpDateNull() {
                return this.IsNull(this.sysVerTable.GetLastBackUpDateColumn());
            }
            
            /// <summary>
            /// After this call, IsLastBackUpDateNull returns true and LastBackUpDate throws until a
            /// DateTime is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastBackUpDateNull() {
                this[this.sysVerTable.GetLastBackUpDateColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOnixVersionNull() {
                return this.IsNull(this.sysVerTable.GetOnixVersionColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOnixVersionNull() {
                this[this.sysVerTable.GetOnixVersionColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMechanicalRoyaltyVersionNull() {
                return this.IsNull(this.sysVerTable.GetMechanicalRoyaltyVersionColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMechanicalRoyaltyVersionNull() {
                this[this.sysVerTable.GetMechanicalRoyaltyVersionColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaTaxAreaRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed reference to the owning tax area table, filled by the constructor and used by
            /// every column property below.
            /// </summary>
            private TaxAreaDataTable taxAreaTable;
            
            /// <summary>
            /// Binds the row to TaxAreaDataTable by casting Table; any other table type fails here
            /// with InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaTaxAreaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.taxAreaTable = ((TaxAreaDataTable)(this.Table));
            }
            /// <summary>
            /// Uses the column from TaxAreaIdColumn, with no try/catch, so a DBNull or non-int
            /// value throws InvalidCastException directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TaxAreaID {
                get {
                    return ((int)(this[this.taxAreaTable.TaxAreaIdColumn()]));
                }
                set {
                    this[this.taxAreaTable.TaxAreaIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TaxArea {
                get {
                    try {
                        return ((string)(this[this.taxAreaTable.GetTaxAreaColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. L hpyxWg frN", e);
                    }
                }
                set {
                    this[this.taxAreaTable.GetTaxAreaColumn()] = value;
                }
            }
            
            /// <summary>
            /// Stored as a double with no range check in this row; any value assigned, including a
            /// negative one, is stored as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TaxRate {
                get {
                    try {
                        return ((double)(this[this.taxAreaTable.GetTaxRateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. N oShe4Xj", e);
                    }
                }
                set {
                    this[this.taxAreaTable.GetTaxRateColumn()] = value;
                }
            }
            
            /// <summary>
            /// This row only records the flag; nothing here blocks deleting a tax area row based on
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CanDelete {
                get {
                    try {
                        return ((bool)(this[this.taxAreaTable.GetCanDeleteColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error. L 1narynXj", e);
                    }
                }
                set {
                    this[this.taxAreaTable.GetCanDeleteColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaxAreaNull() {
                return this.IsNull(this.taxAreaTable.GetTaxAreaColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaxAreaNull() {
                this[this.taxAreaTable.GetTaxAreaColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Distinguishes an unset rate from a stored 0.0, which the TaxRate getter cannot do
            /// because it throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaxRateNull() {
                return this.IsNull(this.taxAreaTable.GetTaxRateColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaxRateNull() {
                this[this.taxAreaTable.GetTaxRateColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanDeleteNull() {
                return this.IsNull(this.taxAreaTable.GetCanDeleteColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanDeleteNull() {
                this[this.taxAreaTable.GetCanDeleteColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the contacts linked to this tax area through the "solvoliaTaxArea_solvoliaContacts"
            /// relation. The result is never null. If the relation is absent from the table, the
            /// method returns an empty array instead of throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PublishingDataSet.solvoliaContactsRow[] GetdbkContactsRows() {
                // The relation is looked up by name twice, once for this test and once for
                // GetChildRows, so both strings must stay identical. Testing for null first avoids
                // handing a null relation to GetChildRows.
                if ((this.Table.ChildRelations["solvoliaTaxArea_solvoliaContacts"] == null)) {
                    return new solvoliaContactsRow[0];
                }
                else {
                    // GetChildRows returns DataRow[]; the cast to solvoliaContactsRow[] relies on
                    // array covariance and succeeds only if the returned array was created with
                    // that element type, otherwise it throws InvalidCastException.
                    return ((solvoliaContactsRow[])(base.GetChildRows(this.Table.ChildRelations["solvoliaTaxArea_solvoliaContacts"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class solvoliaWarehouseInventoryRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed as WarehouseInventoryDataTable, matching the table field each sibling row
            /// class sets in its constructor and uses for column lookups.
            /// </summary>
            private WarehouseInventoryDataTable inventoryTable;
        }
    }
}
