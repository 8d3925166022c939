namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum computeBladeLC {
        
        /// <remarks/>
        undiscovered,
        
        /// <remarks/>
        rediscover,
        
        /// <remarks/>
        resetToFactory,
        
        /// <remarks/>
        discovered,
        
        /// <remarks/>
        remove,
        
        /// <remarks/>
        migrate,
        
        /// <remarks/>
        decommission,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upgrade-firmware")]
        upgradefirmware,
    }
}
