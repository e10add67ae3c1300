using System.Xml.Serialization;

namespace rentaNia.com.paypal.sandbox.www {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    public enum AverageMonthlyVolumeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AverageMonthlyVolume-Not-Applicable")]
        AverageMonthlyVolumeNotApplicable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AverageMonthlyVolume-Range1")]
        AverageMonthlyVolumeRange1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AverageMonthlyVolume-Range2")]
        AverageMonthlyVolumeRange2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AverageMonthlyVolume-Range3")]
        AverageMonthlyVolumeRange3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AverageMonthlyVolume-Range4")]
        AverageMonthlyVolumeRange4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AverageMonthlyVolume-Range5")]
        AverageMonthlyVolumeRange5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("AverageMonthlyVolume-Range6")]
        AverageMonthlyVolumeRange6,
    }
}
