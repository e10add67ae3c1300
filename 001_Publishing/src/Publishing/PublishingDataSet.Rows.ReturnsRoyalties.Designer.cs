#pragma warning disable 1591

namespace Publishing {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaRoyaltiesAccruedRow : global::System.Data.DataRow {
            
            private RoyaltyAccruedTable accruedTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaRoyaltiesAccruedRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.accruedTable = ((RoyaltyAccruedTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoyaltyAccruedID {
                get {
                    return ((int)(this[this.accruedTable.RoyaltyAccruedIDColumn]));
                }
                set {
                    this[this.accruedTable.RoyaltyAccruedIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AccrueType {
                get {
                    try {
                        return ((int)(this[this.accruedTable.AccrueTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_AccrueType\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.AccrueTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AccrueDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.accruedTable.AccrueDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_AccrueDate\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.AccrueDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CalcDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.accruedTable.CalcDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_CalcDate\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.CalcDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoyaltyID {
                get {
                    try {
                        return ((int)(this[this.accruedTable.RoyaltyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_RoyaltyID\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.RoyaltyIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoyaltyRevision {
                get {
                    try {
                        return ((int)(this[this.accruedTable.RoyaltyRevisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_RoyaltyRevision\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.RoyaltyRevisionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BreakPointID {
                get {
                    try {
                        return ((int)(this[this.accruedTable.BreakPointIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_BreakPointID\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.BreakPointIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderID {
                get {
                    try {
                        return ((int)(this[this.accruedTable.OrderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_OrderID\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.OrderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderItemsID {
                get {
                    try {
                        return ((int)(this[this.accruedTable.OrderItemsIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_OrderItemsID\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.OrderItemsIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int InvoiceItemsID {
                get {
                    try {
                        return ((int)(this[this.accruedTable.InvoiceItemsIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_InvoiceItemsID\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.InvoiceItemsIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ReturnItemsID {
                get {
                    try {
                        return ((int)(this[this.accruedTable.ReturnItemsIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_ReturnItemsID\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.ReturnItemsIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PaymentID {
                get {
                    try {
                        return ((int)(this[this.accruedTable.PaymentIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_PaymentID\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.PaymentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LowVolume {
                get {
                    try {
                        return ((double)(this[this.accruedTable.LowVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_LowVolume\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.LowVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HighVolume {
                get {
                    try {
                        return ((double)(this[this.accruedTable.HighVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_HighVolume\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.HighVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LowDiscount {
                get {
                    try {
                        return ((double)(this[this.accruedTable.LowDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_LowDiscount\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.LowDiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HighDiscount {
                get {
                    try {
                        return ((double)(this[this.accruedTable.HighDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_HighDiscount\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.HighDiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Quantity {
                get {
                    try {
                        return ((double)(this[this.accruedTable.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_Quantity\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.QuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Gross {
                get {
                    try {
                        return ((double)(this[this.accruedTable.GrossColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_Gross\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.GrossColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LessDiscount {
                get {
                    try {
                        return ((double)(this[this.accruedTable.LessDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_LessDiscount\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.LessDiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LessCCFees {
                get {
                    try {
                        return ((double)(this[this.accruedTable.LessCCFeesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_LessCCFees\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.LessCCFeesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LessSalesCommissions {
                get {
                    try {
                        return ((double)(this[this.accruedTable.LessSalesCommissionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_LessSalesCommissions\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.LessSalesCommissionsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LessOther {
                get {
                    try {
                        return ((double)(this[this.accruedTable.LessOtherColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_LessOther\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.LessOtherColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NetAmount {
                get {
                    try {
                        return ((double)(this[this.accruedTable.NetAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_NetAmount\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.NetAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AccruedPercent {
                get {
                    try {
                        return ((double)(this[this.accruedTable.AccruedPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_AccruedPercent\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.AccruedPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Amount {
                get {
                    try {
                        return ((double)(this[this.accruedTable.AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_Amount\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isDeleted {
                get {
                    try {
                        return ((bool)(this[this.accruedTable.isDeletedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_isDeleted\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.isDeletedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductID {
                get {
                    try {
                        return ((int)(this[this.accruedTable.ProductIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_ProductID\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.ProductIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AuthorID {
                get {
                    try {
                        return ((int)(this[this.accruedTable.AuthorIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_AuthorID\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.AuthorIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GenericID {
                get {
                    try {
                        return ((int)(this[this.accruedTable.GenericIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltiesAc" +
                                "crued_solvoliaRoyaltiesAccrued_GenericID\'.", e);
                    }
                }
                set {
                    this[this.accruedTable.GenericIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccrueTypeNull() {
                return this.IsNull(this.accruedTable.AccrueTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccrueTypeNull() {
                this[this.accruedTable.AccrueTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccrueDateNull() {
                return this.IsNull(this.accruedTable.AccrueDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccrueDateNull() {
                this[this.accruedTable.AccrueDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCalcDateNull() {
                return this.IsNull(this.accruedTable.CalcDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCalcDateNull() {
                this[this.accruedTable.CalcDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoyaltyIDNull() {
                return this.IsNull(this.accruedTable.RoyaltyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoyaltyIDNull() {
                this[this.accruedTable.RoyaltyIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoyaltyRevisionNull() {
                return this.IsNull(this.accruedTable.RoyaltyRevisionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoyaltyRevisionNull() {
                this[this.accruedTable.RoyaltyRevisionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBreakPointIDNull() {
                return this.IsNull(this.accruedTable.BreakPointIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBreakPointIDNull() {
                this[this.accruedTable.BreakPointIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderIDNull() {
                return this.IsNull(this.accruedTable.OrderIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderIDNull() {
                this[this.accruedTable.OrderIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderItemsIDNull() {
                return this.IsNull(this.accruedTable.OrderItemsIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderItemsIDNull() {
                this[this.accruedTable.OrderItemsIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceItemsIDNull() {
                return this.IsNull(this.accruedTable.InvoiceItemsIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceItemsIDNull() {
                this[this.accruedTable.InvoiceItemsIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnItemsIDNull() {
                return this.IsNull(this.accruedTable.ReturnItemsIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnItemsIDNull() {
                this[this.accruedTable.ReturnItemsIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaymentIDNull() {
                return this.IsNull(this.accruedTable.PaymentIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaymentIDNull() {
                this[this.accruedTable.PaymentIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLowVolumeNull() {
                return this.IsNull(this.accruedTable.LowVolumeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLowVolumeNull() {
                this[this.accruedTable.LowVolumeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHighVolumeNull() {
                return this.IsNull(this.accruedTable.HighVolumeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHighVolumeNull() {
                this[this.accruedTable.HighVolumeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLowDiscountNull() {
                return this.IsNull(this.accruedTable.LowDiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLowDiscountNull() {
                this[this.accruedTable.LowDiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHighDiscountNull() {
                return this.IsNull(this.accruedTable.HighDiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHighDiscountNull() {
                this[this.accruedTable.HighDiscountColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.accruedTable.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.accruedTable.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGrossNull() {
                return this.IsNull(this.accruedTable.GrossColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGrossNull() {
                this[this.accruedTable.GrossColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLessDiscountNull() {
                return this.IsNull(this.accruedTable.LessDiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLessDiscountNull() {
                this[this.accruedTable.LessDiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLessCCFeesNull() {
                return this.IsNull(this.accruedTable.LessCCFeesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLessCCFeesNull() {
                this[this.accruedTable.LessCCFeesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLessSalesCommissionsNull() {
                return this.IsNull(this.accruedTable.LessSalesCommissionsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLessSalesCommissionsNull() {
                this[this.accruedTable.LessSalesCommissionsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLessOtherNull() {
                return this.IsNull(this.accruedTable.LessOtherColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLessOtherNull() {
                this[this.accruedTable.LessOtherColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNetAmountNull() {
                return this.IsNull(this.accruedTable.NetAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNetAmountNull() {
                this[this.accruedTable.NetAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccruedPercentNull() {
                return this.IsNull(this.accruedTable.AccruedPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccruedPercentNull() {
                this[this.accruedTable.AccruedPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.accruedTable.AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.accruedTable.AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisDeletedNull() {
                return this.IsNull(this.accruedTable.isDeletedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisDeletedNull() {
                this[this.accruedTable.isDeletedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductIDNull() {
                return this.IsNull(this.accruedTable.ProductIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductIDNull() {
                this[this.accruedTable.ProductIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuthorIDNull() {
                return this.IsNull(this.accruedTable.AuthorIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuthorIDNull() {
                this[this.accruedTable.AuthorIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGenericIDNull() {
                return this.IsNull(this.accruedTable.GenericIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGenericIDNull() {
                this[this.accruedTable.GenericIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class solvoliaReturnsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReimbursedShippingNull() {
                return this.IsNull(this.returnsColumns.GetReimbursedShippingColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReimbursedShippingNull() {
                this[this.returnsColumns.GetReimbursedShippingColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReimbursedHandlingNull() {
                return this.IsNull(this.returnsColumns.GetReimbursedHandlingColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReimbursedHandlingNull() {
                this[this.returnsColumns.GetReimbursedHandlingColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaxShippingAndHandlingNull() {
                return this.IsNull(this.returnsColumns.GetTaxShippingAndHandlingColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaxShippingAndHandlingNull() {
                this[this.returnsColumns.GetTaxShippingAndHandlingColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubTotalNull() {
                return this.IsNull(this.returnsColumns.GetSubTotalColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubTotalNull() {
                this[this.returnsColumns.GetSubTotalColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaxRateNull() {
                return this.IsNull(this.returnsColumns.GetTaxRateColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaxRateNull() {
                this[this.returnsColumns.GetTaxRateColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaxesNull() {
                return this.IsNull(this.returnsColumns.GetTaxesColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaxesNull() {
                this[this.returnsColumns.GetTaxesColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreditTotalNull() {
                return this.IsNull(this.returnsColumns.GetCreditTotalColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreditTotalNull() {
                this[this.returnsColumns.GetCreditTotalColumn()] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReturnBalanceNull() {
                return this.IsNull(this.returnsColumns.GetReturnBalanceColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReturnBalanceNull() {
                this[this.returnsColumns.GetReturnBalanceColumn()] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRowPosNull() {
                return this.IsNull(this.returnsColumns.GetRowPosColumn());
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRowPosNull() {
                this[this.returnsColumns.GetRowPosColumn()] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class solvoliaRoyaltyBreakPointsRow : global::System.Data.DataRow {
            
            private RoyaltyBreakPointsTable breakPointsTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaRoyaltyBreakPointsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.breakPointsTable = ((RoyaltyBreakPointsTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BreakPointID {
                get {
                    return ((int)(this[this.breakPointsTable.BreakPointIDColumn]));
                }
                set {
                    this[this.breakPointsTable.BreakPointIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RoyaltyID {
                get {
                    try {
                        return ((int)(this[this.breakPointsTable.RoyaltyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltyBre" +
                                "akPoints_solvoliaRoyaltyBreakPoints_RoyaltyID\'.", e);
                    }
                }
                set {
                    this[this.breakPointsTable.RoyaltyIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LowVolume {
                get {
                    try {
                        return ((double)(this[this.breakPointsTable.LowVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltyBre" +
                                "akPoints_solvoliaRoyaltyBreakPoints_LowVolume\'.", e);
                    }
                }
                set {
                    this[this.breakPointsTable.LowVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HighVolume {
                get {
                    try {
                        return ((double)(this[this.breakPointsTable.HighVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltyBre" +
                                "akPoints_solvoliaRoyaltyBreakPoints_HighVolume\'.", e);
                    }
                }
                set {
                    this[this.breakPointsTable.HighVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RoyaltyPercent {
                get {
                    try {
                        return ((double)(this[this.breakPointsTable.RoyaltyPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltyBre" +
                                "akPoints_solvoliaRoyaltyBreakPoints_RoyaltyPercent\'.", e);
                    }
                }
                set {
                    this[this.breakPointsTable.RoyaltyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LowDiscount {
                get {
                    try {
                        return ((double)(this[this.breakPointsTable.LowDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltyBre" +
                                "akPoints_solvoliaRoyaltyBreakPoints_LowDiscount\'.", e);
                    }
                }
                set {
                    this[this.breakPointsTable.LowDiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double HighDiscount {
                get {
                    try {
                        return ((double)(this[this.breakPointsTable.HighDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltyBre" +
                                "akPoints_solvoliaRoyaltyBreakPoints_HighDiscount\'.", e);
                    }
                }
                set {
                    this[this.breakPointsTable.HighDiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SortOrder {
                get {
                    try {
                        return ((int)(this[this.breakPointsTable.SortOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltyBre" +
                                "akPoints_solvoliaRoyaltyBreakPoints_SortOrder\'.", e);
                    }
                }
                set {
                    this[this.breakPointsTable.SortOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiscountBreak {
                get {
                    try {
                        return ((bool)(this[this.breakPointsTable.IsDiscountBreakColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltyBre" +
                                "akPoints_solvoliaRoyaltyBreakPoints_IsDiscountBreak\'.", e);
                    }
                }
                set {
                    this[this.breakPointsTable.IsDiscountBreakColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public solvoliaRoyaltyRow solvoliaRoyaltyRow {
                get {
                    return ((solvoliaRoyaltyRow)(this.GetParentRow(this.Table.ParentRelations["solvoliaRoyalty_solvoliaRoyaltyBreakPoints"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["solvoliaRoyalty_solvoliaRoyaltyBreakPoints"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoyaltyIDNull() {
                return this.IsNull(this.breakPointsTable.RoyaltyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoyaltyIDNull() {
                this[this.breakPointsTable.RoyaltyIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLowVolumeNull() {
                return this.IsNull(this.breakPointsTable.LowVolumeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLowVolumeNull() {
                this[this.breakPointsTable.LowVolumeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHighVolumeNull() {
                return this.IsNull(this.breakPointsTable.HighVolumeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHighVolumeNull() {
                this[this.breakPointsTable.HighVolumeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRoyaltyPercentNull() {
                return this.IsNull(this.breakPointsTable.RoyaltyPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRoyaltyPercentNull() {
                this[this.breakPointsTable.RoyaltyPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLowDiscountNull() {
                return this.IsNull(this.breakPointsTable.LowDiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLowDiscountNull() {
                this[this.breakPointsTable.LowDiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHighDiscountNull() {
                return this.IsNull(this.breakPointsTable.HighDiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHighDiscountNull() {
                this[this.breakPointsTable.HighDiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSortOrderNull() {
                return this.IsNull(this.breakPointsTable.SortOrderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSortOrderNull() {
                this[this.breakPointsTable.SortOrderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsDiscountBreakNull() {
                return this.IsNull(this.breakPointsTable.IsDiscountBreakColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsDiscountBreakNull() {
                this[this.breakPointsTable.IsDiscountBreakColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class solvoliaRoyaltyPaymentsRow : global::System.Data.DataRow {
            
            private PaymentsTable paymentsTable;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal solvoliaRoyaltyPaymentsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.paymentsTable = ((PaymentsTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PaymentID {
                get {
                    return ((int)(this[this.paymentsTable.PaymentIDColumn]));
                }
                set {
                    this[this.paymentsTable.PaymentIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AuthorID {
                get {
                    try {
                        return ((int)(this[this.paymentsTable.AuthorIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltyPay" +
                                "ments_solvoliaRoyaltyPayments_AuthorID\'.", e);
                    }
                }
                set {
                    this[this.paymentsTable.AuthorIDColumn()] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ProductID {
                get {
                    try {
                        return ((int)(this[this.paymentsTable.ProductIDColumn()]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Value is not a valid value for \'global%3a%2f%2ftempuri.org%2fdsSOLVOLIA.xsd%23dbkRoyaltyPay" +
                                "ments_solvoliaRoyaltyPayments_ProductID\'.", e);
                    }
                }
                set {
                    this[this.paymentsTable.ProductIDColumn()] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
