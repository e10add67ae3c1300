namespace rentaNia.com.paypal.sandbox.www {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:api:PayPalAPI")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    public partial class MassPayRequestType : AbstractRequestType {
        
        private string emailSubjectField;
        
        private ReceiverInfoCodeType receiverTypeField;
        
        private MassPayRequestItemType[] massPayItemField;
        
        /// <remarks/>
        public string EmailSubject {
            get {
                return this.emailSubjectField;
            }
            set {
                this.emailSubjectField = value;
            }
        }
        
        /// <remarks/>
        public ReceiverInfoCodeType ReceiverType {
            get {
                return this.receiverTypeField;
            }
            set {
                this.receiverTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MassPayItem")]
        public MassPayRequestItemType[] MassPayItem {
            get {
                return this.massPayItemField;
            }
            set {
                this.massPayItemField = value;
            }
        }
    }
}
