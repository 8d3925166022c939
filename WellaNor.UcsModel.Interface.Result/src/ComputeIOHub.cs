namespace WellaNor.UcsModel.Interface.Result {
    using System;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [Serializable()]
    [XmlType(AnonymousType=true)]
    public enum computeIOHubOperability {
        
        unknown,
        
        operable,
        
        inoperable,
        
        degraded,
        
        [XmlEnum("powered-off")]
        poweredoff,
        
        [XmlEnum("power-problem")]
        powerproblem,
        
        removed,
        
        [XmlEnum("voltage-problem")]
        voltageproblem,
        
        [XmlEnum("thermal-problem")]
        thermalproblem,
        
        [XmlEnum("performance-problem")]
        performanceproblem,
        
        [XmlEnum("accessibility-problem")]
        accessibilityproblem,
        
        [XmlEnum("identity-unestablishable")]
        identityunestablishable,
        
        [XmlEnum("bios-post-timeout")]
        biosposttimeout,
        
        disabled,
        
        [XmlEnum("malformed-fru")]
        malformedfru,
        
        [XmlEnum("fabric-conn-problem")]
        fabricconnproblem,
        
        [XmlEnum("fabric-unsupported-conn")]
        fabricunsupportedconn,
        
        config,
        
        [XmlEnum("equipment-problem")]
        equipmentproblem,
        
        decomissioning,
        
        [XmlEnum("chassis-limit-exceeded")]
        chassislimitexceeded,
        
        [XmlEnum("not-supported")]
        notsupported,
        
        discovery,
        
        [XmlEnum("discovery-failed")]
        discoveryfailed,
        
        identify,
        
        [XmlEnum("post-failure")]
        postfailure,
        
        [XmlEnum("upgrade-problem")]
        upgradeproblem,
        
        [XmlEnum("peer-comm-problem")]
        peercommproblem,
        
        [XmlEnum("auto-upgrade")]
        autoupgrade,
        
        [XmlEnum("link-activate-blocked")]
        linkactivateblocked,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [Serializable()]
    [XmlType(AnonymousType=true)]
    public enum computeIOHubOperState {
        
        unknown,
        
        operable,
        
        inoperable,
        
        degraded,
        
        [XmlEnum("powered-off")]
        poweredoff,
        
        [XmlEnum("power-problem")]
        powerproblem,
        
        removed,
        
        [XmlEnum("voltage-problem")]
        voltageproblem,
        
        [XmlEnum("thermal-problem")]
        thermalproblem,
        
        [XmlEnum("performance-problem")]
        performanceproblem,
        
        [XmlEnum("accessibility-problem")]
        accessibilityproblem,
        
        [XmlEnum("identity-unestablishable")]
        identityunestablishable,
        
        [XmlEnum("bios-post-timeout")]
        biosposttimeout,
        
        disabled,
        
        [XmlEnum("malformed-fru")]
        malformedfru,
        
        [XmlEnum("fabric-conn-problem")]
        fabricconnproblem,
        
        [XmlEnum("fabric-unsupported-conn")]
        fabricunsupportedconn,
        
        config,
        
        [XmlEnum("equipment-problem")]
        equipmentproblem,
        
        decomissioning,
        
        [XmlEnum("chassis-limit-exceeded")]
        chassislimitexceeded,
        
        [XmlEnum("not-supported")]
        notsupported,
        
        discovery,
        
        [XmlEnum("discovery-failed")]
        discoveryfailed,
        
        identify,
        
        [XmlEnum("post-failure")]
        postfailure,
        
        [XmlEnum("upgrade-problem")]
        upgradeproblem,
        
        [XmlEnum("peer-comm-problem")]
        peercommproblem,
        
        [XmlEnum("auto-upgrade")]
        autoupgrade,
        
        [XmlEnum("link-activate-blocked")]
        linkactivateblocked,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [Serializable()]
    [XmlType(AnonymousType=true)]
    public enum computeIOHubPerf {
        
        unknown,
        
        ok,
        
        [XmlEnum("upper-non-recoverable")]
        uppernonrecoverable,
        
        [XmlEnum("upper-critical")]
        uppercritical,
        
        [XmlEnum("upper-non-critical")]
        uppernoncritical,
        
        [XmlEnum("lower-non-critical")]
        lowernoncritical,
        
        [XmlEnum("lower-critical")]
        lowercritical,
        
        [XmlEnum("lower-non-recoverable")]
        lowernonrecoverable,
        
        [XmlEnum("not-supported")]
        notsupported,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [Serializable()]
    [XmlType(AnonymousType=true)]
    public enum computeIOHubPower {
        
        unknown,
        
        on,
        
        test,
        
        off,
        
        online,
        
        offline,
        
        offduty,
        
        degraded,
        
        [XmlEnum("power-save")]
        powersave,
        
        error,
        
        ok,
        
        failed,
        
        [XmlEnum("not-supported")]
        notsupported,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [Serializable()]
    [XmlType(AnonymousType=true)]
    public enum computeIOHubPresence {
        
        unknown,
        
        empty,
        
        equipped,
        
        missing,
        
        mismatch,
        
        [XmlEnum("equipped-not-primary")]
        equippednotprimary,
        
        [XmlEnum("equipped-identity-unestablishable")]
        equippedidentityunestablishable,
        
        [XmlEnum("mismatch-identity-unestablishable")]
        mismatchidentityunestablishable,
        
        [XmlEnum("equipped-with-malformed-fru")]
        equippedwithmalformedfru,
        
        inaccessible,
        
        unauthorized,
        
        [XmlEnum("not-supported")]
        notsupported,
    }
}
