namespace Publishing {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaInventoryValuesRow : global::System.Data.DataRow {
            
            private InventoryValuesTable inventoryValuesTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaInventoryValuesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.inventoryValuesTable = ((InventoryValuesTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InventoryValuesID {
                get {
                    return ((int)(this[this.inventoryValuesTable.GetIdColumn()]));
                }
                set {
                    this[this.inventoryValuesTable.GetIdColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductID {
                get {
                    try {
                        return ((int)(this[this.inventoryValuesTable.GetSecondIntColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285374557), e);
                    }
                }
                set {
                    this[this.inventoryValuesTable.GetSecondIntColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.inventoryValuesTable.GetDateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285374637), e);
                    }
                }
                set {
                    this[this.inventoryValuesTable.GetDateColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.inventoryValuesTable.GetSecondDateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285374717), e);
                    }
                }
                set {
                    this[this.inventoryValuesTable.GetSecondDateColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BegQuantity {
                get {
                    try {
                        return ((int)(this[this.inventoryValuesTable.GetThirdIntColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285374771), e);
                    }
                }
                set {
                    this[this.inventoryValuesTable.GetThirdIntColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EndQuantity {
                get {
                    try {
                        return ((int)(this[this.inventoryValuesTable.GetFourthIntColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285374877), e);
                    }
                }
                set {
                    this[this.inventoryValuesTable.GetFourthIntColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double BegCost {
                get {
                    try {
                        return ((double)(this[this.inventoryValuesTable.GetFirstAmountColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285374959), e);
                    }
                }
                set {
                    this[this.inventoryValuesTable.GetFirstAmountColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double EndCost {
                get {
                    try {
                        return ((double)(this[this.inventoryValuesTable.GetSecondAmountColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285374013), e);
                    }
                }
                set {
                    this[this.inventoryValuesTable.GetSecondAmountColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PurchaseQuantity {
                get {
                    try {
                        return ((int)(this[this.inventoryValuesTable.GetFifthIntColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285374067), e);
                    }
                }
                set {
                    this[this.inventoryValuesTable.GetFifthIntColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PurchaseCost {
                get {
                    try {
                        return ((double)(this[this.inventoryValuesTable.GetThirdAmountColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285374170), e);
                    }
                }
                set {
                    this[this.inventoryValuesTable.GetThirdAmountColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductIDNull() {
                return this.IsNull(this.inventoryValuesTable.GetSecondIntColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductIDNull() {
                this[this.inventoryValuesTable.GetSecondIntColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartDateNull() {
                return this.IsNull(this.inventoryValuesTable.GetDateColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartDateNull() {
                this[this.inventoryValuesTable.GetDateColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndDateNull() {
                return this.IsNull(this.inventoryValuesTable.GetSecondDateColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndDateNull() {
                this[this.inventoryValuesTable.GetSecondDateColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBegQuantityNull() {
                return this.IsNull(this.inventoryValuesTable.GetThirdIntColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBegQuantityNull() {
                this[this.inventoryValuesTable.GetThirdIntColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndQuantityNull() {
                return this.IsNull(this.inventoryValuesTable.GetFourthIntColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndQuantityNull() {
                this[this.inventoryValuesTable.GetFourthIntColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBegCostNull() {
                return this.IsNull(this.inventoryValuesTable.GetFirstAmountColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBegCostNull() {
                this[this.inventoryValuesTable.GetFirstAmountColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndCostNull() {
                return this.IsNull(this.inventoryValuesTable.GetSecondAmountColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndCostNull() {
                this[this.inventoryValuesTable.GetSecondAmountColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurchaseQuantityNull() {
                return this.IsNull(this.inventoryValuesTable.GetFifthIntColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurchaseQuantityNull() {
                this[this.inventoryValuesTable.GetFifthIntColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurchaseCostNull() {
                return this.IsNull(this.inventoryValuesTable.GetThirdAmountColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurchaseCostNull() {
                this[this.inventoryValuesTable.GetThirdAmountColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaInvoiceItemsRow : global::System.Data.DataRow {
            
            private InvoiceItemsTable invoiceItemsTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaInvoiceItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.invoiceItemsTable = ((InvoiceItemsTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InvoiceItemsID {
                get {
                    return ((int)(this[this.invoiceItemsTable.KeyColumn()]));
                }
                set {
                    this[this.invoiceItemsTable.KeyColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InvoiceID {
                get {
                    try {
                        return ((int)(this[this.invoiceItemsTable.IntColumn2()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285372505), e);
                    }
                }
                set {
                    this[this.invoiceItemsTable.IntColumn2()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderItemsID {
                get {
                    try {
                        return ((int)(this[this.invoiceItemsTable.IntColumn3()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285372590), e);
                    }
                }
                set {
                    this[this.invoiceItemsTable.IntColumn3()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Quantity {
                get {
                    try {
                        return ((int)(this[this.invoiceItemsTable.IntColumn4()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285372670), e);
                    }
                }
                set {
                    this[this.invoiceItemsTable.IntColumn4()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ProductGross {
                get {
                    try {
                        return ((double)(this[this.invoiceItemsTable.DoubleColumn5()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285372722), e);
                    }
                }
                set {
                    this[this.invoiceItemsTable.DoubleColumn5()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ProductDiscount {
                get {
                    try {
                        return ((double)(this[this.invoiceItemsTable.DoubleColumn6()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285372802), e);
                    }
                }
                set {
                    this[this.invoiceItemsTable.DoubleColumn6()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ProductNet {
                get {
                    try {
                        return ((double)(this[this.invoiceItemsTable.DoubleColumn7()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285372909), e);
                    }
                }
                set {
                    this[this.invoiceItemsTable.DoubleColumn7()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RowPos {
                get {
                    try {
                        return ((int)(this[this.invoiceItemsTable.IntColumn8()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285371939), e);
                    }
                }
                set {
                    this[this.invoiceItemsTable.IntColumn8()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaInvoiceRow solvoliaInvoiceRow {
                get {
                    return ((solvoliaInvoiceRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285372473)])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285372473)]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaOrderItemsRow solvoliaOrderItemsRow {
                get {
                    return ((solvoliaOrderItemsRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285372021)])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285372021)]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceIDNull() {
                return this.IsNull(this.invoiceItemsTable.IntColumn2());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceIDNull() {
                this[this.invoiceItemsTable.IntColumn2()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderItemsIDNull() {
                return this.IsNull(this.invoiceItemsTable.IntColumn3());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderItemsIDNull() {
                this[this.invoiceItemsTable.IntColumn3()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.invoiceItemsTable.IntColumn4());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.invoiceItemsTable.IntColumn4()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductGrossNull() {
                return this.IsNull(this.invoiceItemsTable.DoubleColumn5());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductGrossNull() {
                this[this.invoiceItemsTable.DoubleColumn5()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductDiscountNull() {
                return this.IsNull(this.invoiceItemsTable.DoubleColumn6());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductDiscountNull() {
                this[this.invoiceItemsTable.DoubleColumn6()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductNetNull() {
                return this.IsNull(this.invoiceItemsTable.DoubleColumn7());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductNetNull() {
                this[this.invoiceItemsTable.DoubleColumn7()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRowPosNull() {
                return this.IsNull(this.invoiceItemsTable.IntColumn8());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowPosNull() {
                this[this.invoiceItemsTable.IntColumn8()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaInvoiceRow : global::System.Data.DataRow {
            
            private InvoiceTable invoiceTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaInvoiceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.invoiceTable = ((InvoiceTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InvoiceID {
                get {
                    return ((int)(this[this.invoiceTable.InvoiceIDColumn()]));
                }
                set {
                    this[this.invoiceTable.InvoiceIDColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InvoiceStatus {
                get {
                    try {
                        return ((int)(this[this.invoiceTable.InvoiceStatusColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285374245), e);
                    }
                }
                set {
                    this[this.invoiceTable.InvoiceStatusColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderID {
                get {
                    try {
                        return ((int)(this[this.invoiceTable.OrderIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285374329), e);
                    }
                }
                set {
                    this[this.invoiceTable.OrderIDColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InvoiceNumber {
                get {
                    try {
                        return ((string)(this[this.invoiceTable.InvoiceNumberColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285374391), e);
                    }
                }
                set {
                    this[this.invoiceTable.InvoiceNumberColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime InvoiceDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.invoiceTable.InvoiceDateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285375499), e);
                    }
                }
                set {
                    this[this.invoiceTable.InvoiceDateColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TermsID {
                get {
                    try {
                        return ((int)(this[this.invoiceTable.TermsIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285375581), e);
                    }
                }
                set {
                    this[this.invoiceTable.TermsIDColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DueDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.invoiceTable.DueDateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285375643), e);
                    }
                }
                set {
                    this[this.invoiceTable.DueDateColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ProductGross {
                get {
                    try {
                        return ((double)(this[this.invoiceTable.ProductGrossColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285375697), e);
                    }
                }
                set {
                    this[this.invoiceTable.ProductGrossColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ProductDiscount {
                get {
                    try {
                        return ((double)(this[this.invoiceTable.ProductDiscountColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285375788), e);
                    }
                }
                set {
                    this[this.invoiceTable.ProductDiscountColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ProductNet {
                get {
                    try {
                        return ((double)(this[this.invoiceTable.ProductNetColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285375866), e);
                    }
                }
                set {
                    this[this.invoiceTable.ProductNetColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TaxRate {
                get {
                    try {
                        return ((double)(this[this.invoiceTable.TaxRateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285375923), e);
                    }
                }
                set {
                    this[this.invoiceTable.TaxRateColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TaxAmount {
                get {
                    try {
                        return ((double)(this[this.invoiceTable.TaxAmountColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285374985), e);
                    }
                }
                set {
                    this[this.invoiceTable.TaxAmountColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Shipping {
                get {
                    try {
                        return ((double)(this[this.invoiceTable.ShippingColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285375041), e);
                    }
                }
                set {
                    this[this.invoiceTable.ShippingColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Handling {
                get {
                    try {
                        return ((double)(this[this.invoiceTable.HandlingColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285375136), e);
                    }
                }
                set {
                    this[this.invoiceTable.HandlingColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double InvoiceTotal {
                get {
                    try {
                        return ((double)(this[this.invoiceTable.InvoiceTotalColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285375191), e);
                    }
                }
                set {
                    this[this.invoiceTable.InvoiceTotalColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        return ((string)(this[this.invoiceTable.NotesColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285375274), e);
                    }
                }
                set {
                    this[this.invoiceTable.NotesColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double InvoiceBalance {
                get {
                    try {
                        return ((double)(this[this.invoiceTable.InvoiceBalanceColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285375334), e);
                    }
                }
                set {
                    this[this.invoiceTable.InvoiceBalanceColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RowPos {
                get {
                    try {
                        return ((int)(this[this.invoiceTable.RowPosColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285375419), e);
                    }
                }
                set {
                    this[this.invoiceTable.RowPosColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPaymentTermsRow solvoliaPaymentTermsRow {
                get {
                    return ((solvoliaPaymentTermsRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285375480)])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285375480)]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaOrderRow solvoliaOrderRow {
                get {
                    return ((solvoliaOrderRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285372440)])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285372440)]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceStatusNull() {
                return this.IsNull(this.invoiceTable.InvoiceStatusColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceStatusNull() {
                this[this.invoiceTable.InvoiceStatusColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderIDNull() {
                return this.IsNull(this.invoiceTable.OrderIDColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderIDNull() {
                this[this.invoiceTable.OrderIDColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceNumberNull() {
                return this.IsNull(this.invoiceTable.InvoiceNumberColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceNumberNull() {
                this[this.invoiceTable.InvoiceNumberColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceDateNull() {
                return this.IsNull(this.invoiceTable.InvoiceDateColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceDateNull() {
                this[this.invoiceTable.InvoiceDateColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTermsIDNull() {
                return this.IsNull(this.invoiceTable.TermsIDColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTermsIDNull() {
                this[this.invoiceTable.TermsIDColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDueDateNull() {
                return this.IsNull(this.invoiceTable.DueDateColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDueDateNull() {
                this[this.invoiceTable.DueDateColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductGrossNull() {
                return this.IsNull(this.invoiceTable.ProductGrossColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductGrossNull() {
                this[this.invoiceTable.ProductGrossColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductDiscountNull() {
                return this.IsNull(this.invoiceTable.ProductDiscountColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductDiscountNull() {
                this[this.invoiceTable.ProductDiscountColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductNetNull() {
                return this.IsNull(this.invoiceTable.ProductNetColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductNetNull() {
                this[this.invoiceTable.ProductNetColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaxRateNull() {
                return this.IsNull(this.invoiceTable.TaxRateColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaxRateNull() {
                this[this.invoiceTable.TaxRateColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaxAmountNull() {
                return this.IsNull(this.invoiceTable.TaxAmountColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaxAmountNull() {
                this[this.invoiceTable.TaxAmountColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingNull() {
                return this.IsNull(this.invoiceTable.ShippingColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingNull() {
                this[this.invoiceTable.ShippingColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHandlingNull() {
                return this.IsNull(this.invoiceTable.HandlingColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHandlingNull() {
                this[this.invoiceTable.HandlingColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceTotalNull() {
                return this.IsNull(this.invoiceTable.InvoiceTotalColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceTotalNull() {
                this[this.invoiceTable.InvoiceTotalColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotesNull() {
                return this.IsNull(this.invoiceTable.NotesColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNotesNull() {
                this[this.invoiceTable.NotesColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceBalanceNull() {
                return this.IsNull(this.invoiceTable.InvoiceBalanceColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceBalanceNull() {
                this[this.invoiceTable.InvoiceBalanceColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRowPosNull() {
                return this.IsNull(this.invoiceTable.RowPosColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowPosNull() {
                this[this.invoiceTable.RowPosColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaInvoiceItemsRow[] GetdbkInvoiceItemsRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285372473)] == null)) {
                    return new solvoliaInvoiceItemsRow[0];
                }
                else {
                    return ((solvoliaInvoiceItemsRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285372473)])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class IsbnRow : global::System.Data.DataRow {
            
            private IsbnTable isbnTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IsbnRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.isbnTable = ((IsbnTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ISBN {
                get {
                    return ((string)(this[this.isbnTable.ISBNColumn()]));
                }
                set {
                    this[this.isbnTable.ISBNColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductID {
                get {
                    try {
                        return ((int)(this[this.isbnTable.ProductIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285372056), e);
                    }
                }
                set {
                    this[this.isbnTable.ProductIDColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductIDNull() {
                return this.IsNull(this.isbnTable.ProductIDColumn());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductIDNull() {
                this[this.isbnTable.ProductIDColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaLinkParametersRow : global::System.Data.DataRow {
            
            private LinkParametersTable linkParametersTable;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaLinkParametersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.linkParametersTable = ((LinkParametersTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ParameterID {
                get {
                    return ((int)(this[this.linkParametersTable.GetParameterColumn1()]));
                }
                set {
                    this[this.linkParametersTable.GetParameterColumn1()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LinkID {
                get {
                    try {
                        return ((int)(this[this.linkParametersTable.GetParameterColumn2()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285372141), e);
                    }
                }
                set {
                    this[this.linkParametersTable.GetParameterColumn2()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParameterName {
                get {
                    try {
                        return ((string)(this[this.linkParametersTable.GetParameterColumn3()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285372193), e);
                    }
                }
                set {
                    this[this.linkParametersTable.GetParameterColumn3()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ParameterValue {
                get {
                    try {
                        return ((int)(this[this.linkParametersTable.GetParameterColumn4()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285372276), e);
                    }
                }
                set {
                    this[this.linkParametersTable.GetParameterColumn4()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLinkIDNull() {
                return this.IsNull(this.linkParametersTable.GetParameterColumn2());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLinkIDNull() {
                this[this.linkParametersTable.GetParameterColumn2()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterNameNull() {
                return this.IsNull(this.linkParametersTable.GetParameterColumn3());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterNameNull() {
                this[this.linkParametersTable.GetParameterColumn3()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParameterValueNull() {
                return this.IsNull(this.linkParametersTable.GetParameterColumn4());
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParameterValueNull() {
                this[this.linkParametersTable.GetParameterColumn4()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class solvoliaLinkReportsRow : global::System.Data.DataRow {
            
            private LinkReportsDataTable linkReportsTable;
        }
    }
}
