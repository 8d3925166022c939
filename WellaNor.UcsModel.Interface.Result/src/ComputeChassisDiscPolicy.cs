namespace WellaNor.UcsModel.Interface.Result {
    using System;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [Serializable()]
    [XmlType(AnonymousType=true)]
    public enum computeChassisDiscPolicyPolicyOwner {
        
        local,
        
        policy,
        
        [XmlEnum("pending-policy")]
        pendingpolicy,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [Serializable()]
    [XmlType(AnonymousType=true)]
    public enum computeChassisDiscPolicyLinkAggregationPref {
        
        none,
        
        [XmlEnum("port-channel")]
        portchannel,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [Serializable()]
    [XmlType(AnonymousType=true)]
    public enum computeChassisDiscPolicyRebalance {
        
        immediate,
        
        [XmlEnum("user-acknowledged")]
        useracknowledged,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [Serializable()]
    [XmlType(AnonymousType=true)]
    public enum computeChassisDiscPolicyAction {
        
        immediate,
        
        [XmlEnum("user-acknowledged")]
        useracknowledged,
        
        [XmlEnum("1-link")]
        Item1link,
        
        [XmlEnum("2-link")]
        Item2link,
        
        [XmlEnum("4-link")]
        Item4link,
        
        [XmlEnum("8-link")]
        Item8link,
        
        [XmlEnum("platform-max")]
        platformmax,
    }
}
