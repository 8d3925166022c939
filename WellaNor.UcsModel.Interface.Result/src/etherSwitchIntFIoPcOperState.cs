namespace WellaNor.UcsModel.Interface.Result {
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum etherSwitchIntFIoPcOperState {
        indeterminate,
        
        up,
        
        [System.Xml.Serialization.XmlEnumAttribute("admin-down")]
        admindown,
        
        [System.Xml.Serialization.XmlEnumAttribute("link-down")]
        linkdown,
        
        failed,
        
        [System.Xml.Serialization.XmlEnumAttribute("no-license")]
        nolicense,
        
        [System.Xml.Serialization.XmlEnumAttribute("link-up")]
        linkup,
        
        [System.Xml.Serialization.XmlEnumAttribute("hardware-failure")]
        hardwarefailure,
        
        [System.Xml.Serialization.XmlEnumAttribute("software-failure")]
        softwarefailure,
        
        [System.Xml.Serialization.XmlEnumAttribute("error-disabled")]
        errordisabled,
        
        [System.Xml.Serialization.XmlEnumAttribute("sfp-not-present")]
        sfpnotpresent,
    }
}
