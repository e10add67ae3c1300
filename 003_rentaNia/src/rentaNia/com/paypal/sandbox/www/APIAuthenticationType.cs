namespace rentaNia.com.paypal.sandbox.www {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum APIAuthenticationType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Auth-None")]
        AuthNone,
        
        /// <remarks/>
        Cert,
        
        /// <remarks/>
        Sign,
    }
}
