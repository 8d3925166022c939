namespace WellaNor.UcsModel.Interface.Result
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVConID
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
    }


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVConInstType
    {
        /// <remarks/>
        auto,

        /// <remarks/>
        manual,

        /// <remarks/>
        policy,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVConPlacement
    {
        /// <remarks/>
        physical,

        /// <remarks/>
        auto,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVConProfileMezzMapping
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("round-robin")]
        roundrobin,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("linear-ordered")]
        linearordered,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVConProfilePolicyOwner
    {
        /// <remarks/>
        local,

        /// <remarks/>
        policy,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVConSelect
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("assigned-only")]
        assignedonly,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unassigned-only")]
        unassignedonly,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("exclude-dynamic")]
        excludedynamic,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dynamic-only")]
        dynamiconly,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("exclude-unassigned")]
        excludeunassigned,

        /// <remarks/>
        all,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVConShare
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("exclusive-only")]
        exclusiveonly,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("exclusive-preferred")]
        exclusivepreferred,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("same-transport")]
        sametransport,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("different-transport")]
        differenttransport,

        /// <remarks/>
        shared,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVlanCompressionType
    {
        /// <remarks/>
        included,

        /// <remarks/>
        excluded,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVlanEpIfRole
    {
        /// <remarks/>
        unknown,

        /// <remarks/>
        network,

        /// <remarks/>
        server,

        /// <remarks/>
        mgmt,

        /// <remarks/>
        diag,

        /// <remarks/>
        storage,

        /// <remarks/>
        monitor,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-storage")]
        fcoestorage,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nas-storage")]
        nasstorage,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-nas-storage")]
        fcoenasstorage,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-uplink")]
        fcoeuplink,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("network-fcoe-uplink")]
        networkfcoeuplink,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVlanEpIfType
    {
        /// <remarks/>
        unknown,

        /// <remarks/>
        physical,

        /// <remarks/>
        aggregation,

        /// <remarks/>
        @virtual,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVlanEpOperState
    {
        /// <remarks/>
        ok,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("error-misconfigured")]
        errormisconfigured,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVlanEpSharing
    {
        /// <remarks/>
        none,

        /// <remarks/>
        primary,

        /// <remarks/>
        isolated,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVlanEpSwitchId
    {
        /// <remarks/>
        NONE,

        /// <remarks/>
        A,

        /// <remarks/>
        B,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVlanGroupReqType
    {
        /// <remarks/>
        lan,

        /// <remarks/>
        san,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVlanIfRole
    {
        /// <remarks/>
        unknown,

        /// <remarks/>
        network,

        /// <remarks/>
        server,

        /// <remarks/>
        mgmt,

        /// <remarks/>
        diag,

        /// <remarks/>
        storage,

        /// <remarks/>
        monitor,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-storage")]
        fcoestorage,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nas-storage")]
        nasstorage,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-nas-storage")]
        fcoenasstorage,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-uplink")]
        fcoeuplink,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("network-fcoe-uplink")]
        networkfcoeuplink,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVlanIfType
    {
        /// <remarks/>
        unknown,

        /// <remarks/>
        physical,

        /// <remarks/>
        aggregation,

        /// <remarks/>
        @virtual,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVlanOperState
    {
        /// <remarks/>
        ok,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("error-misconfigured")]
        errormisconfigured,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVlanPermitSwitchId
    {
        /// <remarks/>
        NONE,

        /// <remarks/>
        A,

        /// <remarks/>
        B,

        /// <remarks/>
        dual,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVlanReqType
    {
        /// <remarks/>
        lan,

        /// <remarks/>
        san,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVlanSharing
    {
        /// <remarks/>
        none,

        /// <remarks/>
        primary,

        /// <remarks/>
        isolated,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVlanSwitchId
    {
        /// <remarks/>
        NONE,

        /// <remarks/>
        A,

        /// <remarks/>
        B,

        /// <remarks/>
        dual,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVsanDefaultZoning
    {
        /// <remarks/>
        disabled,

        /// <remarks/>
        enabled,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVsanEpIfRole
    {
        /// <remarks/>
        unknown,

        /// <remarks/>
        network,

        /// <remarks/>
        server,

        /// <remarks/>
        mgmt,

        /// <remarks/>
        diag,

        /// <remarks/>
        storage,

        /// <remarks/>
        monitor,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-storage")]
        fcoestorage,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nas-storage")]
        nasstorage,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-nas-storage")]
        fcoenasstorage,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-uplink")]
        fcoeuplink,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("network-fcoe-uplink")]
        networkfcoeuplink,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVsanEpIfType
    {
        /// <remarks/>
        unknown,

        /// <remarks/>
        physical,

        /// <remarks/>
        aggregation,

        /// <remarks/>
        @virtual,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVsanEpOperState
    {
        /// <remarks/>
        ok,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("error-misconfigured")]
        errormisconfigured,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("error-reserved")]
        errorreserved,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVsanEpSwitchId
    {
        /// <remarks/>
        NONE,

        /// <remarks/>
        A,

        /// <remarks/>
        B,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVsanEpZoningState
    {
        /// <remarks/>
        disabled,

        /// <remarks/>
        enabled,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVsanFcZoneSharingMode
    {
        /// <remarks/>
        coalesce,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("clear-unmanaged-zone-all")]
        clearunmanagedzoneall,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVsanIfRole
    {
        /// <remarks/>
        unknown,

        /// <remarks/>
        network,

        /// <remarks/>
        server,

        /// <remarks/>
        mgmt,

        /// <remarks/>
        diag,

        /// <remarks/>
        storage,

        /// <remarks/>
        monitor,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-storage")]
        fcoestorage,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nas-storage")]
        nasstorage,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-nas-storage")]
        fcoenasstorage,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fcoe-uplink")]
        fcoeuplink,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("network-fcoe-uplink")]
        networkfcoeuplink,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVsanIfType
    {
        /// <remarks/>
        unknown,

        /// <remarks/>
        physical,

        /// <remarks/>
        aggregation,

        /// <remarks/>
        @virtual,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVsanMembershipMemberStatus
    {
        /// <remarks/>
        up,

        /// <remarks/>
        down,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVsanOperState
    {
        /// <remarks/>
        ok,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("error-misconfigured")]
        errormisconfigured,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("error-reserved")]
        errorreserved,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVsanSwitchId
    {
        /// <remarks/>
        NONE,

        /// <remarks/>
        A,

        /// <remarks/>
        B,

        /// <remarks/>
        dual,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum fabricVsanZoningState
    {
        /// <remarks/>
        disabled,

        /// <remarks/>
        enabled,
    }
}
