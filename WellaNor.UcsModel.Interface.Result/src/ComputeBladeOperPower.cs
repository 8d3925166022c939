namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum computeBladeOperPower {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        on,
        
        /// <remarks/>
        test,
        
        /// <remarks/>
        off,
        
        /// <remarks/>
        online,
        
        /// <remarks/>
        offline,
        
        /// <remarks/>
        offduty,
        
        /// <remarks/>
        degraded,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("power-save")]
        powersave,
        
        /// <remarks/>
        error,
        
        /// <remarks/>
        ok,
        
        /// <remarks/>
        failed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
}
