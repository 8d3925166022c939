namespace WellaNor.UcsModel.Interface.Result
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;


    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricFcMonAdminState
    {

        enabled,

        disabled,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricFcMonDestEpAdminSpeed
    {

        indeterminate,

        [XmlEnumAttribute("1gbps")]
        Item1gbps,

        [XmlEnumAttribute("2gbps")]
        Item2gbps,

        [XmlEnumAttribute("4gbps")]
        Item4gbps,

        [XmlEnumAttribute("8gbps")]
        Item8gbps,

        auto,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricFcMonDestEpAdminState
    {

        enabled,

        disabled,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricFcMonDestEpIfRole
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
    public enum fabricFcMonDestEpIfType
    {

        unknown,

        physical,

        aggregation,

        @virtual,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricFcMonDestEpLicState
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
}
