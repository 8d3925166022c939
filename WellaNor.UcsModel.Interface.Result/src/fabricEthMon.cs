namespace WellaNor.UcsModel.Interface.Result
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthMonAdminState
    {

        enabled,

        disabled,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthMonDestEpAdminSpeed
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
    public enum fabricEthMonDestEpAdminState
    {

        enabled,

        disabled,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthMonDestEpIfRole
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
    public enum fabricEthMonDestEpIfType
    {

        unknown,

        physical,

        aggregation,

        @virtual,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthMonDestEpLicState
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
    public enum fabricEthMonDestEpOperState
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
    public enum fabricEthMonDestEpSwitchId
    {

        NONE,

        A,

        B,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthMonID
    {

        NONE,

        A,

        B,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthMonLanID
    {

        NONE,

        A,

        B,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthMonOperState
    {

        unknown,

        up,

        down,

        error,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthMonOperStateReason
    {

        Active,

        No_Hardware_Resource,

        No_Operational_Src_Dst,

        Generic_Error,

        No_Sources_Configured,

        No_Destination_Configured,

        No_Source_Destination_Configured,

        Session_Admin_Shut,

        Wrong_Destination_Mode,

        Wrong_Source_Mode,

        Tunnel_Misconf_Down,

        [XmlEnumAttribute("No_Flow-id_Specified")]
        No_Flowid_Specified,

        Unknown,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthMonSrcEpDirection
    {

        rx,

        tx,

        both,
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum fabricEthMonSrcRefSourceType
    {

        vnic,

        [XmlEnumAttribute("uplink-port")]
        uplinkport,

        vlan,

        [XmlEnumAttribute("server-port")]
        serverport,

        [XmlEnumAttribute("port-channel")]
        portchannel,

        [XmlEnumAttribute("host-port")]
        hostport,

        storage,

        [XmlEnumAttribute("nas-port")]
        nasport,

        [XmlEnumAttribute("fcoeuplink-port")]
        fcoeuplinkport,

        [XmlEnumAttribute("fcoeuplink-portchannel")]
        fcoeuplinkportchannel,

        [XmlEnumAttribute("vm-nic")]
        vmnic,

        vhba,
    }
}
