namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum computeRackUnitFsmStageStageStatus {
        
        fail,
        
        success,
        
        skip,
        
        pending,
        
        inProgress,
        
        throttled,
        
        nop,
    }
}
