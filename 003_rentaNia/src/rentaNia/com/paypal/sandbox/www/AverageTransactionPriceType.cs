using System.Xml.Serialization;

namespace rentaNia.com.paypal.sandbox.www {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    public enum AverageTransactionPriceType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Not-Applicable")]
        AverageTransactionPriceNotApplicable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range1")]
        AverageTransactionPriceRange1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range2")]
        AverageTransactionPriceRange2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range3")]
        AverageTransactionPriceRange3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range4")]
        AverageTransactionPriceRange4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range5")]
        AverageTransactionPriceRange5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range6")]
        AverageTransactionPriceRange6,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range7")]
        AverageTransactionPriceRange7,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range8")]
        AverageTransactionPriceRange8,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range9")]
        AverageTransactionPriceRange9,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AverageTransactionPrice-Range10")]
        AverageTransactionPriceRange10,
    }
}
