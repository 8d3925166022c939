namespace WellaNor.UcsModel.Interface.Result
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;


    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthTargetEpAdminState
    {

        enabled,

        disabled,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthTargetEpIfRole
    {

        unknown,

        network,

        server,

        mgmt,

        diag,

        storage,

        monitor,

        [XmlEnumAttribute("fcoe-storage")]
        fcoestorage,

        [XmlEnumAttribute("nas-storage")]
        nasstorage,

        [XmlEnumAttribute("fcoe-nas-storage")]
        fcoenasstorage,

        [XmlEnumAttribute("fcoe-uplink")]
        fcoeuplink,

        [XmlEnumAttribute("network-fcoe-uplink")]
        networkfcoeuplink,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthTargetEpIfType
    {

        unknown,

        physical,

        aggregation,

        @virtual,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthTargetEpLicState
    {

        unknown,

        [XmlEnumAttribute("license-ok")]
        licenseok,

        [XmlEnumAttribute("license-insufficient")]
        licenseinsufficient,

        [XmlEnumAttribute("license-graceperiod")]
        licensegraceperiod,

        [XmlEnumAttribute("license-expired")]
        licenseexpired,

        [XmlEnumAttribute("not-applicable")]
        notapplicable,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthTargetEpOperState
    {

        unknown,

        up,

        down,

        [XmlEnumAttribute("error-misconfigured")]
        errormisconfigured,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthTargetEpSwitchId
    {

        NONE,

        A,

        B,
    }
}
