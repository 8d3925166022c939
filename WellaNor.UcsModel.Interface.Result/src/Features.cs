namespace WellaNor.UcsModel.Interface.Result {
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentBoardControllerDefPolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        policy,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentChassisAckProgressIndicator {
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("ack-not-in-progress")]
        acknotinprogress,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("ack-in-progress")]
        ackinprogress,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentChassisAdminState {
        
        /// <remarks/>
        acknowledged,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("re-acknowledge")]
        reacknowledge,
        
        /// <remarks/>
        decommission,
        
        /// <remarks/>
        remove,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("enable-port-channel")]
        enableportchannel,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("disable-port-channel")]
        disableportchannel,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("auto-acknowledge")]
        autoacknowledge,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentChassisConfigState {
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("un-initialized")]
        uninitialized,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("un-acknowledged")]
        unacknowledged,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("unsupported-connectivity")]
        unsupportedconnectivity,
        
        /// <remarks/>
        ok,
        
        /// <remarks/>
        removing,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("ack-in-progress")]
        ackinprogress,
        
        /// <remarks/>
        evaluation,
        
        /// <remarks/>
        acknowledged,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("auto-ack")]
        autoack,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentChassisFsmCurrentFsm {
        
        /// <remarks/>
        nop,
        
        /// <remarks/>
        DynamicReallocation,
        
        /// <remarks/>
        PsuPolicyConfig,
        
        /// <remarks/>
        PowerCap,
        
        /// <remarks/>
        RemoveChassis,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentChassisFsmFsmStatus {
        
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
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentChassisFsmPrev {
        
        /// <remarks/>
        nop,
        
        /// <remarks/>
        DynamicReallocationBegin,
        
        /// <remarks/>
        DynamicReallocationConfig,
        
        /// <remarks/>
        DynamicReallocationFail,
        
        /// <remarks/>
        DynamicReallocationSuccess,
        
        /// <remarks/>
        RemoveChassisDecomission,
        
        /// <remarks/>
        RemoveChassisDisableEndPoint,
        
        /// <remarks/>
        RemoveChassisUnIdentifyLocal,
        
        /// <remarks/>
        RemoveChassisUnIdentifyPeer,
        
        /// <remarks/>
        PsuPolicyConfigBegin,
        
        /// <remarks/>
        PsuPolicyConfigExecute,
        
        /// <remarks/>
        RemoveChassisWait,
        
        /// <remarks/>
        PsuPolicyConfigFail,
        
        /// <remarks/>
        PsuPolicyConfigSuccess,
        
        /// <remarks/>
        RemoveChassisFail,
        
        /// <remarks/>
        RemoveChassisSuccess,
        
        /// <remarks/>
        PowerCapBegin,
        
        /// <remarks/>
        PowerCapConfig,
        
        /// <remarks/>
        PowerCapFail,
        
        /// <remarks/>
        PowerCapSuccess,
        
        /// <remarks/>
        RemoveChassisBegin,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentChassisFsmStageName {
        
        /// <remarks/>
        nop,
        
        /// <remarks/>
        DynamicReallocationBegin,
        
        /// <remarks/>
        DynamicReallocationConfig,
        
        /// <remarks/>
        DynamicReallocationFail,
        
        /// <remarks/>
        DynamicReallocationSuccess,
        
        /// <remarks/>
        RemoveChassisDecomission,
        
        /// <remarks/>
        RemoveChassisDisableEndPoint,
        
        /// <remarks/>
        RemoveChassisUnIdentifyLocal,
        
        /// <remarks/>
        RemoveChassisUnIdentifyPeer,
        
        /// <remarks/>
        PsuPolicyConfigBegin,
        
        /// <remarks/>
        PsuPolicyConfigExecute,
        
        /// <remarks/>
        RemoveChassisWait,
        
        /// <remarks/>
        PsuPolicyConfigFail,
        
        /// <remarks/>
        PsuPolicyConfigSuccess,
        
        /// <remarks/>
        RemoveChassisFail,
        
        /// <remarks/>
        RemoveChassisSuccess,
        
        /// <remarks/>
        PowerCapBegin,
        
        /// <remarks/>
        PowerCapConfig,
        
        /// <remarks/>
        PowerCapFail,
        
        /// <remarks/>
        PowerCapSuccess,
        
        /// <remarks/>
        RemoveChassisBegin,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentChassisFsmStageStageStatus {
        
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
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentChassisFsmStatus {
        
        /// <remarks/>
        nop,
        
        /// <remarks/>
        DynamicReallocationBegin,
        
        /// <remarks/>
        DynamicReallocationConfig,
        
        /// <remarks/>
        DynamicReallocationFail,
        
        /// <remarks/>
        DynamicReallocationSuccess,
        
        /// <remarks/>
        RemoveChassisDecomission,
        
        /// <remarks/>
        RemoveChassisDisableEndPoint,
        
        /// <remarks/>
        RemoveChassisUnIdentifyLocal,
        
        /// <remarks/>
        RemoveChassisUnIdentifyPeer,
        
        /// <remarks/>
        PsuPolicyConfigBegin,
        
        /// <remarks/>
        PsuPolicyConfigExecute,
        
        /// <remarks/>
        RemoveChassisWait,
        
        /// <remarks/>
        PsuPolicyConfigFail,
        
        /// <remarks/>
        PsuPolicyConfigSuccess,
        
        /// <remarks/>
        RemoveChassisFail,
        
        /// <remarks/>
        RemoveChassisSuccess,
        
        /// <remarks/>
        PowerCapBegin,
        
        /// <remarks/>
        PowerCapConfig,
        
        /// <remarks/>
        PowerCapFail,
        
        /// <remarks/>
        PowerCapSuccess,
        
        /// <remarks/>
        RemoveChassisBegin,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentChassisFsmTaskCompletion {
        
        /// <remarks/>
        scheduled,
        
        /// <remarks/>
        processing,
        
        /// <remarks/>
        completed,
        
        /// <remarks/>
        cancelled,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentChassisFsmTaskItem {
        
        /// <remarks/>
        nop,
        
        /// <remarks/>
        DynamicReallocation,
        
        /// <remarks/>
        PsuPolicyConfig,
        
        /// <remarks/>
        PowerCap,
        
        /// <remarks/>
        RemoveChassis,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentChassisLicState {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("license-ok")]
        licenseok,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("license-insufficient")]
        licenseinsufficient,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("license-graceperiod")]
        licensegraceperiod,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("license-expired")]
        licenseexpired,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("not-applicable")]
        notapplicable,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentChassisManagingInst {
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        B,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentChassisOperState {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        operable,
        
        /// <remarks/>
        inoperable,
        
        /// <remarks/>
        degraded,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("powered-off")]
        poweredoff,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("power-problem")]
        powerproblem,
        
        /// <remarks/>
        removed,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("voltage-problem")]
        voltageproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("thermal-problem")]
        thermalproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("performance-problem")]
        performanceproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("accessibility-problem")]
        accessibilityproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("identity-unestablishable")]
        identityunestablishable,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("bios-post-timeout")]
        biosposttimeout,
        
        /// <remarks/>
        disabled,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("malformed-fru")]
        malformedfru,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("fabric-conn-problem")]
        fabricconnproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("fabric-unsupported-conn")]
        fabricunsupportedconn,
        
        /// <remarks/>
        config,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("equipment-problem")]
        equipmentproblem,
        
        /// <remarks/>
        decomissioning,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("chassis-limit-exceeded")]
        chassislimitexceeded,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
        
        /// <remarks/>
        discovery,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("discovery-failed")]
        discoveryfailed,
        
        /// <remarks/>
        identify,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("post-failure")]
        postfailure,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("upgrade-problem")]
        upgradeproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("peer-comm-problem")]
        peercommproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("auto-upgrade")]
        autoupgrade,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("link-activate-blocked")]
        linkactivateblocked,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentChassisOperability {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        operable,
        
        /// <remarks/>
        inoperable,
        
        /// <remarks/>
        degraded,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("powered-off")]
        poweredoff,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("power-problem")]
        powerproblem,
        
        /// <remarks/>
        removed,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("voltage-problem")]
        voltageproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("thermal-problem")]
        thermalproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("performance-problem")]
        performanceproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("accessibility-problem")]
        accessibilityproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("identity-unestablishable")]
        identityunestablishable,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("bios-post-timeout")]
        biosposttimeout,
        
        /// <remarks/>
        disabled,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("malformed-fru")]
        malformedfru,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("fabric-conn-problem")]
        fabricconnproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("fabric-unsupported-conn")]
        fabricunsupportedconn,
        
        /// <remarks/>
        config,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("equipment-problem")]
        equipmentproblem,
        
        /// <remarks/>
        decomissioning,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("chassis-limit-exceeded")]
        chassislimitexceeded,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
        
        /// <remarks/>
        discovery,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("discovery-failed")]
        discoveryfailed,
        
        /// <remarks/>
        identify,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("post-failure")]
        postfailure,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("upgrade-problem")]
        upgradeproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("peer-comm-problem")]
        peercommproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("auto-upgrade")]
        autoupgrade,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("link-activate-blocked")]
        linkactivateblocked,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentChassisPower {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        ok,
        
        /// <remarks/>
        failed,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("input-failed")]
        inputfailed,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("input-degraded")]
        inputdegraded,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("output-failed")]
        outputfailed,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("output-degraded")]
        outputdegraded,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("redundancy-failed")]
        redundancyfailed,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("redundancy-degraded")]
        redundancydegraded,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentChassisPresence {
        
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
        [global::System.Xml.Serialization.XmlEnumAttribute("equipped-not-primary")]
        equippednotprimary,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("equipped-identity-unestablishable")]
        equippedidentityunestablishable,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("mismatch-identity-unestablishable")]
        mismatchidentityunestablishable,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("equipped-with-malformed-fru")]
        equippedwithmalformedfru,
        
        /// <remarks/>
        inaccessible,
        
        /// <remarks/>
        unauthorized,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentChassisSeepromOperState {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        operable,
        
        /// <remarks/>
        inoperable,
        
        /// <remarks/>
        degraded,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("powered-off")]
        poweredoff,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("power-problem")]
        powerproblem,
        
        /// <remarks/>
        removed,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("voltage-problem")]
        voltageproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("thermal-problem")]
        thermalproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("performance-problem")]
        performanceproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("accessibility-problem")]
        accessibilityproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("identity-unestablishable")]
        identityunestablishable,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("bios-post-timeout")]
        biosposttimeout,
        
        /// <remarks/>
        disabled,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("malformed-fru")]
        malformedfru,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("fabric-conn-problem")]
        fabricconnproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("fabric-unsupported-conn")]
        fabricunsupportedconn,
        
        /// <remarks/>
        config,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("equipment-problem")]
        equipmentproblem,
        
        /// <remarks/>
        decomissioning,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("chassis-limit-exceeded")]
        chassislimitexceeded,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
        
        /// <remarks/>
        discovery,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("discovery-failed")]
        discoveryfailed,
        
        /// <remarks/>
        identify,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("post-failure")]
        postfailure,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("upgrade-problem")]
        upgradeproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("peer-comm-problem")]
        peercommproblem,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("auto-upgrade")]
        autoupgrade,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("link-activate-blocked")]
        linkactivateblocked,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentChassisThermal {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        ok,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("upper-non-recoverable")]
        uppernonrecoverable,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("upper-critical")]
        uppercritical,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("upper-non-critical")]
        uppernoncritical,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("lower-non-critical")]
        lowernoncritical,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("lower-critical")]
        lowercritical,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("lower-non-recoverable")]
        lowernonrecoverable,
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentDimmMappingPolicyOwner {

        /// <remarks/>
        local,

        /// <remarks/>
        policy,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentFanIntType {

        /// <remarks/>
        chassis,

        /// <remarks/>
        @switch,

        /// <remarks/>
        fex,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentFanModuleDefPolicyOwner {

        /// <remarks/>
        local,

        /// <remarks/>
        policy,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentFanModuleOperState {

        /// <remarks/>
        unknown,

        /// <remarks/>
        operable,

        /// <remarks/>
        inoperable,

        /// <remarks/>
        degraded,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("powered-off")]
        poweredoff,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("power-problem")]
        powerproblem,

        /// <remarks/>
        removed,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("voltage-problem")]
        voltageproblem,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("thermal-problem")]
        thermalproblem,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("performance-problem")]
        performanceproblem,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("accessibility-problem")]
        accessibilityproblem,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("identity-unestablishable")]
        identityunestablishable,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("bios-post-timeout")]
        biosposttimeout,

        /// <remarks/>
        disabled,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("malformed-fru")]
        malformedfru,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("fabric-conn-problem")]
        fabricconnproblem,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("fabric-unsupported-conn")]
        fabricunsupportedconn,

        /// <remarks/>
        config,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("equipment-problem")]
        equipmentproblem,

        /// <remarks/>
        decomissioning,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("chassis-limit-exceeded")]
        chassislimitexceeded,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,

        /// <remarks/>
        discovery,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("discovery-failed")]
        discoveryfailed,

        /// <remarks/>
        identify,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("post-failure")]
        postfailure,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("upgrade-problem")]
        upgradeproblem,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("peer-comm-problem")]
        peercommproblem,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("auto-upgrade")]
        autoupgrade,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("link-activate-blocked")]
        linkactivateblocked,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentFanModuleOperability {

        /// <remarks/>
        unknown,

        /// <remarks/>
        operable,

        /// <remarks/>
        inoperable,

        /// <remarks/>
        degraded,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("powered-off")]
        poweredoff,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("power-problem")]
        powerproblem,

        /// <remarks/>
        removed,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("voltage-problem")]
        voltageproblem,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("thermal-problem")]
        thermalproblem,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("performance-problem")]
        performanceproblem,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("accessibility-problem")]
        accessibilityproblem,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("identity-unestablishable")]
        identityunestablishable,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("bios-post-timeout")]
        biosposttimeout,

        /// <remarks/>
        disabled,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("malformed-fru")]
        malformedfru,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("fabric-conn-problem")]
        fabricconnproblem,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("fabric-unsupported-conn")]
        fabricunsupportedconn,

        /// <remarks/>
        config,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("equipment-problem")]
        equipmentproblem,

        /// <remarks/>
        decomissioning,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("chassis-limit-exceeded")]
        chassislimitexceeded,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,

        /// <remarks/>
        discovery,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("discovery-failed")]
        discoveryfailed,

        /// <remarks/>
        identify,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("post-failure")]
        postfailure,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("upgrade-problem")]
        upgradeproblem,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("peer-comm-problem")]
        peercommproblem,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("auto-upgrade")]
        autoupgrade,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("link-activate-blocked")]
        linkactivateblocked,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentFanModulePerf {

        /// <remarks/>
        unknown,

        /// <remarks/>
        ok,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("upper-non-recoverable")]
        uppernonrecoverable,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("upper-critical")]
        uppercritical,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("upper-non-critical")]
        uppernoncritical,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("lower-non-critical")]
        lowernoncritical,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("lower-critical")]
        lowercritical,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("lower-non-recoverable")]
        lowernonrecoverable,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentFanModulePower {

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
        [global::System.Xml.Serialization.XmlEnumAttribute("power-save")]
        powersave,

        /// <remarks/>
        error,

        /// <remarks/>
        ok,

        /// <remarks/>
        failed,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentFanModulePresence {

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
        [global::System.Xml.Serialization.XmlEnumAttribute("equipped-not-primary")]
        equippednotprimary,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("equipped-identity-unestablishable")]
        equippedidentityunestablishable,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("mismatch-identity-unestablishable")]
        mismatchidentityunestablishable,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("equipped-with-malformed-fru")]
        equippedwithmalformedfru,

        /// <remarks/>
        inaccessible,

        /// <remarks/>
        unauthorized,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentFanModuleThermal {

        /// <remarks/>
        unknown,

        /// <remarks/>
        ok,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("upper-non-recoverable")]
        uppernonrecoverable,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("upper-critical")]
        uppercritical,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("upper-non-critical")]
        uppernoncritical,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("lower-non-critical")]
        lowernoncritical,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("lower-critical")]
        lowercritical,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("lower-non-recoverable")]
        lowernonrecoverable,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
    
    /// <remarks/>
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum equipmentFanModuleVoltage {

        /// <remarks/>
        unknown,

        /// <remarks/>
        ok,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("upper-non-recoverable")]
        uppernonrecoverable,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("upper-critical")]
        uppercritical,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("upper-non-critical")]
        uppernoncritical,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("lower-non-critical")]
        lowernoncritical,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("lower-critical")]
        lowercritical,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("lower-non-recoverable")]
        lowernonrecoverable,

        /// <remarks/>
        [global::System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }
}
