namespace WellaNor.UcsModel.Interface.Result
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthVlanPcAdminSpeed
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
    public enum fabricEthVlanPcAdminState
    {

        enabled,

        disabled,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthVlanPcIfRole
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
    public enum fabricEthVlanPcIfType
    {

        unknown,

        physical,

        aggregation,

        @virtual,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthVlanPcOperSpeed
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
    public enum fabricEthVlanPcOperState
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
    public enum fabricEthVlanPcSwitchId
    {

        NONE,

        A,

        B,
    }
}
