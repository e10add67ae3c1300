namespace rentaNia.com.paypal.sandbox.www {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    public partial class GetBalanceReq {
        
        private GetBalanceRequestType getBalanceRequestField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:ebay:api:PayPalAPI")]
        public GetBalanceRequestType GetBalanceRequest {
            get {
                return this.getBalanceRequestField;
            }
            set {
                this.getBalanceRequestField = value;
            }
        }
    }
}
