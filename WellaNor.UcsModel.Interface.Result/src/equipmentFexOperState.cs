namespace WellaNor.UcsModel.Interface.Result
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum equipmentFexOperState
    {

        /// <remarks/>
        unknown,

        /// <remarks/>
        operable,

        /// <remarks/>
        inoperable,

        /// <remarks/>
        degraded,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("powered-off")]
        poweredoff,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("power-problem")]
        powerproblem,

        /// <remarks/>
        removed,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("voltage-problem")]
        voltageproblem,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("thermal-problem")]
        thermalproblem,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("performance-problem")]
        performanceproblem,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("accessibility-problem")]
        accessibilityproblem,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("identity-unestablishable")]
        identityunestablishable,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("bios-post-timeout")]
        biosposttimeout,

        /// <remarks/>
        disabled,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("malformed-fru")]
        malformedfru,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fabric-conn-problem")]
        fabricconnproblem,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fabric-unsupported-conn")]
        fabricunsupportedconn,

        /// <remarks/>
        config,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipment-problem")]
        equipmentproblem,

        /// <remarks/>
        decomissioning,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("chassis-limit-exceeded")]
        chassislimitexceeded,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,

        /// <remarks/>
        discovery,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("discovery-failed")]
        discoveryfailed,

        /// <remarks/>
        identify,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("post-failure")]
        postfailure,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upgrade-problem")]
        upgradeproblem,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("peer-comm-problem")]
        peercommproblem,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("auto-upgrade")]
        autoupgrade,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("link-activate-blocked")]
        linkactivateblocked,
    }

}
