namespace WellaNor.UcsModel.Interface.Result
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthLanPcAdminState
    {

        enabled,

        disabled,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthLanPcEpAdminState
    {

        enabled,

        disabled,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthLanPcEpIfRole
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
    public enum fabricEthLanPcEpIfType
    {

        unknown,

        physical,

        aggregation,

        @virtual,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthLanPcEpLicState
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
    public enum fabricEthLanPcEpMembership
    {

        down,

        up,

        [XmlEnumAttribute("hot-standby")]
        hotstandby,

        suspended,

        individual,

        [XmlEnumAttribute("module-removed")]
        moduleremoved,

        [XmlEnumAttribute("incompatible-speed")]
        incompatiblespeed,

        unknown,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthLanPcEpOperState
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
    public enum fabricEthLanPcEpSwitchId
    {

        NONE,

        A,

        B,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthLanPcIfRole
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
    public enum fabricEthLanPcIfType
    {

        unknown,

        physical,

        aggregation,

        @virtual,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthLanPcOperSpeed
    {

        indeterminate,

        [XmlEnumAttribute("1gbps")]
        Item1gbps,

        [XmlEnumAttribute("10gbps")]
        Item10gbps,

        [XmlEnumAttribute("20gbps")]
        Item20gbps,

        [XmlEnumAttribute("40gbps")]
        Item40gbps,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthLanPcOperState
    {

        indeterminate,

        up,

        [XmlEnumAttribute("admin-down")]
        admindown,

        [XmlEnumAttribute("link-down")]
        linkdown,

        failed,

        [XmlEnumAttribute("no-license")]
        nolicense,

        [XmlEnumAttribute("link-up")]
        linkup,

        [XmlEnumAttribute("hardware-failure")]
        hardwarefailure,

        [XmlEnumAttribute("software-failure")]
        softwarefailure,

        [XmlEnumAttribute("error-disabled")]
        errordisabled,

        [XmlEnumAttribute("sfp-not-present")]
        sfpnotpresent,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthLanPcSwitchId
    {

        NONE,

        A,

        B,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthLanPcVlanStatus
    {

        ok,

        [XmlEnumAttribute("missing-primary")]
        missingprimary,
    }
}
