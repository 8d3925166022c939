namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computeIOHubThermal {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computeIOHubVoltage {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computeMemoryUnitConstraintDefPolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        policy,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computeMemoryUnitConstraintDefType {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        kit,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computePciSlotScanDefPolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        policy,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computePhysicalFsmCurrentFsm {
        
        /// <remarks/>
        nop,
        
        /// <remarks/>
        DiagnosticInterrupt,
        
        /// <remarks/>
        ResetKvm,
        
        /// <remarks/>
        UpdateBIOS,
        
        /// <remarks/>
        ActivateBIOS,
        
        /// <remarks/>
        ResetIpmi,
        
        /// <remarks/>
        FwUpgrade,
        
        /// <remarks/>
        Associate,
        
        /// <remarks/>
        Disassociate,
        
        /// <remarks/>
        PowerCap,
        
        /// <remarks/>
        Decommission,
        
        /// <remarks/>
        SoftShutdown,
        
        /// <remarks/>
        HardShutdown,
        
        /// <remarks/>
        Turnup,
        
        /// <remarks/>
        Powercycle,
        
        /// <remarks/>
        Hardreset,
        
        /// <remarks/>
        Softreset,
        
        /// <remarks/>
        SwConnUpd,
        
        /// <remarks/>
        BiosRecovery,
        
        /// <remarks/>
        CmosReset,
        
        /// <remarks/>
        ResetDorvimex,
        
        /// <remarks/>
        updateExtUsers,
        
        /// <remarks/>
        UpdateAdaptor,
        
        /// <remarks/>
        ActivateAdaptor,
        
        /// <remarks/>
        ConfigSoL,
        
        /// <remarks/>
        UnconfigSoL,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computePhysicalFsmFsmStatus {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computePhysicalFsmStageName {
        
        /// <remarks/>
        nop,
        
        /// <remarks/>
        DecommissionStopVMediaLocal,
        
        /// <remarks/>
        DecommissionStopVMediaPeer,
        
        /// <remarks/>
        BiosRecoveryStopVMediaLocal,
        
        /// <remarks/>
        BiosRecoveryStopVMediaPeer,
        
        /// <remarks/>
        DiagnosticInterruptBegin,
        
        /// <remarks/>
        DiagnosticInterruptExecute,
        
        /// <remarks/>
        DiagnosticInterruptFail,
        
        /// <remarks/>
        DiagnosticInterruptSuccess,
        
        /// <remarks/>
        AssociateLocalDiskFwUpdate,
        
        /// <remarks/>
        ResetKvmBegin,
        
        /// <remarks/>
        ResetKvmExecute,
        
        /// <remarks/>
        ResetKvmFail,
        
        /// <remarks/>
        ResetKvmSuccess,
        
        /// <remarks/>
        AssociateSwConfigPortNivLocal,
        
        /// <remarks/>
        AssociateSwConfigPortNivPeer,
        
        /// <remarks/>
        DisassociateSwConfigPortNivLocal,
        
        /// <remarks/>
        DisassociateSwConfigPortNivPeer,
        
        /// <remarks/>
        AssociateSolRedirectEnable,
        
        /// <remarks/>
        AssociateSerialDebugPnuOSConnect,
        
        /// <remarks/>
        AssociateSerialDebugPnuOSDisconnect,
        
        /// <remarks/>
        AssociateSolRedirectDisable,
        
        /// <remarks/>
        DisassociateSolRedirectEnable,
        
        /// <remarks/>
        DisassociateSerialDebugPnuOSConnect,
        
        /// <remarks/>
        DisassociateSerialDebugPnuOSDisconnect,
        
        /// <remarks/>
        DisassociateSolRedirectDisable,
        
        /// <remarks/>
        DecommissionCleanupCIMC,
        
        /// <remarks/>
        UpdateBIOSBegin,
        
        /// <remarks/>
        UpdateBIOSClear,
        
        /// <remarks/>
        UpdateBIOSPollClearStatus,
        
        /// <remarks/>
        UpdateBIOSUpdateRequest,
        
        /// <remarks/>
        UpdateBIOSPollUpdateStatus,
        
        /// <remarks/>
        ActivateBIOSBegin,
        
        /// <remarks/>
        ActivateBIOSPowerOff,
        
        /// <remarks/>
        ActivateBIOSClear,
        
        /// <remarks/>
        ActivateBIOSPollClearStatus,
        
        /// <remarks/>
        ActivateBIOSActivate,
        
        /// <remarks/>
        ActivateBIOSPollActivateStatus,
        
        /// <remarks/>
        ActivateBIOSUpdateTokens,
        
        /// <remarks/>
        ActivateBIOSPowerOn,
        
        /// <remarks/>
        AssociateClearBiosUpdate,
        
        /// <remarks/>
        AssociatePollClearBiosUpdateStatus,
        
        /// <remarks/>
        AssociateUpdateBiosRequest,
        
        /// <remarks/>
        AssociatePollBiosUpdateStatus,
        
        /// <remarks/>
        AssociateActivateBios,
        
        /// <remarks/>
        AssociatePollBiosActivateStatus,
        
        /// <remarks/>
        AssociatePnuOSCatalog,
        
        /// <remarks/>
        DisassociatePnuOSCatalog,
        
        /// <remarks/>
        ActivateBIOSFail,
        
        /// <remarks/>
        ActivateBIOSSuccess,
        
        /// <remarks/>
        UpdateBIOSFail,
        
        /// <remarks/>
        UpdateBIOSSuccess,
        
        /// <remarks/>
        AssociateMarkAdapterForReboot,
        
        /// <remarks/>
        AssociateDeassertResetBypass,
        
        /// <remarks/>
        AssociateVerifyFcZoneConfig,
        
        /// <remarks/>
        DisassociateDeassertResetBypass,
        
        /// <remarks/>
        DisassociateVerifyFcZoneConfig,
        
        /// <remarks/>
        DecommissionCleanupPortConfigLocal,
        
        /// <remarks/>
        DecommissionCleanupPortConfigPeer,
        
        /// <remarks/>
        ResetIpmiBegin,
        
        /// <remarks/>
        ResetIpmiExecute,
        
        /// <remarks/>
        FwUpgradeBegin,
        
        /// <remarks/>
        FwUpgradeUpdateIBMCFw,
        
        /// <remarks/>
        FwUpgradeWaitForIBMCFwUpdate,
        
        /// <remarks/>
        FwUpgradeActivateIBMCFw,
        
        /// <remarks/>
        FwUpgradeResetIBMC,
        
        /// <remarks/>
        FwUpgradePreSanitize,
        
        /// <remarks/>
        FwUpgradeSanitize,
        
        /// <remarks/>
        FwUpgradeBladePowerOff,
        
        /// <remarks/>
        FwUpgradeUpdateBoardCtrlRequest,
        
        /// <remarks/>
        FwUpgradePollBoardCtrlUpdateStatus,
        
        /// <remarks/>
        FwUpgradeClearBiosUpdate,
        
        /// <remarks/>
        FwUpgradePollClearBiosUpdateStatus,
        
        /// <remarks/>
        FwUpgradeUpdateBiosRequest,
        
        /// <remarks/>
        FwUpgradePollBiosUpdateStatus,
        
        /// <remarks/>
        FwUpgradeActivateBios,
        
        /// <remarks/>
        FwUpgradePollBiosActivateStatus,
        
        /// <remarks/>
        FwUpgradePowerOn,
        
        /// <remarks/>
        FwUpgradeDorvimexPreconfigPnuOSLocal,
        
        /// <remarks/>
        FwUpgradeDorvimexPreconfigPnuOSPeer,
        
        /// <remarks/>
        FwUpgradeSwConfigPortNivLocal,
        
        /// <remarks/>
        FwUpgradeSwConfigPortNivPeer,
        
        /// <remarks/>
        FwUpgradeSwConfigPnuOSLocal,
        
        /// <remarks/>
        FwUpgradeSwConfigPnuOSPeer,
        
        /// <remarks/>
        FwUpgradeUpdateAdaptorNwFwLocal,
        
        /// <remarks/>
        FwUpgradeUpdateAdaptorNwFwPeer,
        
        /// <remarks/>
        FwUpgradeWaitForAdaptorNwFwUpdateLocal,
        
        /// <remarks/>
        FwUpgradeWaitForAdaptorNwFwUpdatePeer,
        
        /// <remarks/>
        FwUpgradeActivateAdaptorNwFwLocal,
        
        /// <remarks/>
        FwUpgradeActivateAdaptorNwFwPeer,
        
        /// <remarks/>
        FwUpgradeNicConfigPnuOSLocal,
        
        /// <remarks/>
        FwUpgradeNicConfigPnuOSPeer,
        
        /// <remarks/>
        FwUpgradeDorvimexConfigPnuOS,
        
        /// <remarks/>
        FwUpgradeSolRedirectEnable,
        
        /// <remarks/>
        FwUpgradeSerialDebugPnuOSConnect,
        
        /// <remarks/>
        FwUpgradeBootPnuos,
        
        /// <remarks/>
        FwUpgradeBootWait,
        
        /// <remarks/>
        FwUpgradeBiosPostCompletion,
        
        /// <remarks/>
        FwUpgradeHagPnuOSConnect,
        
        /// <remarks/>
        FwUpgradePnuOSIdent,
        
        /// <remarks/>
        FwUpgradePnuOSPolicy,
        
        /// <remarks/>
        FwUpgradePnuOSCatalog,
        
        /// <remarks/>
        FwUpgradePnuOSValidate,
        
        /// <remarks/>
        FwUpgradePnuOSSelfTest,
        
        /// <remarks/>
        FwUpgradeStorageCtlrImgUpdate,
        
        /// <remarks/>
        FwUpgradeHbaImgUpdate,
        
        /// <remarks/>
        FwUpgradeNicImgUpdate,
        
        /// <remarks/>
        FwUpgradeLocalDiskFwUpdate,
        
        /// <remarks/>
        FwUpgradePnuOSConfig,
        
        /// <remarks/>
        FwUpgradePnuOSInventory,
        
        /// <remarks/>
        FwUpgradeBiosImgUpdate,
        
        /// <remarks/>
        FwUpgradePnuOSUnloadDrivers,
        
        /// <remarks/>
        FwUpgradeDorvimexUnconfigPnuOS,
        
        /// <remarks/>
        FwUpgradeNicUnconfigPnuOSLocal,
        
        /// <remarks/>
        FwUpgradeNicUnconfigPnuOSPeer,
        
        /// <remarks/>
        FwUpgradeSwUnconfigPnuOSLocal,
        
        /// <remarks/>
        FwUpgradeSwUnconfigPnuOSPeer,
        
        /// <remarks/>
        FwUpgradeDeassertResetBypass,
        
        /// <remarks/>
        FwUpgradeHagPnuOSDisconnect,
        
        /// <remarks/>
        FwUpgradeSerialDebugPnuOSDisconnect,
        
        /// <remarks/>
        FwUpgradeSolRedirectDisable,
        
        /// <remarks/>
        FwUpgradeShutdown,
        
        /// <remarks/>
        ActivateAdaptorDeassertResetBypass,
        
        /// <remarks/>
        FwUpgradeFail,
        
        /// <remarks/>
        FwUpgradeSuccess,
        
        /// <remarks/>
        ResetIpmiFail,
        
        /// <remarks/>
        ResetIpmiSuccess,
        
        /// <remarks/>
        AssociateBegin,
        
        /// <remarks/>
        AssociateUpdateIBMCFw,
        
        /// <remarks/>
        AssociateWaitForIBMCFwUpdate,
        
        /// <remarks/>
        AssociateActivateIBMCFw,
        
        /// <remarks/>
        AssociateResetIBMC,
        
        /// <remarks/>
        AssociatePreSanitize,
        
        /// <remarks/>
        AssociateSanitize,
        
        /// <remarks/>
        AssociateConfigUserAccess,
        
        /// <remarks/>
        AssociateBladePowerOff,
        
        /// <remarks/>
        AssociateUpdateBoardCtrlRequest,
        
        /// <remarks/>
        AssociatePollBoardCtrlUpdateStatus,
        
        /// <remarks/>
        AssociatePowerOn,
        
        /// <remarks/>
        AssociateDorvimexPreconfigPnuOSLocal,
        
        /// <remarks/>
        AssociateDorvimexPreconfigPnuOSPeer,
        
        /// <remarks/>
        AssociateDorvimexConfigPnuOS,
        
        /// <remarks/>
        AssociateSwConfigPnuOSLocal,
        
        /// <remarks/>
        AssociateSwConfigPnuOSPeer,
        
        /// <remarks/>
        AssociateUpdateAdaptorNwFwLocal,
        
        /// <remarks/>
        AssociateUpdateAdaptorNwFwPeer,
        
        /// <remarks/>
        AssociateWaitForAdaptorNwFwUpdateLocal,
        
        /// <remarks/>
        AssociateWaitForAdaptorNwFwUpdatePeer,
        
        /// <remarks/>
        AssociateActivateAdaptorNwFwLocal,
        
        /// <remarks/>
        AssociateActivateAdaptorNwFwPeer,
        
        /// <remarks/>
        AssociateNicConfigPnuOSLocal,
        
        /// <remarks/>
        AssociateNicConfigPnuOSPeer,
        
        /// <remarks/>
        AssociateBootPnuos,
        
        /// <remarks/>
        AssociateBootWait,
        
        /// <remarks/>
        AssociateBiosPostCompletion,
        
        /// <remarks/>
        AssociateHagPnuOSConnect,
        
        /// <remarks/>
        AssociatePnuOSIdent,
        
        /// <remarks/>
        AssociatePnuOSPolicy,
        
        /// <remarks/>
        AssociatePnuOSValidate,
        
        /// <remarks/>
        AssociatePnuOSSelfTest,
        
        /// <remarks/>
        AssociateBiosImgUpdate,
        
        /// <remarks/>
        AssociateStorageCtlrImgUpdate,
        
        /// <remarks/>
        AssociateHbaImgUpdate,
        
        /// <remarks/>
        AssociateNicImgUpdate,
        
        /// <remarks/>
        AssociatePnuOSInventory,
        
        /// <remarks/>
        AssociatePnuOSConfig,
        
        /// <remarks/>
        AssociatePnuOSLocalDiskConfig,
        
        /// <remarks/>
        AssociatePnuOSUnloadDrivers,
        
        /// <remarks/>
        AssociateDorvimexUnconfigPnuOS,
        
        /// <remarks/>
        AssociateNicUnconfigPnuOSLocal,
        
        /// <remarks/>
        AssociateNicUnconfigPnuOSPeer,
        
        /// <remarks/>
        AssociateSwUnconfigPnuOSLocal,
        
        /// <remarks/>
        AssociateSwUnconfigPnuOSPeer,
        
        /// <remarks/>
        AssociateSwConfigHostOSLocal,
        
        /// <remarks/>
        AssociateSwConfigHostOSPeer,
        
        /// <remarks/>
        AssociateNicConfigHostOSLocal,
        
        /// <remarks/>
        AssociateNicConfigHostOSPeer,
        
        /// <remarks/>
        AssociateHagPnuOSDisconnect,
        
        /// <remarks/>
        AssociateConfigSoL,
        
        /// <remarks/>
        AssociatePrepareForBoot,
        
        /// <remarks/>
        AssociateConfigUuid,
        
        /// <remarks/>
        AssociateBootHost,
        
        /// <remarks/>
        AssociateHagHostOSConnect,
        
        /// <remarks/>
        AssociateHostOSIdent,
        
        /// <remarks/>
        AssociateHostOSPolicy,
        
        /// <remarks/>
        AssociateHostOSValidate,
        
        /// <remarks/>
        AssociateHostOSConfig,
        
        /// <remarks/>
        DisassociateBegin,
        
        /// <remarks/>
        DisassociateConfigUserAccess,
        
        /// <remarks/>
        DisassociatePowerOn,
        
        /// <remarks/>
        DisassociatePreSanitize,
        
        /// <remarks/>
        DisassociateSanitize,
        
        /// <remarks/>
        DisassociateNicUnconfigHostOSLocal,
        
        /// <remarks/>
        DisassociateNicUnconfigHostOSPeer,
        
        /// <remarks/>
        DisassociateSwUnconfigHostOSLocal,
        
        /// <remarks/>
        DisassociateSwUnconfigHostOSPeer,
        
        /// <remarks/>
        DisassociateDorvimexPreconfigPnuOSLocal,
        
        /// <remarks/>
        DisassociateDorvimexPreconfigPnuOSPeer,
        
        /// <remarks/>
        DisassociateDorvimexConfigPnuOS,
        
        /// <remarks/>
        DisassociateSwConfigPnuOSLocal,
        
        /// <remarks/>
        DisassociateSwConfigPnuOSPeer,
        
        /// <remarks/>
        DisassociateNicConfigPnuOSLocal,
        
        /// <remarks/>
        DisassociateNicConfigPnuOSPeer,
        
        /// <remarks/>
        DisassociateConfigBios,
        
        /// <remarks/>
        DisassociateBootPnuos,
        
        /// <remarks/>
        DisassociateBootWait,
        
        /// <remarks/>
        DisassociateBiosPostCompletion,
        
        /// <remarks/>
        DisassociateHagPnuOSConnect,
        
        /// <remarks/>
        DisassociatePnuOSIdent,
        
        /// <remarks/>
        DisassociatePnuOSPolicy,
        
        /// <remarks/>
        DisassociatePnuOSValidate,
        
        /// <remarks/>
        DisassociatePnuOSUnconfig,
        
        /// <remarks/>
        DisassociatePnuOSScrub,
        
        /// <remarks/>
        DisassociatePnuOSSelfTest,
        
        /// <remarks/>
        DisassociateDorvimexUnconfigPnuOS,
        
        /// <remarks/>
        DisassociateNicUnconfigPnuOSLocal,
        
        /// <remarks/>
        DisassociateNicUnconfigPnuOSPeer,
        
        /// <remarks/>
        DisassociateHagPnuOSDisconnect,
        
        /// <remarks/>
        DisassociateUnconfigUuid,
        
        /// <remarks/>
        DisassociateShutdown,
        
        /// <remarks/>
        DisassociateUnconfigBios,
        
        /// <remarks/>
        DisassociateSwUnconfigPnuOSLocal,
        
        /// <remarks/>
        DisassociateSwUnconfigPnuOSPeer,
        
        /// <remarks/>
        DisassociateUnconfigSoL,
        
        /// <remarks/>
        DisassociateHandlePooling,
        
        /// <remarks/>
        PowerCapBegin,
        
        /// <remarks/>
        PowerCapConfig,
        
        /// <remarks/>
        DecommissionBegin,
        
        /// <remarks/>
        DecommissionExecute,
        
        /// <remarks/>
        SoftShutdownBegin,
        
        /// <remarks/>
        SoftShutdownExecute,
        
        /// <remarks/>
        HardShutdownBegin,
        
        /// <remarks/>
        HardShutdownExecute,
        
        /// <remarks/>
        TurnupBegin,
        
        /// <remarks/>
        TurnupExecute,
        
        /// <remarks/>
        PowercycleBegin,
        
        /// <remarks/>
        PowercyclePreSanitize,
        
        /// <remarks/>
        PowercycleSanitize,
        
        /// <remarks/>
        PowercycleExecute,
        
        /// <remarks/>
        HardresetBegin,
        
        /// <remarks/>
        HardresetPreSanitize,
        
        /// <remarks/>
        HardresetSanitize,
        
        /// <remarks/>
        HardresetExecute,
        
        /// <remarks/>
        SoftresetBegin,
        
        /// <remarks/>
        SoftresetPreSanitize,
        
        /// <remarks/>
        SoftresetSanitize,
        
        /// <remarks/>
        SoftresetExecute,
        
        /// <remarks/>
        SwConnUpdBegin,
        
        /// <remarks/>
        SwConnUpdA,
        
        /// <remarks/>
        SwConnUpdB,
        
        /// <remarks/>
        BiosRecoveryBegin,
        
        /// <remarks/>
        BiosRecoveryShutdown,
        
        /// <remarks/>
        BiosRecoveryPreSanitize,
        
        /// <remarks/>
        BiosRecoverySanitize,
        
        /// <remarks/>
        BiosRecoverySetupVmediaLocal,
        
        /// <remarks/>
        BiosRecoverySetupVmediaPeer,
        
        /// <remarks/>
        BiosRecoveryStart,
        
        /// <remarks/>
        BiosRecoveryWait,
        
        /// <remarks/>
        BiosRecoveryCleanup,
        
        /// <remarks/>
        BiosRecoveryReset,
        
        /// <remarks/>
        BiosRecoveryTeardownVmediaLocal,
        
        /// <remarks/>
        BiosRecoveryTeardownVmediaPeer,
        
        /// <remarks/>
        CmosResetBegin,
        
        /// <remarks/>
        CmosResetPreSanitize,
        
        /// <remarks/>
        CmosResetSanitize,
        
        /// <remarks/>
        CmosResetExecute,
        
        /// <remarks/>
        CmosResetReconfigBios,
        
        /// <remarks/>
        CmosResetReconfigUuid,
        
        /// <remarks/>
        CmosResetBladePowerOn,
        
        /// <remarks/>
        ResetDorvimexBegin,
        
        /// <remarks/>
        ResetDorvimexExecute,
        
        /// <remarks/>
        updateExtUsersBegin,
        
        /// <remarks/>
        updateExtUsersDeploy,
        
        /// <remarks/>
        UpdateAdaptorBegin,
        
        /// <remarks/>
        UpdateAdaptorPowerOn,
        
        /// <remarks/>
        UpdateAdaptorUpdateRequestLocal,
        
        /// <remarks/>
        UpdateAdaptorUpdateRequestPeer,
        
        /// <remarks/>
        UpdateAdaptorPollUpdateStatusLocal,
        
        /// <remarks/>
        UpdateAdaptorPollUpdateStatusPeer,
        
        /// <remarks/>
        UpdateAdaptorPowerOff,
        
        /// <remarks/>
        ActivateAdaptorBegin,
        
        /// <remarks/>
        ActivateAdaptorPowerOn,
        
        /// <remarks/>
        ActivateAdaptorActivateLocal,
        
        /// <remarks/>
        ActivateAdaptorActivatePeer,
        
        /// <remarks/>
        ActivateAdaptorReset,
        
        /// <remarks/>
        ConfigSoLBegin,
        
        /// <remarks/>
        ConfigSoLExecute,
        
        /// <remarks/>
        UnconfigSoLBegin,
        
        /// <remarks/>
        UnconfigSoLExecute,
        
        /// <remarks/>
        ActivateAdaptorFail,
        
        /// <remarks/>
        ActivateAdaptorSuccess,
        
        /// <remarks/>
        AssociateFail,
        
        /// <remarks/>
        AssociateSuccess,
        
        /// <remarks/>
        BiosRecoveryFail,
        
        /// <remarks/>
        BiosRecoverySuccess,
        
        /// <remarks/>
        CmosResetFail,
        
        /// <remarks/>
        CmosResetSuccess,
        
        /// <remarks/>
        ConfigSoLFail,
        
        /// <remarks/>
        ConfigSoLSuccess,
        
        /// <remarks/>
        DecommissionFail,
        
        /// <remarks/>
        DecommissionSuccess,
        
        /// <remarks/>
        DisassociateFail,
        
        /// <remarks/>
        DisassociateSuccess,
        
        /// <remarks/>
        HardShutdownFail,
        
        /// <remarks/>
        HardShutdownSuccess,
        
        /// <remarks/>
        HardresetFail,
        
        /// <remarks/>
        HardresetSuccess,
        
        /// <remarks/>
        PowerCapFail,
        
        /// <remarks/>
        PowerCapSuccess,
        
        /// <remarks/>
        PowercycleFail,
        
        /// <remarks/>
        PowercycleSuccess,
        
        /// <remarks/>
        ResetDorvimexFail,
        
        /// <remarks/>
        ResetDorvimexSuccess,
        
        /// <remarks/>
        SoftShutdownFail,
        
        /// <remarks/>
        SoftShutdownSuccess,
        
        /// <remarks/>
        SoftresetFail,
        
        /// <remarks/>
        SoftresetSuccess,
        
        /// <remarks/>
        SwConnUpdFail,
        
        /// <remarks/>
        SwConnUpdSuccess,
        
        /// <remarks/>
        TurnupFail,
        
        /// <remarks/>
        TurnupSuccess,
        
        /// <remarks/>
        UnconfigSoLFail,
        
        /// <remarks/>
        UnconfigSoLSuccess,
        
        /// <remarks/>
        UpdateAdaptorFail,
        
        /// <remarks/>
        UpdateAdaptorSuccess,
        
        /// <remarks/>
        updateExtUsersFail,
        
        /// <remarks/>
        updateExtUsersSuccess,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computePhysicalFsmStageStageStatus {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computePhysicalFsmTaskCompletion {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computePhysicalFsmTaskItem {
        
        /// <remarks/>
        nop,
        
        /// <remarks/>
        DiagnosticInterrupt,
        
        /// <remarks/>
        ResetKvm,
        
        /// <remarks/>
        UpdateBIOS,
        
        /// <remarks/>
        ActivateBIOS,
        
        /// <remarks/>
        ResetIpmi,
        
        /// <remarks/>
        FwUpgrade,
        
        /// <remarks/>
        Associate,
        
        /// <remarks/>
        Disassociate,
        
        /// <remarks/>
        PowerCap,
        
        /// <remarks/>
        Decommission,
        
        /// <remarks/>
        SoftShutdown,
        
        /// <remarks/>
        HardShutdown,
        
        /// <remarks/>
        Turnup,
        
        /// <remarks/>
        Powercycle,
        
        /// <remarks/>
        Hardreset,
        
        /// <remarks/>
        Softreset,
        
        /// <remarks/>
        SwConnUpd,
        
        /// <remarks/>
        BiosRecovery,
        
        /// <remarks/>
        CmosReset,
        
        /// <remarks/>
        ResetDorvimex,
        
        /// <remarks/>
        updateExtUsers,
        
        /// <remarks/>
        UpdateAdaptor,
        
        /// <remarks/>
        ActivateAdaptor,
        
        /// <remarks/>
        ConfigSoL,
        
        /// <remarks/>
        UnconfigSoL,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computePoolPolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        policy,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computePooledRackUnitOwner {
        
        /// <remarks/>
        policy,
        
        /// <remarks/>
        management,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computePooledSlotOwner {
        
        /// <remarks/>
        policy,
        
        /// <remarks/>
        management,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computePoolingPolicyPolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        policy,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computePsuControlClusterState {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("slot-1-master")]
        slot1master,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("slot-2-master")]
        slot2master,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not-clustered")]
        notclustered,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computePsuControlInputPowerState {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computePsuControlOperState {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        ok,
        
        /// <remarks/>
        failed,
        
        /// <remarks/>
        degraded,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computePsuControlOutputPowerState {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computePsuControlPolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        policy,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computePsuControlRedundancy {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("non-redundant")]
        nonredundant,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("n+1")]
        n1,
        
        /// <remarks/>
        grid,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computePsuPolicyPolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        policy,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computePsuPolicyRedundancy {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("non-redundant")]
        nonredundant,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("n+1")]
        n1,
        
        /// <remarks/>
        grid,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computeQualPolicyOwner {
        
        /// <remarks/>
        local,
        
        /// <remarks/>
        policy,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computeRackUnitAdminPower {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cycle-immediate")]
        cycleimmediate,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cycle-wait")]
        cyclewait,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("hard-reset-immediate")]
        hardresetimmediate,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("hard-reset-wait")]
        hardresetwait,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("cmos-reset-immediate")]
        cmosresetimmediate,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dorvimex-reset-immediate")]
        bmcresetimmediate,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dorvimex-reset-wait")]
        bmcresetwait,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("diagnostic-interrupt")]
        diagnosticinterrupt,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("kvm-reset")]
        kvmreset,
        
        /// <remarks/>
        policy,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("admin-up")]
        adminup,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("admin-down")]
        admindown,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ipmi-reset")]
        ipmireset,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computeRackUnitAdminState {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("in-service")]
        inservice,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("out-of-service")]
        outofservice,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computeRackUnitAssociation {
        
        /// <remarks/>
        none,
        
        /// <remarks/>
        establishing,
        
        /// <remarks/>
        associated,
        
        /// <remarks/>
        removing,
        
        /// <remarks/>
        failed,
        
        /// <remarks/>
        throttled,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computeRackUnitAvailability {
        
        /// <remarks/>
        unavailable,
        
        /// <remarks/>
        available,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum computeRackUnitCheckPoint {
        
        /// <remarks/>
        unknown,
        
        /// <remarks/>
        removing,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("shallow-checkpoint")]
        shallowcheckpoint,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("deep-checkpoint")]
        deepcheckpoint,
        
        /// <remarks/>
        discovered,
    }
}
