namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum computeRackUnitFsmStageName {
        
        nop,
        
        DecommissionStopVMediaLocal,
        
        DecommissionStopVMediaPeer,
        
        BiosRecoveryStopVMediaLocal,
        
        BiosRecoveryStopVMediaPeer,
        
        DiscoverConfigDiscoveryMode,
        
        DiscoverSwUnconfigPortNivLocal,
        
        DiscoverSwUnconfigPortNivPeer,
        
        DiscoverSwConfigPortNivLocal,
        
        DiscoverSwConfigPortNivPeer,
        
        DiscoverNicInventoryLocal,
        
        DiscoverNicInventoryPeer,
        
        DiscoverConfigNivMode,
        
        DiagnosticInterruptBegin,
        
        DiagnosticInterruptExecute,
        
        DiagnosticInterruptFail,
        
        DiagnosticInterruptSuccess,
        
        AssociateLocalDiskFwUpdate,
        
        DiscoverWaitForConnReady,
        
        ResetKvmBegin,
        
        ResetKvmExecute,
        
        ResetKvmFail,
        
        ResetKvmSuccess,
        
        OfflineBegin,
        
        OfflineCleanupLocal,
        
        OfflineCleanupPeer,
        
        OfflineSwUnconfigureLocal,
        
        OfflineSwUnconfigurePeer,
        
        AssociateSwConfigPortNivLocal,
        
        AssociateSwConfigPortNivPeer,
        
        DisassociateSwConfigPortNivLocal,
        
        DisassociateSwConfigPortNivPeer,
        
        OfflineFail,
        
        OfflineSuccess,
        
        DiscoverSolRedirectEnable,
        
        DiscoverSerialDebugConnect,
        
        DiscoverSerialDebugDisconnect,
        
        DiscoverSolRedirectDisable,
        
        AssociateSolRedirectEnable,
        
        AssociateSerialDebugPnuOSConnect,
        
        AssociateSerialDebugPnuOSDisconnect,
        
        AssociateSolRedirectDisable,
        
        DisassociateSolRedirectEnable,
        
        DisassociateSerialDebugPnuOSConnect,
        
        DisassociateSerialDebugPnuOSDisconnect,
        
        DisassociateSolRedirectDisable,
        
        DecommissionCleanupCIMC,
        
        UpdateBIOSBegin,
        
        UpdateBIOSClear,
        
        UpdateBIOSPollClearStatus,
        
        UpdateBIOSUpdateRequest,
        
        UpdateBIOSPollUpdateStatus,
        
        ActivateBIOSBegin,
        
        ActivateBIOSPowerOff,
        
        ActivateBIOSClear,
        
        ActivateBIOSPollClearStatus,
        
        ActivateBIOSActivate,
        
        ActivateBIOSPollActivateStatus,
        
        ActivateBIOSUpdateTokens,
        
        ActivateBIOSPowerOn,
        
        AssociateClearBiosUpdate,
        
        AssociatePollClearBiosUpdateStatus,
        
        AssociateUpdateBiosRequest,
        
        AssociatePollBiosUpdateStatus,
        
        AssociateActivateBios,
        
        AssociatePollBiosActivateStatus,
        
        AssociatePnuOSCatalog,
        
        DisassociatePnuOSCatalog,
        
        DiscoverPnuOSCatalog,
        
        ActivateBIOSFail,
        
        ActivateBIOSSuccess,
        
        UpdateBIOSFail,
        
        UpdateBIOSSuccess,
        
        DiscoverBladePowerOff,
        
        DiscoverNicConfigPnuOSLocal,
        
        DiscoverNicConfigPnuOSPeer,
        
        AssociateMarkAdapterForReboot,
        
        AssociateDeassertResetBypass,
        
        AssociateVerifyFcZoneConfig,
        
        DisassociateDeassertResetBypass,
        
        DisassociateVerifyFcZoneConfig,
        
        DecommissionCleanupPortConfigLocal,
        
        DecommissionCleanupPortConfigPeer,
        
        ResetIpmiBegin,
        
        ResetIpmiExecute,
        
        FwUpgradeBegin,
        
        FwUpgradeUpdateIBMCFw,
        
        FwUpgradeWaitForIBMCFwUpdate,
        
        FwUpgradeActivateIBMCFw,
        
        FwUpgradeResetIBMC,
        
        FwUpgradePreSanitize,
        
        FwUpgradeSanitize,
        
        FwUpgradeBladePowerOff,
        
        FwUpgradeUpdateBoardCtrlRequest,
        
        FwUpgradePollBoardCtrlUpdateStatus,
        
        FwUpgradeClearBiosUpdate,
        
        FwUpgradePollClearBiosUpdateStatus,
        
        FwUpgradeUpdateBiosRequest,
        
        FwUpgradePollBiosUpdateStatus,
        
        FwUpgradeActivateBios,
        
        FwUpgradePollBiosActivateStatus,
        
        FwUpgradePowerOn,
        
        FwUpgradeDorvimexPreconfigPnuOSLocal,
        
        FwUpgradeDorvimexPreconfigPnuOSPeer,
        
        FwUpgradeSwConfigPortNivLocal,
        
        FwUpgradeSwConfigPortNivPeer,
        
        FwUpgradeSwConfigPnuOSLocal,
        
        FwUpgradeSwConfigPnuOSPeer,
        
        FwUpgradeUpdateAdaptorNwFwLocal,
        
        FwUpgradeUpdateAdaptorNwFwPeer,
        
        FwUpgradeWaitForAdaptorNwFwUpdateLocal,
        
        FwUpgradeWaitForAdaptorNwFwUpdatePeer,
        
        FwUpgradeActivateAdaptorNwFwLocal,
        
        FwUpgradeActivateAdaptorNwFwPeer,
        
        FwUpgradeNicConfigPnuOSLocal,
        
        FwUpgradeNicConfigPnuOSPeer,
        
        FwUpgradeDorvimexConfigPnuOS,
        
        FwUpgradeSolRedirectEnable,
        
        FwUpgradeSerialDebugPnuOSConnect,
        
        FwUpgradeBootPnuos,
        
        FwUpgradeBootWait,
        
        FwUpgradeBiosPostCompletion,
        
        FwUpgradeHagPnuOSConnect,
        
        FwUpgradePnuOSIdent,
        
        FwUpgradePnuOSPolicy,
        
        FwUpgradePnuOSCatalog,
        
        FwUpgradePnuOSValidate,
        
        FwUpgradePnuOSSelfTest,
        
        FwUpgradeStorageCtlrImgUpdate,
        
        FwUpgradeHbaImgUpdate,
        
        FwUpgradeNicImgUpdate,
        
        FwUpgradeLocalDiskFwUpdate,
        
        FwUpgradePnuOSConfig,
        
        FwUpgradePnuOSInventory,
        
        FwUpgradeBiosImgUpdate,
        
        FwUpgradePnuOSUnloadDrivers,
        
        FwUpgradeDorvimexUnconfigPnuOS,
        
        FwUpgradeNicUnconfigPnuOSLocal,
        
        FwUpgradeNicUnconfigPnuOSPeer,
        
        FwUpgradeSwUnconfigPnuOSLocal,
        
        FwUpgradeSwUnconfigPnuOSPeer,
        
        FwUpgradeDeassertResetBypass,
        
        FwUpgradeHagPnuOSDisconnect,
        
        FwUpgradeSerialDebugPnuOSDisconnect,
        
        FwUpgradeSolRedirectDisable,
        
        FwUpgradeShutdown,
        
        AdapterResetBegin,
        
        AdapterResetPreSanitize,
        
        AdapterResetSanitize,
        
        AdapterResetDeassertResetBypass,
        
        AdapterResetPowerCycle,
        
        ActivateAdaptorDeassertResetBypass,
        
        FwUpgradeFail,
        
        FwUpgradeSuccess,
        
        ResetIpmiFail,
        
        ResetIpmiSuccess,
        
        AdapterResetFail,
        
        AdapterResetSuccess,
        
        AssociateBegin,
        
        AssociateUpdateIBMCFw,
        
        AssociateWaitForIBMCFwUpdate,
        
        AssociateActivateIBMCFw,
        
        AssociateResetIBMC,
        
        AssociatePreSanitize,
        
        AssociateSanitize,
        
        AssociateConfigUserAccess,
        
        AssociateBladePowerOff,
        
        AssociateUpdateBoardCtrlRequest,
        
        AssociatePollBoardCtrlUpdateStatus,
        
        AssociatePowerOn,
        
        AssociateDorvimexPreconfigPnuOSLocal,
        
        AssociateDorvimexPreconfigPnuOSPeer,
        
        AssociateDorvimexConfigPnuOS,
        
        AssociateSwConfigPnuOSLocal,
        
        AssociateSwConfigPnuOSPeer,
        
        AssociateUpdateAdaptorNwFwLocal,
        
        AssociateUpdateAdaptorNwFwPeer,
        
        AssociateWaitForAdaptorNwFwUpdateLocal,
        
        AssociateWaitForAdaptorNwFwUpdatePeer,
        
        AssociateActivateAdaptorNwFwLocal,
        
        AssociateActivateAdaptorNwFwPeer,
        
        AssociateNicConfigPnuOSLocal,
        
        AssociateNicConfigPnuOSPeer,
        
        AssociateBootPnuos,
        
        AssociateBootWait,
        
        AssociateBiosPostCompletion,
        
        AssociateHagPnuOSConnect,
        
        AssociatePnuOSIdent,
        
        AssociatePnuOSPolicy,
        
        AssociatePnuOSValidate,
        
        AssociatePnuOSSelfTest,
        
        AssociateBiosImgUpdate,
        
        AssociateStorageCtlrImgUpdate,
        
        AssociateHbaImgUpdate,
        
        AssociateNicImgUpdate,
        
        AssociatePnuOSInventory,
        
        AssociatePnuOSConfig,
        
        AssociatePnuOSLocalDiskConfig,
        
        AssociatePnuOSUnloadDrivers,
        
        AssociateDorvimexUnconfigPnuOS,
        
        AssociateNicUnconfigPnuOSLocal,
        
        AssociateNicUnconfigPnuOSPeer,
        
        AssociateSwUnconfigPnuOSLocal,
        
        AssociateSwUnconfigPnuOSPeer,
        
        AssociateSwConfigHostOSLocal,
        
        AssociateSwConfigHostOSPeer,
        
        AssociateNicConfigHostOSLocal,
        
        AssociateNicConfigHostOSPeer,
        
        AssociateHagPnuOSDisconnect,
        
        AssociateConfigSoL,
        
        AssociatePrepareForBoot,
        
        AssociateConfigUuid,
        
        AssociateBootHost,
        
        AssociateHagHostOSConnect,
        
        AssociateHostOSIdent,
        
        AssociateHostOSPolicy,
        
        AssociateHostOSValidate,
        
        AssociateHostOSConfig,
        
        DisassociateBegin,
        
        DisassociateConfigUserAccess,
        
        DisassociatePowerOn,
        
        DisassociatePreSanitize,
        
        DisassociateSanitize,
        
        DisassociateNicUnconfigHostOSLocal,
        
        DisassociateNicUnconfigHostOSPeer,
        
        DisassociateSwUnconfigHostOSLocal,
        
        DisassociateSwUnconfigHostOSPeer,
        
        DisassociateDorvimexPreconfigPnuOSLocal,
        
        DisassociateDorvimexPreconfigPnuOSPeer,
        
        DisassociateDorvimexConfigPnuOS,
        
        DisassociateSwConfigPnuOSLocal,
        
        DisassociateSwConfigPnuOSPeer,
        
        DisassociateNicConfigPnuOSLocal,
        
        DisassociateNicConfigPnuOSPeer,
        
        DisassociateConfigBios,
        
        DisassociateBootPnuos,
        
        DisassociateBootWait,
        
        DisassociateBiosPostCompletion,
        
        DisassociateHagPnuOSConnect,
        
        DisassociatePnuOSIdent,
        
        DisassociatePnuOSPolicy,
        
        DisassociatePnuOSValidate,
        
        DisassociatePnuOSUnconfig,
        
        DisassociatePnuOSScrub,
        
        DisassociatePnuOSSelfTest,
        
        DisassociateDorvimexUnconfigPnuOS,
        
        DisassociateNicUnconfigPnuOSLocal,
        
        DisassociateNicUnconfigPnuOSPeer,
        
        DisassociateHagPnuOSDisconnect,
        
        DisassociateUnconfigUuid,
        
        DisassociateShutdown,
        
        DisassociateUnconfigBios,
        
        DisassociateSwUnconfigPnuOSLocal,
        
        DisassociateSwUnconfigPnuOSPeer,
        
        DisassociateUnconfigSoL,
        
        DisassociateHandlePooling,
        
        PowerCapBegin,
        
        PowerCapConfig,
        
        DecommissionBegin,
        
        DecommissionExecute,
        
        SoftShutdownBegin,
        
        SoftShutdownExecute,
        
        HardShutdownBegin,
        
        HardShutdownExecute,
        
        TurnupBegin,
        
        TurnupExecute,
        
        PowercycleBegin,
        
        PowercyclePreSanitize,
        
        PowercycleSanitize,
        
        PowercycleExecute,
        
        HardresetBegin,
        
        HardresetPreSanitize,
        
        HardresetSanitize,
        
        HardresetExecute,
        
        SoftresetBegin,
        
        SoftresetPreSanitize,
        
        SoftresetSanitize,
        
        SoftresetExecute,
        
        SwConnUpdBegin,
        
        SwConnUpdA,
        
        SwConnUpdB,
        
        BiosRecoveryBegin,
        
        BiosRecoveryShutdown,
        
        BiosRecoveryPreSanitize,
        
        BiosRecoverySanitize,
        
        BiosRecoverySetupVmediaLocal,
        
        BiosRecoverySetupVmediaPeer,
        
        BiosRecoveryStart,
        
        BiosRecoveryWait,
        
        BiosRecoveryCleanup,
        
        BiosRecoveryReset,
        
        BiosRecoveryTeardownVmediaLocal,
        
        BiosRecoveryTeardownVmediaPeer,
        
        CmosResetBegin,
        
        CmosResetPreSanitize,
        
        CmosResetSanitize,
        
        CmosResetExecute,
        
        CmosResetReconfigBios,
        
        CmosResetReconfigUuid,
        
        CmosResetBladePowerOn,
        
        ResetDorvimexBegin,
        
        ResetDorvimexExecute,
        
        DiscoverBegin,
        
        DiscoverDorvimexConfigureConnLocal,
        
        DiscoverSwConfigureConnLocal,
        
        DiscoverDorvimexConfigureConnPeer,
        
        DiscoverSwConfigureConnPeer,
        
        DiscoverDorvimexPresence,
        
        DiscoverDorvimexInventory,
        
        DiscoverPreSanitize,
        
        DiscoverSanitize,
        
        DiscoverConfigUserAccess,
        
        DiscoverSwConfigPnuOSLocal,
        
        DiscoverSwConfigPnuOSPeer,
        
        DiscoverDorvimexPreconfigPnuOSLocal,
        
        DiscoverDorvimexPreconfigPnuOSPeer,
        
        DiscoverDorvimexConfigPnuOS,
        
        DiscoverBootPnuos,
        
        DiscoverBootWait,
        
        DiscoverBiosPostCompletion,
        
        DiscoverReadSmbios,
        
        DiscoverHagConnect,
        
        DiscoverPnuOSIdent,
        
        DiscoverPnuOSPolicy,
        
        DiscoverPnuOSInventory,
        
        DiscoverPnuOSScrub,
        
        DiscoverPnuOSConnectivity,
        
        DiscoverPnuOSConnStatus,
        
        DiscoverSwPnuOSConnectivityLocal,
        
        DiscoverSwPnuOSConnectivityPeer,
        
        DiscoverPnuOSSelfTest,
        
        DiscoverDorvimexUnconfigPnuOS,
        
        DiscoverHagDisconnect,
        
        DiscoverDorvimexShutdownDiscovered,
        
        DiscoverHandlePooling,
        
        DiscoverSuccess,
        
        DiscoverFail,
        
        updateExtUsersBegin,
        
        updateExtUsersDeploy,
        
        UpdateAdaptorBegin,
        
        UpdateAdaptorPowerOn,
        
        UpdateAdaptorUpdateRequestLocal,
        
        UpdateAdaptorUpdateRequestPeer,
        
        UpdateAdaptorPollUpdateStatusLocal,
        
        UpdateAdaptorPollUpdateStatusPeer,
        
        UpdateAdaptorPowerOff,
        
        ActivateAdaptorBegin,
        
        ActivateAdaptorPowerOn,
        
        ActivateAdaptorActivateLocal,
        
        ActivateAdaptorActivatePeer,
        
        ActivateAdaptorReset,
        
        ConfigSoLBegin,
        
        ConfigSoLExecute,
        
        UnconfigSoLBegin,
        
        UnconfigSoLExecute,
        
        ActivateAdaptorFail,
        
        ActivateAdaptorSuccess,
        
        AssociateFail,
        
        AssociateSuccess,
        
        BiosRecoveryFail,
        
        BiosRecoverySuccess,
        
        CmosResetFail,
        
        CmosResetSuccess,
        
        ConfigSoLFail,
        
        ConfigSoLSuccess,
        
        DecommissionFail,
        
        DecommissionSuccess,
        
        DisassociateFail,
        
        DisassociateSuccess,
        
        HardShutdownFail,
        
        HardShutdownSuccess,
        
        HardresetFail,
        
        HardresetSuccess,
        
        PowerCapFail,
        
        PowerCapSuccess,
        
        PowercycleFail,
        
        PowercycleSuccess,
        
        ResetDorvimexFail,
        
        ResetDorvimexSuccess,
        
        SoftShutdownFail,
        
        SoftShutdownSuccess,
        
        SoftresetFail,
        
        SoftresetSuccess,
        
        SwConnUpdFail,
        
        SwConnUpdSuccess,
        
        TurnupFail,
        
        TurnupSuccess,
        
        UnconfigSoLFail,
        
        UnconfigSoLSuccess,
        
        UpdateAdaptorFail,
        
        UpdateAdaptorSuccess,
        
        updateExtUsersFail,
        
        updateExtUsersSuccess,
    }
}
