namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum computeBladeFsmStatus {
        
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
        DiagCleanupServerConnSwA,
        
        /// <remarks/>
        DiagCleanupServerConnSwB,
        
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
        DiscoverDorvimexPreConfigPnuOSLocal,
        
        /// <remarks/>
        DiscoverDorvimexPreConfigPnuOSPeer,
        
        /// <remarks/>
        DiscoverDorvimexConfigPnuOS,
        
        /// <remarks/>
        DiagDorvimexConfigPnuOS,
        
        /// <remarks/>
        DiagSolRedirectEnable,
        
        /// <remarks/>
        DiagSerialDebugConnect,
        
        /// <remarks/>
        DiagSerialDebugDisconnect,
        
        /// <remarks/>
        DiagSolRedirectDisable,
        
        /// <remarks/>
        DiscoverSolRedirectEnable,
        
        /// <remarks/>
        DiscoverSerialDebugConnect,
        
        /// <remarks/>
        DiscoverSerialDebugDisconnect,
        
        /// <remarks/>
        DiscoverSolRedirectDisable,
        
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
        DiagHostCatalog,
        
        /// <remarks/>
        DiscoverPnuOSCatalog,
        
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
        DiscoverCheckPowerAvailability,
        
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
        DiagBegin,
        
        /// <remarks/>
        DiagDorvimexPresence,
        
        /// <remarks/>
        DiagDorvimexInventory,
        
        /// <remarks/>
        DiagConfigFeLocal,
        
        /// <remarks/>
        DiagConfigFePeer,
        
        /// <remarks/>
        DiagBladePowerOn,
        
        /// <remarks/>
        DiagDeriveConfig,
        
        /// <remarks/>
        DiagConfigUserAccess,
        
        /// <remarks/>
        DiagSwConfigLocal,
        
        /// <remarks/>
        DiagSwConfigPeer,
        
        /// <remarks/>
        DiagSetupVMediaLocal,
        
        /// <remarks/>
        DiagSetupVMediaPeer,
        
        /// <remarks/>
        DiagBladeBoot,
        
        /// <remarks/>
        DiagBladeReadSmbios,
        
        /// <remarks/>
        DiagHostConnect,
        
        /// <remarks/>
        DiagHostIdent,
        
        /// <remarks/>
        DiagHostPolicy,
        
        /// <remarks/>
        DiagSetDiagUser,
        
        /// <remarks/>
        DiagHostInventory,
        
        /// <remarks/>
        DiagGenerateReport,
        
        /// <remarks/>
        DiagRemoveConfig,
        
        /// <remarks/>
        DiagRemoveVMediaLocal,
        
        /// <remarks/>
        DiagRemoveVMediaPeer,
        
        /// <remarks/>
        DiagSwUnconfigLocal,
        
        /// <remarks/>
        DiagSwUnconfigPeer,
        
        /// <remarks/>
        DiagUnconfigUserAccess,
        
        /// <remarks/>
        DiagHostDisconnect,
        
        /// <remarks/>
        DiagDorvimexShutdownDiagCompleted,
        
        /// <remarks/>
        DiagSuccess,
        
        /// <remarks/>
        DiagFail,
        
        /// <remarks/>
        DiscoverBegin,
        
        /// <remarks/>
        DiscoverDorvimexPresence,
        
        /// <remarks/>
        DiscoverDorvimexInventory,
        
        /// <remarks/>
        DiscoverConfigFeLocal,
        
        /// <remarks/>
        DiscoverConfigFePeer,
        
        /// <remarks/>
        DiscoverConfigUserAccess,
        
        /// <remarks/>
        DiscoverBladePowerOn,
        
        /// <remarks/>
        DiscoverSwConfigPnuOSLocal,
        
        /// <remarks/>
        DiscoverSwConfigPnuOSPeer,
        
        /// <remarks/>
        DiscoverBladeBootPnuos,
        
        /// <remarks/>
        DiscoverBladeReadSmbios,
        
        /// <remarks/>
        DiscoverHagConnect,
        
        /// <remarks/>
        DiscoverPnuOSIdent,
        
        /// <remarks/>
        DiscoverPnuOSPolicy,
        
        /// <remarks/>
        DiscoverPnuOSInventory,
        
        /// <remarks/>
        DiscoverPnuOSSelfTest,
        
        /// <remarks/>
        DiscoverSwUnconfigPnuOSLocal,
        
        /// <remarks/>
        DiscoverSwUnconfigPnuOSPeer,
        
        /// <remarks/>
        DiscoverPnuOSScrub,
        
        /// <remarks/>
        DiscoverHagDisconnect,
        
        /// <remarks/>
        DiscoverDorvimexShutdownDiscovered,
        
        /// <remarks/>
        DiagHostServerDiag,
        
        /// <remarks/>
        DiscoverHandlePooling,
        
        /// <remarks/>
        DiagHostServerDiagStatus,
        
        /// <remarks/>
        DiagDisableServerConnSwB,
        
        /// <remarks/>
        DiagStartFabricATrafficTest,
        
        /// <remarks/>
        DiagFabricATrafficTestStatus,
        
        /// <remarks/>
        DiagEnableServerConnSwB,
        
        /// <remarks/>
        DiagDisableServerConnSwA,
        
        /// <remarks/>
        DiagStartFabricBTrafficTest,
        
        /// <remarks/>
        DiagFabricBTrafficTestStatus,
        
        /// <remarks/>
        DiagEnableServerConnSwA,
        
        /// <remarks/>
        DiscoverSuccess,
        
        /// <remarks/>
        DiscoverFail,
        
        /// <remarks/>
        DiscoverBladeBootWait,
        
        /// <remarks/>
        DiagBladeBootWait,
        
        /// <remarks/>
        DiagBiosPostCompletion,
        
        /// <remarks/>
        DiscoverBiosPostCompletion,
        
        /// <remarks/>
        DiagRestoreConfigFeLocal,
        
        /// <remarks/>
        DiagRestoreConfigFePeer,
        
        /// <remarks/>
        DiscoverSetupVmediaLocal,
        
        /// <remarks/>
        DiscoverSetupVmediaPeer,
        
        /// <remarks/>
        DiscoverTeardownVmediaLocal,
        
        /// <remarks/>
        DiscoverTeardownVmediaPeer,
        
        /// <remarks/>
        DiagGenerateLogWait,
        
        /// <remarks/>
        DiagStopVMediaLocal,
        
        /// <remarks/>
        DiagStopVMediaPeer,
        
        /// <remarks/>
        DiscoverSanitize,
        
        /// <remarks/>
        DiscoverPreSanitize,
        
        /// <remarks/>
        DiagDebugWait,
        
        /// <remarks/>
        DiagEvaluateStatus,
        
        /// <remarks/>
        UpdateBoardControllerBegin,
        
        /// <remarks/>
        UpdateBoardControllerBladePowerOff,
        
        /// <remarks/>
        UpdateBoardControllerUpdateRequest,
        
        /// <remarks/>
        UpdateBoardControllerPollUpdateStatus,
        
        /// <remarks/>
        UpdateBoardControllerBladePowerOn,
        
        /// <remarks/>
        UpdateBoardControllerFail,
        
        /// <remarks/>
        UpdateBoardControllerSuccess,
        
        /// <remarks/>
        UpdateBoardControllerPrepareForUpdate,
        
        /// <remarks/>
        DiagNicPresenceLocal,
        
        /// <remarks/>
        DiagNicPresencePeer,
        
        /// <remarks/>
        DiagNicInventoryLocal,
        
        /// <remarks/>
        DiagNicInventoryPeer,
        
        /// <remarks/>
        DiagNicConfigLocal,
        
        /// <remarks/>
        DiagNicConfigPeer,
        
        /// <remarks/>
        DiagNicUnconfigLocal,
        
        /// <remarks/>
        DiagNicUnconfigPeer,
        
        /// <remarks/>
        DiscoverNicPresenceLocal,
        
        /// <remarks/>
        DiscoverNicPresencePeer,
        
        /// <remarks/>
        DiscoverNicConfigPnuOSLocal,
        
        /// <remarks/>
        DiscoverNicConfigPnuOSPeer,
        
        /// <remarks/>
        DiscoverNicUnconfigPnuOSLocal,
        
        /// <remarks/>
        DiscoverNicUnconfigPnuOSPeer,
        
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
}
