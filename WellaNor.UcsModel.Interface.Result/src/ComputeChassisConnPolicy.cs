namespace WellaNor.UcsModel.Interface.Result {
    using System;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [Serializable()]
    [XmlType(AnonymousType=true)]
    public enum computeChassisConnPolicyAdminState {
        
        none,
        
        [XmlEnum("port-channel")]
        portchannel,
        
        @global,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [Serializable()]
    [XmlType(AnonymousType=true)]
    public enum computeChassisConnPolicyPolicyOwner {
        
        local,
        
        policy,
        
        [XmlEnum("pending-policy")]
        pendingpolicy,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [Serializable()]
    [XmlType(AnonymousType=true)]
    public enum computeChassisConnPolicySwitchId {
        
        NONE,
        
        A,
        
        B,
    }
}
