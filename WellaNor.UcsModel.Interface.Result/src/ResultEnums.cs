namespace WellaNor.UcsModel.Interface.Result
{
    using System.Xml.Serialization;

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum computeRackUnitFsmStatus {
        
        /// <remarks />
        nop,
        
        /// <remarks />
        DecommissionStopVMediaLocal,
        
        /// <remarks />
        DecommissionStopVMediaPeer,
        
        /// <remarks />
        BiosRecoveryStopVMediaLocal,
        
        /// <remarks />
        BiosRecoveryStopVMediaPeer,
        
        /// <remarks />
        DiscoverConfigDiscoveryMode,
        
        /// <remarks />
        DiscoverSwUnconfigPortNivLocal,
        
        /// <remarks />
        DiscoverSwUnconfigPortNivPeer,
        
        /// <remarks />
        DiscoverSwConfigPortNivLocal,
        
        /// <remarks />
        DiscoverSwConfigPortNivPeer,
        
        /// <remarks />
        DiscoverNicInventoryLocal,
        
        /// <remarks />
        DiscoverNicInventoryPeer,
        
        /// <remarks />
        DiscoverConfigNivMode,
        
        /// <remarks />
        DiagnosticInterruptBegin,
        
        /// <remarks />
        DiagnosticInterruptExecute,
        
        /// <remarks />
        DiagnosticInterruptFail,
        
        /// <remarks />
        DiagnosticInterruptSuccess,
        
        /// <remarks />
        AssociateLocalDiskFwUpdate,
        
        /// <remarks />
        DiscoverWaitForConnReady,
        
        /// <remarks />
        ResetKvmBegin,
        
        /// <remarks />
        ResetKvmExecute,
        
        /// <remarks />
        ResetKvmFail,
        
        /// <remarks />
        ResetKvmSuccess,
        
        /// <remarks />
        OfflineBegin,
        
        /// <remarks />
        OfflineCleanupLocal,
        
        /// <remarks />
        OfflineCleanupPeer,
        
        /// <remarks />
        OfflineSwUnconfigureLocal,
        
        /// <remarks />
        OfflineSwUnconfigurePeer,
        
        /// <remarks />
        AssociateSwConfigPortNivLocal,
        
        /// <remarks />
        AssociateSwConfigPortNivPeer,
        
        /// <remarks />
        DisassociateSwConfigPortNivLocal,
        
        /// <remarks />
        DisassociateSwConfigPortNivPeer,
        
        /// <remarks />
        OfflineFail,
        
        /// <remarks />
        OfflineSuccess,
        
        /// <remarks />
        DiscoverSolRedirectEnable,
        
        /// <remarks />
        DiscoverSerialDebugConnect,
        
        /// <remarks />
        DiscoverSerialDebugDisconnect,
        
        /// <remarks />
        DiscoverSolRedirectDisable,
        
        /// <remarks />
        AssociateSolRedirectEnable,
        
        /// <remarks />
        AssociateSerialDebugPnuOSConnect,
        
        /// <remarks />
        AssociateSerialDebugPnuOSDisconnect,
        
        /// <remarks />
        AssociateSolRedirectDisable,
        
        /// <remarks />
        DisassociateSolRedirectEnable,
        
        /// <remarks />
        DisassociateSerialDebugPnuOSConnect,
        
        /// <remarks />
        DisassociateSerialDebugPnuOSDisconnect,
        
        /// <remarks />
        DisassociateSolRedirectDisable,
        
        /// <remarks />
        DecommissionCleanupCIMC,
        
        /// <remarks />
        UpdateBIOSBegin,
        
        /// <remarks />
        UpdateBIOSClear,
        
        /// <remarks />
        UpdateBIOSPollClearStatus,
        
        /// <remarks />
        UpdateBIOSUpdateRequest,
        
        /// <remarks />
        UpdateBIOSPollUpdateStatus,
        
        /// <remarks />
        ActivateBIOSBegin,
        
        /// <remarks />
        ActivateBIOSPowerOff,
        
        /// <remarks />
        ActivateBIOSClear,
        
        /// <remarks />
        ActivateBIOSPollClearStatus,
        
        /// <remarks />
        ActivateBIOSActivate,
        
        /// <remarks />
        ActivateBIOSPollActivateStatus,
        
        /// <remarks />
        ActivateBIOSUpdateTokens,
        
        /// <remarks />
        ActivateBIOSPowerOn,
        
        /// <remarks />
        AssociateClearBiosUpdate,
        
        /// <remarks />
        AssociatePollClearBiosUpdateStatus,
        
        /// <remarks />
        AssociateUpdateBiosRequest,
        
        /// <remarks />
        AssociatePollBiosUpdateStatus,
        
        /// <remarks />
        AssociateActivateBios,
        
        /// <remarks />
        AssociatePollBiosActivateStatus,
        
        /// <remarks />
        AssociatePnuOSCatalog,
        
        /// <remarks />
        DisassociatePnuOSCatalog,
        
        /// <remarks />
        DiscoverPnuOSCatalog,
        
        /// <remarks />
        ActivateBIOSFail,
        
        /// <remarks />
        ActivateBIOSSuccess,
        
        /// <remarks />
        UpdateBIOSFail,
        
        /// <remarks />
        UpdateBIOSSuccess,
        
        /// <remarks />
        DiscoverBladePowerOff,
        
        /// <remarks />
        DiscoverNicConfigPnuOSLocal,
        
        /// <remarks />
        DiscoverNicConfigPnuOSPeer,
        
        /// <remarks />
        AssociateMarkAdapterForReboot,
        
        /// <remarks />
        AssociateDeassertResetBypass,
        
        /// <remarks />
        AssociateVerifyFcZoneConfig,
        
        /// <remarks />
        DisassociateDeassertResetBypass,
        
        /// <remarks />
        DisassociateVerifyFcZoneConfig,
        
        /// <remarks />
        DecommissionCleanupPortConfigLocal,
        
        /// <remarks />
        DecommissionCleanupPortConfigPeer,
        
        /// <remarks />
        ResetIpmiBegin,
        
        /// <remarks />
        ResetIpmiExecute,
        
        /// <remarks />
        FwUpgradeBegin,
        
        /// <remarks />
        FwUpgradeUpdateIBMCFw,
        
        /// <remarks />
        FwUpgradeWaitForIBMCFwUpdate,
        
        /// <remarks />
        FwUpgradeActivateIBMCFw,
        
        /// <remarks />
        FwUpgradeResetIBMC,
        
        /// <remarks />
        FwUpgradePreSanitize,
        
        /// <remarks />
        FwUpgradeSanitize,
        
        /// <remarks />
        FwUpgradeBladePowerOff,
        
        /// <remarks />
        FwUpgradeUpdateBoardCtrlRequest,
        
        /// <remarks />
        FwUpgradePollBoardCtrlUpdateStatus,
        
        /// <remarks />
        FwUpgradeClearBiosUpdate,
        
        /// <remarks />
        FwUpgradePollClearBiosUpdateStatus,
        
        /// <remarks />
        FwUpgradeUpdateBiosRequest,
        
        /// <remarks />
        FwUpgradePollBiosUpdateStatus,
        
        /// <remarks />
        FwUpgradeActivateBios,
        
        /// <remarks />
        FwUpgradePollBiosActivateStatus,
        
        /// <remarks />
        FwUpgradePowerOn,
        
        /// <remarks />
        FwUpgradeDorvimexPreconfigPnuOSLocal,
        
        /// <remarks />
        FwUpgradeDorvimexPreconfigPnuOSPeer,
        
        /// <remarks />
        FwUpgradeSwConfigPortNivLocal,
        
        /// <remarks />
        FwUpgradeSwConfigPortNivPeer,
        
        /// <remarks />
        FwUpgradeSwConfigPnuOSLocal,
        
        /// <remarks />
        FwUpgradeSwConfigPnuOSPeer,
        
        /// <remarks />
        FwUpgradeUpdateAdaptorNwFwLocal,
        
        /// <remarks />
        FwUpgradeUpdateAdaptorNwFwPeer,
        
        /// <remarks />
        FwUpgradeWaitForAdaptorNwFwUpdateLocal,
        
        /// <remarks />
        FwUpgradeWaitForAdaptorNwFwUpdatePeer,
        
        /// <remarks />
        FwUpgradeActivateAdaptorNwFwLocal,
        
        /// <remarks />
        FwUpgradeActivateAdaptorNwFwPeer,
        
        /// <remarks />
        FwUpgradeNicConfigPnuOSLocal,
        
        /// <remarks />
        FwUpgradeNicConfigPnuOSPeer,
        
        /// <remarks />
        FwUpgradeDorvimexConfigPnuOS,
        
        /// <remarks />
        FwUpgradeSolRedirectEnable,
        
        /// <remarks />
        FwUpgradeSerialDebugPnuOSConnect,
        
        /// <remarks />
        FwUpgradeBootPnuos,
        
        /// <remarks />
        FwUpgradeBootWait,
        
        /// <remarks />
        FwUpgradeBiosPostCompletion,
        
        /// <remarks />
        FwUpgradeHagPnuOSConnect,
        
        /// <remarks />
        FwUpgradePnuOSIdent,
        
        /// <remarks />
        FwUpgradePnuOSPolicy,
        
        /// <remarks />
        FwUpgradePnuOSCatalog,
        
        /// <remarks />
        FwUpgradePnuOSValidate,
        
        /// <remarks />
        FwUpgradePnuOSSelfTest,
        
        /// <remarks />
        FwUpgradeStorageCtlrImgUpdate,
        
        /// <remarks />
        FwUpgradeHbaImgUpdate,
        
        /// <remarks />
        FwUpgradeNicImgUpdate,
        
        /// <remarks />
        FwUpgradeLocalDiskFwUpdate,
        
        /// <remarks />
        FwUpgradePnuOSConfig,
        
        /// <remarks />
        FwUpgradePnuOSInventory,
        
        /// <remarks />
        FwUpgradeBiosImgUpdate,
        
        /// <remarks />
        FwUpgradePnuOSUnloadDrivers,
        
        /// <remarks />
        FwUpgradeDorvimexUnconfigPnuOS,
        
        /// <remarks />
        FwUpgradeNicUnconfigPnuOSLocal,
        
        /// <remarks />
        FwUpgradeNicUnconfigPnuOSPeer,
        
        /// <remarks />
        FwUpgradeSwUnconfigPnuOSLocal,
        
        /// <remarks />
        FwUpgradeSwUnconfigPnuOSPeer,
        
        /// <remarks />
        FwUpgradeDeassertResetBypass,
        
        /// <remarks />
        FwUpgradeHagPnuOSDisconnect,
        
        /// <remarks />
        FwUpgradeSerialDebugPnuOSDisconnect,
        
        /// <remarks />
        FwUpgradeSolRedirectDisable,
        
        /// <remarks />
        FwUpgradeShutdown,
        
        /// <remarks />
        AdapterResetBegin,
        
        /// <remarks />
        AdapterResetPreSanitize,
        
        /// <remarks />
        AdapterResetSanitize,
        
        /// <remarks />
        AdapterResetDeassertResetBypass,
        
        /// <remarks />
        AdapterResetPowerCycle,
        
        /// <remarks />
        ActivateAdaptorDeassertResetBypass,
        
        /// <remarks />
        FwUpgradeFail,
        
        /// <remarks />
        FwUpgradeSuccess,
        
        /// <remarks />
        ResetIpmiFail,
        
        /// <remarks />
        ResetIpmiSuccess,
        
        /// <remarks />
        AdapterResetFail,
        
        /// <remarks />
        AdapterResetSuccess,
        
        /// <remarks />
        AssociateBegin,
        
        /// <remarks />
        AssociateUpdateIBMCFw,
        
        /// <remarks />
        AssociateWaitForIBMCFwUpdate,
        
        /// <remarks />
        AssociateActivateIBMCFw,
        
        /// <remarks />
        AssociateResetIBMC,
        
        /// <remarks />
        AssociatePreSanitize,
        
        /// <remarks />
        AssociateSanitize,
        
        /// <remarks />
        AssociateConfigUserAccess,
        
        /// <remarks />
        AssociateBladePowerOff,
        
        /// <remarks />
        AssociateUpdateBoardCtrlRequest,
        
        /// <remarks />
        AssociatePollBoardCtrlUpdateStatus,
        
        /// <remarks />
        AssociatePowerOn,
        
        /// <remarks />
        AssociateDorvimexPreconfigPnuOSLocal,
        
        /// <remarks />
        AssociateDorvimexPreconfigPnuOSPeer,
        
        /// <remarks />
        AssociateDorvimexConfigPnuOS,
        
        /// <remarks />
        AssociateSwConfigPnuOSLocal,
        
        /// <remarks />
        AssociateSwConfigPnuOSPeer,
        
        /// <remarks />
        AssociateUpdateAdaptorNwFwLocal,
        
        /// <remarks />
        AssociateUpdateAdaptorNwFwPeer,
        
        /// <remarks />
        AssociateWaitForAdaptorNwFwUpdateLocal,
        
        /// <remarks />
        AssociateWaitForAdaptorNwFwUpdatePeer,
        
        /// <remarks />
        AssociateActivateAdaptorNwFwLocal,
        
        /// <remarks />
        AssociateActivateAdaptorNwFwPeer,
        
        /// <remarks />
        AssociateNicConfigPnuOSLocal,
        
        /// <remarks />
        AssociateNicConfigPnuOSPeer,
        
        /// <remarks />
        AssociateBootPnuos,
        
        /// <remarks />
        AssociateBootWait,
        
        /// <remarks />
        AssociateBiosPostCompletion,
        
        /// <remarks />
        AssociateHagPnuOSConnect,
        
        /// <remarks />
        AssociatePnuOSIdent,
        
        /// <remarks />
        AssociatePnuOSPolicy,
        
        /// <remarks />
        AssociatePnuOSValidate,
        
        /// <remarks />
        AssociatePnuOSSelfTest,
        
        /// <remarks />
        AssociateBiosImgUpdate,
        
        /// <remarks />
        AssociateStorageCtlrImgUpdate,
        
        /// <remarks />
        AssociateHbaImgUpdate,
        
        /// <remarks />
        AssociateNicImgUpdate,
        
        /// <remarks />
        AssociatePnuOSInventory,
        
        /// <remarks />
        AssociatePnuOSConfig,
        
        /// <remarks />
        AssociatePnuOSLocalDiskConfig,
        
        /// <remarks />
        AssociatePnuOSUnloadDrivers,
        
        /// <remarks />
        AssociateDorvimexUnconfigPnuOS,
        
        /// <remarks />
        AssociateNicUnconfigPnuOSLocal,
        
        /// <remarks />
        AssociateNicUnconfigPnuOSPeer,
        
        /// <remarks />
        AssociateSwUnconfigPnuOSLocal,
        
        /// <remarks />
        AssociateSwUnconfigPnuOSPeer,
        
        /// <remarks />
        AssociateSwConfigHostOSLocal,
        
        /// <remarks />
        AssociateSwConfigHostOSPeer,
        
        /// <remarks />
        AssociateNicConfigHostOSLocal,
        
        /// <remarks />
        AssociateNicConfigHostOSPeer,
        
        /// <remarks />
        AssociateHagPnuOSDisconnect,
        
        /// <remarks />
        AssociateConfigSoL,
        
        /// <remarks />
        AssociatePrepareForBoot,
        
        /// <remarks />
        AssociateConfigUuid,
        
        /// <remarks />
        AssociateBootHost,
        
        /// <remarks />
        AssociateHagHostOSConnect,
        
        /// <remarks />
        AssociateHostOSIdent,
        
        /// <remarks />
        AssociateHostOSPolicy,
        
        /// <remarks />
        AssociateHostOSValidate,
        
        /// <remarks />
        AssociateHostOSConfig,
        
        /// <remarks />
        DisassociateBegin,
        
        /// <remarks />
        DisassociateConfigUserAccess,
        
        /// <remarks />
        DisassociatePowerOn,
        
        /// <remarks />
        DisassociatePreSanitize,
        
        /// <remarks />
        DisassociateSanitize,
        
        /// <remarks />
        DisassociateNicUnconfigHostOSLocal,
        
        /// <remarks />
        DisassociateNicUnconfigHostOSPeer,
        
        /// <remarks />
        DisassociateSwUnconfigHostOSLocal,
        
        /// <remarks />
        DisassociateSwUnconfigHostOSPeer,
        
        /// <remarks />
        DisassociateDorvimexPreconfigPnuOSLocal,
        
        /// <remarks />
        DisassociateDorvimexPreconfigPnuOSPeer,
        
        /// <remarks />
        DisassociateDorvimexConfigPnuOS,
        
        /// <remarks />
        DisassociateSwConfigPnuOSLocal,
        
        /// <remarks />
        DisassociateSwConfigPnuOSPeer,
        
        /// <remarks />
        DisassociateNicConfigPnuOSLocal,
        
        /// <remarks />
        DisassociateNicConfigPnuOSPeer,
        
        /// <remarks />
        DisassociateConfigBios,
        
        /// <remarks />
        DisassociateBootPnuos,
        
        /// <remarks />
        DisassociateBootWait,
        
        /// <remarks />
        DisassociateBiosPostCompletion,
        
        /// <remarks />
        DisassociateHagPnuOSConnect,
        
        /// <remarks />
        DisassociatePnuOSIdent,
        
        /// <remarks />
        DisassociatePnuOSPolicy,
        
        /// <remarks />
        DisassociatePnuOSValidate,
        
        /// <remarks />
        DisassociatePnuOSUnconfig,
        
        /// <remarks />
        DisassociatePnuOSScrub,
        
        /// <remarks />
        DisassociatePnuOSSelfTest,
        
        /// <remarks />
        DisassociateDorvimexUnconfigPnuOS,
        
        /// <remarks />
        DisassociateNicUnconfigPnuOSLocal,
        
        /// <remarks />
        DisassociateNicUnconfigPnuOSPeer,
        
        /// <remarks />
        DisassociateHagPnuOSDisconnect,
        
        /// <remarks />
        DisassociateUnconfigUuid,
        
        /// <remarks />
        DisassociateShutdown,
        
        /// <remarks />
        DisassociateUnconfigBios,
        
        /// <remarks />
        DisassociateSwUnconfigPnuOSLocal,
        
        /// <remarks />
        DisassociateSwUnconfigPnuOSPeer,
        
        /// <remarks />
        DisassociateUnconfigSoL,
        
        /// <remarks />
        DisassociateHandlePooling,
        
        /// <remarks />
        PowerCapBegin,
        
        /// <remarks />
        PowerCapConfig,
        
        /// <remarks />
        DecommissionBegin,
        
        /// <remarks />
        DecommissionExecute,
        
        /// <remarks />
        SoftShutdownBegin,
        
        /// <remarks />
        SoftShutdownExecute,
        
        /// <remarks />
        HardShutdownBegin,
        
        /// <remarks />
        HardShutdownExecute,
        
        /// <remarks />
        TurnupBegin,
        
        /// <remarks />
        TurnupExecute,
        
        /// <remarks />
        PowercycleBegin,
        
        /// <remarks />
        PowercyclePreSanitize,
        
        /// <remarks />
        PowercycleSanitize,
        
        /// <remarks />
        PowercycleExecute,
        
        /// <remarks />
        HardresetBegin,
        
        /// <remarks />
        HardresetPreSanitize,
        
        /// <remarks />
        HardresetSanitize,
        
        /// <remarks />
        HardresetExecute,
        
        /// <remarks />
        SoftresetBegin,
        
        /// <remarks />
        SoftresetPreSanitize,
        
        /// <remarks />
        SoftresetSanitize,
        
        /// <remarks />
        SoftresetExecute,
        
        /// <remarks />
        SwConnUpdBegin,
        
        /// <remarks />
        SwConnUpdA,
        
        /// <remarks />
        SwConnUpdB,
        
        /// <remarks />
        BiosRecoveryBegin,
        
        /// <remarks />
        BiosRecoveryShutdown,
        
        /// <remarks />
        BiosRecoveryPreSanitize,
        
        /// <remarks />
        BiosRecoverySanitize,
        
        /// <remarks />
        BiosRecoverySetupVmediaLocal,
        
        /// <remarks />
        BiosRecoverySetupVmediaPeer,
        
        /// <remarks />
        BiosRecoveryStart,
        
        /// <remarks />
        BiosRecoveryWait,
        
        /// <remarks />
        BiosRecoveryCleanup,
        
        /// <remarks />
        BiosRecoveryReset,
        
        /// <remarks />
        BiosRecoveryTeardownVmediaLocal,
        
        /// <remarks />
        BiosRecoveryTeardownVmediaPeer,
        
        /// <remarks />
        CmosResetBegin,
        
        /// <remarks />
        CmosResetPreSanitize,
        
        /// <remarks />
        CmosResetSanitize,
        
        /// <remarks />
        CmosResetExecute,
        
        /// <remarks />
        CmosResetReconfigBios,
        
        /// <remarks />
        CmosResetReconfigUuid,
        
        /// <remarks />
        CmosResetBladePowerOn,
        
        /// <remarks />
        ResetDorvimexBegin,
        
        /// <remarks />
        ResetDorvimexExecute,
        
        /// <remarks />
        DiscoverBegin,
        
        /// <remarks />
        DiscoverDorvimexConfigureConnLocal,
        
        /// <remarks />
        DiscoverSwConfigureConnLocal,
        
        /// <remarks />
        DiscoverDorvimexConfigureConnPeer,
        
        /// <remarks />
        DiscoverSwConfigureConnPeer,
        
        /// <remarks />
        DiscoverDorvimexPresence,
        
        /// <remarks />
        DiscoverDorvimexInventory,
        
        /// <remarks />
        DiscoverPreSanitize,
        
        /// <remarks />
        DiscoverSanitize,
        
        /// <remarks />
        DiscoverConfigUserAccess,
        
        /// <remarks />
        DiscoverSwConfigPnuOSLocal,
        
        /// <remarks />
        DiscoverSwConfigPnuOSPeer,
        
        /// <remarks />
        DiscoverDorvimexPreconfigPnuOSLocal,
        
        /// <remarks />
        DiscoverDorvimexPreconfigPnuOSPeer,
        
        /// <remarks />
        DiscoverDorvimexConfigPnuOS,
        
        /// <remarks />
        DiscoverBootPnuos,
        
        /// <remarks />
        DiscoverBootWait,
        
        /// <remarks />
        DiscoverBiosPostCompletion,
        
        /// <remarks />
        DiscoverReadSmbios,
        
        /// <remarks />
        DiscoverHagConnect,
        
        /// <remarks />
        DiscoverPnuOSIdent,
        
        /// <remarks />
        DiscoverPnuOSPolicy,
        
        /// <remarks />
        DiscoverPnuOSInventory,
        
        /// <remarks />
        DiscoverPnuOSScrub,
        
        /// <remarks />
        DiscoverPnuOSConnectivity,
        
        /// <remarks />
        DiscoverPnuOSConnStatus,
        
        /// <remarks />
        DiscoverSwPnuOSConnectivityLocal,
        
        /// <remarks />
        DiscoverSwPnuOSConnectivityPeer,
        
        /// <remarks />
        DiscoverPnuOSSelfTest,
        
        /// <remarks />
        DiscoverDorvimexUnconfigPnuOS,
        
        /// <remarks />
        DiscoverHagDisconnect,
        
        /// <remarks />
        DiscoverDorvimexShutdownDiscovered,
        
        /// <remarks />
        DiscoverHandlePooling,
        
        /// <remarks />
        DiscoverSuccess,
        
        /// <remarks />
        DiscoverFail,
        
        /// <remarks />
        updateExtUsersBegin,
        
        /// <remarks />
        updateExtUsersDeploy,
        
        /// <remarks />
        UpdateAdaptorBegin,
        
        /// <remarks />
        UpdateAdaptorPowerOn,
        
        /// <remarks />
        UpdateAdaptorUpdateRequestLocal,
        
        /// <remarks />
        UpdateAdaptorUpdateRequestPeer,
        
        /// <remarks />
        UpdateAdaptorPollUpdateStatusLocal,
        
        /// <remarks />
        UpdateAdaptorPollUpdateStatusPeer,
        
        /// <remarks />
        UpdateAdaptorPowerOff,
        
        /// <remarks />
        ActivateAdaptorBegin,
        
        /// <remarks />
        ActivateAdaptorPowerOn,
        
        /// <remarks />
        ActivateAdaptorActivateLocal,
        
        /// <remarks />
        ActivateAdaptorActivatePeer,
        
        /// <remarks />
        ActivateAdaptorReset,
        
        /// <remarks />
        ConfigSoLBegin,
        
        /// <remarks />
        ConfigSoLExecute,
        
        /// <remarks />
        UnconfigSoLBegin,
        
        /// <remarks />
        UnconfigSoLExecute,
        
        /// <remarks />
        ActivateAdaptorFail,
        
        /// <remarks />
        ActivateAdaptorSuccess,
        
        /// <remarks />
        AssociateFail,
        
        /// <remarks />
        AssociateSuccess,
        
        /// <remarks />
        BiosRecoveryFail,
        
        /// <remarks />
        BiosRecoverySuccess,
        
        /// <remarks />
        CmosResetFail,
        
        /// <remarks />
        CmosResetSuccess,
        
        /// <remarks />
        ConfigSoLFail,
        
        /// <remarks />
        ConfigSoLSuccess,
        
        /// <remarks />
        DecommissionFail,
        
        /// <remarks />
        DecommissionSuccess,
        
        /// <remarks />
        DisassociateFail,
        
        /// <remarks />
        DisassociateSuccess,
        
        /// <remarks />
        HardShutdownFail,
        
        /// <remarks />
        HardShutdownSuccess,
        
        /// <remarks />
        HardresetFail,
        
        /// <remarks />
        HardresetSuccess,
        
        /// <remarks />
        PowerCapFail,
        
        /// <remarks />
        PowerCapSuccess,
        
        /// <remarks />
        PowercycleFail,
        
        /// <remarks />
        PowercycleSuccess,
        
        /// <remarks />
        ResetDorvimexFail,
        
        /// <remarks />
        ResetDorvimexSuccess,
        
        /// <remarks />
        SoftShutdownFail,
        
        /// <remarks />
        SoftShutdownSuccess,
        
        /// <remarks />
        SoftresetFail,
        
        /// <remarks />
        SoftresetSuccess,
        
        /// <remarks />
        SwConnUpdFail,
        
        /// <remarks />
        SwConnUpdSuccess,
        
        /// <remarks />
        TurnupFail,
        
        /// <remarks />
        TurnupSuccess,
        
        /// <remarks />
        UnconfigSoLFail,
        
        /// <remarks />
        UnconfigSoLSuccess,
        
        /// <remarks />
        UpdateAdaptorFail,
        
        /// <remarks />
        UpdateAdaptorSuccess,
        
        /// <remarks />
        updateExtUsersFail,
        
        /// <remarks />
        updateExtUsersSuccess,
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum computeRackUnitFsmTaskCompletion {
        
        /// <remarks />
        scheduled,
        
        /// <remarks />
        processing,
        
        /// <remarks />
        completed,
        
        /// <remarks />
        cancelled,
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum computeRackUnitFsmTaskItem {
        
        /// <remarks />
        nop,
        
        /// <remarks />
        Offline,
        
        /// <remarks />
        AdapterReset,
        
        /// <remarks />
        Discover,
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum computeRackUnitLC {
        
        /// <remarks />
        undiscovered,
        
        /// <remarks />
        rediscover,
        
        /// <remarks />
        resetToFactory,
        
        /// <remarks />
        discovered,
        
        /// <remarks />
        remove,
        
        /// <remarks />
        migrate,
        
        /// <remarks />
        decommission,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("upgrade-firmware")]
        upgradefirmware,
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum computeRackUnitManagingInst {
        
        /// <remarks />
        NONE,
        
        /// <remarks />
        A,
        
        /// <remarks />
        B,
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum computeRackUnitOperPower {
        
        /// <remarks />
        unknown,
        
        /// <remarks />
        on,
        
        /// <remarks />
        test,
        
        /// <remarks />
        off,
        
        /// <remarks />
        online,
        
        /// <remarks />
        offline,
        
        /// <remarks />
        offduty,
        
        /// <remarks />
        degraded,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("power-save")]
        powersave,
        
        /// <remarks />
        error,
        
        /// <remarks />
        ok,
        
        /// <remarks />
        failed,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum computeRackUnitOperState {
        
        /// <remarks />
        indeterminate,
        
        /// <remarks />
        unassociated,
        
        /// <remarks />
        ok,
        
        /// <remarks />
        discovery,
        
        /// <remarks />
        config,
        
        /// <remarks />
        unconfig,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("power-off")]
        poweroff,
        
        /// <remarks />
        restart,
        
        /// <remarks />
        maintenance,
        
        /// <remarks />
        test,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("compute-mismatch")]
        computemismatch,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("compute-failed")]
        computefailed,
        
        /// <remarks />
        degraded,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("discovery-failed")]
        discoveryfailed,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("config-failure")]
        configfailure,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("unconfig-failed")]
        unconfigfailed,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("test-failed")]
        testfailed,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("maintenance-failed")]
        maintenancefailed,
        
        /// <remarks />
        removed,
        
        /// <remarks />
        disabled,
        
        /// <remarks />
        inaccessible,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("thermal-problem")]
        thermalproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("power-problem")]
        powerproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("voltage-problem")]
        voltageproblem,
        
        /// <remarks />
        inoperable,
        
        /// <remarks />
        decomissioning,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("bios-restore")]
        biosrestore,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("cmos-reset")]
        cmosreset,
        
        /// <remarks />
        diagnostics,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("diagnostics-failed")]
        diagnosticsfailed,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("pending-reboot")]
        pendingreboot,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("pending-reassociation")]
        pendingreassociation,
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum computeRackUnitOperability {
        
        /// <remarks />
        unknown,
        
        /// <remarks />
        operable,
        
        /// <remarks />
        inoperable,
        
        /// <remarks />
        degraded,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("powered-off")]
        poweredoff,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("power-problem")]
        powerproblem,
        
        /// <remarks />
        removed,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("voltage-problem")]
        voltageproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("thermal-problem")]
        thermalproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("performance-problem")]
        performanceproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("accessibility-problem")]
        accessibilityproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("identity-unestablishable")]
        identityunestablishable,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("bios-post-timeout")]
        biosposttimeout,
        
        /// <remarks />
        disabled,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("malformed-fru")]
        malformedfru,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("fabric-conn-problem")]
        fabricconnproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("fabric-unsupported-conn")]
        fabricunsupportedconn,
        
        /// <remarks />
        config,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("equipment-problem")]
        equipmentproblem,
        
        /// <remarks />
        decomissioning,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("chassis-limit-exceeded")]
        chassislimitexceeded,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
        
        /// <remarks />
        discovery,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("discovery-failed")]
        discoveryfailed,
        
        /// <remarks />
        identify,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("post-failure")]
        postfailure,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("upgrade-problem")]
        upgradeproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("peer-comm-problem")]
        peercommproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("auto-upgrade")]
        autoupgrade,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("link-activate-blocked")]
        linkactivateblocked,
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum computeRackUnitPolicyOwner {
        
        /// <remarks />
        local,
        
        /// <remarks />
        policy,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("pending-policy")]
        pendingpolicy,
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum computeRackUnitPresence {
        
        /// <remarks />
        unknown,
        
        /// <remarks />
        empty,
        
        /// <remarks />
        equipped,
        
        /// <remarks />
        missing,
        
        /// <remarks />
        mismatch,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("equipped-not-primary")]
        equippednotprimary,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("equipped-identity-unestablishable")]
        equippedidentityunestablishable,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("mismatch-identity-unestablishable")]
        mismatchidentityunestablishable,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("equipped-with-malformed-fru")]
        equippedwithmalformedfru,
        
        /// <remarks />
        inaccessible,
        
        /// <remarks />
        unauthorized,
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum computeRtcBatteryOperState {
        
        /// <remarks />
        unknown,
        
        /// <remarks />
        operable,
        
        /// <remarks />
        inoperable,
        
        /// <remarks />
        degraded,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("powered-off")]
        poweredoff,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("power-problem")]
        powerproblem,
        
        /// <remarks />
        removed,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("voltage-problem")]
        voltageproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("thermal-problem")]
        thermalproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("performance-problem")]
        performanceproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("accessibility-problem")]
        accessibilityproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("identity-unestablishable")]
        identityunestablishable,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("bios-post-timeout")]
        biosposttimeout,
        
        /// <remarks />
        disabled,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("malformed-fru")]
        malformedfru,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("fabric-conn-problem")]
        fabricconnproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("fabric-unsupported-conn")]
        fabricunsupportedconn,
        
        /// <remarks />
        config,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("equipment-problem")]
        equipmentproblem,
        
        /// <remarks />
        decomissioning,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("chassis-limit-exceeded")]
        chassislimitexceeded,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
        
        /// <remarks />
        discovery,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("discovery-failed")]
        discoveryfailed,
        
        /// <remarks />
        identify,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("post-failure")]
        postfailure,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("upgrade-problem")]
        upgradeproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("peer-comm-problem")]
        peercommproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("auto-upgrade")]
        autoupgrade,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("link-activate-blocked")]
        linkactivateblocked,
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum computeRtcBatteryOperability {
        
        /// <remarks />
        unknown,
        
        /// <remarks />
        operable,
        
        /// <remarks />
        inoperable,
        
        /// <remarks />
        degraded,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("powered-off")]
        poweredoff,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("power-problem")]
        powerproblem,
        
        /// <remarks />
        removed,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("voltage-problem")]
        voltageproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("thermal-problem")]
        thermalproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("performance-problem")]
        performanceproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("accessibility-problem")]
        accessibilityproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("identity-unestablishable")]
        identityunestablishable,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("bios-post-timeout")]
        biosposttimeout,
        
        /// <remarks />
        disabled,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("malformed-fru")]
        malformedfru,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("fabric-conn-problem")]
        fabricconnproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("fabric-unsupported-conn")]
        fabricunsupportedconn,
        
        /// <remarks />
        config,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("equipment-problem")]
        equipmentproblem,
        
        /// <remarks />
        decomissioning,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("chassis-limit-exceeded")]
        chassislimitexceeded,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("not-supported")]
        notsupported,
        
        /// <remarks />
        discovery,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("discovery-failed")]
        discoveryfailed,
        
        /// <remarks />
        identify,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("post-failure")]
        postfailure,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("upgrade-problem")]
        upgradeproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("peer-comm-problem")]
        peercommproblem,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("auto-upgrade")]
        autoupgrade,
        
        /// <remarks />
        [System.Xml.Serialization.XmlEnumAttribute("link-activate-blocked")]
        linkactivateblocked,
    }
}
