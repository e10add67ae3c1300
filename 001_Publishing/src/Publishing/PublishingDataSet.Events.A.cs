namespace Publishing {
    
    
    public sealed partial class PublishingDataSet : global::System.Data.DataSet {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class AccountsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaAccountsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AccountsRowChangeEvent(solvoliaAccountsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public solvoliaAccountsRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class AttachmentsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaAttachmentsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AttachmentsRowChangeEvent(solvoliaAttachmentsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public solvoliaAttachmentsRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class AuthorProductBalanceRowChangeEvent : global::System.EventArgs {
            
            private solvoliaAuthorProductBalanceRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AuthorProductBalanceRowChangeEvent(solvoliaAuthorProductBalanceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public solvoliaAuthorProductBalanceRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ImagesRowChangeEvent : global::System.EventArgs {
            
            private solvoliaImagesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ImagesRowChangeEvent(solvoliaImagesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public solvoliaImagesRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class InventoryValuesRowChangeEvent : global::System.EventArgs {
            
            private solvoliaInventoryValuesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InventoryValuesRowChangeEvent(solvoliaInventoryValuesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public solvoliaInventoryValuesRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class InvoiceRowChangeEvent : global::System.EventArgs {
            
            private solvoliaInvoiceRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InvoiceRowChangeEvent(solvoliaInvoiceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public solvoliaInvoiceRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class OrderRowChangeEvent : global::System.EventArgs {
            
            private solvoliaOrderRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderRowChangeEvent(solvoliaOrderRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public solvoliaOrderRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ContactPhonesEmailsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaContactPhonesEmailsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ContactPhonesEmailsRowChangeEvent(solvoliaContactPhonesEmailsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public solvoliaContactPhonesEmailsRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ContactTypeDescriptionsRowChangeEvent : global::System.EventArgs {
            
            private solvoliaContactTypeDescriptionsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ContactTypeDescriptionsRowChangeEvent(solvoliaContactTypeDescriptionsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public solvoliaContactTypeDescriptionsRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ONIX_CodeListRowChangeEvent : global::System.EventArgs {
            
            private ONIX_CodeListRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ONIX_CodeListRowChangeEvent(ONIX_CodeListRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public ONIX_CodeListRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class ContactAddressesRowChangeEvent : global::System.EventArgs {
            
            private solvoliaContactAddressesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ContactAddressesRowChangeEvent(solvoliaContactAddressesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public solvoliaContactAddressesRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class RowChangeEvent03 : global::System.EventArgs {
            
            private global::System.Data.DataRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RowChangeEvent03(global::System.Data.DataRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public global::System.Data.DataRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class RowChangeEvent06 : global::System.EventArgs {
            
            private global::System.Data.DataRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RowChangeEvent06(global::System.Data.DataRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public global::System.Data.DataRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class RowChangeEvent18 : global::System.EventArgs {
            
            private global::System.Data.DataRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RowChangeEvent18(global::System.Data.DataRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public global::System.Data.DataRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public sealed class RowChangeEvent20 : global::System.EventArgs {
            
            private global::System.Data.DataRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RowChangeEvent20(global::System.Data.DataRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public global::System.Data.DataRow GetRow() {
                return this.eventRow;
            }
            
            public global::System.Data.DataRowAction GetAction() {
                return this.eventAction;
            }
        }
    }
}
