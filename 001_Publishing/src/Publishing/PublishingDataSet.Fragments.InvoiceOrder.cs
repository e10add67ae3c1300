namespace Publishing {
    
    
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        
        public sealed partial class InvoiceTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn idColumn;
            
            private global::System.Data.DataColumn secondIntColumn;
            
            private global::System.Data.DataColumn thirdIntColumn;
            
            private global::System.Data.DataColumn textColumn;
            
            private global::System.Data.DataColumn dateColumn;
            
            private global::System.Data.DataColumn fourthIntColumn;
            
            private global::System.Data.DataColumn secondDateColumn;
            
            private global::System.Data.DataColumn firstAmountColumn;
            
            private global::System.Data.DataColumn secondAmountColumn;
            
            private global::System.Data.DataColumn thirdAmountColumn;
            
            private global::System.Data.DataColumn fourthAmountColumn;
            
            private global::System.Data.DataColumn fifthAmountColumn;
            
            private global::System.Data.DataColumn sixthAmountColumn;
            
            private global::System.Data.DataColumn seventhAmountColumn;
            
            private global::System.Data.DataColumn eighthAmountColumn;
            
            private global::System.Data.DataColumn textColumn2;
            
            private global::System.Data.DataColumn ninthAmountColumn;
            
            private global::System.Data.DataColumn lastIntColumn;
            
            private InvoiceRowChangeEventHandler rowChangingHandler;
            
            private InvoiceRowChangeEventHandler rowChangedHandler;
            
            private InvoiceRowChangeEventHandler rowDeletingHandler;
            
            private InvoiceRowChangeEventHandler rowDeletedHandler;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285389990);
                this.BeginInit();
                this.InitializeColumns();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InvoiceTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected InvoiceTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitializeColumnRefs();
            }
            
            public global::System.Data.DataColumn InvoiceIDColumn() {
                return this.idColumn;
            }
            
            public global::System.Data.DataColumn InvoiceStatusColumn() {
                return this.secondIntColumn;
            }
            
            public global::System.Data.DataColumn OrderIDColumn() {
                return this.thirdIntColumn;
            }
            
            public global::System.Data.DataColumn InvoiceNumberColumn() {
                return this.textColumn;
            }
            
            public global::System.Data.DataColumn InvoiceDateColumn() {
                return this.dateColumn;
            }
            
            public global::System.Data.DataColumn TermsIDColumn() {
                return this.fourthIntColumn;
            }
            
            public global::System.Data.DataColumn DueDateColumn() {
                return this.secondDateColumn;
            }
            
            public global::System.Data.DataColumn ProductGrossColumn() {
                return this.firstAmountColumn;
            }
            
            public global::System.Data.DataColumn ProductDiscountColumn() {
                return this.secondAmountColumn;
            }
            
            public global::System.Data.DataColumn ProductNetColumn() {
                return this.thirdAmountColumn;
            }
            
            public global::System.Data.DataColumn TaxRateColumn() {
                return this.fourthAmountColumn;
            }
            
            public global::System.Data.DataColumn TaxAmountColumn() {
                return this.fifthAmountColumn;
            }
            
            public global::System.Data.DataColumn ShippingColumn() {
                return this.sixthAmountColumn;
            }
            
            public global::System.Data.DataColumn HandlingColumn() {
                return this.seventhAmountColumn;
            }
            
            public global::System.Data.DataColumn InvoiceTotalColumn() {
                return this.eighthAmountColumn;
            }
            
            public global::System.Data.DataColumn NotesColumn() {
                return this.textColumn2;
            }
            
            public global::System.Data.DataColumn InvoiceBalanceColumn() {
                return this.ninthAmountColumn;
            }
            
            public global::System.Data.DataColumn RowPosColumn() {
                return this.lastIntColumn;
            }
            
            public int RowCount() {
                return this.Rows.Count;
            }
            
            public solvoliaInvoiceRow GetRow(int index) {
                return ((solvoliaInvoiceRow)(this.Rows[index]));
            }
        }
        
        public sealed partial class OrderDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn detailColumn01;
            
            private global::System.Data.DataColumn detailColumn02;
            
            private global::System.Data.DataColumn detailColumn03;
            
            private global::System.Data.DataColumn detailColumn04;
            
            private global::System.Data.DataColumn detailColumn05;
            
            private global::System.Data.DataColumn detailColumn06;
            
            private global::System.Data.DataColumn detailColumn07;
            
            private global::System.Data.DataColumn detailColumn08;
            
            private global::System.Data.DataColumn detailColumn09;
            
            private global::System.Data.DataColumn detailColumn10;
            
            private global::System.Data.DataColumn detailColumn11;
            
            private global::System.Data.DataColumn detailColumn12;
            
            private global::System.Data.DataColumn detailColumn13;
            
            private global::System.Data.DataColumn detailColumn14;
            
            private global::System.Data.DataColumn detailColumn15;
            
            private global::System.Data.DataColumn detailColumn16;
            
            private global::System.Data.DataColumn detailColumn17;
            
            private global::System.Data.DataColumn detailColumn18;
            
            private global::System.Data.DataColumn detailColumn19;
            
            private global::System.Data.DataColumn detailColumn20;
            
            private global::System.Data.DataColumn detailColumn21;
            
            private global::System.Data.DataColumn detailColumn22;
            
            private global::System.Data.DataColumn detailColumn23;
            
            private global::System.Data.DataColumn detailColumn24;
            
            private global::System.Data.DataColumn detailColumn25;
            
            private global::System.Data.DataColumn detailColumn26;
            
            private global::System.Data.DataColumn detailColumn27;
            
            private global::System.Data.DataColumn detailColumn28;
            
            private global::System.Data.DataColumn detailColumn29;
            
            private global::System.Data.DataColumn detailColumn30;
            
            private global::System.Data.DataColumn detailColumn31;
            
            private global::System.Data.DataColumn detailColumn32;
            
            private global::System.Data.DataColumn detailColumn33;
            
            private global::System.Data.DataColumn detailColumn34;
            
            private global::System.Data.DataColumn detailColumn35;
            
            private global::System.Data.DataColumn detailColumn36;
            
            private global::System.Data.DataColumn detailColumn37;
            
            private global::System.Data.DataColumn detailColumn38;
            
            private global::System.Data.DataColumn detailColumn39;
            
            private global::System.Data.DataColumn detailColumn40;
            
            private global::System.Data.DataColumn detailColumn41;
            
            private global::System.Data.DataColumn detailColumn42;
            
            private global::System.Data.DataColumn detailColumn43;
            
            private global::System.Data.DataColumn detailColumn44;
            
            private global::System.Data.DataColumn detailColumn45;
            
            private global::System.Data.DataColumn detailColumn46;
            
            private global::System.Data.DataColumn detailColumn47;
            
            private global::System.Data.DataColumn detailColumn48;
            
            private global::System.Data.DataColumn detailColumn49;
            
            private global::System.Data.DataColumn detailColumn50;
            
            private global::System.Data.DataColumn detailColumn51;
            
            private global::System.Data.DataColumn detailColumn52;
            
            private global::System.Data.DataColumn detailColumn53;
            
            private global::System.Data.DataColumn detailColumn54;
            
            private global::System.Data.DataColumn detailColumn55;
            
            private global::System.Data.DataColumn detailColumn56;
            
            private global::System.Data.DataColumn detailColumn57;
            
            private global::System.Data.DataColumn detailColumn58;
            
            private global::System.Data.DataColumn detailColumn59;
            
            private global::System.Data.DataColumn detailColumn60;
            
            private OrderRowChangeEventHandler detailRowChanging;
            
            private OrderRowChangeEventHandler detailRowChanged;
            
            private OrderRowChangeEventHandler detailRowDeleting;
            
            private OrderRowChangeEventHandler detailRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderDataTable() {
                this.TableName = global::ResourceStrings.ResolveString(-1285383608);
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrderDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected OrderDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn GetDetailColumn01() {
                return this.detailColumn01;
            }
            
            public global::System.Data.DataColumn GetDetailColumn02() {
                return this.detailColumn02;
            }
            
            public global::System.Data.DataColumn GetDetailColumn03() {
                return this.detailColumn03;
            }
            
            public global::System.Data.DataColumn GetDetailColumn04() {
                return this.detailColumn04;
            }
            
            public global::System.Data.DataColumn GetDetailColumn05() {
                return this.detailColumn05;
            }
            
            public global::System.Data.DataColumn GetDetailColumn06() {
                return this.detailColumn06;
            }
            
            public global::System.Data.DataColumn GetDetailColumn07() {
                return this.detailColumn07;
            }
            
            public global::System.Data.DataColumn GetDetailColumn08() {
                return this.detailColumn08;
            }
            
            public global::System.Data.DataColumn GetDetailColumn09() {
                return this.detailColumn09;
            }
            
            public global::System.Data.DataColumn GetDetailColumn10() {
                return this.detailColumn10;
            }
            
            public global::System.Data.DataColumn GetDetailColumn11() {
                return this.detailColumn11;
            }
            
            public global::System.Data.DataColumn GetDetailColumn12() {
                return this.detailColumn12;
            }
            
            public global::System.Data.DataColumn GetDetailColumn13() {
                return this.detailColumn13;
            }
            
            public global::System.Data.DataColumn GetDetailColumn14() {
                return this.detailColumn14;
            }
            
            public global::System.Data.DataColumn GetDetailColumn15() {
                return this.detailColumn15;
            }
            
            public global::System.Data.DataColumn GetDetailColumn16() {
                return this.detailColumn16;
            }
            
            public global::System.Data.DataColumn GetDetailColumn17() {
                return this.detailColumn17;
            }
            
            public global::System.Data.DataColumn GetDetailColumn18() {
                return this.detailColumn18;
            }
            
            public global::System.Data.DataColumn GetDetailColumn19() {
                return this.detailColumn19;
            }
            
            public global::System.Data.DataColumn GetDetailColumn20() {
                return this.detailColumn20;
            }
            
            public global::System.Data.DataColumn GetDetailColumn21() {
                return this.detailColumn21;
            }
            
        }
    }
}
