/*
 * Typed row classes for five tables sit here: warehouse inventory, warehouse list, mechanical
 * royalties, ONIX code lists and ONIX codes. Row-change delegate types for many tables of the data
 * set follow them. Each row casts its Table once in the constructor, keeps that typed table in a
 * field, and reads and writes every property through that table's column-accessor methods. Most
 * value getters turn an InvalidCastException from unboxing into a StrongTypingException, so
 * callers test the paired Is…Null method before reading and use Set…Null to clear a value.
 * Inventory rows find their warehouse and product parents, and warehouse rows find their inventory
 * children, through relations looked up by name.
 */
namespace Publishing {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        
        public partial class solvoliaWarehouseInventoryRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The DataRowBuilder is supplied when the table creates the row, so this constructor
            /// is internal. It casts Table to WarehouseInventoryDataTable once and keeps it in
            /// inventoryTable, which every accessor in this class uses to reach its column. If the
            /// row's table is of any other type, the cast throws InvalidCastException here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaWarehouseInventoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.inventoryTable = ((WarehouseInventoryDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unlike the getters below, this one has no try/catch, so a DBNull in this column
            /// surfaces as a plain InvalidCastException rather than a StrongTypingException. No
            /// IsWareHouseInventoryIDNull helper exists in this class to test it first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WareHouseInventoryID {
                get {
                    return ((int)(this[this.inventoryTable.WareHouseInventoryIDColumn()]));
                }
                set {
                    this[this.inventoryTable.WareHouseInventoryIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// The cell is unboxed straight to int. When it holds DBNull the unboxing fails, and
            /// the catch rethrows it as a StrongTypingException with the original exception as the
            /// inner one. Call IsProductIDNull first: for a row whose ProductID cell is DBNull,
            /// that call returns true while this getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductID {
                get {
                    try {
                        return ((int)(this[this.inventoryTable.ProductIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value fo somre hting", e);
                    }
                }
                // The boxed int is written through the DataRow indexer, so the owning table's
                // column-change events fire for this assignment like any other.
                set {
                    this[this.inventoryTable.ProductIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// This follows the same unbox-or-rethrow pattern as ProductID. This column's own null
            /// test is IsWarehouseNameIDNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WarehouseNameID {
                get {
                    try {
                        return ((int)(this[this.inventoryTable.WarehouseNameIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is for db-lnull", e);
                    }
                }
                set {
                    this[this.inventoryTable.WarehouseNameIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// The catch cannot tell DBNull apart from any other failed unboxing. A cell holding a
            /// boxed value of another type, such as a long, would also be reported as a
            /// StrongTypingException, even though it is not null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Quantity {
                get {
                    try {
                        return ((int)(this[this.inventoryTable.QuantityColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is for db-null", e);
                    }
                }
                set {
                    this[this.inventoryTable.QuantityColumn()] = value;
                }
            }
            
            /// <summary>
            /// The relation is found by name in ParentRelations, and GetParentRow returns the
            /// warehouse row whose key matches this row. GetParentRow returns null when no parent
            /// row matches, so callers must handle null. The setter hands the row to SetParentRow,
            /// which writes the parent's key values into this row's child columns of that relation.
            /// GetdbkWarehouseInventoryRows uses the same relation name, so both directions of the
            /// link stay in step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaWarehouseListRow solvoliaWarehouseListRow {
                get {
                    return ((solvoliaWarehouseListRow)(this.GetParentRow(this.Table.ParentRelations["FK_solvoliaWarehouseInventory_solvoliaWarehouseList"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_solvoliaWarehouseInventory_solvoliaWarehouseList"]);
                }
            }
            
            /// <summary>
            /// This works like the warehouse parent property, through a second named relation to
            /// the product info table. The string must match the relation's registered name
            /// exactly, because the string indexer of ParentRelations returns null for a name it
            /// does not hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaProductInfoRow solvoliaProductInfoRow {
                get {
                    return ((solvoliaProductInfoRow)(this.GetParentRow(this.Table.ParentRelations["FK_solvoliaWarehouseInventory_solvoliaProductInfo"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_solvoliaWarehouseInventory_solvoliaProductInfo"]);
                }
            }
            
            /// <summary>
            /// IsNull is true when the cell holds DBNull. That is exactly the case in which the
            /// ProductID getter throws, so this check is the guard to run before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductIDNull() {
                return this.IsNull(this.inventoryTable.ProductIDColumn());
            }
            
            /// <summary>
            /// The property setter takes a non-nullable int and cannot store a missing value, so
            /// this method is the only way shown here to clear the column. It writes
            /// Convert.DBNull, the same object as DBNull.Value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductIDNull() {
                this[this.inventoryTable.ProductIDColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This guards the WarehouseNameID getter in the same way. Once it returns true,
            /// reading that property throws a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWarehouseNameIDNull() {
                return this.IsNull(this.inventoryTable.WarehouseNameIDColumn());
            }
            
            /// <summary>
            /// This clears WarehouseNameID by writing DBNull. Reading the warehouse parent property
            /// afterwards depends on how the relation matches a null key, which this class does not
            /// decide.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWarehouseNameIDNull() {
                this[this.inventoryTable.WarehouseNameIDColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A true result here means Quantity is unset, which is not the same as a stored 0. A
            /// stored 0 reads back normally and makes this method return false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.inventoryTable.QuantityColumn());
            }
            
            /// <summary>
            /// This clears Quantity to DBNull. After this call the Quantity getter throws until a
            /// new int is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.inventoryTable.QuantityColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// This row type belongs to the warehouse list table and is the parent side of the relation
        /// used by solvoliaWarehouseInventoryRow. Apart from the unguarded WarehouseNameID key,
        /// each value column has a getter that throws StrongTypingException on DBNull and its own
        /// Is…Null and Set…Null pair.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaWarehouseListRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This field is assigned once in the constructor and never changed. It holds the typed
            /// table whose column-accessor methods every member of this row uses.
            /// </summary>
            private WarehouseListTable warehouseListTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaWarehouseListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.warehouseListTable = ((WarehouseListTable)(this.Table));
            }
            
            /// <summary>
            /// Like the inventory key, this getter has no try/catch, so a DBNull cell throws a bare
            /// InvalidCastException, and no null-test helper exists for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WarehouseNameID {
                get {
                    return ((int)(this[this.warehouseListTable.WarehouseNameIDColumn()]));
                }
                set {
                    this[this.warehouseListTable.WarehouseNameIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// Casting DBNull to string fails, so a missing name does not come back as a null
            /// string. It surfaces as a StrongTypingException, and callers that want null must test
            /// IsWarehouseNameNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WarehouseName {
                get {
                    try {
                        return ((string)(this[this.warehouseListTable.WarehouseNameColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is for db-null", e);
                    }
                }
                set {
                    this[this.warehouseListTable.WarehouseNameColumn()] = value;
                }
            }
            
            /// <summary>
            /// A DBNull cell means neither true nor false, and reading it throws. Test
            /// IsIsNonStockingNull before treating this flag as a bool.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNonStocking {
                get {
                    try {
                        return ((bool)(this[this.warehouseListTable.IsNonStockingColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is for db-null", e);
                    }
                }
                set {
                    this[this.warehouseListTable.IsNonStockingColumn()] = value;
                }
            }
            
            /// <summary>
            /// This flag follows the same three-state rule as IsNonStocking: true, false, or
            /// DBNull, and the DBNull state throws here. Its null test is IsCanDeleteNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CanDelete {
                get {
                    try {
                        return ((bool)(this[this.warehouseListTable.CanDeleteColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is for db-null", e);
                    }
                }
                set {
                    this[this.warehouseListTable.CanDeleteColumn()] = value;
                }
            }
            
            /// <summary>
            /// This returns true only for DBNull. An empty string stored in the column counts as
            /// present.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWarehouseNameNull() {
                return this.IsNull(this.warehouseListTable.WarehouseNameColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWarehouseNameNull() {
                this[this.warehouseListTable.WarehouseNameColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The method name is "Is" followed by the property name IsNonStocking, which gives the
            /// doubled prefix. It tests the column returned by IsNonStockingColumn().
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsNonStockingNull() {
                return this.IsNull(this.warehouseListTable.IsNonStockingColumn());
            }
            
            /// <summary>
            /// Writing DBNull here moves the flag into its third state. After that, the
            /// IsNonStocking getter throws until true or false is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsNonStockingNull() {
                this[this.warehouseListTable.IsNonStockingColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This guards the CanDelete getter. It returns true only when that column holds
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCanDeleteNull() {
                return this.IsNull(this.warehouseListTable.CanDeleteColumn());
            }
            
            /// <summary>
            /// This clears CanDelete to DBNull. Reading CanDelete afterwards throws a
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCanDeleteNull() {
                this[this.warehouseListTable.CanDeleteColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This walks down the same named relation that solvoliaWarehouseInventoryRow walks up,
            /// and returns the inventory rows whose foreign key matches this warehouse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaWarehouseInventoryRow[] GetdbkWarehouseInventoryRows() {
                // The string indexer of ChildRelations returns null for an unknown name. That case
                // returns a zero-length array, so callers can loop over the result without a null
                // check. The relation is looked up a second time in the else branch.
                if ((this.Table.ChildRelations["FK_solvoliaWarehouseInventory_solvoliaWarehouseList"] == null)) {
                    return new solvoliaWarehouseInventoryRow[0];
                }
                else {
                    // The cast to the typed array relies on the child table creating
                    // solvoliaWarehouseInventoryRow instances. The result is empty, not null, when the
                    // warehouse has no stock rows.
                    return ((solvoliaWarehouseInventoryRow[])(base.GetChildRows(this.Table.ChildRelations["FK_solvoliaWarehouseInventory_solvoliaWarehouseList"])));
                }
            }
        }
        
        /// <summary>
        /// This row type belongs to the mechanical royalties table and holds a RateID key, a start
        /// and end date, a per-minute rate and a minimum amount. Every column except RateID has a
        /// guarded getter and an Is…Null and Set…Null pair.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MechanicalRoyaltiesRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This field is set once in the constructor. It is the typed table whose column
            /// methods, such as StartDateColumn() and MinimumAmtColumn(), each property below uses.
            /// </summary>
            private MechanicalRoyaltiesTable royaltiesTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MechanicalRoyaltiesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.royaltiesTable = ((MechanicalRoyaltiesTable)(this.Table));
            }
            
            /// <summary>
            /// This key getter has no try/catch and no null-test helper, so a DBNull here throws a
            /// plain InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RateID {
                get {
                    return ((int)(this[this.royaltiesTable.RateIDColumn()]));
                }
                set {
                    this[this.royaltiesTable.RateIDColumn()] = value;
                }
            }
            
            /// <summary>
            /// The cell is unboxed to DateTime, and a DBNull raises a StrongTypingException.
            /// Nothing in this class compares StartDate with EndDate, so a row can hold an end date
            /// earlier than its start.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.royaltiesTable.StartDateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is for db-null", e);
                    }
                }
                set {
                    this[this.royaltiesTable.StartDateColumn()] = value;
                }
            }
            
            /// <summary>
            /// This uses the same guarded DateTime read as StartDate. Test IsEndDateNull before
            /// reading, because an open-ended range stored as DBNull throws here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.royaltiesTable.EndDateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is for db-null", e);
                    }
                }
                set {
                    this[this.royaltiesTable.EndDateColumn()] = value;
                }
            }
            
            /// <summary>
            /// The cell must hold a boxed double to unbox. This row only stores the rate; no code
            /// here multiplies it by minutes or compares it with MinimumAmt.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PerMinuteRate {
                get {
                    try {
                        return ((double)(this[this.royaltiesTable.PerMinuteRateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is for db-null", e);
                    }
                }
                set {
                    this[this.royaltiesTable.PerMinuteRateColumn()] = value;
                }
            }
            
            /// <summary>
            /// This uses the same double unboxing as PerMinuteRate. A DBNull minimum throws rather
            /// than reading as 0, so use IsMinimumAmtNull to tell "no minimum" from a stored 0.0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MinimumAmt {
                get {
                    try {
                        return ((double)(this[this.royaltiesTable.MinimumAmtColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is for db-null", e);
                    }
                }
                set {
                    this[this.royaltiesTable.MinimumAmtColumn()] = value;
                }
            }
            
            /// <summary>
            /// This returns true when StartDate holds DBNull, which is the case in which the
            /// StartDate getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartDateNull() {
                return this.IsNull(this.royaltiesTable.StartDateColumn());
            }
            
            /// <summary>
            /// The DateTime setter cannot express a missing date, so clearing StartDate goes
            /// through this DBNull write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartDateNull() {
                this[this.royaltiesTable.StartDateColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This guards EndDate. When it returns true, the EndDate getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndDateNull() {
                return this.IsNull(this.royaltiesTable.EndDateColumn());
            }
            
            /// <summary>
            /// This clears EndDate to DBNull. Until a date is assigned again, the EndDate getter
            /// throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndDateNull() {
                this[this.royaltiesTable.EndDateColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This guards PerMinuteRate. A stored 0.0 counts as present and returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPerMinuteRateNull() {
                return this.IsNull(this.royaltiesTable.PerMinuteRateColumn());
            }
            
            /// <summary>
            /// This writes DBNull into the PerMinuteRate column through the table's column
            /// accessor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPerMinuteRateNull() {
                this[this.royaltiesTable.PerMinuteRateColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This guards MinimumAmt. It returns true only for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumAmtNull() {
                return this.IsNull(this.royaltiesTable.MinimumAmtColumn());
            }
            
            /// <summary>
            /// This clears MinimumAmt. Reading MinimumAmt afterwards throws until a double is
            /// stored again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumAmtNull() {
                this[this.royaltiesTable.MinimumAmtColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// This row type belongs to the ONIX code-list table. Its three string properties map to
        /// columns by accessor, not by name: CodeListNumber reads CodeColumn(), CodeListDescription
        /// reads ValueColumn(), and IssueNumber reads TextColumn(). The Is…Null and Set…Null
        /// helpers use those same accessors.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ONIX_CodeListRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The typed table cached here supplies CodeColumn, ValueColumn and TextColumn for
            /// every member of this row.
            /// </summary>
            private ONIXCodeListTable codeListTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ONIX_CodeListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.codeListTable = ((ONIXCodeListTable)(this.Table));
            }
            
            /// <summary>
            /// This reads the column returned by CodeColumn() as a string, so the list number is
            /// text here, not an int or float. A DBNull becomes a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CodeListNumber {
                get {
                    try {
                        return ((string)(this[this.codeListTable.CodeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is for db-null", e);
                    }
                }
                set {
                    this[this.codeListTable.CodeColumn()] = value;
                }
            }
            
            /// <summary>
            /// This reads ValueColumn(), not a column named after the property. Any change to the
            /// column mapping must keep this getter, its setter and the two helpers pointing at the
            /// same accessor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CodeListDescription {
                get {
                    try {
                        return ((string)(this[this.codeListTable.ValueColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is for db-null", e);
                    }
                }
                set {
                    this[this.codeListTable.ValueColumn()] = value;
                }
            }
            
            /// <summary>
            /// This reads TextColumn() as a string. The IssueNumber property of ONIX_CodeRow is an
            /// int read from GetIdColumn(), so the two same-named properties are not
            /// interchangeable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IssueNumber {
                get {
                    try {
                        return ((string)(this[this.codeListTable.TextColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is for db-null", e);
                    }
                }
                set {
                    this[this.codeListTable.TextColumn()] = value;
                }
            }
            
            /// <summary>
            /// This tests CodeColumn(), the same column the CodeListNumber property reads, so the
            /// check and the read stay consistent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeListNumberNull() {
                return this.IsNull(this.codeListTable.CodeColumn());
            }
            
            /// <summary>
            /// This clears the column behind CodeListNumber by writing DBNull to CodeColumn().
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeListNumberNull() {
                this[this.codeListTable.CodeColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This tests ValueColumn(), the column behind CodeListDescription.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeListDescriptionNull() {
                return this.IsNull(this.codeListTable.ValueColumn());
            }
            
            /// <summary>
            /// This writes DBNull to ValueColumn(). The CodeListDescription getter then throws
            /// until a string is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeListDescriptionNull() {
                this[this.codeListTable.ValueColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This tests TextColumn(), the column behind this class's string IssueNumber.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIssueNumberNull() {
                return this.IsNull(this.codeListTable.TextColumn());
            }
            
            /// <summary>
            /// This clears TextColumn() to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIssueNumberNull() {
                this[this.codeListTable.TextColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// This row type belongs to the ONIX code table. Each property is guarded, including the
        /// int IssueNumber, so a DBNull anywhere yields a StrongTypingException. The mapping goes
        /// by accessor: CodeListNumber uses GetSortOrderColumn(), CodeValue uses GetCodeColumn(),
        /// CodeDescription uses GetDescriptionColumn(), CodeNotes uses GetNotesColumn(), and
        /// IssueNumber uses GetIdColumn().
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ONIX_CodeRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This field is set once in the constructor. Unlike the other tables in this file,
            /// this table's column accessors carry a Get prefix.
            /// </summary>
            private ONIXCodeTable codeTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ONIX_CodeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.codeTable = ((ONIXCodeTable)(this.Table));
            }
            
            /// <summary>
            /// The cell must hold a boxed float (System.Single): a stored 3f reads back as 3f. A
            /// boxed double or a DBNull fails the unboxing and is reported as a
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float CodeListNumber {
                get {
                    try {
                        return ((float)(this[this.codeTable.GetSortOrderColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is for db-null", e);
                    }
                }
                set {
                    this[this.codeTable.GetSortOrderColumn()] = value;
                }
            }
            
            /// <summary>
            /// This reads GetCodeColumn() as a string. A DBNull throws instead of returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CodeValue {
                get {
                    try {
                        return ((string)(this[this.codeTable.GetCodeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is for db-null", e);
                    }
                }
                set {
                    this[this.codeTable.GetCodeColumn()] = value;
                }
            }
            
            /// <summary>
            /// This reads GetDescriptionColumn(). Test IsCodeDescriptionNull first when the
            /// description may be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CodeDescription {
                get {
                    try {
                        return ((string)(this[this.codeTable.GetDescriptionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is for db-null", e);
                    }
                }
                set {
                    this[this.codeTable.GetDescriptionColumn()] = value;
                }
            }
            
            /// <summary>
            /// This reads GetNotesColumn(). A row with no notes stored as DBNull throws here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CodeNotes {
                get {
                    try {
                        return ((string)(this[this.codeTable.GetNotesColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is for db-null", e);
                    }
                }
                set {
                    this[this.codeTable.GetNotesColumn()] = value;
                }
            }
            
            /// <summary>
            /// This unboxes GetIdColumn() to int. It is guarded, unlike the key getters of the
            /// other row types in this file, so DBNull gives a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IssueNumber {
                get {
                    try {
                        return ((int)(this[this.codeTable.GetIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is for db-null", e);
                    }
                }
                set {
                    this[this.codeTable.GetIdColumn()] = value;
                }
            }
            
            /// <summary>
            /// This tests GetSortOrderColumn(), the column the float CodeListNumber property reads.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeListNumberNull() {
                return this.IsNull(this.codeTable.GetSortOrderColumn());
            }
            
            /// <summary>
            /// This clears the column returned by GetSortOrderColumn() to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeListNumberNull() {
                this[this.codeTable.GetSortOrderColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This guards CodeValue by testing GetCodeColumn() for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeValueNull() {
                return this.IsNull(this.codeTable.GetCodeColumn());
            }
            
            /// <summary>
            /// This clears GetCodeColumn() to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeValueNull() {
                this[this.codeTable.GetCodeColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This guards CodeDescription. It returns true only for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeDescriptionNull() {
                return this.IsNull(this.codeTable.GetDescriptionColumn());
            }
            
            /// <summary>
            /// This clears GetDescriptionColumn() to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeDescriptionNull() {
                this[this.codeTable.GetDescriptionColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This guards CodeNotes. An empty string counts as present and returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodeNotesNull() {
                return this.IsNull(this.codeTable.GetNotesColumn());
            }
            
            /// <summary>
            /// This clears GetNotesColumn() to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodeNotesNull() {
                this[this.codeTable.GetNotesColumn()] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This guards the int IssueNumber by testing GetIdColumn().
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIssueNumberNull() {
                return this.IsNull(this.codeTable.GetIdColumn());
            }
            
            /// <summary>
            /// The int setter cannot store a missing id, so this DBNull write is how IssueNumber is
            /// cleared.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIssueNumberNull() {
                this[this.codeTable.GetIdColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Each delegate from here on fixes the method signature for one kind of row-change
        /// notification: a sender object and an argument object of the named type. A handler method
        /// must declare a compatible argument type.
        /// </summary>
        public delegate void SalesChannelRoyaltyRowChangeEventHandler(object sender, SalesChannelRoyaltyRowChangeEvent e);
        
        /// <summary>
        /// The two ReturnItems handlers take different argument types, ReturnItemsToInvoiceItemsRowChangeEvent
        /// here and ReturnItemsRowChangeEvent below. Pick the one that matches the event being
        /// subscribed.
        /// </summary>
        public delegate void ReturnItemsToInvoiceItemsRowChangeEventHandler(object sender, ReturnItemsToInvoiceItemsRowChangeEvent e);
        
        /// <summary>
        /// The numbered name gives no table. The argument type RowChangeEvent03 is the only link to
        /// the event this handler serves.
        /// </summary>
        public delegate void RowChangeHandler03(object sender, RowChangeEvent03 e);
        
        public delegate void AuthorProductBalanceRowChangeEventHandler(object sender, AuthorProductBalanceRowChangeEvent e);
        
        public delegate void ProductSubjectsRowChangeEventHandler(object sender, ProductSubjectsRowChangeEvent e);
        
        /// <summary>
        /// Like RowChangeHandler03, this delegate is identified only by its argument type,
        /// RowChangeEvent06.
        /// </summary>
        public delegate void RowChangeHandler06(object sender, RowChangeEvent06 e);
        
        public delegate void SysVerRowChangeEventHandler(object sender, SysVerRowChangeEvent e);
        
        public delegate void OrderItemsRowChangeEventHandler(object sender, OrderItemsRowChangeEvent e);
        
        public delegate void OrderTypeRowChangeEventHandler(object sender, OrderTypeRowChangeEvent e);
        
        public delegate void ContactAddressesRowChangeEventHandler(object sender, ContactAddressesRowChangeEvent e);
        
        public delegate void SubjectRowChangeEventHandler(object sender, SubjectRowChangeEvent e);
        
        public delegate void AccountsRowChangeEventHandler(object sender, AccountsRowChangeEvent e);
        
        public delegate void InventoryCostDetailRowChangeEventHandler(object sender, InventoryCostDetailRowChangeEvent e);
        
        public delegate void InvoiceItemsRowChangeEventHandler(object sender, InvoiceItemsRowChangeEvent e);
        
        public delegate void PayableDetailRowChangeEventHandler(object sender, PayableDetailRowChangeEvent e);
        
        public delegate void PaymentRowChangeEventHandler(object sender, PaymentRowChangeEvent e);
        
        public delegate void RoyaltyBreakPointsRowChangeEventHandler(object sender, RoyaltyBreakPointsRowChangeEvent e);
        
        /// <summary>
        /// This handler takes RowChangeEvent18. Match that exact argument type when subscribing.
        /// </summary>
        public delegate void RowChangeHandler18(object sender, RowChangeEvent18 e);
        
        /// <summary>
        /// This argument type ends in EventArgs, while most neighbours end in Event. The spelling
        /// must match exactly when a handler is declared.
        /// </summary>
        public delegate void CommunicationHistoryRowChangeEventHandler(object sender, CommunicationHistoryRowChangeEventArgs e);
        
        /// <summary>
        /// This numbered handler pairs with RowChangeEvent20.
        /// </summary>
        public delegate void RowChangeHandler20(object sender, RowChangeEvent20 e);
        
        public delegate void AttachmentsRowChangeEventHandler(object sender, AttachmentsRowChangeEvent e);
        
        public delegate void InvoiceRowChangeEventHandler(object sender, InvoiceRowChangeEvent e);
        
        /// <summary>
        /// This argument type is PaymentTypesRowChangeEventArgs, with the EventArgs suffix.
        /// </summary>
        public delegate void PaymentTypesRowChangeEventHandler(object sender, PaymentTypesRowChangeEventArgs e);
        
        public delegate void ContactsRowChangeEventHandler(object sender, ContactsRowChangeEvent e);
        
        public delegate void TaxAreaRowChangeEventHandler(object sender, TaxAreaRowChangeEvent e);
        
        public delegate void ImagesRowChangeEventHandler(object sender, ImagesRowChangeEvent e);
        
        public delegate void RoyaltyProductsRowChangeEventHandler(object sender, RoyaltyProductsRowChangeEvent e);
        
        public delegate void PayPalRowChangeEventHandler(object sender, PayPalRowChangeEvent e);
        
        /// <summary>
        /// This handler takes IsbnRowChangeEventArgs, another argument type with the EventArgs
        /// suffix.
        /// </summary>
        public delegate void IsbnRowChangeEventHandler(object sender, IsbnRowChangeEventArgs e);
        
        public delegate void ContactTypesRowChangeEventHandler(object sender, ContactTypesRowChangeEvent e);
        
        public delegate void ReportQueryRowChangeEventHandler(object sender, ReportQueryRowChangeEvent e);
        
        /// <summary>
        /// This is the handler for changes to solvoliaWarehouseInventoryRow records.
        /// </summary>
        public delegate void WarehouseInventoryRowChangeEventHandler(object sender, WarehouseInventoryRowChangeEvent e);
        
        /// <summary>
        /// The argument type here is InventoryChangesRowChangeEventArgs, not a type ending in
        /// Event.
        /// </summary>
        public delegate void InventoryChangesRowChangeEventHandler(object sender, InventoryChangesRowChangeEventArgs e);
        
        public delegate void ContactNameRowChangeEventHandler(object sender, ContactNameRowChangeEvent e);
        
        public delegate void ShippingRowChangeEventHandler(object sender, ShippingRowChangeEvent e);
        
        /// <summary>
        /// This handler takes OrderCommissionRowChangeEventArgs.
        /// </summary>
        public delegate void OrderCommissionRowChangeEventHandler(object sender, OrderCommissionRowChangeEventArgs e);
        
        public delegate void ProductInfoRowChangeEventHandler(object sender, ProductInfoRowChangeEvent e);
        
        public delegate void ProductCodesRowChangeEventHandler(object sender, ProductCodesRowChangeEvent e);
        
        public delegate void RoyaltyPaymentsRowChangeEventHandler(object sender, RoyaltyPaymentsRowChangeEvent e);
        
        public delegate void OrderRowChangeEventHandler(object sender, OrderRowChangeEvent e);
        
        public delegate void LinkReportsRowChangeEventHandler(object sender, LinkReportsRowChangeEvent e);
        
        public delegate void PaymentTermsRowChangeEventHandler(object sender, PaymentTermsRowChangeEvent e);
        
        public delegate void ShippingMethodRowChangeEventHandler(object sender, ShippingMethodRowChangeEvent e);
        
        public delegate void LinkParametersRowChangeEventHandler(object sender, LinkParametersRowChangeEvent e);
        
        public delegate void InventoryValuesRowChangeEventHandler(object sender, InventoryValuesRowChangeEvent e);
        
        public delegate void ReturnsRowChangeEventHandler(object sender, ReturnsRowChangeEvent e);
        
        /// <summary>
        /// This is the handler for ONIX code-list row changes. OnixCodeRowChangeEventHandler below serves the
        /// code rows.
        /// </summary>
        public delegate void ONIX_CodeListRowChangeEventHandler(object sender, ONIX_CodeListRowChangeEvent e);
        
        public delegate void SalesChannelsRowChangeEventHandler(object sender, SalesChannelsRowChangeEvent e);
        
        public delegate void ProductCodeValuesRowChangeEventHandler(object sender, ProductCodeValuesRowChangeEvent e);
        
        /// <summary>
        /// This argument type, RoyaltyRowChangeArgs, ends in Args with no Event at all, so it
        /// differs from both naming patterns used around it.
        /// </summary>
        public delegate void RoyaltyRowChangeEventHandler(object sender, RoyaltyRowChangeArgs e);
        
        public delegate void ProductComponentsRowChangeEventHandler(object sender, ProductComponentsRowChangeEvent e);
        
        /// <summary>
        /// This handler takes WarehouseListRowChangeEvent, which keeps it distinct from the
        /// inventory handler's argument type.
        /// </summary>
        public delegate void WarehouseListRowChangeEventHandler(object sender, WarehouseListRowChangeEvent e);
        
        public delegate void PublisherInfoRowChangeEventHandler(object sender, PublisherInfoRowChangeEvent e);
        
        public delegate void RoyaltiesAccruedRowChangeEventHandler(object sender, RoyaltiesAccruedRowChangeEvent e);
        
        public delegate void ProductTypesRowChangeEventHandler(object sender, ProductTypesRowChangeEvent e);
        
        public delegate void ProductContactRowChangeEventHandler(object sender, ProductContactRowChangeEvent e);
        
        /// <summary>
        /// This handler takes PayablesRowChangeEventArgs, with the EventArgs suffix.
        /// </summary>
        public delegate void PayablesRowChangeEventHandler(object sender, PayablesRowChangeEventArgs e);
        
        public delegate void LocksRowChangeEventHandler(object sender, LocksRowChangeEvent e);
        
        /// <summary>
        /// This handler takes ReturnItemsRowChangeEvent, whereas ReturnItemsToInvoiceItemsRowChangeEventHandler
        /// above takes ReturnItemsToInvoiceItemsRowChangeEvent. The two are not interchangeable.
        /// </summary>
        public delegate void ReturnItemsRowChangeEventHandler(object sender, ReturnItemsRowChangeEvent e);
        
        public delegate void ShippingItemsRowChangeEventHandler(object sender, ShippingItemsRowChangeEvent e);
        
        public delegate void ContactTypeDescriptionsRowChangeEventHandler(object sender, ContactTypeDescriptionsRowChangeEvent e);
        
        /// <summary>
        /// This handler takes OnixCodeRowChangeEvent, written with a mixed-case Onix rather than
        /// the ONIX_ prefix of the code-list handler.
        /// </summary>
        public delegate void OnixCodeRowChangeEventHandler(object sender, OnixCodeRowChangeEvent e);
        
        public delegate void ContactUserFieldsRowChangeEventHandler(object sender, ContactUserFieldsRowChangeEvent e);
        
        public delegate void PayablePaymentsRowChangeEventHandler(object sender, PayablePaymentsRowChangeEvent e);
        
        /// <summary>
        /// This is the last handler type in the class. Like the others, it only fixes the signature
        /// for the ContactPhonesEmailsRowChangeEvent argument type.
        /// </summary>
        public delegate void ContactPhonesEmailsRowChangeEventHandler(object sender, ContactPhonesEmailsRowChangeEvent e);
    }
}

#pragma warning restore 1591
