namespace WellaNor.UcsModel.Interface.Result
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum equipmentIOCardAdminPowerState
    {

        /// <remarks/>
        policy,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cycle-immediate")]
        cycleimmediate,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cycle-wait")]
        cyclewait,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum equipmentIOCardConfigState
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("un-initialized")]
        uninitialized,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("un-acknowledged")]
        unacknowledged,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unsupported-connectivity")]
        unsupportedconnectivity,

        /// <remarks/>
        ok,

        /// <remarks/>
        removing,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ack-in-progress")]
        ackinprogress,

        /// <remarks/>
        evaluation,

        /// <remarks/>
        acknowledged,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("auto-ack")]
        autoack,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum equipmentIOCardDiscovery
    {

        /// <remarks/>
        unknown,

        /// <remarks/>
        online,

        /// <remarks/>
        offline,

        /// <remarks/>
        discovered,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("unsupported-connectivity")]
        unsupportedconnectivity,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("auto-upgrading")]
        autoupgrading,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum equipmentIOCardFsmCurrentFsm
    {

        /// <remarks/>
        nop,

        /// <remarks/>
        FePresence,

        /// <remarks/>
        FeConn,

        /// <remarks/>
        ResetCmc,

        /// <remarks/>
        muxOffline,

        /// <remarks/>
        ResetIom,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum equipmentIOCardFsmFsmStatus
    {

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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum equipmentIOCardFsmPrev
    {

        /// <remarks/>
        nop,

        /// <remarks/>
        FePresenceBegin,

        /// <remarks/>
        FePresenceIdentify,

        /// <remarks/>
        FeConnFail,

        /// <remarks/>
        FeConnSuccess,

        /// <remarks/>
        FePresenceFail,

        /// <remarks/>
        FePresenceSuccess,

        /// <remarks/>
        FeConnBegin,

        /// <remarks/>
        ResetCmcBegin,

        /// <remarks/>
        ResetCmcExecute,

        /// <remarks/>
        ResetCmcFail,

        /// <remarks/>
        ResetCmcSuccess,

        /// <remarks/>
        FeConnConfigureSwMgmtEndPoint,

        /// <remarks/>
        FePresenceCheckLicense,

        /// <remarks/>
        FeConnConfigureVifNs,

        /// <remarks/>
        muxOfflineBegin,

        /// <remarks/>
        muxOfflineCleanupEntries,

        /// <remarks/>
        FeConnConfigureEndPoint,

        /// <remarks/>
        FeConnDiscoverChassis,

        /// <remarks/>
        ResetIomBegin,

        /// <remarks/>
        ResetIomExecute,

        /// <remarks/>
        FeConnEnableChassis,

        /// <remarks/>
        muxOfflineFail,

        /// <remarks/>
        muxOfflineSuccess,

        /// <remarks/>
        ResetIomFail,

        /// <remarks/>
        ResetIomSuccess,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum equipmentIOCardFsmStageName
    {

        /// <remarks/>
        nop,

        /// <remarks/>
        FePresenceBegin,

        /// <remarks/>
        FePresenceIdentify,

        /// <remarks/>
        FeConnFail,

        /// <remarks/>
        FeConnSuccess,

        /// <remarks/>
        FePresenceFail,

        /// <remarks/>
        FePresenceSuccess,

        /// <remarks/>
        FeConnBegin,

        /// <remarks/>
        ResetCmcBegin,

        /// <remarks/>
        ResetCmcExecute,

        /// <remarks/>
        ResetCmcFail,

        /// <remarks/>
        ResetCmcSuccess,

        /// <remarks/>
        FeConnConfigureSwMgmtEndPoint,

        /// <remarks/>
        FePresenceCheckLicense,

        /// <remarks/>
        FeConnConfigureVifNs,

        /// <remarks/>
        muxOfflineBegin,

        /// <remarks/>
        muxOfflineCleanupEntries,

        /// <remarks/>
        FeConnConfigureEndPoint,

        /// <remarks/>
        FeConnDiscoverChassis,

        /// <remarks/>
        ResetIomBegin,

        /// <remarks/>
        ResetIomExecute,

        /// <remarks/>
        FeConnEnableChassis,

        /// <remarks/>
        muxOfflineFail,

        /// <remarks/>
        muxOfflineSuccess,

        /// <remarks/>
        ResetIomFail,

        /// <remarks/>
        ResetIomSuccess,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public enum equipmentIOCardFsmStageStageStatus
    {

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
}
