namespace Publishing {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class solvoliaPublisherInfoRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContactIDNull() {
                this[this.publisherInfoColumns.ContactIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefaultTermsIDNull() {
                return this.IsNull(this.publisherInfoColumns.PaymentTermsIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefaultTermsIDNull() {
                this[this.publisherInfoColumns.PaymentTermsIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderNumberPrefixNull() {
                return this.IsNull(this.publisherInfoColumns.GetOrderNumberPrefixColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderNumberPrefixNull() {
                this[this.publisherInfoColumns.GetOrderNumberPrefixColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerNumberPrefixNull() {
                return this.IsNull(this.publisherInfoColumns.GetCustomerNumberPrefixColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerNumberPrefixNull() {
                this[this.publisherInfoColumns.GetCustomerNumberPrefixColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceNumberPrefixNull() {
                return this.IsNull(this.publisherInfoColumns.GetInvoiceNumberPrefixColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceNumberPrefixNull() {
                this[this.publisherInfoColumns.GetInvoiceNumberPrefixColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefaultShipmentIDNull() {
                return this.IsNull(this.publisherInfoColumns.GetDefaultShipmentIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefaultShipmentIDNull() {
                this[this.publisherInfoColumns.GetDefaultShipmentIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefaultPaymentIDNull() {
                return this.IsNull(this.publisherInfoColumns.GetDefaultPaymentIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefaultPaymentIDNull() {
                this[this.publisherInfoColumns.GetDefaultPaymentIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInventoryCalcMethodNull() {
                return this.IsNull(this.publisherInfoColumns.GetInventoryCalcMethodColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInventoryCalcMethodNull() {
                this[this.publisherInfoColumns.GetInventoryCalcMethodColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInventoryPeriodicityNull() {
                return this.IsNull(this.publisherInfoColumns.GetInventoryPeriodicityColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInventoryPeriodicityNull() {
                this[this.publisherInfoColumns.GetInventoryPeriodicityColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReportStyleSheetNull() {
                return this.IsNull(this.publisherInfoColumns.GetReportStyleSheetColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReportStyleSheetNull() {
                this[this.publisherInfoColumns.GetReportStyleSheetColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAutoCloseOrdersNull() {
                return this.IsNull(this.publisherInfoColumns.GetAutoCloseOrdersColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAutoCloseOrdersNull() {
                this[this.publisherInfoColumns.GetAutoCloseOrdersColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAllowDeletionsNull() {
                return this.IsNull(this.publisherInfoColumns.GetAllowDeletionsColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAllowDeletionsNull() {
                this[this.publisherInfoColumns.GetAllowDeletionsColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJournalPaymentTypeNull() {
                return this.IsNull(this.publisherInfoColumns.GetJournalPaymentTypeColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJournalPaymentTypeNull() {
                this[this.publisherInfoColumns.GetJournalPaymentTypeColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnNumberPrefixNull() {
                return this.IsNull(this.publisherInfoColumns.GetReturnNumberPrefixColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnNumberPrefixNull() {
                this[this.publisherInfoColumns.GetReturnNumberPrefixColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCalculateZeroRoyaltyLinesNull() {
                return this.IsNull(this.publisherInfoColumns.GetCalculateZeroRoyaltyLinesColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCalculateZeroRoyaltyLinesNull() {
                this[this.publisherInfoColumns.GetCalculateZeroRoyaltyLinesColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayPalMassPayIDNull() {
                return this.IsNull(this.publisherInfoColumns.GetPayPalMassPayIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayPalMassPayIDNull() {
                this[this.publisherInfoColumns.GetPayPalMassPayIDColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoyaltyNumberPrefixNull() {
                return this.IsNull(this.publisherInfoColumns.GetRoyaltyNumberPrefixColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoyaltyNumberPrefixNull() {
                this[this.publisherInfoColumns.GetRoyaltyNumberPrefixColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefaultRoyaltyIDNull() {
                return this.IsNull(this.publisherInfoColumns.GetDefaultRoyaltyIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefaultRoyaltyIDNull() {
                this[this.publisherInfoColumns.GetDefaultRoyaltyIDColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaReportQueryRow : global::System.Data.DataRow {
            
            private ReportQueryColumns reportQueryColumns;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaReportQueryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.reportQueryColumns = ((ReportQueryColumns)((object)(this.Table)));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReportQueryID {
                get {
                    return ((int)(this[this.reportQueryColumns.GetReportQueryIDColumn()]));
                }
                set {
                    this[this.reportQueryColumns.GetReportQueryIDColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReportName {
                get {
                    try {
                        return ((string)(this[this.reportQueryColumns.GetReportNameColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285367445), e);
                    }
                }
                set {
                    this[this.reportQueryColumns.GetReportNameColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QueryType {
                get {
                    try {
                        return ((string)(this[this.reportQueryColumns.GetQueryTypeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285367530), e);
                    }
                }
                set {
                    this[this.reportQueryColumns.GetQueryTypeColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SQLString {
                get {
                    try {
                        return ((string)(this[this.reportQueryColumns.GetSQLStringColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285367614), e);
                    }
                }
                set {
                    this[this.reportQueryColumns.GetSQLStringColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MSSQLString {
                get {
                    try {
                        return ((string)(this[this.reportQueryColumns.GetMSSQLStringColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285367666), e);
                    }
                }
                set {
                    this[this.reportQueryColumns.GetMSSQLStringColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReportNameNull() {
                return this.IsNull(this.reportQueryColumns.GetReportNameColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReportNameNull() {
                this[this.reportQueryColumns.GetReportNameColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQueryTypeNull() {
                return this.IsNull(this.reportQueryColumns.GetQueryTypeColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQueryTypeNull() {
                this[this.reportQueryColumns.GetQueryTypeColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSQLStringNull() {
                return this.IsNull(this.reportQueryColumns.GetSQLStringColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSQLStringNull() {
                this[this.reportQueryColumns.GetSQLStringColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMSSQLStringNull() {
                return this.IsNull(this.reportQueryColumns.GetMSSQLStringColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMSSQLStringNull() {
                this[this.reportQueryColumns.GetMSSQLStringColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaReturnItemsRow : global::System.Data.DataRow {
            
            private ReturnItemsColumns returnItemsColumns;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaReturnItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.returnItemsColumns = ((ReturnItemsColumns)((object)(this.Table)));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReturnItemsID {
                get {
                    return ((int)(this[this.returnItemsColumns.KeyColumn()]));
                }
                set {
                    this[this.returnItemsColumns.KeyColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReturnID {
                get {
                    try {
                        return ((int)(this[this.returnItemsColumns.IntColumn2()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285367752), e);
                    }
                }
                set {
                    this[this.returnItemsColumns.IntColumn2()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderItemsID {
                get {
                    try {
                        return ((int)(this[this.returnItemsColumns.IntColumn3()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285366811), e);
                    }
                }
                set {
                    this[this.returnItemsColumns.IntColumn3()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductID {
                get {
                    try {
                        return ((int)(this[this.returnItemsColumns.IntColumn4()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285366890), e);
                    }
                }
                set {
                    this[this.returnItemsColumns.IntColumn4()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UnitsReturned {
                get {
                    try {
                        return ((int)(this[this.returnItemsColumns.IntColumn5()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285366974), e);
                    }
                }
                set {
                    this[this.returnItemsColumns.IntColumn5()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UnitsToCredit {
                get {
                    try {
                        return ((int)(this[this.returnItemsColumns.IntColumn6()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285367054), e);
                    }
                }
                set {
                    this[this.returnItemsColumns.IntColumn6()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UnitsToRestock {
                get {
                    try {
                        return ((int)(this[this.returnItemsColumns.IntColumn7()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285367134), e);
                    }
                }
                set {
                    this[this.returnItemsColumns.IntColumn7()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UnitsToReplace {
                get {
                    try {
                        return ((int)(this[this.returnItemsColumns.IntColumn8()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285367215), e);
                    }
                }
                set {
                    this[this.returnItemsColumns.IntColumn8()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RestockWarehouse {
                get {
                    try {
                        return ((int)(this[this.returnItemsColumns.IntColumn9()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285367296), e);
                    }
                }
                set {
                    this[this.returnItemsColumns.IntColumn9()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RetailPrice {
                get {
                    try {
                        return ((double)(this[this.returnItemsColumns.DoubleColumn10()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285364299), e);
                    }
                }
                set {
                    this[this.returnItemsColumns.DoubleColumn10()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Discount {
                get {
                    try {
                        return ((double)(this[this.returnItemsColumns.DoubleColumn11()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285364377), e);
                    }
                }
                set {
                    this[this.returnItemsColumns.DoubleColumn11()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RestockingFee {
                get {
                    try {
                        return ((double)(this[this.returnItemsColumns.DoubleColumn12()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285364436), e);
                    }
                }
                set {
                    this[this.returnItemsColumns.DoubleColumn12()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NetCredit {
                get {
                    try {
                        return ((double)(this[this.returnItemsColumns.DoubleColumn13()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285364516), e);
                    }
                }
                set {
                    this[this.returnItemsColumns.DoubleColumn13()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RowPos {
                get {
                    try {
                        return ((int)(this[this.returnItemsColumns.IntColumn14()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285364600), e);
                    }
                }
                set {
                    this[this.returnItemsColumns.IntColumn14()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnIDNull() {
                return this.IsNull(this.returnItemsColumns.IntColumn2());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnIDNull() {
                this[this.returnItemsColumns.IntColumn2()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderItemsIDNull() {
                return this.IsNull(this.returnItemsColumns.IntColumn3());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderItemsIDNull() {
                this[this.returnItemsColumns.IntColumn3()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductIDNull() {
                return this.IsNull(this.returnItemsColumns.IntColumn4());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductIDNull() {
                this[this.returnItemsColumns.IntColumn4()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitsReturnedNull() {
                return this.IsNull(this.returnItemsColumns.IntColumn5());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitsReturnedNull() {
                this[this.returnItemsColumns.IntColumn5()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitsToCreditNull() {
                return this.IsNull(this.returnItemsColumns.IntColumn6());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitsToCreditNull() {
                this[this.returnItemsColumns.IntColumn6()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitsToRestockNull() {
                return this.IsNull(this.returnItemsColumns.IntColumn7());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitsToRestockNull() {
                this[this.returnItemsColumns.IntColumn7()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitsToReplaceNull() {
                return this.IsNull(this.returnItemsColumns.IntColumn8());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitsToReplaceNull() {
                this[this.returnItemsColumns.IntColumn8()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRestockWarehouseNull() {
                return this.IsNull(this.returnItemsColumns.IntColumn9());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRestockWarehouseNull() {
                this[this.returnItemsColumns.IntColumn9()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRetailPriceNull() {
                return this.IsNull(this.returnItemsColumns.DoubleColumn10());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRetailPriceNull() {
                this[this.returnItemsColumns.DoubleColumn10()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiscountNull() {
                return this.IsNull(this.returnItemsColumns.DoubleColumn11());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiscountNull() {
                this[this.returnItemsColumns.DoubleColumn11()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRestockingFeeNull() {
                return this.IsNull(this.returnItemsColumns.DoubleColumn12());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRestockingFeeNull() {
                this[this.returnItemsColumns.DoubleColumn12()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNetCreditNull() {
                return this.IsNull(this.returnItemsColumns.DoubleColumn13());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNetCreditNull() {
                this[this.returnItemsColumns.DoubleColumn13()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRowPosNull() {
                return this.IsNull(this.returnItemsColumns.IntColumn14());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowPosNull() {
                this[this.returnItemsColumns.IntColumn14()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaReturnItemsToInvoiceItemsRow : global::System.Data.DataRow {
            
            private ReturnItemsToInvoiceItemsColumns returnItemsToInvoiceItemsColumns;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaReturnItemsToInvoiceItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.returnItemsToInvoiceItemsColumns = ((ReturnItemsToInvoiceItemsColumns)((object)(this.Table)));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.returnItemsToInvoiceItemsColumns.GetIdColumn()]));
                }
                set {
                    this[this.returnItemsToInvoiceItemsColumns.GetIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReturnID {
                get {
                    try {
                        return ((int)(this[this.returnItemsToInvoiceItemsColumns.GetInvoiceItemIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285364681), e);
                    }
                }
                set {
                    this[this.returnItemsToInvoiceItemsColumns.GetInvoiceItemIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReturnItemsID {
                get {
                    try {
                        return ((int)(this[this.returnItemsToInvoiceItemsColumns.GetQuantityColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285363730), e);
                    }
                }
                set {
                    this[this.returnItemsToInvoiceItemsColumns.GetQuantityColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InvoiceID {
                get {
                    try {
                        return ((int)(this[this.returnItemsToInvoiceItemsColumns.GetReturnIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285363832), e);
                    }
                }
                set {
                    this[this.returnItemsToInvoiceItemsColumns.GetReturnIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InvoiceItemsID {
                get {
                    try {
                        return ((int)(this[this.returnItemsToInvoiceItemsColumns.GetReasonIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285363930), e);
                    }
                }
                set {
                    this[this.returnItemsToInvoiceItemsColumns.GetReasonIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Quantity {
                get {
                    try {
                        return ((double)(this[this.returnItemsToInvoiceItemsColumns.GetAmountColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285364025), e);
                    }
                }
                set {
                    this[this.returnItemsToInvoiceItemsColumns.GetAmountColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AmountAllocated {
                get {
                    try {
                        return ((double)(this[this.returnItemsToInvoiceItemsColumns.GetTaxColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285364098), e);
                    }
                }
                set {
                    this[this.returnItemsToInvoiceItemsColumns.GetTaxColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnIDNull() {
                return this.IsNull(this.returnItemsToInvoiceItemsColumns.GetInvoiceItemIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnIDNull() {
                this[this.returnItemsToInvoiceItemsColumns.GetInvoiceItemIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnItemsIDNull() {
                return this.IsNull(this.returnItemsToInvoiceItemsColumns.GetQuantityColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnItemsIDNull() {
                this[this.returnItemsToInvoiceItemsColumns.GetQuantityColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceIDNull() {
                return this.IsNull(this.returnItemsToInvoiceItemsColumns.GetReturnIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceIDNull() {
                this[this.returnItemsToInvoiceItemsColumns.GetReturnIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceItemsIDNull() {
                return this.IsNull(this.returnItemsToInvoiceItemsColumns.GetReasonIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceItemsIDNull() {
                this[this.returnItemsToInvoiceItemsColumns.GetReasonIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.returnItemsToInvoiceItemsColumns.GetAmountColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.returnItemsToInvoiceItemsColumns.GetAmountColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountAllocatedNull() {
                return this.IsNull(this.returnItemsToInvoiceItemsColumns.GetTaxColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountAllocatedNull() {
                this[this.returnItemsToInvoiceItemsColumns.GetTaxColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class solvoliaReturnsRow : global::System.Data.DataRow {
            
            private ReturnsColumns returnsColumns;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaReturnsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.returnsColumns = ((ReturnsColumns)((object)(this.Table)));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReturnID {
                get {
                    return ((int)(this[this.returnsColumns.GetReturnIDColumn()]));
                }
                set {
                    this[this.returnsColumns.GetReturnIDColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReturnNumber {
                get {
                    try {
                        return ((string)(this[this.returnsColumns.GetReturnNumberColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285364194), e);
                    }
                }
                set {
                    this[this.returnsColumns.GetReturnNumberColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReturnStatus {
                get {
                    try {
                        return ((int)(this[this.returnsColumns.GetReturnStatusColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285365301), e);
                    }
                }
                set {
                    this[this.returnsColumns.GetReturnStatusColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.returnsColumns.GetDescriptionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285365392), e);
                    }
                }
                set {
                    this[this.returnsColumns.GetDescriptionColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ReturnDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.returnsColumns.GetReturnDateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285365442), e);
                    }
                }
                set {
                    this[this.returnsColumns.GetReturnDateColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderID {
                get {
                    try {
                        return ((int)(this[this.returnsColumns.GetOrderIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285365531), e);
                    }
                }
                set {
                    this[this.returnsColumns.GetOrderIDColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReimbursedShipping {
                get {
                    try {
                        return ((double)(this[this.returnsColumns.GetReimbursedShippingColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285365585), e);
                    }
                }
                set {
                    this[this.returnsColumns.GetReimbursedShippingColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReimbursedHandling {
                get {
                    try {
                        return ((double)(this[this.returnsColumns.GetReimbursedHandlingColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285365666), e);
                    }
                }
                set {
                    this[this.returnsColumns.GetReimbursedHandlingColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool TaxShippingAndHandling {
                get {
                    try {
                        return ((bool)(this[this.returnsColumns.GetTaxShippingAndHandlingColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285365747), e);
                    }
                }
                set {
                    this[this.returnsColumns.GetTaxShippingAndHandlingColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SubTotal {
                get {
                    try {
                        return ((double)(this[this.returnsColumns.GetSubTotalColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285364832), e);
                    }
                }
                set {
                    this[this.returnsColumns.GetSubTotalColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TaxRate {
                get {
                    try {
                        return ((double)(this[this.returnsColumns.GetTaxRateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285364887), e);
                    }
                }
                set {
                    this[this.returnsColumns.GetTaxRateColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Taxes {
                get {
                    try {
                        return ((double)(this[this.returnsColumns.GetTaxesColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285364973), e);
                    }
                }
                set {
                    this[this.returnsColumns.GetTaxesColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CreditTotal {
                get {
                    try {
                        return ((double)(this[this.returnsColumns.GetCreditTotalColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285365033), e);
                    }
                }
                set {
                    this[this.returnsColumns.GetCreditTotalColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ReturnBalance {
                get {
                    try {
                        return ((double)(this[this.returnsColumns.GetReturnBalanceColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285365091), e);
                    }
                }
                set {
                    this[this.returnsColumns.GetReturnBalanceColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RowPos {
                get {
                    try {
                        return ((int)(this[this.returnsColumns.GetRowPosColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285365175), e);
                    }
                }
                set {
                    this[this.returnsColumns.GetRowPosColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnNumberNull() {
                return this.IsNull(this.returnsColumns.GetReturnNumberColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnNumberNull() {
                this[this.returnsColumns.GetReturnNumberColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnStatusNull() {
                return this.IsNull(this.returnsColumns.GetReturnStatusColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnStatusNull() {
                this[this.returnsColumns.GetReturnStatusColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.returnsColumns.GetDescriptionColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.returnsColumns.GetDescriptionColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnDateNull() {
                return this.IsNull(this.returnsColumns.GetReturnDateColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnDateNull() {
                this[this.returnsColumns.GetReturnDateColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderIDNull() {
                return this.IsNull(this.returnsColumns.GetOrderIDColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderIDNull() {
                this[this.returnsColumns.GetOrderIDColumn()] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
