namespace Publishing {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class solvoliaPaymentRow : global::System.Data.DataRow {
            
            private PaymentDataTable paymentTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaPaymentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.paymentTable = ((PaymentDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PaymentID {
                get {
                    return ((int)(this[this.paymentTable.GetPaymentIdColumn()]));
                }
                set {
                    this[this.paymentTable.GetPaymentIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Status {
                get {
                    try {
                        return ((int)(this[this.paymentTable.GetStatusColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285368403), e);
                    }
                }
                set {
                    this[this.paymentTable.GetStatusColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderID {
                get {
                    try {
                        return ((int)(this[this.paymentTable.OrderIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285368496), e);
                    }
                }
                set {
                    this[this.paymentTable.OrderIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PaymentDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.paymentTable.GetPaymentDateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285368550), e);
                    }
                }
                set {
                    this[this.paymentTable.GetPaymentDateColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InvoiceID {
                get {
                    try {
                        return ((int)(this[this.paymentTable.GetInvoiceIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285368640), e);
                    }
                }
                set {
                    this[this.paymentTable.GetInvoiceIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReturnID {
                get {
                    try {
                        return ((int)(this[this.paymentTable.GetReturnIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285368696), e);
                    }
                }
                set {
                    this[this.paymentTable.GetReturnIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PaymentTypeID {
                get {
                    try {
                        return ((int)(this[this.paymentTable.PaymentTypeIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285368783), e);
                    }
                }
                set {
                    this[this.paymentTable.PaymentTypeIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Amount {
                get {
                    try {
                        return ((double)(this[this.paymentTable.GetAmountColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285367811), e);
                    }
                }
                set {
                    this[this.paymentTable.GetAmountColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CheckNum {
                get {
                    try {
                        return ((int)(this[this.paymentTable.GetCheckNumColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285367904), e);
                    }
                }
                set {
                    this[this.paymentTable.GetCheckNumColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CCNumber {
                get {
                    try {
                        return ((string)(this[this.paymentTable.GetCCNumberColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285367959), e);
                    }
                }
                set {
                    this[this.paymentTable.GetCCNumberColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CCExpiration {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.paymentTable.GetCCExpirationColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285368046), e);
                    }
                }
                set {
                    this[this.paymentTable.GetCCExpirationColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CCSecurityCode {
                get {
                    try {
                        return ((string)(this[this.paymentTable.GetCCSecurityCodeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285368097), e);
                    }
                }
                set {
                    this[this.paymentTable.GetCCSecurityCodeColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CCApprovalCode {
                get {
                    try {
                        return ((string)(this[this.paymentTable.GetCCApprovalCodeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285368182), e);
                    }
                }
                set {
                    this[this.paymentTable.GetCCApprovalCodeColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CCCaptured {
                get {
                    try {
                        return ((bool)(this[this.paymentTable.GetCCCapturedColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285368267), e);
                    }
                }
                set {
                    this[this.paymentTable.GetCCCapturedColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Notes {
                get {
                    try {
                        return ((string)(this[paymentTable.GetNotesColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285369348), e);
                    }
                }
                set {
                    this[paymentTable.GetNotesColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CCFixedFees
            {
                get
                {
                    try
                    {
                        return ((double)(this[paymentTable.GetCCFixedFeesColumn()]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285369440), e);
                    }
                }
                set
                {
                    this[paymentTable.GetCCFixedFeesColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double CCPercentFees
            {
                get
                {
                    try
                    {
                        return ((double)(this[paymentTable.GetCCPercentFeesColumn()]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285369490), e);
                    }
                }
                set
                {
                    this[paymentTable.GetCCPercentFeesColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPaymentTypesRow solvoliaPaymentTypesRow {
                get {
                    return ((solvoliaPaymentTypesRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285369574)])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285369574)]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaOrderRow solvoliaOrderRow {
                get {
                    return ((solvoliaOrderRow)(this.GetParentRow(this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285369606)])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations[global::ResourceStrings.ResolveString(-1285369606)]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                return this.IsNull(this.paymentTable.GetStatusColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                this[this.paymentTable.GetStatusColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderIDNull() {
                return this.IsNull(this.paymentTable.OrderIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderIDNull() {
                this[this.paymentTable.OrderIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaymentDateNull() {
                return this.IsNull(this.paymentTable.GetPaymentDateColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaymentDateNull() {
                this[this.paymentTable.GetPaymentDateColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceIDNull() {
                return this.IsNull(this.paymentTable.GetInvoiceIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceIDNull() {
                this[this.paymentTable.GetInvoiceIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnIDNull() {
                return this.IsNull(this.paymentTable.GetReturnIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnIDNull() {
                this[this.paymentTable.GetReturnIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaymentTypeIDNull() {
                return this.IsNull(this.paymentTable.PaymentTypeIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaymentTypeIDNull() {
                this[this.paymentTable.PaymentTypeIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.paymentTable.GetAmountColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.paymentTable.GetAmountColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckNumNull() {
                return this.IsNull(this.paymentTable.GetCheckNumColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckNumNull() {
                this[this.paymentTable.GetCheckNumColumn()] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaOrderTypeRow : global::System.Data.DataRow {
            
            private OrderTypeDataTable orderTypeTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaOrderTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.orderTypeTable = ((OrderTypeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderTypeID {
                get {
                    return ((int)(this[this.orderTypeTable.GetOrderTypeIdColumn()]));
                }
                set {
                    this[this.orderTypeTable.GetOrderTypeIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderType {
                get {
                    try {
                        return ((string)(this[this.orderTypeTable.GetDescriptionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285371489), e);
                    }
                }
                set {
                    this[this.orderTypeTable.GetDescriptionColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderTypeNull() {
                return this.IsNull(this.orderTypeTable.GetDescriptionColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderTypeNull() {
                this[this.orderTypeTable.GetDescriptionColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaOrderItemsRow[] GetdbkOrderItemsRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285371395)] == null)) {
                    return new solvoliaOrderItemsRow[0];
                }
                else {
                    return ((solvoliaOrderItemsRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285371395)])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaPayablePaymentsRow : global::System.Data.DataRow {
            
            private PayablePaymentsDataTable payablePaymentsTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaPayablePaymentsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.payablePaymentsTable = ((PayablePaymentsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PayablePaymentsID {
                get {
                    return ((int)(this[this.payablePaymentsTable.GetPayablePaymentsIdColumn()]));
                }
                set {
                    this[this.payablePaymentsTable.GetPayablePaymentsIdColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PayableID {
                get {
                    try {
                        return ((int)(this[this.payablePaymentsTable.GetPayableIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285370930), e);
                    }
                }
                set
                {
                    this[this.payablePaymentsTable.GetPayableIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PaymentDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.payablePaymentsTable.GetPaymentDateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285371010), e);
                    }
                }
                set {
                    this[this.payablePaymentsTable.GetPaymentDateColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PaymentType {
                get {
                    try {
                        return ((int)(this[this.payablePaymentsTable.GetPaymentTypeColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285371092), e);
                    }
                }
                set {
                    this[this.payablePaymentsTable.GetPaymentTypeColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CheckNumber {
                get {
                    try {
                        return ((string)(this[this.payablePaymentsTable.GetCheckNumberColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285371198), e);
                    }
                }
                set {
                    this[this.payablePaymentsTable.GetCheckNumberColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Amount {
                get {
                    try {
                        return ((double)(this[this.payablePaymentsTable.GetAmountColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285371280), e);
                    }
                }
                set {
                    this[this.payablePaymentsTable.GetAmountColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayableIDNull() {
                return this.IsNull(this.payablePaymentsTable.GetPayableIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayableIDNull() {
                this[this.payablePaymentsTable.GetPayableIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaymentDateNull() {
                return this.IsNull(this.payablePaymentsTable.GetPaymentDateColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaymentDateNull() {
                this[this.payablePaymentsTable.GetPaymentDateColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaymentTypeNull() {
                return this.IsNull(this.payablePaymentsTable.GetPaymentTypeColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaymentTypeNull() {
                this[this.payablePaymentsTable.GetPaymentTypeColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckNumberNull() {
                return this.IsNull(this.payablePaymentsTable.GetCheckNumberColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckNumberNull() {
                this[this.payablePaymentsTable.GetCheckNumberColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.payablePaymentsTable.GetAmountColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.payablePaymentsTable.GetAmountColumn()] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaPayablesRow : global::System.Data.DataRow {
            
            private PayablesDataTable payablesTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaPayablesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.payablesTable = ((PayablesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PayableID {
                get {
                    return ((int)(this[this.payablesTable.GetPayableIdColumn()]));
                }
                set {
                    this[this.payablesTable.GetPayableIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PayeeID {
                get {
                    try {
                        return ((int)(this[this.payablesTable.GetPayeeIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285371357), e);
                    }
                }
                set {
                    this[this.payablesTable.GetPayeeIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Balance {
                get {
                    try {
                        return ((double)(this[this.payablesTable.GetBalanceColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285368348), e);
                    }
                }
                set {
                    this[this.payablesTable.GetBalanceColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayeeIDNull() {
                return this.IsNull(this.payablesTable.GetPayeeIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayeeIDNull() {
                this[this.payablesTable.GetPayeeIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBalanceNull() {
                return this.IsNull(this.payablesTable.GetBalanceColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBalanceNull() {
                this[this.payablesTable.GetBalanceColumn()] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaPayableDetailRow : global::System.Data.DataRow {
            
            private PayableDetailDataTable payableDetailTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaPayableDetailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.payableDetailTable = ((PayableDetailDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PayableDetailID {
                get {
                    return ((int)(this[this.payableDetailTable.GetPayableDetailIdColumn()]));
                }
                set {
                    this[this.payableDetailTable.GetPayableDetailIdColumn()] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PayableID {
                get {
                    try {
                        return ((int)(this[this.payableDetailTable.GetPayableIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285371579), e);
                    }
                }
                set
                {
                    this[this.payableDetailTable.GetPayableIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PayableDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.payableDetailTable.GetPayableDateColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285371657), e);
                    }
                }
                set {
                    this[this.payableDetailTable.GetPayableDateColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.payableDetailTable.GetDescriptionColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285371737), e);
                    }
                }
                set {
                    this[this.payableDetailTable.GetDescriptionColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccountID {
                get {
                    try {
                        return ((int)(this[this.payableDetailTable.GetAccountIdColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285371817), e);
                    }
                }
                set {
                    this[this.payableDetailTable.GetAccountIdColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Amount {
                get {
                    try {
                        return ((double)(this[this.payableDetailTable.GetAmountColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException(global::ResourceStrings.ResolveString(-1285371903), e);
                    }
                }
                set {
                    this[this.payableDetailTable.GetAmountColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayableIDNull() {
                return this.IsNull(this.payableDetailTable.GetPayableIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayableIDNull() {
                this[this.payableDetailTable.GetPayableIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPayableDateNull() {
                return this.IsNull(this.payableDetailTable.GetPayableDateColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayableDateNull() {
                this[this.payableDetailTable.GetPayableDateColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.payableDetailTable.GetDescriptionColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.payableDetailTable.GetDescriptionColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccountIDNull() {
                return this.IsNull(this.payableDetailTable.GetAccountIdColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccountIDNull() {
                this[this.payableDetailTable.GetAccountIdColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.payableDetailTable.GetAmountColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.payableDetailTable.GetAmountColumn()] = global::System.Convert.DBNull;
            }
        }
        
        public partial class solvoliaOrderRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinalInvoiceDateNull() {
                this[this.orderTable.GetDetailColumn37()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFinalShipDateNull() {
                return this.IsNull(this.orderTable.GetDetailColumn38());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFinalShipDateNull() {
                this[this.orderTable.GetDetailColumn38()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCCFeesNull() {
                return this.IsNull(this.orderTable.GetDetailColumn39());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCCFeesNull() {
                this[this.orderTable.GetDetailColumn39()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShipToDifferentNull() {
                return this.IsNull(this.orderTable.GetDetailColumn40());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShipToDifferentNull() {
                this[this.orderTable.GetDetailColumn40()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingNameNull() {
                return this.IsNull(this.orderTable.GetDetailColumn41());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingNameNull() {
                this[this.orderTable.GetDetailColumn41()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingContactIDNull() {
                return this.IsNull(this.orderTable.GetDetailColumn42());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingContactIDNull() {
                this[this.orderTable.GetDetailColumn42()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingContactNull() {
                return this.IsNull(this.orderTable.GetDetailColumn43());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingContactNull() {
                this[this.orderTable.GetDetailColumn43()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingPhoneNull() {
                return this.IsNull(this.orderTable.GetDetailColumn44());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingPhoneNull() {
                this[this.orderTable.GetDetailColumn44()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingEmailNull() {
                return this.IsNull(this.orderTable.GetDetailColumn45());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingEmailNull() {
                this[this.orderTable.GetDetailColumn45()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingAddressIDNull() {
                return this.IsNull(this.orderTable.GetDetailColumn46());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingAddressIDNull() {
                this[this.orderTable.GetDetailColumn46()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingStreetNull() {
                return this.IsNull(this.orderTable.GetDetailColumn47());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingStreetNull() {
                this[this.orderTable.GetDetailColumn47()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingCityNull() {
                return this.IsNull(this.orderTable.GetDetailColumn48());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingCityNull() {
                this[this.orderTable.GetDetailColumn48()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingStateNull() {
                return this.IsNull(this.orderTable.GetDetailColumn49());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingStateNull() {
                this[this.orderTable.GetDetailColumn49()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingZipNull() {
                return this.IsNull(this.orderTable.GetDetailColumn50());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingZipNull() {
                this[this.orderTable.GetDetailColumn50()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingCountryNull() {
                return this.IsNull(this.orderTable.GetDetailColumn51());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingCountryNull() {
                this[this.orderTable.GetDetailColumn51()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsAutofulfilledNull() {
                return this.IsNull(this.orderTable.GetDetailColumn52());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsAutofulfilledNull() {
                this[this.orderTable.GetDetailColumn52()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsCustomerLockedNull() {
                return this.IsNull(this.orderTable.GetDetailColumn53());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsCustomerLockedNull() {
                this[this.orderTable.GetDetailColumn53()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderTypeNull() {
                return this.IsNull(this.orderTable.GetDetailColumn54());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderTypeNull() {
                this[this.orderTable.GetDetailColumn54()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaxShippingAndHandlingNull() {
                return this.IsNull(this.orderTable.GetDetailColumn55());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaxShippingAndHandlingNull() {
                this[this.orderTable.GetDetailColumn55()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMessageNull() {
                return this.IsNull(this.orderTable.GetDetailColumn56());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMessageNull() {
                this[this.orderTable.GetDetailColumn56()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSalesChannelIDNull() {
                return this.IsNull(this.orderTable.GetDetailColumn57());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSalesChannelIDNull() {
                this[this.orderTable.GetDetailColumn57()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaxAreaIDNull() {
                return this.IsNull(this.orderTable.GetDetailColumn58());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaxAreaIDNull() {
                this[this.orderTable.GetDetailColumn58()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCalcRoyaltiesNull() {
                return this.IsNull(this.orderTable.GetDetailColumn59());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCalcRoyaltiesNull() {
                this[this.orderTable.GetDetailColumn59()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDirtyFlagNull() {
                return this.IsNull(this.orderTable.GetDetailColumn60());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDirtyFlagNull() {
                this[this.orderTable.GetDetailColumn60()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaInvoiceRow[] GetdbkInvoiceRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285372440)] == null)) {
                    return new solvoliaInvoiceRow[0];
                }
                else {
                    return ((solvoliaInvoiceRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285372440)])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaOrderItemsRow[] GetdbkOrderItemsRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285371485)] == null)) {
                    return new solvoliaOrderItemsRow[0];
                }
                else {
                    return ((solvoliaOrderItemsRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285371485)])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaPaymentRow[] GetdbkPaymentRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285369606)] == null)) {
                    return new solvoliaPaymentRow[0];
                }
                else {
                    return ((solvoliaPaymentRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285369606)])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaShippingRow[] GetdbkShippingRows() {
                if ((this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285363074)] == null)) {
                    return new solvoliaShippingRow[0];
                }
                else {
                    return ((solvoliaShippingRow[])(base.GetChildRows(this.Table.ChildRelations[global::ResourceStrings.ResolveString(-1285363074)])));
                }
            }
        }
    }
}

#pragma warning restore 1591
