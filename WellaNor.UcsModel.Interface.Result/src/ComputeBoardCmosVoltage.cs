namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum computeBoardCmosVoltage {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        ok,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-non-recoverable")]
        uppernonrecoverable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-critical")]
        uppercritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-non-critical")]
        uppernoncritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-non-critical")]
        lowernoncritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-critical")]
        lowercritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-non-recoverable")]
        lowernonrecoverable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
}
