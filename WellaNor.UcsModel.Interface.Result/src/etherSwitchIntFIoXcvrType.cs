namespace WellaNor.UcsModel.Interface.Result {
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum etherSwitchIntFIoXcvrType {
        unknown,
        
        h10gcu1m,
        
        h10gcu3m,
        
        h10gcu5m,
        
        h10gcu7m,
        
        h10gusr,
        
        h10glrmsm,
        
        cwdm1471,
        
        cwdm1531,
        
        cwdm1551,
        
        fet,
        
        sfp,
        
        x2,
        
        [System.Xml.Serialization.XmlEnumAttribute("10gbasesr")]
        Item10gbasesr,
        
        [System.Xml.Serialization.XmlEnumAttribute("10gbaselr")]
        Item10gbaselr,
        
        [System.Xml.Serialization.XmlEnumAttribute("10gbaselrm")]
        Item10gbaselrm,
        
        [System.Xml.Serialization.XmlEnumAttribute("10gbaseer")]
        Item10gbaseer,
    }
}
