namespace rentaNia.com.paypal.sandbox.www {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MassPayResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GetBalanceResponseType))]
    public abstract partial class AbstractResponseType {
        
        private AckCodeType ackField;
        
        private ErrorType[] errorsField;
        
        private string versionField;
        
        /// <remarks/>
        public AckCodeType Ack {
            get {
                return this.ackField;
            }
            set {
                this.ackField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Errors")]
        public ErrorType[] Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
        
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}
