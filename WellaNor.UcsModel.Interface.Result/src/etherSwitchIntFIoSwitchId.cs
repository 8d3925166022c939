namespace WellaNor.UcsModel.Interface.Result {
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum etherSwitchIntFIoSwitchId {
        NONE,
        
        A,
        
        B,
    }
}
