namespace rentaNia.com.paypal.sandbox.www {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    public partial class MassPayRequestItemType {
        
        private string receiverEmailField;
        
        private BasicAmountType amountField;
        
        private string uniqueIdField;
        
        /// <remarks/>
        public string ReceiverEmail {
            get {
                return this.receiverEmailField;
            }
            set {
                this.receiverEmailField = value;
            }
        }
        
        /// <remarks/>
        public BasicAmountType Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public string UniqueId {
            get {
                return this.uniqueIdField;
            }
            set {
                this.uniqueIdField = value;
            }
        }
    }
}
