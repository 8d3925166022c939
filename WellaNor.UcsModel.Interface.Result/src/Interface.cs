namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentPsuOperState {
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentPsuOperability {
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentPsuPerf {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        ok,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-non-recoverable")]
        uppernonrecoverable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-critical")]
        uppercritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-non-critical")]
        uppernoncritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-non-critical")]
        lowernoncritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-critical")]
        lowercritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-non-recoverable")]
        lowernonrecoverable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentPsuPower {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        on,
        
        /// <remarks/>
        test,
        
        /// <remarks/>
        off,
        
        /// <remarks/>
        online,
        
        /// <remarks/>
        offline,
        
        /// <remarks/>
        offduty,
        
        /// <remarks/>
        degraded,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("power-save")]
        powersave,
        
        /// <remarks/>
        error,
        
        /// <remarks/>
        ok,
        
        /// <remarks/>
        failed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentPsuPowerStateQualifier {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        failure,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("over-current")]
        overcurrent,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("over-temperature")]
        overtemperature,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("input-loss")]
        inputloss,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("fan-failure")]
        fanfailure,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("input-current-warning")]
        inputcurrentwarning,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("input-voltage-warning")]
        inputvoltagewarning,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ambient-temperature-warning")]
        ambienttemperaturewarning,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("output-current-warning")]
        outputcurrentwarning,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentPsuPresence {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        empty,
        
        /// <remarks/>
        equipped,
        
        /// <remarks/>
        missing,
        
        /// <remarks/>
        mismatch,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipped-not-primary")]
        equippednotprimary,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipped-identity-unestablishable")]
        equippedidentityunestablishable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mismatch-identity-unestablishable")]
        mismatchidentityunestablishable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipped-with-malformed-fru")]
        equippedwithmalformedfru,
        
        /// <remarks/>
        inaccessible,
        
        /// <remarks/>
        unauthorized,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentPsuThermal {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        ok,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-non-recoverable")]
        uppernonrecoverable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-critical")]
        uppercritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-non-critical")]
        uppernoncritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-non-critical")]
        lowernoncritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-critical")]
        lowercritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-non-recoverable")]
        lowernonrecoverable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentPsuVoltage {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        ok,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-non-recoverable")]
        uppernonrecoverable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-critical")]
        uppercritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-non-critical")]
        uppernoncritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-non-critical")]
        lowernoncritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-critical")]
        lowercritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-non-recoverable")]
        lowernonrecoverable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentRaidDefLevel {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("no-local-storage")]
        nolocalstorage,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("single-disk")]
        singledisk,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dual-disk")]
        dualdisk,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("raid-striped")]
        raidstriped,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("raid-mirrored")]
        raidmirrored,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("best-effort-mirrored")]
        besteffortmirrored,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("best-effort-striped")]
        besteffortstriped,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("any-configuration")]
        anyconfiguration,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("no-raid")]
        noraid,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("raid-striped-parity")]
        raidstripedparity,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("raid-striped-dual-parity")]
        raidstripeddualparity,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("raid-mirrored-striped")]
        raidmirroredstriped,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("best-effort-striped-parity")]
        besteffortstripedparity,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("best-effort-striped-dual-parity")]
        besteffortstripeddualparity,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("best-effort-mirrored-striped")]
        besteffortmirroredstriped,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentRaidDefPolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        policy,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentServiceDefPolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        policy,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentServiceDefRemovalConditions {
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Not Applicable")]
        NotApplicable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Removable when off")]
        Removablewhenoff,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Removable when on or off")]
        Removablewhenonoroff,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentSlotArrayLocation {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        front,
        
        /// <remarks/>
        back,
        
        /// <remarks/>
        top,
        
        /// <remarks/>
        bottom,
        
        /// <remarks/>
        left,
        
        /// <remarks/>
        right,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentSlotArrayOrientation {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        vertical,
        
        /// <remarks/>
        horizontal,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentSlotArrayPolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        policy,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentSlotArrayRefPolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        policy,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentSlotArrayRefSlotSpanOrientation {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        inline,
        
        /// <remarks/>
        transverse,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentSlotArraySelector {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        psu,
        
        /// <remarks/>
        fan,
        
        /// <remarks/>
        iocard,
        
        /// <remarks/>
        disk_slot,
        
        /// <remarks/>
        drive_slot,
        
        /// <remarks/>
        usb_port,
        
        /// <remarks/>
        ethernet_port,
        
        /// <remarks/>
        com_port,
        
        /// <remarks/>
        par_port,
        
        /// <remarks/>
        vga_port,
        
        /// <remarks/>
        dvi_port,
        
        /// <remarks/>
        keyboard_port,
        
        /// <remarks/>
        mouse_port,
        
        /// <remarks/>
        gem,
        
        /// <remarks/>
        blade,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentSwitchCapPolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        policy,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentSwitchCardOperState {
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentSwitchCardOperability {
        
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentSwitchCardPerf {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        ok,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-non-recoverable")]
        uppernonrecoverable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-critical")]
        uppercritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-non-critical")]
        uppernoncritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-non-critical")]
        lowernoncritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-critical")]
        lowercritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-non-recoverable")]
        lowernonrecoverable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentSwitchCardPower {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        on,
        
        /// <remarks/>
        test,
        
        /// <remarks/>
        off,
        
        /// <remarks/>
        online,
        
        /// <remarks/>
        offline,
        
        /// <remarks/>
        offduty,
        
        /// <remarks/>
        degraded,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("power-save")]
        powersave,
        
        /// <remarks/>
        error,
        
        /// <remarks/>
        ok,
        
        /// <remarks/>
        failed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentSwitchCardPresence {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        empty,
        
        /// <remarks/>
        equipped,
        
        /// <remarks/>
        missing,
        
        /// <remarks/>
        mismatch,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipped-not-primary")]
        equippednotprimary,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipped-identity-unestablishable")]
        equippedidentityunestablishable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("mismatch-identity-unestablishable")]
        mismatchidentityunestablishable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("equipped-with-malformed-fru")]
        equippedwithmalformedfru,
        
        /// <remarks/>
        inaccessible,
        
        /// <remarks/>
        unauthorized,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentSwitchCardState {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        on,
        
        /// <remarks/>
        test,
        
        /// <remarks/>
        off,
        
        /// <remarks/>
        online,
        
        /// <remarks/>
        offline,
        
        /// <remarks/>
        offduty,
        
        /// <remarks/>
        degraded,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("power-save")]
        powersave,
        
        /// <remarks/>
        error,
        
        /// <remarks/>
        ok,
        
        /// <remarks/>
        failed,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentSwitchCardThermal {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        ok,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-non-recoverable")]
        uppernonrecoverable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-critical")]
        uppercritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-non-critical")]
        uppernoncritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-non-critical")]
        lowernoncritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-critical")]
        lowercritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-non-recoverable")]
        lowernonrecoverable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentSwitchCardVoltage {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        ok,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-non-recoverable")]
        uppernonrecoverable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-critical")]
        uppercritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("upper-non-critical")]
        uppernoncritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-non-critical")]
        lowernoncritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-critical")]
        lowercritical,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("lower-non-recoverable")]
        lowernonrecoverable,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentUnifiedPortCapProviderPolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        policy,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentUnifiedPortCapProviderSupportedAlgorithm {
        
        /// <remarks/>
        none,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("slide-rule")]
        sliderule,
        
        /// <remarks/>
        unrestricted,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum equipmentXcvrType {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        h10gcu1m,
        
        /// <remarks/>
        h10gcu3m,
        
        /// <remarks/>
        h10gcu5m,
        
        /// <remarks/>
        h10gcu7m,
        
        /// <remarks/>
        h10gusr,
        
        /// <remarks/>
        h10glrmsm,
        
        /// <remarks/>
        cwdm1471,
        
        /// <remarks/>
        cwdm1531,
        
        /// <remarks/>
        cwdm1551,
        
        /// <remarks/>
        fet,
        
        /// <remarks/>
        sfp,
        
        /// <remarks/>
        x2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10gbasesr")]
        Item10gbasesr,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10gbaselr")]
        Item10gbaselr,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10gbaselrm")]
        Item10gbaselrm,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10gbaseer")]
        Item10gbaseer,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum etherPIoAdminState {
        
        /// <remarks/>
        enabled,
        
        /// <remarks/>
        disabled,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum etherPIoEncap {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        dot1q,
        
        /// <remarks/>
        isl,
        
        /// <remarks/>
        negotiate,
        
        /// <remarks/>
        proprietary,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum etherPIoEndPointEpCloudType {
        
        /// <remarks/>
        unclassified,
        
        /// <remarks/>
        lan,
        
        /// <remarks/>
        san,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum etherPIoFsmCurrentFsm {
        
        /// <remarks/>
        nop,
        
        /// <remarks/>
        InCompatSfpPresence,
        
        /// <remarks/>
        InCompatSfpReplaced,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum etherPIoFsmFsmStatus {
        
        /// <remarks/>
        fail,
        
        /// <remarks/>
        success,
        
        /// <remarks/>
        skip,
        
        /// <remarks/>
        pending,
        
        /// <remarks/>
        inProgress,
        
        /// <remarks/>
        throttled,
        
        /// <remarks/>
        nop,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum etherPIoFsmPrev {
        
        /// <remarks/>
        nop,
        
        /// <remarks/>
        InCompatSfpPresenceBegin,
        
        /// <remarks/>
        InCompatSfpPresenceShutdown,
        
        /// <remarks/>
        InCompatSfpPresenceFail,
        
        /// <remarks/>
        InCompatSfpPresenceSuccess,
        
        /// <remarks/>
        InCompatSfpReplacedBegin,
        
        /// <remarks/>
        InCompatSfpReplacedEnablePort,
        
        /// <remarks/>
        InCompatSfpReplacedFail,
        
        /// <remarks/>
        InCompatSfpReplacedSuccess,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum etherPIoFsmStageName {
        
        /// <remarks/>
        nop,
        
        /// <remarks/>
        InCompatSfpPresenceBegin,
        
        /// <remarks/>
        InCompatSfpPresenceShutdown,
        
        /// <remarks/>
        InCompatSfpPresenceFail,
        
        /// <remarks/>
        InCompatSfpPresenceSuccess,
        
        /// <remarks/>
        InCompatSfpReplacedBegin,
        
        /// <remarks/>
        InCompatSfpReplacedEnablePort,
        
        /// <remarks/>
        InCompatSfpReplacedFail,
        
        /// <remarks/>
        InCompatSfpReplacedSuccess,
    }
}
