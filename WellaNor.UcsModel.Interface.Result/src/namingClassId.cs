namespace WellaNor.UcsModel.Interface.Result
{
    using System.Xml.Serialization;
    


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    public enum namingClassId
    {
        
        /// <remarks/>
        aaaAuthMethod,
        
        /// <remarks/>
        aaaAuthRealm,
        
        /// <remarks/>
        aaaAuthRealmFsm,
        
        /// <remarks/>
        aaaAuthRealmFsmStage,
        
        /// <remarks/>
        aaaBanner,
        
        /// <remarks/>
        aaaConfig,
        
        /// <remarks/>
        aaaConsoleAuth,
        
        /// <remarks/>
        aaaDefaultAuth,
        
        /// <remarks/>
        aaaDefinition,
        
        /// <remarks/>
        aaaDomain,
        
        /// <remarks/>
        aaaDomainAuth,
        
        /// <remarks/>
        aaaEp,
        
        /// <remarks/>
        aaaEpAuthProfile,
        
        /// <remarks/>
        aaaEpFsm,
        
        /// <remarks/>
        aaaEpFsmStage,
        
        /// <remarks/>
        aaaEpFsmTask,
        
        /// <remarks/>
        aaaEpLogin,
        
        /// <remarks/>
        aaaEpUser,
        
        /// <remarks/>
        aaaExtMgmtCutThruTkn,
        
        /// <remarks/>
        aaaItem,
        
        /// <remarks/>
        aaaLdapEp,
        
        /// <remarks/>
        aaaLdapEpFsm,
        
        /// <remarks/>
        aaaLdapEpFsmStage,
        
        /// <remarks/>
        aaaLdapGroup,
        
        /// <remarks/>
        aaaLdapGroupRule,
        
        /// <remarks/>
        aaaLdapProvider,
        
        /// <remarks/>
        aaaLocale,
        
        /// <remarks/>
        aaaLog,
        
        /// <remarks/>
        aaaModLR,
        
        /// <remarks/>
        aaaOrg,
        
        /// <remarks/>
        aaaPreLoginBanner,
        
        /// <remarks/>
        aaaProvider,
        
        /// <remarks/>
        aaaProviderGroup,
        
        /// <remarks/>
        aaaProviderRef,
        
        /// <remarks/>
        aaaPwdProfile,
        
        /// <remarks/>
        aaaRadiusEp,
        
        /// <remarks/>
        aaaRadiusEpFsm,
        
        /// <remarks/>
        aaaRadiusEpFsmStage,
        
        /// <remarks/>
        aaaRadiusProvider,
        
        /// <remarks/>
        aaaRealm,
        
        /// <remarks/>
        aaaRealmFsm,
        
        /// <remarks/>
        aaaRealmFsmStage,
        
        /// <remarks/>
        aaaRealmFsmTask,
        
        /// <remarks/>
        aaaRemoteUser,
        
        /// <remarks/>
        aaaRole,
        
        /// <remarks/>
        aaaSession,
        
        /// <remarks/>
        aaaSessionLR,
        
        /// <remarks/>
        aaaShellLogin,
        
        /// <remarks/>
        aaaSshAuth,
        
        /// <remarks/>
        aaaSystemUser,
        
        /// <remarks/>
        aaaTacacsPlusEp,
        
        /// <remarks/>
        aaaTacacsPlusEpFsm,
        
        /// <remarks/>
        aaaTacacsPlusEpFsmStage,
        
        /// <remarks/>
        aaaTacacsPlusProvider,
        
        /// <remarks/>
        aaaUser,
        
        /// <remarks/>
        aaaUserAction,
        
        /// <remarks/>
        aaaUserData,
        
        /// <remarks/>
        aaaUserEp,
        
        /// <remarks/>
        aaaUserEpFsm,
        
        /// <remarks/>
        aaaUserEpFsmStage,
        
        /// <remarks/>
        aaaUserEpFsmTask,
        
        /// <remarks/>
        aaaUserGroup,
        
        /// <remarks/>
        aaaUserLocale,
        
        /// <remarks/>
        aaaUserLogin,
        
        /// <remarks/>
        aaaUserRole,
        
        /// <remarks/>
        aaaWebLogin,
        
        /// <remarks/>
        adaptorBehCap,
        
        /// <remarks/>
        adaptorCIoEp,
        
        /// <remarks/>
        adaptorCapDef,
        
        /// <remarks/>
        adaptorCapQual,
        
        /// <remarks/>
        adaptorCapSpec,
        
        /// <remarks/>
        adaptorDiagCap,
        
        /// <remarks/>
        adaptorEthCompQueueProfile,
        
        /// <remarks/>
        adaptorEthFailoverProfile,
        
        /// <remarks/>
        adaptorEthInterruptProfile,
        
        /// <remarks/>
        adaptorEthOffloadProfile,
        
        /// <remarks/>
        adaptorEthPortBySizeLargeStats,
        
        /// <remarks/>
        adaptorEthPortBySizeLargeStatsHist,
        
        /// <remarks/>
        adaptorEthPortBySizeSmallStats,
        
        /// <remarks/>
        adaptorEthPortBySizeSmallStatsHist,
        
        /// <remarks/>
        adaptorEthPortErrStats,
        
        /// <remarks/>
        adaptorEthPortErrStatsHist,
        
        /// <remarks/>
        adaptorEthPortMcastStats,
        
        /// <remarks/>
        adaptorEthPortMcastStatsHist,
        
        /// <remarks/>
        adaptorEthPortOutsizedStats,
        
        /// <remarks/>
        adaptorEthPortOutsizedStatsHist,
        
        /// <remarks/>
        adaptorEthPortStats,
        
        /// <remarks/>
        adaptorEthPortStatsHist,
        
        /// <remarks/>
        adaptorEthQueueProfile,
        
        /// <remarks/>
        adaptorEthRecvQueueProfile,
        
        /// <remarks/>
        adaptorEthWorkQueueProfile,
        
        /// <remarks/>
        adaptorEtherIfStats,
        
        /// <remarks/>
        adaptorEtherIfStatsHist,
        
        /// <remarks/>
        adaptorExtEthIf,
        
        /// <remarks/>
        adaptorExtEthIfFsm,
        
        /// <remarks/>
        adaptorExtEthIfFsmStage,
        
        /// <remarks/>
        adaptorExtEthIfFsmTask,
        
        /// <remarks/>
        adaptorExtEthIfPc,
        
        /// <remarks/>
        adaptorExtEthIfPcEp,
        
        /// <remarks/>
        adaptorExtIf,
        
        /// <remarks/>
        adaptorExtIfEp,
        
        /// <remarks/>
        adaptorExtIfPc,
        
        /// <remarks/>
        adaptorExtIpV6RssHashProfile,
        
        /// <remarks/>
        adaptorExternalEp,
        
        /// <remarks/>
        adaptorExternalPc,
        
        /// <remarks/>
        adaptorFamilyTypeDef,
        
        /// <remarks/>
        adaptorFcCdbWorkQueueProfile,
        
        /// <remarks/>
        adaptorFcErrorRecoveryProfile,
        
        /// <remarks/>
        adaptorFcIfEventStats,
        
        /// <remarks/>
        adaptorFcIfEventStatsHist,
        
        /// <remarks/>
        adaptorFcIfFC4Stats,
        
        /// <remarks/>
        adaptorFcIfFC4StatsHist,
        
        /// <remarks/>
        adaptorFcIfFrameStats,
        
        /// <remarks/>
        adaptorFcIfFrameStatsHist,
        
        /// <remarks/>
        adaptorFcInterruptProfile,
        
        /// <remarks/>
        adaptorFcLogiProfile,
        
        /// <remarks/>
        adaptorFcOEIf,
        
        /// <remarks/>
        adaptorFcPortFLogiProfile,
        
        /// <remarks/>
        adaptorFcPortPLogiProfile,
        
        /// <remarks/>
        adaptorFcPortProfile,
        
        /// <remarks/>
        adaptorFcPortStats,
        
        /// <remarks/>
        adaptorFcPortStatsHist,
        
        /// <remarks/>
        adaptorFcQueueProfile,
        
        /// <remarks/>
        adaptorFcRecvQueueProfile,
        
        /// <remarks/>
        adaptorFcWorkQueueProfile,
        
        /// <remarks/>
        adaptorFruCapProvider,
        
        /// <remarks/>
        adaptorFruCapRef,
        
        /// <remarks/>
        adaptorFwCapProvider,
        
        /// <remarks/>
        adaptorHostEthIf,
        
        /// <remarks/>
        adaptorHostEthIfFsm,
        
        /// <remarks/>
        adaptorHostEthIfFsmStage,
        
        /// <remarks/>
        adaptorHostEthIfFsmTask,
        
        /// <remarks/>
        adaptorHostEthIfProfile,
        
        /// <remarks/>
        adaptorHostFcIf,
        
        /// <remarks/>
        adaptorHostFcIfFsm,
        
        /// <remarks/>
        adaptorHostFcIfFsmStage,
        
        /// <remarks/>
        adaptorHostFcIfFsmTask,
        
        /// <remarks/>
        adaptorHostFcIfProfile,
        
        /// <remarks/>
        adaptorHostIf,
        
        /// <remarks/>
        adaptorHostIfProfile,
        
        /// <remarks/>
        adaptorHostIscsiIf,
        
        /// <remarks/>
        adaptorHostIscsiIfProfile,
        
        /// <remarks/>
        adaptorHostMgmtCap,
        
        /// <remarks/>
        adaptorHostethHwAddrCap,
        
        /// <remarks/>
        adaptorHostfcHwAddrCap,
        
        /// <remarks/>
        adaptorHwAddrCap,
        
        /// <remarks/>
        adaptorIScsiCap,
        
        /// <remarks/>
        adaptorIpV4RssHashProfile,
        
        /// <remarks/>
        adaptorIpV6RssHashProfile,
        
        /// <remarks/>
        adaptorIscsiAuth,
        
        /// <remarks/>
        adaptorIscsiProt,
        
        /// <remarks/>
        adaptorIscsiTargetIf,
        
        /// <remarks/>
        adaptorLanCap,
        
        /// <remarks/>
        adaptorLldpCap,
        
        /// <remarks/>
        adaptorMenloBaseErrorStats,
        
        /// <remarks/>
        adaptorMenloBaseErrorStatsHist,
        
        /// <remarks/>
        adaptorMenloDcePortStats,
        
        /// <remarks/>
        adaptorMenloDcePortStatsHist,
        
        /// <remarks/>
        adaptorMenloEthErrorStats,
        
        /// <remarks/>
        adaptorMenloEthErrorStatsHist,
        
        /// <remarks/>
        adaptorMenloEthStats,
        
        /// <remarks/>
        adaptorMenloEthStatsHist,
        
        /// <remarks/>
        adaptorMenloFcErrorStats,
        
        /// <remarks/>
        adaptorMenloFcErrorStatsHist,
        
        /// <remarks/>
        adaptorMenloFcStats,
        
        /// <remarks/>
        adaptorMenloFcStatsHist,
        
        /// <remarks/>
        adaptorMenloHostPortStats,
        
        /// <remarks/>
        adaptorMenloHostPortStatsHist,
        
        /// <remarks/>
        adaptorMenloMcpuErrorStats,
        
        /// <remarks/>
        adaptorMenloMcpuErrorStatsHist,
        
        /// <remarks/>
        adaptorMenloMcpuStats,
        
        /// <remarks/>
        adaptorMenloMcpuStatsHist,
        
        /// <remarks/>
        adaptorMenloNetEgStats,
        
        /// <remarks/>
        adaptorMenloNetEgStatsHist,
        
        /// <remarks/>
        adaptorMenloNetInStats,
        
        /// <remarks/>
        adaptorMenloNetInStatsHist,
        
        /// <remarks/>
        adaptorMenloQErrorStats,
        
        /// <remarks/>
        adaptorMenloQErrorStatsHist,
        
        /// <remarks/>
        adaptorMenloQStats,
        
        /// <remarks/>
        adaptorMenloQStatsHist,
        
        /// <remarks/>
        adaptorMgmtCap,
        
        /// <remarks/>
        adaptorNwMgmtCap,
        
        /// <remarks/>
        adaptorPIoEp,
        
        /// <remarks/>
        adaptorProfileItem,
        
        /// <remarks/>
        adaptorProtocolProfile,
        
        /// <remarks/>
        adaptorQual,
        
        /// <remarks/>
        adaptorQueueProfile,
        
        /// <remarks/>
        adaptorRssHashProfile,
        
        /// <remarks/>
        adaptorRssProfile,
        
        /// <remarks/>
        adaptorSanCap,
        
        /// <remarks/>
        adaptorTcpIpRssHashProfile,
        
        /// <remarks/>
        adaptorUnit,
        
        /// <remarks/>
        adaptorUnitAssocCtx,
        
        /// <remarks/>
        adaptorUnitExtn,
        
        /// <remarks/>
        adaptorUplinkHwAddrCap,
        
        /// <remarks/>
        adaptorVlan,
        
        /// <remarks/>
        adaptorVnicStats,
        
        /// <remarks/>
        adaptorVnicStatsHist,
        
        /// <remarks/>
        adaptorVsan,
        
        /// <remarks/>
        apeAdapter,
        
        /// <remarks/>
        apeAdapterVnic,
        
        /// <remarks/>
        apeBootMethod,
        
        /// <remarks/>
        apeControllerChassis,
        
        /// <remarks/>
        apeControllerEeprom,
        
        /// <remarks/>
        apeControllerManager,
        
        /// <remarks/>
        apeDcosAgManager,
        
        /// <remarks/>
        apeFru,
        
        /// <remarks/>
        apeHostAgent,
        
        /// <remarks/>
        apeLANBoot,
        
        /// <remarks/>
        apeLocalDiskBoot,
        
        /// <remarks/>
        apeManager,
        
        /// <remarks/>
        apeMc,
        
        /// <remarks/>
        apeMcTable,
        
        /// <remarks/>
        apeMenlo,
        
        /// <remarks/>
        apeMenloVnic,
        
        /// <remarks/>
        apeMenloVnicStats,
        
        /// <remarks/>
        apeNicAgManager,
        
        /// <remarks/>
        apePalo,
        
        /// <remarks/>
        apePaloVnic,
        
        /// <remarks/>
        apePaloVnicStats,
        
        /// <remarks/>
        apeParam,
        
        /// <remarks/>
        apeReading,
        
        /// <remarks/>
        apeSANBoot,
        
        /// <remarks/>
        apeSdr,
        
        /// <remarks/>
        apeSwitchFirmwareInv,
        
        /// <remarks/>
        apeVirtualMediaBoot,
        
        /// <remarks/>
        apeVnicStats,
        
        /// <remarks/>
        biosARef,
        
        /// <remarks/>
        biosBOT,
        
        /// <remarks/>
        biosBootDev,
        
        /// <remarks/>
        biosBootDevGrp,
        
        /// <remarks/>
        biosFeatureRef,
        
        /// <remarks/>
        biosParameterRef,
        
        /// <remarks/>
        biosRef,
        
        /// <remarks/>
        biosSettingRef,
        
        /// <remarks/>
        biosSettings,
        
        /// <remarks/>
        biosUnit,
        
        /// <remarks/>
        biosVFeat,
        
        /// <remarks/>
        biosVIdentityParams,
        
        /// <remarks/>
        biosVProfile,
        
        /// <remarks/>
        biosVfACPI10Support,
        
        /// <remarks/>
        biosVfAssertNMIOnPERR,
        
        /// <remarks/>
        biosVfAssertNMIOnSERR,
        
        /// <remarks/>
        biosVfBootOptionRetry,
        
        /// <remarks/>
        biosVfCPUPerformance,
        
        /// <remarks/>
        biosVfConsoleRedirection,
        
        /// <remarks/>
        biosVfCoreMultiProcessing,
        
        /// <remarks/>
        biosVfDirectCacheAccess,
        
        /// <remarks/>
        biosVfEnhancedIntelSpeedStepTech,
        
        /// <remarks/>
        biosVfExecuteDisableBit,
        
        /// <remarks/>
        biosVfFrontPanelLockout,
        
        /// <remarks/>
        biosVfIntelEntrySASRAIDModule,
        
        /// <remarks/>
        biosVfIntelHyperThreadingTech,
        
        /// <remarks/>
        biosVfIntelTurboBoostTech,
        
        /// <remarks/>
        biosVfIntelVTForDirectedIO,
        
        /// <remarks/>
        biosVfIntelVirtualizationTechnology,
        
        /// <remarks/>
        biosVfLvDIMMSupport,
        
        /// <remarks/>
        biosVfMaxVariableMTRRSetting,
        
        /// <remarks/>
        biosVfMaximumMemoryBelow4GB,
        
        /// <remarks/>
        biosVfMemoryMappedIOAbove4GB,
        
        /// <remarks/>
        biosVfMirroringMode,
        
        /// <remarks/>
        biosVfNUMAOptimized,
        
        /// <remarks/>
        biosVfOSBootWatchdogTimer,
        
        /// <remarks/>
        biosVfOSBootWatchdogTimerPolicy,
        
        /// <remarks/>
        biosVfOSBootWatchdogTimerTimeout,
        
        /// <remarks/>
        biosVfOnboardSATAController,
        
        /// <remarks/>
        biosVfOnboardStorage,
        
        /// <remarks/>
        biosVfOptionROMEnable,
        
        /// <remarks/>
        biosVfOptionROMLoad,
        
        /// <remarks/>
        biosVfPCISlotOptionROMEnable,
        
        /// <remarks/>
        biosVfPOSTErrorPause,
        
        /// <remarks/>
        biosVfPackageCStateLimit,
        
        /// <remarks/>
        biosVfProcessorC1E,
        
        /// <remarks/>
        biosVfProcessorC3Report,
        
        /// <remarks/>
        biosVfProcessorC6Report,
        
        /// <remarks/>
        biosVfProcessorC7Report,
        
        /// <remarks/>
        biosVfProcessorCState,
        
        /// <remarks/>
        biosVfQuietBoot,
        
        /// <remarks/>
        biosVfResumeOnACPowerLoss,
        
        /// <remarks/>
        biosVfSelectMemoryRASConfiguration,
        
        /// <remarks/>
        biosVfSerialPortAEnable,
        
        /// <remarks/>
        biosVfSparingMode,
        
        /// <remarks/>
        biosVfSriovConfig,
        
        /// <remarks/>
        biosVfUCSMBootOrderRuleControl,
        
        /// <remarks/>
        biosVfUEFIOSUseLegacyVideo,
        
        /// <remarks/>
        biosVfUSBBootConfig,
        
        /// <remarks/>
        biosVfUSBFrontPanelAccessLock,
        
        /// <remarks/>
        biosVfUSBSystemIdlePowerOptimizingSetting,
        
        /// <remarks/>
        dorvimexSELCounter,
        
        /// <remarks/>
        callhomeDest,
        
        /// <remarks/>
        callhomeEp,
        
        /// <remarks/>
        callhomeEpFsm,
        
        /// <remarks/>
        callhomeEpFsmStage,
        
        /// <remarks/>
        callhomeEpFsmTask,
        
        /// <remarks/>
        callhomeItem,
        
        /// <remarks/>
        callhomePeriodicSystemInventory,
        
        /// <remarks/>
        callhomePolicy,
        
        /// <remarks/>
        callhomeProfile,
        
        /// <remarks/>
        callhomeSmtp,
        
        /// <remarks/>
        callhomeSource,
        
        /// <remarks/>
        callhomeTestAlert,
        
        /// <remarks/>
        capabilityCatalogue,
        
        /// <remarks/>
        capabilityCatalogueFsm,
        
        /// <remarks/>
        capabilityCatalogueFsmStage,
        
        /// <remarks/>
        capabilityCatalogueFsmTask,
        
        /// <remarks/>
        capabilityDef,
        
        /// <remarks/>
        capabilityEp,
        
        /// <remarks/>
        capabilityFeatureLimits,
        
        /// <remarks/>
        capabilityItem,
        
        /// <remarks/>
        capabilityMgmtExtension,
        
        /// <remarks/>
        capabilityMgmtExtensionFsm,
        
        /// <remarks/>
        capabilityMgmtExtensionFsmStage,
        
        /// <remarks/>
        capabilityMgmtExtensionFsmTask,
        
        /// <remarks/>
        capabilityNetworkLimits,
        
        /// <remarks/>
        capabilityProvider,
        
        /// <remarks/>
        capabilityStorageLimits,
        
        /// <remarks/>
        capabilitySystemLimits,
        
        /// <remarks/>
        capabilityUpdate,
        
        /// <remarks/>
        capabilityUpdater,
        
        /// <remarks/>
        capabilityUpdaterFsm,
        
        /// <remarks/>
        capabilityUpdaterFsmStage,
        
        /// <remarks/>
        capabilityUpdaterFsmTask,
        
        /// <remarks/>
        clitestTypeTest,
        
        /// <remarks/>
        clitestTypeTest2,
        
        /// <remarks/>
        clitestTypeTestChild,
        
        /// <remarks/>
        clitestTypeTestParent,
        
        /// <remarks/>
        commCimxml,
        
        /// <remarks/>
        commClient,
        
        /// <remarks/>
        commClientItem,
        
        /// <remarks/>
        commDateTime,
        
        /// <remarks/>
        commDefinition,
        
        /// <remarks/>
        commDns,
        
        /// <remarks/>
        commDnsProvider,
        
        /// <remarks/>
        commEvtChannel,
        
        /// <remarks/>
        commHttp,
        
        /// <remarks/>
        commHttps,
        
        /// <remarks/>
        commItem,
        
        /// <remarks/>
        commNtpProvider,
        
        /// <remarks/>
        commShell,
        
        /// <remarks/>
        commShellSvcLimits,
        
        /// <remarks/>
        commSmashCLP,
        
        /// <remarks/>
        commSnmp,
        
        /// <remarks/>
        commSnmpTrap,
        
        /// <remarks/>
        commSnmpUser,
        
        /// <remarks/>
        commSsh,
        
        /// <remarks/>
        commSvc,
        
        /// <remarks/>
        commSvcChannel,
        
        /// <remarks/>
        commSvcEp,
        
        /// <remarks/>
        commSvcEpFsm,
        
        /// <remarks/>
        commSvcEpFsmStage,
        
        /// <remarks/>
        commSvcEpFsmTask,
        
        /// <remarks/>
        commSvcLimits,
        
        /// <remarks/>
        commSyslog,
        
        /// <remarks/>
        commSyslogClient,
        
        /// <remarks/>
        commSyslogConsole,
        
        /// <remarks/>
        commSyslogFile,
        
        /// <remarks/>
        commSyslogMonitor,
        
        /// <remarks/>
        commSyslogSource,
        
        /// <remarks/>
        commTelnet,
        
        /// <remarks/>
        commWeb,
        
        /// <remarks/>
        commWebChannel,
        
        /// <remarks/>
        commWebSvcLimits,
        
        /// <remarks/>
        commWsman,
        
        /// <remarks/>
        commXmlClConnPolicy,
        
        /// <remarks/>
        computeAChassisDiscPolicy,
        
        /// <remarks/>
        computeAutoconfigPolicy,
        
        /// <remarks/>
        computeBehCap,
        
        /// <remarks/>
        computeBlade,
        
        /// <remarks/>
        computeBladeDiscPolicy,
        
        /// <remarks/>
        computeBladeFsm,
        
        /// <remarks/>
        computeBladeFsmStage,
        
        /// <remarks/>
        computeBladeFsmTask,
        
        /// <remarks/>
        computeBladeInheritPolicy,
        
        /// <remarks/>
        computeBladePosQual,
        
        /// <remarks/>
        computeBoard,
        
        /// <remarks/>
        computeBoardController,
        
        /// <remarks/>
        computeChassisConnPolicy,
        
        /// <remarks/>
        computeChassisDiscPolicy,
        
        /// <remarks/>
        computeChassisQual,
        
        /// <remarks/>
        computeComputeDiscPolicy,
        
        /// <remarks/>
        computeConfigPolicy,
        
        /// <remarks/>
        computeContainer,
        
        /// <remarks/>
        computeDefaults,
        
        /// <remarks/>
        computeDiscPolicy,
        
        /// <remarks/>
        computeIOHub,
        
        /// <remarks/>
        computeIOHubEnvStats,
        
        /// <remarks/>
        computeIOHubEnvStatsHist,
        
        /// <remarks/>
        computeInitConfigPolicy,
        
        /// <remarks/>
        computeItem,
        
        /// <remarks/>
        computeLogical,
        
        /// <remarks/>
        computeMbPowerStats,
        
        /// <remarks/>
        computeMbPowerStatsHist,
        
        /// <remarks/>
        computeMbTempStats,
        
        /// <remarks/>
        computeMbTempStatsHist,
        
        /// <remarks/>
        computeMemoryUnitConstraintDef,
        
        /// <remarks/>
        computePCIeFatalCompletionStats,
        
        /// <remarks/>
        computePCIeFatalProtocolStats,
        
        /// <remarks/>
        computePCIeFatalReceiveStats,
        
        /// <remarks/>
        computePCIeFatalStats,
        
        /// <remarks/>
        computePartition,
        
        /// <remarks/>
        computePciCap,
        
        /// <remarks/>
        computePciSlotScanDef,
        
        /// <remarks/>
        computePhysical,
        
        /// <remarks/>
        computePhysicalAssocCtx,
        
        /// <remarks/>
        computePhysicalFsm,
        
        /// <remarks/>
        computePhysicalFsmStage,
        
        /// <remarks/>
        computePhysicalFsmTask,
        
        /// <remarks/>
        computePhysicalQual,
        
        /// <remarks/>
        computePlatform,
        
        /// <remarks/>
        computePnuOSImage,
        
        /// <remarks/>
        computePool,
        
        /// <remarks/>
        computePoolPolicyRef,
        
        /// <remarks/>
        computePoolable,
        
        /// <remarks/>
        computePooled,
        
        /// <remarks/>
        computePooledPhysical,
        
        /// <remarks/>
        computePooledRackUnit,
        
        /// <remarks/>
        computePooledSlot,
        
        /// <remarks/>
        computePoolingPolicy,
        
        /// <remarks/>
        computePsuControl,
        
        /// <remarks/>
        computePsuDef,
        
        /// <remarks/>
        computePsuPolicy,
        
        /// <remarks/>
        computeQual,
        
        /// <remarks/>
        computeQualItem,
        
        /// <remarks/>
        computeQualifiedPolicy,
        
        /// <remarks/>
        computeRackPosQual,
        
        /// <remarks/>
        computeRackQual,
        
        /// <remarks/>
        computeRackUnit,
        
        /// <remarks/>
        computeRackUnitFsm,
        
        /// <remarks/>
        computeRackUnitFsmStage,
        
        /// <remarks/>
        computeRackUnitFsmTask,
        
        /// <remarks/>
        computeRackUnitMbTempStats,
        
        /// <remarks/>
        computeRackUnitMbTempStatsHist,
        
        /// <remarks/>
        computeRtcBattery,
        
        /// <remarks/>
        computeScrubPolicy,
        
        /// <remarks/>
        computeServerDiscPolicy,
        
        /// <remarks/>
        computeServerDiscPolicyFsm,
        
        /// <remarks/>
        computeServerDiscPolicyFsmStage,
        
        /// <remarks/>
        computeServerDiscPolicyFsmTask,
        
        /// <remarks/>
        computeServerMgmtPolicy,
        
        /// <remarks/>
        computeSlotQual,
        
        /// <remarks/>
        computeVirtual,
        
        /// <remarks/>
        computeVirtualContainer,
        
        /// <remarks/>
        conditionImmutable,
        
        /// <remarks/>
        conditionInfo,
        
        /// <remarks/>
        conditionLog,
        
        /// <remarks/>
        conditionLoggable,
        
        /// <remarks/>
        conditionMultiInstanceImmutable,
        
        /// <remarks/>
        conditionMutable,
        
        /// <remarks/>
        conditionPolicy,
        
        /// <remarks/>
        conditionReportable,
        
        /// <remarks/>
        configSorter,
        
        /// <remarks/>
        dcxNs,
        
        /// <remarks/>
        dcxUniverse,
        
        /// <remarks/>
        dcxVIf,
        
        /// <remarks/>
        dcxVc,
        
        /// <remarks/>
        dcxVifEp,
        
        /// <remarks/>
        dhcpAcquired,
        
        /// <remarks/>
        dhcpInst,
        
        /// <remarks/>
        dhcpLease,
        
        /// <remarks/>
        diagBladeTest,
        
        /// <remarks/>
        diagCtrl,
        
        /// <remarks/>
        diagNetworkTest,
        
        /// <remarks/>
        diagRslt,
        
        /// <remarks/>
        diagRunPolicy,
        
        /// <remarks/>
        diagSrvCapProvider,
        
        /// <remarks/>
        diagSrvCtrl,
        
        /// <remarks/>
        diagTest,
        
        /// <remarks/>
        dpsecMac,
        
        /// <remarks/>
        epqosDefinition,
        
        /// <remarks/>
        epqosDefinitionDelTask,
        
        /// <remarks/>
        epqosDefinitionDelTaskFsm,
        
        /// <remarks/>
        epqosDefinitionDelTaskFsmStage,
        
        /// <remarks/>
        epqosDefinitionDelTaskFsmTask,
        
        /// <remarks/>
        epqosDefinitionFsm,
        
        /// <remarks/>
        epqosDefinitionFsmStage,
        
        /// <remarks/>
        epqosDefinitionFsmTask,
        
        /// <remarks/>
        epqosEgress,
        
        /// <remarks/>
        epqosItem,
        
        /// <remarks/>
        equipmentAdaptorConnDef,
        
        /// <remarks/>
        equipmentAdaptorDef,
        
        /// <remarks/>
        equipmentAssocCtx,
        
        /// <remarks/>
        equipmentBaseBoardCapProvider,
        
        /// <remarks/>
        equipmentBeaconCapProvider,
        
        /// <remarks/>
        equipmentBeaconLed,
        
        /// <remarks/>
        equipmentBeaconLedFsm,
        
        /// <remarks/>
        equipmentBeaconLedFsmStage,
        
        /// <remarks/>
        equipmentBeaconLedFsmTask,
        
        /// <remarks/>
        equipmentBehCap,
        
        /// <remarks/>
        equipmentBiosDef,
        
        /// <remarks/>
        equipmentBladeAGLibrary,
        
        /// <remarks/>
        equipmentBladeBiosCapProvider,
        
        /// <remarks/>
        equipmentBladeCapProvider,
        
        /// <remarks/>
        equipmentBladeConnDef,
        
        /// <remarks/>
        equipmentBladeIOMConnDef,
        
        /// <remarks/>
        equipmentBoardControllerDef,
        
        /// <remarks/>
        equipmentCard,
        
        /// <remarks/>
        equipmentCatalogCapProvider,
        
        /// <remarks/>
        equipmentChassis,
        
        /// <remarks/>
        equipmentChassisCapProvider,
        
        /// <remarks/>
        equipmentChassisFsm,
        
        /// <remarks/>
        equipmentChassisFsmStage,
        
        /// <remarks/>
        equipmentChassisFsmTask,
        
        /// <remarks/>
        equipmentChassisStats,
        
        /// <remarks/>
        equipmentChassisStatsHist,
        
        /// <remarks/>
        equipmentDbgPluginCapProvider,
        
        /// <remarks/>
        equipmentDimmEntry,
        
        /// <remarks/>
        equipmentDimmMapping,
        
        /// <remarks/>
        equipmentDiscoveryCap,
        
        /// <remarks/>
        equipmentEnvSensor,
        
        /// <remarks/>
        equipmentFan,
        
        /// <remarks/>
        equipmentFanModule,
        
        /// <remarks/>
        equipmentFanModuleCapProvider,
        
        /// <remarks/>
        equipmentFanModuleDef,
        
        /// <remarks/>
        equipmentFanModuleStats,
        
        /// <remarks/>
        equipmentFanModuleStatsHist,
        
        /// <remarks/>
        equipmentFanStats,
        
        /// <remarks/>
        equipmentFanStatsHist,
        
        /// <remarks/>
        equipmentFex,
        
        /// <remarks/>
        equipmentFexCapProvider,
        
        /// <remarks/>
        equipmentFexEnvStats,
        
        /// <remarks/>
        equipmentFexEnvStatsHist,
        
        /// <remarks/>
        equipmentFexFsm,
        
        /// <remarks/>
        equipmentFexFsmStage,
        
        /// <remarks/>
        equipmentFexFsmTask,
        
        /// <remarks/>
        equipmentFexPowerSummary,
        
        /// <remarks/>
        equipmentFexPowerSummaryHist,
        
        /// <remarks/>
        equipmentFexPsuInputStats,
        
        /// <remarks/>
        equipmentFexPsuInputStatsHist,
        
        /// <remarks/>
        equipmentFruCapProvider,
        
        /// <remarks/>
        equipmentGemCapProvider,
        
        /// <remarks/>
        equipmentGemPortCap,
        
        /// <remarks/>
        equipmentHDDFaultMonDef,
        
        /// <remarks/>
        equipmentHolder,
        
        /// <remarks/>
        equipmentHolderCapProvider,
        
        /// <remarks/>
        equipmentHostIfCapProvider,
        
        /// <remarks/>
        equipmentHwCapProvider,
        
        /// <remarks/>
        equipmentIOCard,
        
        /// <remarks/>
        equipmentIOCardCapProvider,
        
        /// <remarks/>
        equipmentIOCardFsm,
        
        /// <remarks/>
        equipmentIOCardFsmStage,
        
        /// <remarks/>
        equipmentIOCardFsmTask,
        
        /// <remarks/>
        equipmentIOCardStats,
        
        /// <remarks/>
        equipmentIOCardStatsHist,
        
        /// <remarks/>
        equipmentIOCardTypeDef,
        
        /// <remarks/>
        equipmentIndicatorLed,
        
        /// <remarks/>
        equipmentIntegratedComponentCapProvider,
        
        /// <remarks/>
        equipmentItem,
        
        /// <remarks/>
        equipmentLed,
        
        /// <remarks/>
        equipmentLocalDiskCapProvider,
        
        /// <remarks/>
        equipmentLocalDiskControllerCapProvider,
        
        /// <remarks/>
        equipmentLocalDiskControllerCapRef,
        
        /// <remarks/>
        equipmentLocalDiskControllerDef,
        
        /// <remarks/>
        equipmentLocalDiskDef,
        
        /// <remarks/>
        equipmentLocatorLed,
        
        /// <remarks/>
        equipmentLocatorLedFsm,
        
        /// <remarks/>
        equipmentLocatorLedFsmStage,
        
        /// <remarks/>
        equipmentLocatorLedFsmTask,
        
        /// <remarks/>
        equipmentManufacturingDef,
        
        /// <remarks/>
        equipmentMemoryUnitCapProvider,
        
        /// <remarks/>
        equipmentMemoryUnitDiscoveryModifierDef,
        
        /// <remarks/>
        equipmentMgmtCapProvider,
        
        /// <remarks/>
        equipmentMgmtExtCapProvider,
        
        /// <remarks/>
        equipmentNetworkElementFanStats,
        
        /// <remarks/>
        equipmentNetworkElementFanStatsHist,
        
        /// <remarks/>
        equipmentPOST,
        
        /// <remarks/>
        equipmentPOSTCode,
        
        /// <remarks/>
        equipmentPOSTCodeContainer,
        
        /// <remarks/>
        equipmentPOSTCodeData,
        
        /// <remarks/>
        equipmentPOSTCodeReporter,
        
        /// <remarks/>
        equipmentPOSTCodeTemplate,
        
        /// <remarks/>
        equipmentPciDef,
        
        /// <remarks/>
        equipmentPhysicalDef,
        
        /// <remarks/>
        equipmentPicture,
        
        /// <remarks/>
        equipmentPortGroupAggregationDef,
        
        /// <remarks/>
        equipmentPortGroupDef,
        
        /// <remarks/>
        equipmentPortGroupSwComplexDef,
        
        /// <remarks/>
        equipmentPortSwComplexRef,
        
        /// <remarks/>
        equipmentProcessorUnitCapProvider,
        
        /// <remarks/>
        equipmentProcessorUnitDef,
        
        /// <remarks/>
        equipmentPsu,
        
        /// <remarks/>
        equipmentPsuCapProvider,
        
        /// <remarks/>
        equipmentPsuDef,
        
        /// <remarks/>
        equipmentPsuInputStats,
        
        /// <remarks/>
        equipmentPsuInputStatsHist,
        
        /// <remarks/>
        equipmentPsuOutputStats,
        
        /// <remarks/>
        equipmentPsuOutputStatsHist,
        
        /// <remarks/>
        equipmentPsuStats,
        
        /// <remarks/>
        equipmentPsuStatsHist,
        
        /// <remarks/>
        equipmentRackUnitCapProvider,
        
        /// <remarks/>
        equipmentRackUnitFanStats,
        
        /// <remarks/>
        equipmentRackUnitFanStatsHist,
        
        /// <remarks/>
        equipmentRackUnitPsuStats,
        
        /// <remarks/>
        equipmentRackUnitPsuStatsHist,
        
        /// <remarks/>
        equipmentRaidDef,
        
        /// <remarks/>
        equipmentServerFeatureCap,
        
        /// <remarks/>
        equipmentServiceDef,
        
        /// <remarks/>
        equipmentSlotArray,
        
        /// <remarks/>
        equipmentSlotArrayRef,
        
        /// <remarks/>
        equipmentStateful,
        
        /// <remarks/>
        equipmentStatefulBladeComp,
        
        /// <remarks/>
        equipmentStatefulChComp,
        
        /// <remarks/>
        equipmentSwitchCap,
        
        /// <remarks/>
        equipmentSwitchCapProvider,
        
        /// <remarks/>
        equipmentSwitchCard,
        
        /// <remarks/>
        equipmentUnifiedPortCapProvider,
        
        /// <remarks/>
        equipmentXcvr,
        
        /// <remarks/>
        etherCIoEp,
        
        /// <remarks/>
        etherConfig,
        
        /// <remarks/>
        etherErrStats,
        
        /// <remarks/>
        etherErrStatsHist,
        
        /// <remarks/>
        etherExternalEp,
        
        /// <remarks/>
        etherExternalPc,
        
        /// <remarks/>
        etherFcoeInterfaceStats,
        
        /// <remarks/>
        etherFcoeInterfaceStatsHist,
        
        /// <remarks/>
        etherIfConfig,
        
        /// <remarks/>
        etherIntFIoEp,
        
        /// <remarks/>
        etherInternalPc,
        
        /// <remarks/>
        etherLossStats,
        
        /// <remarks/>
        etherLossStatsHist,
        
        /// <remarks/>
        etherNicIfConfig,
        
        /// <remarks/>
        etherPIo,
        
        /// <remarks/>
        etherPIoEndPoint,
        
        /// <remarks/>
        etherPIoEp,
        
        /// <remarks/>
        etherPIoFsm,
        
        /// <remarks/>
        etherPIoFsmStage,
        
        /// <remarks/>
        etherPauseStats,
        
        /// <remarks/>
        etherPauseStatsHist,
        
        /// <remarks/>
        etherPc,
        
        /// <remarks/>
        etherPortChanIdElem,
        
        /// <remarks/>
        etherPortChanIdUniverse,
        
        /// <remarks/>
        etherRxStats,
        
        /// <remarks/>
        etherRxStatsHist,
        
        /// <remarks/>
        etherServerIntFIo,
        
        /// <remarks/>
        etherServerIntFIoFsm,
        
        /// <remarks/>
        etherServerIntFIoFsmStage,
        
        /// <remarks/>
        etherServerIntFIoFsmTask,
        
        /// <remarks/>
        etherServerIntFIoPc,
        
        /// <remarks/>
        etherServerIntFIoPcEp,
        
        /// <remarks/>
        etherSwIfConfig,
        
        /// <remarks/>
        etherSwitchIntFIo,
        
        /// <remarks/>
        etherSwitchIntFIoPc,
        
        /// <remarks/>
        etherSwitchIntFIoPcEp,
        
        /// <remarks/>
        etherTxStats,
        
        /// <remarks/>
        etherTxStatsHist,
        
        /// <remarks/>
        eventEpCtrl,
        
        /// <remarks/>
        eventHolder,
        
        /// <remarks/>
        eventInst,
        
        /// <remarks/>
        eventLog,
        
        /// <remarks/>
        eventPolicy,
        
        /// <remarks/>
        eventRecord,
        
        /// <remarks/>
        extmgmtArpTargets,
        
        /// <remarks/>
        extmgmtGatewayPing,
        
        /// <remarks/>
        extmgmtIf,
        
        /// <remarks/>
        extmgmtIfMonPolicy,
        
        /// <remarks/>
        extmgmtMiiStatus,
        
        /// <remarks/>
        extpolClient,
        
        /// <remarks/>
        extpolClientCont,
        
        /// <remarks/>
        extpolConnector,
        
        /// <remarks/>
        extpolConnectorContainer,
        
        /// <remarks/>
        extpolController,
        
        /// <remarks/>
        extpolControllerCont,
        
        /// <remarks/>
        extpolEp,
        
        /// <remarks/>
        extpolEpFsm,
        
        /// <remarks/>
        extpolEpFsmStage,
        
        /// <remarks/>
        extpolEpFsmTask,
        
        /// <remarks/>
        extpolProvider,
        
        /// <remarks/>
        extpolProviderCont,
        
        /// <remarks/>
        extpolProviderFsm,
        
        /// <remarks/>
        extpolProviderFsmStage,
        
        /// <remarks/>
        extpolProviderFsmTask,
        
        /// <remarks/>
        extpolRegistry,
        
        /// <remarks/>
        extpolRegistryFsm,
        
        /// <remarks/>
        extpolRegistryFsmStage,
        
        /// <remarks/>
        extpolRegistryFsmTask,
        
        /// <remarks/>
        extpolSvc,
        
        /// <remarks/>
        extpolSystemContext,
        
        /// <remarks/>
        extvmmEp,
        
        /// <remarks/>
        extvmmEpFsm,
        
        /// <remarks/>
        extvmmEpFsmStage,
        
        /// <remarks/>
        extvmmEpFsmTask,
        
        /// <remarks/>
        extvmmKeyInst,
        
        /// <remarks/>
        extvmmKeyRing,
        
        /// <remarks/>
        extvmmKeyStore,
        
        /// <remarks/>
        extvmmKeyStoreFsm,
        
        /// <remarks/>
        extvmmKeyStoreFsmStage,
        
        /// <remarks/>
        extvmmKeyStoreFsmTask,
        
        /// <remarks/>
        extvmmMasterExtKey,
        
        /// <remarks/>
        extvmmMasterExtKeyFsm,
        
        /// <remarks/>
        extvmmMasterExtKeyFsmStage,
        
        /// <remarks/>
        extvmmMasterExtKeyFsmTask,
        
        /// <remarks/>
        extvmmProvider,
        
        /// <remarks/>
        extvmmProviderFsm,
        
        /// <remarks/>
        extvmmProviderFsmStage,
        
        /// <remarks/>
        extvmmProviderFsmTask,
        
        /// <remarks/>
        extvmmSwitchDelTask,
        
        /// <remarks/>
        extvmmSwitchDelTaskFsm,
        
        /// <remarks/>
        extvmmSwitchDelTaskFsmStage,
        
        /// <remarks/>
        extvmmSwitchDelTaskFsmTask,
        
        /// <remarks/>
        extvmmSwitchSet,
        
        /// <remarks/>
        fabricADceSwSrvEp,
        
        /// <remarks/>
        fabricAEthEstcEp,
        
        /// <remarks/>
        fabricAEthLanEp,
        
        /// <remarks/>
        fabricAFcEstcEp,
        
        /// <remarks/>
        fabricAFcSanEp,
        
        /// <remarks/>
        fabricAFcoeEstcEp,
        
        /// <remarks/>
        fabricAFcoeSanEp,
        
        /// <remarks/>
        fabricAVlan,
        
        /// <remarks/>
        fabricAVsan,
        
        /// <remarks/>
        fabricBHVlan,
        
        /// <remarks/>
        fabricCIoEp,
        
        /// <remarks/>
        fabricChassisEp,
        
        /// <remarks/>
        fabricCloud,
        
        /// <remarks/>
        fabricComputeEp,
        
        /// <remarks/>
        fabricComputePhEp,
        
        /// <remarks/>
        fabricComputeSlotEp,
        
        /// <remarks/>
        fabricComputeSlotEpFsm,
        
        /// <remarks/>
        fabricComputeSlotEpFsmStage,
        
        /// <remarks/>
        fabricComputeSlotEpFsmTask,
        
        /// <remarks/>
        fabricDceSrv,
        
        /// <remarks/>
        fabricDceSwSrv,
        
        /// <remarks/>
        fabricDceSwSrvEp,
        
        /// <remarks/>
        fabricDceSwSrvPc,
        
        /// <remarks/>
        fabricDceSwSrvPcEp,
        
        /// <remarks/>
        fabricDomain,
        
        /// <remarks/>
        fabricEp,
        
        /// <remarks/>
        fabricEpMgr,
        
        /// <remarks/>
        fabricEpMgrFsm,
        
        /// <remarks/>
        fabricEpMgrFsmStage,
        
        /// <remarks/>
        fabricEpMgrFsmTask,
        
        /// <remarks/>
        fabricEpVlan,
        
        /// <remarks/>
        fabricEpVsan,
        
        /// <remarks/>
        fabricEstcEp,
        
        /// <remarks/>
        fabricEstcPc,
        
        /// <remarks/>
        fabricEthEstc,
        
        /// <remarks/>
        fabricEthEstcCloud,
        
        /// <remarks/>
        fabricEthEstcEp,
        
        /// <remarks/>
        fabricEthEstcPc,
        
        /// <remarks/>
        fabricEthEstcPcEp,
        
        /// <remarks/>
        fabricEthLan,
        
        /// <remarks/>
        fabricEthLanEp,
        
        /// <remarks/>
        fabricEthLanPc,
        
        /// <remarks/>
        fabricEthLanPcEp,
        
        /// <remarks/>
        fabricEthMon,
        
        /// <remarks/>
        fabricEthMonDestEp,
        
        /// <remarks/>
        fabricEthMonFiltEp,
        
        /// <remarks/>
        fabricEthMonFiltRef,
        
        /// <remarks/>
        fabricEthMonLan,
        
        /// <remarks/>
        fabricEthMonSrcEp,
        
        /// <remarks/>
        fabricEthMonSrcRef,
        
        /// <remarks/>
        fabricEthTargetEp,
        
        /// <remarks/>
        fabricEthVlanPc,
        
        /// <remarks/>
        fabricEthVlanPortEp,
        
        /// <remarks/>
        fabricExternal,
        
        /// <remarks/>
        fabricExternalEp,
        
        /// <remarks/>
        fabricExternalEstc,
        
        /// <remarks/>
        fabricExternalPc,
        
        /// <remarks/>
        fabricFcEstc,
        
        /// <remarks/>
        fabricFcEstcCloud,
        
        /// <remarks/>
        fabricFcEstcEp,
        
        /// <remarks/>
        fabricFcMon,
        
        /// <remarks/>
        fabricFcMonDestEp,
        
        /// <remarks/>
        fabricFcMonFiltEp,
        
        /// <remarks/>
        fabricFcMonFiltRef,
        
        /// <remarks/>
        fabricFcMonSan,
        
        /// <remarks/>
        fabricFcMonSrcEp,
        
        /// <remarks/>
        fabricFcMonSrcRef,
        
        /// <remarks/>
        fabricFcSan,
        
        /// <remarks/>
        fabricFcSanEp,
        
        /// <remarks/>
        fabricFcSanPc,
        
        /// <remarks/>
        fabricFcSanPcEp,
        
        /// <remarks/>
        fabricFcVsanPc,
        
        /// <remarks/>
        fabricFcVsanPortEp,
        
        /// <remarks/>
        fabricFcoeEstcEp,
        
        /// <remarks/>
        fabricFcoeSanEp,
        
        /// <remarks/>
        fabricFcoeSanPc,
        
        /// <remarks/>
        fabricFcoeSanPcEp,
        
        /// <remarks/>
        fabricFcoeVsanPc,
        
        /// <remarks/>
        fabricFcoeVsanPortEp,
        
        /// <remarks/>
        fabricIf,
        
        /// <remarks/>
        fabricInternal,
        
        /// <remarks/>
        fabricInternalDceSrv,
        
        /// <remarks/>
        fabricInternalEp,
        
        /// <remarks/>
        fabricInternalPc,
        
        /// <remarks/>
        fabricLan,
        
        /// <remarks/>
        fabricLanAccessMgr,
        
        /// <remarks/>
        fabricLanCloud,
        
        /// <remarks/>
        fabricLanCloudFsm,
        
        /// <remarks/>
        fabricLanCloudFsmStage,
        
        /// <remarks/>
        fabricLanCloudFsmTask,
        
        /// <remarks/>
        fabricLanEp,
        
        /// <remarks/>
        fabricLanMonCloud,
        
        /// <remarks/>
        fabricLanPc,
        
        /// <remarks/>
        fabricLanPinGroup,
        
        /// <remarks/>
        fabricLanPinTarget,
        
        /// <remarks/>
        fabricLastAckedSlot,
        
        /// <remarks/>
        fabricLocale,
        
        /// <remarks/>
        fabricMon,
        
        /// <remarks/>
        fabricMonDestEp,
        
        /// <remarks/>
        fabricMonFiltRef,
        
        /// <remarks/>
        fabricMonSrcEp,
        
        /// <remarks/>
        fabricMonSrcFiltEp,
        
        /// <remarks/>
        fabricMonSrcRef,
        
        /// <remarks/>
        fabricMulticastPolicy,
        
        /// <remarks/>
        fabricNetGroup,
        
        /// <remarks/>
        fabricOrgVlanPolicy,
        
        /// <remarks/>
        fabricPIoEp,
        
        /// <remarks/>
        fabricPath,
        
        /// <remarks/>
        fabricPathConn,
        
        /// <remarks/>
        fabricPathEp,
        
        /// <remarks/>
        fabricPinGroup,
        
        /// <remarks/>
        fabricPinTarget,
        
        /// <remarks/>
        fabricPoolableVlan,
        
        /// <remarks/>
        fabricPooledVlan,
        
        /// <remarks/>
        fabricSan,
        
        /// <remarks/>
        fabricSanCloud,
        
        /// <remarks/>
        fabricSanCloudFsm,
        
        /// <remarks/>
        fabricSanCloudFsmStage,
        
        /// <remarks/>
        fabricSanCloudFsmTask,
        
        /// <remarks/>
        fabricSanEp,
        
        /// <remarks/>
        fabricSanMonCloud,
        
        /// <remarks/>
        fabricSanPc,
        
        /// <remarks/>
        fabricSanPinGroup,
        
        /// <remarks/>
        fabricSanPinTarget,
        
        /// <remarks/>
        fabricSwChEp,
        
        /// <remarks/>
        fabricSwChPhEp,
        
        /// <remarks/>
        fabricSwSrvEp,
        
        /// <remarks/>
        fabricSwSrvPc,
        
        /// <remarks/>
        fabricTargetEp,
        
        /// <remarks/>
        fabricVCon,
        
        /// <remarks/>
        fabricVConProfile,
        
        /// <remarks/>
        fabricVlan,
        
        /// <remarks/>
        fabricVlanEp,
        
        /// <remarks/>
        fabricVlanGroupReq,
        
        /// <remarks/>
        fabricVlanPermit,
        
        /// <remarks/>
        fabricVlanReq,
        
        /// <remarks/>
        fabricVnetEp,
        
        /// <remarks/>
        fabricVnetGroupReq,
        
        /// <remarks/>
        fabricVnetPermit,
        
        /// <remarks/>
        fabricVnetReq,
        
        /// <remarks/>
        fabricVsan,
        
        /// <remarks/>
        fabricVsanEp,
        
        /// <remarks/>
        fabricVsanMembership,
        
        /// <remarks/>
        fabricZoneIdUniverse,
        
        /// <remarks/>
        faultAffectedClass,
        
        /// <remarks/>
        faultBaseHolder,
        
        /// <remarks/>
        faultBasePolicy,
        
        /// <remarks/>
        faultHolder,
        
        /// <remarks/>
        faultInst,
        
        /// <remarks/>
        faultLocalTypedHolder,
        
        /// <remarks/>
        faultPolicy,
        
        /// <remarks/>
        faultSuppressPolicy,
        
        /// <remarks/>
        faultSuppressPolicyItem,
        
        /// <remarks/>
        faultSuppressTask,
        
        /// <remarks/>
        fcConfig,
        
        /// <remarks/>
        fcErrStats,
        
        /// <remarks/>
        fcErrStatsHist,
        
        /// <remarks/>
        fcIfConfig,
        
        /// <remarks/>
        fcNicIfConfig,
        
        /// <remarks/>
        fcPIo,
        
        /// <remarks/>
        fcPIoFsm,
        
        /// <remarks/>
        fcPIoFsmStage,
        
        /// <remarks/>
        fcStats,
        
        /// <remarks/>
        fcStatsHist,
        
        /// <remarks/>
        fcSwIfConfig,
        
        /// <remarks/>
        fcpoolAddr,
        
        /// <remarks/>
        fcpoolBlock,
        
        /// <remarks/>
        fcpoolBootTarget,
        
        /// <remarks/>
        fcpoolFormat,
        
        /// <remarks/>
        fcpoolInitiator,
        
        /// <remarks/>
        fcpoolInitiatorEp,
        
        /// <remarks/>
        fcpoolInitiators,
        
        /// <remarks/>
        fcpoolPoolable,
        
        /// <remarks/>
        fcpoolUniverse,
        
        /// <remarks/>
        firmwareAck,
        
        /// <remarks/>
        firmwareBlade,
        
        /// <remarks/>
        firmwareBootDefinition,
        
        /// <remarks/>
        firmwareBootUnit,
        
        /// <remarks/>
        firmwareBundleInfo,
        
        /// <remarks/>
        firmwareBundleInfoDigest,
        
        /// <remarks/>
        firmwareBundleType,
        
        /// <remarks/>
        firmwareBundleTypeCapProvider,
        
        /// <remarks/>
        firmwareCapProvider,
        
        /// <remarks/>
        firmwareCatalogPack,
        
        /// <remarks/>
        firmwareCatalogue,
        
        /// <remarks/>
        firmwareCompItem,
        
        /// <remarks/>
        firmwareCompSource,
        
        /// <remarks/>
        firmwareCompTarget,
        
        /// <remarks/>
        firmwareComputeHostPack,
        
        /// <remarks/>
        firmwareComputeMgmtPack,
        
        /// <remarks/>
        firmwareComputePack,
        
        /// <remarks/>
        firmwareDependency,
        
        /// <remarks/>
        firmwareDistImage,
        
        /// <remarks/>
        firmwareDistributable,
        
        /// <remarks/>
        firmwareDistributableFsm,
        
        /// <remarks/>
        firmwareDistributableFsmStage,
        
        /// <remarks/>
        firmwareDistributableFsmTask,
        
        /// <remarks/>
        firmwareDownloader,
        
        /// <remarks/>
        firmwareDownloaderFsm,
        
        /// <remarks/>
        firmwareDownloaderFsmStage,
        
        /// <remarks/>
        firmwareDownloaderFsmTask,
        
        /// <remarks/>
        firmwareHost,
        
        /// <remarks/>
        firmwareHostPackModImpact,
        
        /// <remarks/>
        firmwareImage,
        
        /// <remarks/>
        firmwareImageFsm,
        
        /// <remarks/>
        firmwareImageFsmStage,
        
        /// <remarks/>
        firmwareImageFsmTask,
        
        /// <remarks/>
        firmwareInfra,
        
        /// <remarks/>
        firmwareInfraPack,
        
        /// <remarks/>
        firmwareInstallImpact,
        
        /// <remarks/>
        firmwareInstallable,
        
        /// <remarks/>
        firmwarePack,
        
        /// <remarks/>
        firmwarePackItem,
        
        /// <remarks/>
        firmwareRack,
        
        /// <remarks/>
        firmwareRunning,
        
        /// <remarks/>
        firmwareSpec,
        
        /// <remarks/>
        firmwareStatus,
        
        /// <remarks/>
        firmwareSystem,
        
        /// <remarks/>
        firmwareSystemCompCheckResult,
        
        /// <remarks/>
        firmwareSystemFsm,
        
        /// <remarks/>
        firmwareSystemFsmStage,
        
        /// <remarks/>
        firmwareSystemFsmTask,
        
        /// <remarks/>
        firmwareType,
        
        /// <remarks/>
        firmwareUnit,
        
        /// <remarks/>
        firmwareUpdatable,
        
        /// <remarks/>
        firmwareUpgradeConstraint,
        
        /// <remarks/>
        firmwareUpgradeDetail,
        
        /// <remarks/>
        firmwareUpgradeInfo,
        
        /// <remarks/>
        flowctrlDefinition,
        
        /// <remarks/>
        flowctrlItem,
        
        /// <remarks/>
        fsmFsm,
        
        /// <remarks/>
        fsmStage,
        
        /// <remarks/>
        fsmStatus,
        
        /// <remarks/>
        fsmTask,
        
        /// <remarks/>
        hostimgPolicy,
        
        /// <remarks/>
        hostimgTarget,
        
        /// <remarks/>
        identIdentCtx,
        
        /// <remarks/>
        identIdentRequest,
        
        /// <remarks/>
        identIdentRequestFsm,
        
        /// <remarks/>
        identIdentRequestFsmStage,
        
        /// <remarks/>
        identIdentRequestFsmTask,
        
        /// <remarks/>
        identMetaSystem,
        
        /// <remarks/>
        identMetaSystemFsm,
        
        /// <remarks/>
        identMetaSystemFsmStage,
        
        /// <remarks/>
        identMetaSystemFsmTask,
        
        /// <remarks/>
        identMetaVerse,
        
        /// <remarks/>
        identRequestEp,
        
        /// <remarks/>
        identSysInfo,
        
        /// <remarks/>
        imgprovPolicy,
        
        /// <remarks/>
        imgprovTarget,
        
        /// <remarks/>
        imgsecKey,
        
        /// <remarks/>
        imgsecPolicy,
        
        /// <remarks/>
        initiatorEp,
        
        /// <remarks/>
        initiatorFcInitiatorEp,
        
        /// <remarks/>
        initiatorGroupEp,
        
        /// <remarks/>
        initiatorIScsiInitiatorEp,
        
        /// <remarks/>
        initiatorInitiatorEp,
        
        /// <remarks/>
        initiatorLunEp,
        
        /// <remarks/>
        initiatorMemberEp,
        
        /// <remarks/>
        initiatorRequestorEp,
        
        /// <remarks/>
        initiatorRequestorGrpEp,
        
        /// <remarks/>
        initiatorStoreEp,
        
        /// <remarks/>
        initiatorUnitEp,
        
        /// <remarks/>
        ipIPv4Dns,
        
        /// <remarks/>
        ipIpV4Addr,
        
        /// <remarks/>
        ipIpV4StaticAddr,
        
        /// <remarks/>
        ipServiceIf,
        
        /// <remarks/>
        ippoolAddr,
        
        /// <remarks/>
        ippoolBlock,
        
        /// <remarks/>
        ippoolPool,
        
        /// <remarks/>
        ippoolPoolable,
        
        /// <remarks/>
        ippoolPooled,
        
        /// <remarks/>
        ippoolUniverse,
        
        /// <remarks/>
        iqnpoolAddr,
        
        /// <remarks/>
        iqnpoolBlock,
        
        /// <remarks/>
        iqnpoolFormat,
        
        /// <remarks/>
        iqnpoolPool,
        
        /// <remarks/>
        iqnpoolPoolable,
        
        /// <remarks/>
        iqnpoolPooled,
        
        /// <remarks/>
        iqnpoolUniverse,
        
        /// <remarks/>
        iscsiAuthProfile,
        
        /// <remarks/>
        iscsiProtocolProfile,
        
        /// <remarks/>
        licenseCapProvider,
        
        /// <remarks/>
        licenseContents,
        
        /// <remarks/>
        licenseDownloader,
        
        /// <remarks/>
        licenseDownloaderFsm,
        
        /// <remarks/>
        licenseDownloaderFsmStage,
        
        /// <remarks/>
        licenseDownloaderFsmTask,
        
        /// <remarks/>
        licenseEp,
        
        /// <remarks/>
        licenseFeature,
        
        /// <remarks/>
        licenseFeatureCapProvider,
        
        /// <remarks/>
        licenseFeatureLine,
        
        /// <remarks/>
        licenseFile,
        
        /// <remarks/>
        licenseFileFsm,
        
        /// <remarks/>
        licenseFileFsmStage,
        
        /// <remarks/>
        licenseFileFsmTask,
        
        /// <remarks/>
        licenseInstance,
        
        /// <remarks/>
        licenseInstanceFsm,
        
        /// <remarks/>
        licenseInstanceFsmStage,
        
        /// <remarks/>
        licenseInstanceFsmTask,
        
        /// <remarks/>
        licenseProp,
        
        /// <remarks/>
        licenseServerHostId,
        
        /// <remarks/>
        licenseSource,
        
        /// <remarks/>
        licenseSourceFile,
        
        /// <remarks/>
        lldpAcquired,
        
        /// <remarks/>
        lsAgentPolicy,
        
        /// <remarks/>
        lsBinding,
        
        /// <remarks/>
        lsComputeBinding,
        
        /// <remarks/>
        lsFcLocale,
        
        /// <remarks/>
        lsFcZone,
        
        /// <remarks/>
        lsFcZoneGroup,
        
        /// <remarks/>
        lsFcZoneMember,
        
        /// <remarks/>
        lsPower,
        
        /// <remarks/>
        lsRequirement,
        
        /// <remarks/>
        lsServer,
        
        /// <remarks/>
        lsServerAssocCtx,
        
        /// <remarks/>
        lsServerFsm,
        
        /// <remarks/>
        lsServerFsmStage,
        
        /// <remarks/>
        lsServerFsmTask,
        
        /// <remarks/>
        lsTier,
        
        /// <remarks/>
        lsVConAssign,
        
        /// <remarks/>
        lsVersionBeh,
        
        /// <remarks/>
        lsZoneInitiatorMember,
        
        /// <remarks/>
        lsZoneTargetMember,
        
        /// <remarks/>
        lsbootADef,
        
        /// <remarks/>
        lsbootCategory,
        
        /// <remarks/>
        lsbootDef,
        
        /// <remarks/>
        lsbootIScsi,
        
        /// <remarks/>
        lsbootIScsiImagePath,
        
        /// <remarks/>
        lsbootImage,
        
        /// <remarks/>
        lsbootImagePath,
        
        /// <remarks/>
        lsbootItem,
        
        /// <remarks/>
        lsbootLan,
        
        /// <remarks/>
        lsbootLanImagePath,
        
        /// <remarks/>
        lsbootLocalImage,
        
        /// <remarks/>
        lsbootLocalStorage,
        
        /// <remarks/>
        lsbootPolicy,
        
        /// <remarks/>
        lsbootRemoteImage,
        
        /// <remarks/>
        lsbootSanImage,
        
        /// <remarks/>
        lsbootSanImagePath,
        
        /// <remarks/>
        lsbootStorage,
        
        /// <remarks/>
        lsbootVirtualMedia,
        
        /// <remarks/>
        lsmaintAck,
        
        /// <remarks/>
        lsmaintMaintPolicy,
        
        /// <remarks/>
        macpoolAddr,
        
        /// <remarks/>
        macpoolBlock,
        
        /// <remarks/>
        macpoolFormat,
        
        /// <remarks/>
        macpoolPool,
        
        /// <remarks/>
        macpoolPoolable,
        
        /// <remarks/>
        macpoolPooled,
        
        /// <remarks/>
        macpoolUniverse,
        
        /// <remarks/>
        memoryArray,
        
        /// <remarks/>
        memoryArrayEnvStats,
        
        /// <remarks/>
        memoryArrayEnvStatsHist,
        
        /// <remarks/>
        memoryBufferUnit,
        
        /// <remarks/>
        memoryBufferUnitEnvStats,
        
        /// <remarks/>
        memoryBufferUnitEnvStatsHist,
        
        /// <remarks/>
        memoryErrorStats,
        
        /// <remarks/>
        memoryQual,
        
        /// <remarks/>
        memoryRuntime,
        
        /// <remarks/>
        memoryRuntimeHist,
        
        /// <remarks/>
        memoryUnit,
        
        /// <remarks/>
        memoryUnitEnvStats,
        
        /// <remarks/>
        memoryUnitEnvStatsHist,
        
        /// <remarks/>
        mgmtAccessPolicy,
        
        /// <remarks/>
        mgmtAccessPolicyItem,
        
        /// <remarks/>
        mgmtAccessPort,
        
        /// <remarks/>
        mgmtBackup,
        
        /// <remarks/>
        mgmtBackupFsm,
        
        /// <remarks/>
        mgmtBackupFsmStage,
        
        /// <remarks/>
        mgmtBackupFsmTask,
        
        /// <remarks/>
        mgmtBackupPolicy,
        
        /// <remarks/>
        mgmtBackupPolicyFsm,
        
        /// <remarks/>
        mgmtBackupPolicyFsmStage,
        
        /// <remarks/>
        mgmtCfgExportPolicy,
        
        /// <remarks/>
        mgmtCfgExportPolicyFsm,
        
        /// <remarks/>
        mgmtCfgExportPolicyFsmStage,
        
        /// <remarks/>
        mgmtConnection,
        
        /// <remarks/>
        mgmtController,
        
        /// <remarks/>
        mgmtControllerFsm,
        
        /// <remarks/>
        mgmtControllerFsmStage,
        
        /// <remarks/>
        mgmtControllerFsmTask,
        
        /// <remarks/>
        mgmtEntity,
        
        /// <remarks/>
        mgmtExportPolicy,
        
        /// <remarks/>
        mgmtExportPolicyFsm,
        
        /// <remarks/>
        mgmtExportPolicyFsmStage,
        
        /// <remarks/>
        mgmtExportPolicyFsmTask,
        
        /// <remarks/>
        mgmtIf,
        
        /// <remarks/>
        mgmtIfFsm,
        
        /// <remarks/>
        mgmtIfFsmStage,
        
        /// <remarks/>
        mgmtIfFsmTask,
        
        /// <remarks/>
        mgmtImporter,
        
        /// <remarks/>
        mgmtImporterFsm,
        
        /// <remarks/>
        mgmtImporterFsmStage,
        
        /// <remarks/>
        mgmtImporterFsmTask,
        
        /// <remarks/>
        mgmtIntAuthPolicy,
        
        /// <remarks/>
        mgmtPmonEntry,
        
        /// <remarks/>
        moTopProps,
        
        /// <remarks/>
        namingNamedIdentifiedObject,
        
        /// <remarks/>
        namingNamedObject,
        
        /// <remarks/>
        networkCIoEp,
        
        /// <remarks/>
        networkConn,
        
        /// <remarks/>
        networkDomainEp,
        
        /// <remarks/>
        networkElement,
        
        /// <remarks/>
        networkEp,
        
        /// <remarks/>
        networkIfEp,
        
        /// <remarks/>
        networkIfStats,
        
        /// <remarks/>
        networkPIoEp,
        
        /// <remarks/>
        networkPhysEp,
        
        /// <remarks/>
        networkVnetEp,
        
        /// <remarks/>
        networkruleDefinition,
        
        /// <remarks/>
        networkruleItem,
        
        /// <remarks/>
        networkruleRequirement,
        
        /// <remarks/>
        nfsEp,
        
        /// <remarks/>
        nfsMountDef,
        
        /// <remarks/>
        nfsMountDefFsm,
        
        /// <remarks/>
        nfsMountDefFsmStage,
        
        /// <remarks/>
        nfsMountDefFsmTask,
        
        /// <remarks/>
        nfsMountInst,
        
        /// <remarks/>
        nfsMountInstFsm,
        
        /// <remarks/>
        nfsMountInstFsmStage,
        
        /// <remarks/>
        nfsMountInstFsmTask,
        
        /// <remarks/>
        nwctrlDefinition,
        
        /// <remarks/>
        observeFilter,
        
        /// <remarks/>
        observeObserved,
        
        /// <remarks/>
        observeObservedCont,
        
        /// <remarks/>
        observeObservedFsm,
        
        /// <remarks/>
        observeObservedFsmStage,
        
        /// <remarks/>
        observeObservedFsmTask,
        
        /// <remarks/>
        orgOrg,
        
        /// <remarks/>
        osAgent,
        
        /// <remarks/>
        osInstance,
        
        /// <remarks/>
        pciCard,
        
        /// <remarks/>
        pciEquipSlot,
        
        /// <remarks/>
        pciUnit,
        
        /// <remarks/>
        pkiCertReq,
        
        /// <remarks/>
        pkiDefinition,
        
        /// <remarks/>
        pkiEp,
        
        /// <remarks/>
        pkiEpFsm,
        
        /// <remarks/>
        pkiEpFsmStage,
        
        /// <remarks/>
        pkiEpFsmTask,
        
        /// <remarks/>
        pkiItem,
        
        /// <remarks/>
        pkiKeyRing,
        
        /// <remarks/>
        pkiTP,
        
        /// <remarks/>
        policyBinding,
        
        /// <remarks/>
        policyCommunication,
        
        /// <remarks/>
        policyConfigBackup,
        
        /// <remarks/>
        policyControl,
        
        /// <remarks/>
        policyControlEp,
        
        /// <remarks/>
        policyControlEpFsm,
        
        /// <remarks/>
        policyControlEpFsmStage,
        
        /// <remarks/>
        policyControlEpFsmTask,
        
        /// <remarks/>
        policyControlled,
        
        /// <remarks/>
        policyControlledInstance,
        
        /// <remarks/>
        policyControlledType,
        
        /// <remarks/>
        policyDateTime,
        
        /// <remarks/>
        policyDefinition,
        
        /// <remarks/>
        policyDigest,
        
        /// <remarks/>
        policyDiscovery,
        
        /// <remarks/>
        policyDns,
        
        /// <remarks/>
        policyFault,
        
        /// <remarks/>
        policyHolder,
        
        /// <remarks/>
        policyInfraFirmware,
        
        /// <remarks/>
        policyItem,
        
        /// <remarks/>
        policyMEp,
        
        /// <remarks/>
        policyMonitoring,
        
        /// <remarks/>
        policyObject,
        
        /// <remarks/>
        policyPolicyEp,
        
        /// <remarks/>
        policyPolicyRequestor,
        
        /// <remarks/>
        policyPolicyScope,
        
        /// <remarks/>
        policyPolicyScopeCont,
        
        /// <remarks/>
        policyPolicyScopeContext,
        
        /// <remarks/>
        policyPolicyScopeFsm,
        
        /// <remarks/>
        policyPolicyScopeFsmStage,
        
        /// <remarks/>
        policyPolicyScopeFsmTask,
        
        /// <remarks/>
        policyPowerMgmt,
        
        /// <remarks/>
        policyPsu,
        
        /// <remarks/>
        policySecurity,
        
        /// <remarks/>
        poolElement,
        
        /// <remarks/>
        poolPool,
        
        /// <remarks/>
        poolPoolMember,
        
        /// <remarks/>
        poolPoolable,
        
        /// <remarks/>
        poolUniverse,
        
        /// <remarks/>
        portDomainEp,
        
        /// <remarks/>
        portGroup,
        
        /// <remarks/>
        portIntFIo,
        
        /// <remarks/>
        portPIo,
        
        /// <remarks/>
        portPIoFsm,
        
        /// <remarks/>
        portPIoFsmStage,
        
        /// <remarks/>
        portPIoFsmTask,
        
        /// <remarks/>
        portPhysSwitchIo,
        
        /// <remarks/>
        portServerIntFIo,
        
        /// <remarks/>
        portSwitchIntFIo,
        
        /// <remarks/>
        portTrustMode,
        
        /// <remarks/>
        powerABudget,
        
        /// <remarks/>
        powerAGroup,
        
        /// <remarks/>
        powerBudget,
        
        /// <remarks/>
        powerChassisMember,
        
        /// <remarks/>
        powerEp,
        
        /// <remarks/>
        powerGroup,
        
        /// <remarks/>
        powerGroupAdditionPolicy,
        
        /// <remarks/>
        powerGroupMember,
        
        /// <remarks/>
        powerGroupQual,
        
        /// <remarks/>
        powerGroupStats,
        
        /// <remarks/>
        powerGroupStatsHist,
        
        /// <remarks/>
        powerMgmtPolicy,
        
        /// <remarks/>
        powerPlacement,
        
        /// <remarks/>
        powerPolicy,
        
        /// <remarks/>
        powerPrioWght,
        
        /// <remarks/>
        powerRackUnitMember,
        
        /// <remarks/>
        procDoer,
        
        /// <remarks/>
        procManager,
        
        /// <remarks/>
        procProcCounts,
        
        /// <remarks/>
        procProcs,
        
        /// <remarks/>
        procPrt,
        
        /// <remarks/>
        procPrtCounts,
        
        /// <remarks/>
        procStimulusCounts,
        
        /// <remarks/>
        procSvc,
        
        /// <remarks/>
        procTxCounts,
        
        /// <remarks/>
        processorComponent,
        
        /// <remarks/>
        processorCore,
        
        /// <remarks/>
        processorEnvStats,
        
        /// <remarks/>
        processorEnvStatsHist,
        
        /// <remarks/>
        processorErrorStats,
        
        /// <remarks/>
        processorQual,
        
        /// <remarks/>
        processorRuntime,
        
        /// <remarks/>
        processorRuntimeHist,
        
        /// <remarks/>
        processorThread,
        
        /// <remarks/>
        processorUnit,
        
        /// <remarks/>
        processorUnitAssocCtx,
        
        /// <remarks/>
        qosDefinition,
        
        /// <remarks/>
        qosItem,
        
        /// <remarks/>
        qosclassDefinition,
        
        /// <remarks/>
        qosclassDefinitionFsm,
        
        /// <remarks/>
        qosclassDefinitionFsmStage,
        
        /// <remarks/>
        qosclassDefinitionFsmTask,
        
        /// <remarks/>
        qosclassEth,
        
        /// <remarks/>
        qosclassEthBE,
        
        /// <remarks/>
        qosclassEthClassified,
        
        /// <remarks/>
        qosclassFc,
        
        /// <remarks/>
        qosclassItem,
        
        /// <remarks/>
        ruleDefinition,
        
        /// <remarks/>
        ruleItem,
        
        /// <remarks/>
        ruleRequirement,
        
        /// <remarks/>
        ruleSizeRequirement,
        
        /// <remarks/>
        solConfig,
        
        /// <remarks/>
        solDef,
        
        /// <remarks/>
        solIf,
        
        /// <remarks/>
        solPolicy,
        
        /// <remarks/>
        statsCollectionPolicy,
        
        /// <remarks/>
        statsCollectionPolicyFsm,
        
        /// <remarks/>
        statsCollectionPolicyFsmStage,
        
        /// <remarks/>
        statsCollectionPolicyFsmTask,
        
        /// <remarks/>
        statsCurr,
        
        /// <remarks/>
        statsHist,
        
        /// <remarks/>
        statsHolder,
        
        /// <remarks/>
        statsItem,
        
        /// <remarks/>
        statsThr32Definition,
        
        /// <remarks/>
        statsThr32Value,
        
        /// <remarks/>
        statsThr64Definition,
        
        /// <remarks/>
        statsThr64Value,
        
        /// <remarks/>
        statsThrFloatDefinition,
        
        /// <remarks/>
        statsThrFloatValue,
        
        /// <remarks/>
        statsThresholdClass,
        
        /// <remarks/>
        statsThresholdDefinition,
        
        /// <remarks/>
        statsThresholdPolicy,
        
        /// <remarks/>
        statsThresholdValue,
        
        /// <remarks/>
        storageADef,
        
        /// <remarks/>
        storageAuthKey,
        
        /// <remarks/>
        storageConnectionDef,
        
        /// <remarks/>
        storageConnectionPolicy,
        
        /// <remarks/>
        storageController,
        
        /// <remarks/>
        storageDevice,
        
        /// <remarks/>
        storageDomainEp,
        
        /// <remarks/>
        storageDrive,
        
        /// <remarks/>
        storageEnclosure,
        
        /// <remarks/>
        storageEp,
        
        /// <remarks/>
        storageEpUser,
        
        /// <remarks/>
        storageEtherIf,
        
        /// <remarks/>
        storageFcIf,
        
        /// <remarks/>
        storageFcTargetEp,
        
        /// <remarks/>
        storageFcTargetIf,
        
        /// <remarks/>
        storageIScsiTargetIf,
        
        /// <remarks/>
        storageIniGroup,
        
        /// <remarks/>
        storageInitiator,
        
        /// <remarks/>
        storageItem,
        
        /// <remarks/>
        storageL2If,
        
        /// <remarks/>
        storageLocalDisk,
        
        /// <remarks/>
        storageLocalDiskConfig,
        
        /// <remarks/>
        storageLocalDiskConfigDef,
        
        /// <remarks/>
        storageLocalDiskConfigPolicy,
        
        /// <remarks/>
        storageLocalDiskPartition,
        
        /// <remarks/>
        storageLocalDiskSlotEp,
        
        /// <remarks/>
        storageLocalLun,
        
        /// <remarks/>
        storageLogical,
        
        /// <remarks/>
        storageLunDisk,
        
        /// <remarks/>
        storageNodeEp,
        
        /// <remarks/>
        storagePhysical,
        
        /// <remarks/>
        storageQual,
        
        /// <remarks/>
        storageRaidBattery,
        
        /// <remarks/>
        storageSystem,
        
        /// <remarks/>
        storageSystemFsm,
        
        /// <remarks/>
        storageSystemFsmStage,
        
        /// <remarks/>
        storageSystemFsmTask,
        
        /// <remarks/>
        storageTarget,
        
        /// <remarks/>
        storageTargetIf,
        
        /// <remarks/>
        storageTransportIf,
        
        /// <remarks/>
        storageUnit,
        
        /// <remarks/>
        storageVirtualDrive,
        
        /// <remarks/>
        storageVsanRef,
        
        /// <remarks/>
        swAccessDomain,
        
        /// <remarks/>
        swAccessDomainFsm,
        
        /// <remarks/>
        swAccessDomainFsmStage,
        
        /// <remarks/>
        swAccessDomainFsmTask,
        
        /// <remarks/>
        swAccessEp,
        
        /// <remarks/>
        swBorderDomain,
        
        /// <remarks/>
        swBorderEp,
        
        /// <remarks/>
        swBorderPc,
        
        /// <remarks/>
        swCIoEp,
        
        /// <remarks/>
        swCardEnvStats,
        
        /// <remarks/>
        swCardEnvStatsHist,
        
        /// <remarks/>
        swDomain,
        
        /// <remarks/>
        swEnvStats,
        
        /// <remarks/>
        swEnvStatsHist,
        
        /// <remarks/>
        swEstcEp,
        
        /// <remarks/>
        swEthEstcEp,
        
        /// <remarks/>
        swEthEstcPc,
        
        /// <remarks/>
        swEthLanBorder,
        
        /// <remarks/>
        swEthLanBorderFsm,
        
        /// <remarks/>
        swEthLanBorderFsmStage,
        
        /// <remarks/>
        swEthLanBorderFsmTask,
        
        /// <remarks/>
        swEthLanEp,
        
        /// <remarks/>
        swEthLanMon,
        
        /// <remarks/>
        swEthLanPc,
        
        /// <remarks/>
        swEthMon,
        
        /// <remarks/>
        swEthMonDestEp,
        
        /// <remarks/>
        swEthMonFsm,
        
        /// <remarks/>
        swEthMonFsmStage,
        
        /// <remarks/>
        swEthMonFsmTask,
        
        /// <remarks/>
        swEthMonSrcEp,
        
        /// <remarks/>
        swEthTargetEp,
        
        /// <remarks/>
        swFabricZoneNs,
        
        /// <remarks/>
        swFabricZoneNsOverride,
        
        /// <remarks/>
        swFcEstcEp,
        
        /// <remarks/>
        swFcMon,
        
        /// <remarks/>
        swFcMonDestEp,
        
        /// <remarks/>
        swFcMonFsm,
        
        /// <remarks/>
        swFcMonFsmStage,
        
        /// <remarks/>
        swFcMonFsmTask,
        
        /// <remarks/>
        swFcMonSrcEp,
        
        /// <remarks/>
        swFcSanBorder,
        
        /// <remarks/>
        swFcSanBorderFsm,
        
        /// <remarks/>
        swFcSanBorderFsmStage,
        
        /// <remarks/>
        swFcSanBorderFsmTask,
        
        /// <remarks/>
        swFcSanEp,
        
        /// <remarks/>
        swFcSanMon,
        
        /// <remarks/>
        swFcSanPc,
        
        /// <remarks/>
        swFcServerZoneGroup,
        
        /// <remarks/>
        swFcZone,
        
        /// <remarks/>
        swFcZoneMember,
        
        /// <remarks/>
        swFcZoneSet,
        
        /// <remarks/>
        swFcoeEstcEp,
        
        /// <remarks/>
        swFcoeSanEp,
        
        /// <remarks/>
        swFcoeSanPc,
        
        /// <remarks/>
        swLanBorder,
        
        /// <remarks/>
        swLanEp,
        
        /// <remarks/>
        swLanMon,
        
        /// <remarks/>
        swLanPc,
        
        /// <remarks/>
        swMon,
        
        /// <remarks/>
        swMonDestEp,
        
        /// <remarks/>
        swMonDomain,
        
        /// <remarks/>
        swMonSrcEp,
        
        /// <remarks/>
        swPIoEp,
        
        /// <remarks/>
        swPhys,
        
        /// <remarks/>
        swPhysEtherEp,
        
        /// <remarks/>
        swPhysFcEp,
        
        /// <remarks/>
        swPhysFsm,
        
        /// <remarks/>
        swPhysFsmStage,
        
        /// <remarks/>
        swPhysFsmTask,
        
        /// <remarks/>
        swSanBorder,
        
        /// <remarks/>
        swSanEp,
        
        /// <remarks/>
        swSanMon,
        
        /// <remarks/>
        swSanPc,
        
        /// <remarks/>
        swSystemStats,
        
        /// <remarks/>
        swSystemStatsHist,
        
        /// <remarks/>
        swTargetEp,
        
        /// <remarks/>
        swUlan,
        
        /// <remarks/>
        swUtilityDomain,
        
        /// <remarks/>
        swUtilityDomainFsm,
        
        /// <remarks/>
        swUtilityDomainFsmStage,
        
        /// <remarks/>
        swUtilityDomainFsmTask,
        
        /// <remarks/>
        swVlan,
        
        /// <remarks/>
        swVlanGroup,
        
        /// <remarks/>
        swVlanPortNs,
        
        /// <remarks/>
        swVlanPortNsOverride,
        
        /// <remarks/>
        swVlanRef,
        
        /// <remarks/>
        swVsan,
        
        /// <remarks/>
        swZoneInitiatorMember,
        
        /// <remarks/>
        swZoneTargetMember,
        
        /// <remarks/>
        swatAction,
        
        /// <remarks/>
        swatCondition,
        
        /// <remarks/>
        swatInjection,
        
        /// <remarks/>
        swatResultstats,
        
        /// <remarks/>
        swatTarget,
        
        /// <remarks/>
        swatTrigger,
        
        /// <remarks/>
        syntheticDirectory,
        
        /// <remarks/>
        syntheticFile,
        
        /// <remarks/>
        syntheticFileSystem,
        
        /// <remarks/>
        syntheticFsObj,
        
        /// <remarks/>
        syntheticFsObjFsm,
        
        /// <remarks/>
        syntheticFsObjFsmStage,
        
        /// <remarks/>
        syntheticFsObjFsmTask,
        
        /// <remarks/>
        syntheticTime,
        
        /// <remarks/>
        sysdebugAutoCoreFileExportTarget,
        
        /// <remarks/>
        sysdebugAutoCoreFileExportTargetFsm,
        
        /// <remarks/>
        sysdebugAutoCoreFileExportTargetFsmStage,
        
        /// <remarks/>
        sysdebugAutoCoreFileExportTargetFsmTask,
        
        /// <remarks/>
        sysdebugBackupBehavior,
        
        /// <remarks/>
        sysdebugCore,
        
        /// <remarks/>
        sysdebugCoreFileExportTarget,
        
        /// <remarks/>
        sysdebugCoreFileRepository,
        
        /// <remarks/>
        sysdebugCoreFsm,
        
        /// <remarks/>
        sysdebugCoreFsmStage,
        
        /// <remarks/>
        sysdebugCoreFsmTask,
        
        /// <remarks/>
        sysdebugEp,
        
        /// <remarks/>
        sysdebugExporter,
        
        /// <remarks/>
        sysdebugFile,
        
        /// <remarks/>
        sysdebugLogBehavior,
        
        /// <remarks/>
        sysdebugLogControlDestinationFile,
        
        /// <remarks/>
        sysdebugLogControlDestinationSyslog,
        
        /// <remarks/>
        sysdebugLogControlDomain,
        
        /// <remarks/>
        sysdebugLogControlEp,
        
        /// <remarks/>
        sysdebugLogControlEpFsm,
        
        /// <remarks/>
        sysdebugLogControlEpFsmStage,
        
        /// <remarks/>
        sysdebugLogControlEpFsmTask,
        
        /// <remarks/>
        sysdebugLogControlModule,
        
        /// <remarks/>
        sysdebugMEpLog,
        
        /// <remarks/>
        sysdebugMEpLogDef,
        
        /// <remarks/>
        sysdebugMEpLogPolicy,
        
        /// <remarks/>
        sysdebugManualCoreFileExportTarget,
        
        /// <remarks/>
        sysdebugManualCoreFileExportTargetFsm,
        
        /// <remarks/>
        sysdebugManualCoreFileExportTargetFsmStage,
        
        /// <remarks/>
        sysdebugManualCoreFileExportTargetFsmTask,
        
        /// <remarks/>
        sysdebugRepository,
        
        /// <remarks/>
        sysdebugTechSupFileRepository,
        
        /// <remarks/>
        sysdebugTechSupport,
        
        /// <remarks/>
        sysdebugTechSupportCmdOpt,
        
        /// <remarks/>
        sysdebugTechSupportFsm,
        
        /// <remarks/>
        sysdebugTechSupportFsmStage,
        
        /// <remarks/>
        sysdebugTechSupportFsmTask,
        
        /// <remarks/>
        sysfileDigest,
        
        /// <remarks/>
        sysfileEp,
        
        /// <remarks/>
        sysfileExporter,
        
        /// <remarks/>
        sysfileImporter,
        
        /// <remarks/>
        sysfileInstance,
        
        /// <remarks/>
        sysfileMutation,
        
        /// <remarks/>
        sysfileMutationFsm,
        
        /// <remarks/>
        sysfileMutationFsmStage,
        
        /// <remarks/>
        sysfileMutationFsmTask,
        
        /// <remarks/>
        sysfileRepository,
        
        /// <remarks/>
        topMetaInf,
        
        /// <remarks/>
        topRoot,
        
        /// <remarks/>
        topSysDefaults,
        
        /// <remarks/>
        topSystem,
        
        /// <remarks/>
        trigAbsWindow,
        
        /// <remarks/>
        trigAck,
        
        /// <remarks/>
        trigBaseAbsWindow,
        
        /// <remarks/>
        trigBaseSched,
        
        /// <remarks/>
        trigClientToken,
        
        /// <remarks/>
        trigConfAck,
        
        /// <remarks/>
        trigInst,
        
        /// <remarks/>
        trigLocalAbsWindow,
        
        /// <remarks/>
        trigLocalSched,
        
        /// <remarks/>
        trigMeta,
        
        /// <remarks/>
        trigRecurrWindow,
        
        /// <remarks/>
        trigResAck,
        
        /// <remarks/>
        trigSched,
        
        /// <remarks/>
        trigSchedWindow,
        
        /// <remarks/>
        trigTest,
        
        /// <remarks/>
        trigToken,
        
        /// <remarks/>
        trigTriggerable,
        
        /// <remarks/>
        trigTriggered,
        
        /// <remarks/>
        trigWindow,
        
        /// <remarks/>
        uuidpoolAddr,
        
        /// <remarks/>
        uuidpoolBlock,
        
        /// <remarks/>
        uuidpoolFormat,
        
        /// <remarks/>
        uuidpoolPool,
        
        /// <remarks/>
        uuidpoolPoolable,
        
        /// <remarks/>
        uuidpoolPooled,
        
        /// <remarks/>
        uuidpoolUniverse,
        
        /// <remarks/>
        versionApplication,
        
        /// <remarks/>
        versionEp,
        
        /// <remarks/>
        versionVersion,
        
        /// <remarks/>
        vmAdaptor,
        
        /// <remarks/>
        vmClientContainer,
        
        /// <remarks/>
        vmComputeEp,
        
        /// <remarks/>
        vmCont,
        
        /// <remarks/>
        vmDC,
        
        /// <remarks/>
        vmDCOrg,
        
        /// <remarks/>
        vmDirCont,
        
        /// <remarks/>
        vmEp,
        
        /// <remarks/>
        vmHba,
        
        /// <remarks/>
        vmHv,
        
        /// <remarks/>
        vmInstance,
        
        /// <remarks/>
        vmLifeCyclePolicy,
        
        /// <remarks/>
        vmLifeCyclePolicyFsm,
        
        /// <remarks/>
        vmLifeCyclePolicyFsmStage,
        
        /// <remarks/>
        vmLifeCyclePolicyFsmTask,
        
        /// <remarks/>
        vmNic,
        
        /// <remarks/>
        vmOrg,
        
        /// <remarks/>
        vmSwitch,
        
        /// <remarks/>
        vmVif,
        
        /// <remarks/>
        vmVirtual,
        
        /// <remarks/>
        vmVlan,
        
        /// <remarks/>
        vmVnicProfCl,
        
        /// <remarks/>
        vmVnicProfInst,
        
        /// <remarks/>
        vmVsan,
        
        /// <remarks/>
        vnicABeh,
        
        /// <remarks/>
        vnicAEtherIf,
        
        /// <remarks/>
        vnicAFcIf,
        
        /// <remarks/>
        vnicAGroup,
        
        /// <remarks/>
        vnicAIpcIf,
        
        /// <remarks/>
        vnicAScsiIf,
        
        /// <remarks/>
        vnicBootIpPolicy,
        
        /// <remarks/>
        vnicBootTarget,
        
        /// <remarks/>
        vnicConnDef,
        
        /// <remarks/>
        vnicConnection,
        
        /// <remarks/>
        vnicDefBeh,
        
        /// <remarks/>
        vnicDynamicCon,
        
        /// <remarks/>
        vnicDynamicConPolicy,
        
        /// <remarks/>
        vnicDynamicConPolicyRef,
        
        /// <remarks/>
        vnicDynamicConReq,
        
        /// <remarks/>
        vnicDynamicIdUniverse,
        
        /// <remarks/>
        vnicDynamicProvider,
        
        /// <remarks/>
        vnicDynamicProviderEp,
        
        /// <remarks/>
        vnicEthLif,
        
        /// <remarks/>
        vnicEther,
        
        /// <remarks/>
        vnicEtherBase,
        
        /// <remarks/>
        vnicEtherBaseIf,
        
        /// <remarks/>
        vnicEtherIf,
        
        /// <remarks/>
        vnicFc,
        
        /// <remarks/>
        vnicFcBase,
        
        /// <remarks/>
        vnicFcGroupDef,
        
        /// <remarks/>
        vnicFcGroupTempl,
        
        /// <remarks/>
        vnicFcIf,
        
        /// <remarks/>
        vnicFcLif,
        
        /// <remarks/>
        vnicFcNode,
        
        /// <remarks/>
        vnicFcOEIf,
        
        /// <remarks/>
        vnicIPIf,
        
        /// <remarks/>
        vnicIPv4Dhcp,
        
        /// <remarks/>
        vnicIPv4Dns,
        
        /// <remarks/>
        vnicIPv4If,
        
        /// <remarks/>
        vnicIPv4IscsiAddr,
        
        /// <remarks/>
        vnicIPv4PooledIscsiAddr,
        
        /// <remarks/>
        vnicIPv4StaticRoute,
        
        /// <remarks/>
        vnicIScsi,
        
        /// <remarks/>
        vnicIScsiAutoTargetIf,
        
        /// <remarks/>
        vnicIScsiBase,
        
        /// <remarks/>
        vnicIScsiBootParams,
        
        /// <remarks/>
        vnicIScsiBootVnic,
        
        /// <remarks/>
        vnicIScsiLCP,
        
        /// <remarks/>
        vnicIScsiNode,
        
        /// <remarks/>
        vnicIScsiStaticTargetIf,
        
        /// <remarks/>
        vnicIScsiTargetIf,
        
        /// <remarks/>
        vnicIf,
        
        /// <remarks/>
        vnicInternalProfile,
        
        /// <remarks/>
        vnicIpAddr,
        
        /// <remarks/>
        vnicIpV4Addr,
        
        /// <remarks/>
        vnicIpV4AddrConf,
        
        /// <remarks/>
        vnicIpV4AddrExplConf,
        
        /// <remarks/>
        vnicIpV4PooledAddr,
        
        /// <remarks/>
        vnicIpV4ProfDerivedAddr,
        
        /// <remarks/>
        vnicIpV4StaticAddr,
        
        /// <remarks/>
        vnicIpc,
        
        /// <remarks/>
        vnicIpcIf,
        
        /// <remarks/>
        vnicL2If,
        
        /// <remarks/>
        vnicL2Lif,
        
        /// <remarks/>
        vnicL3If,
        
        /// <remarks/>
        vnicLanConnPolicy,
        
        /// <remarks/>
        vnicLanConnTempl,
        
        /// <remarks/>
        vnicLifVlan,
        
        /// <remarks/>
        vnicLifVsan,
        
        /// <remarks/>
        vnicLun,
        
        /// <remarks/>
        vnicNicConn,
        
        /// <remarks/>
        vnicOProfileAlias,
        
        /// <remarks/>
        vnicProfile,
        
        /// <remarks/>
        vnicProfileAlias,
        
        /// <remarks/>
        vnicProfileSet,
        
        /// <remarks/>
        vnicProfileSetFsm,
        
        /// <remarks/>
        vnicProfileSetFsmStage,
        
        /// <remarks/>
        vnicProfileSetFsmTask,
        
        /// <remarks/>
        vnicRackServerDiscoveryProfile,
        
        /// <remarks/>
        vnicSanConnPolicy,
        
        /// <remarks/>
        vnicSanConnTempl,
        
        /// <remarks/>
        vnicScsi,
        
        /// <remarks/>
        vnicScsiIf,
        
        /// <remarks/>
        vnicTempl,
        
        /// <remarks/>
        vnicVProfileAlias,
        
        /// <remarks/>
        vnicVhbaBehPolicy,
        
        /// <remarks/>
        vnicVlan,
        
        /// <remarks/>
        vnicVnic,
        
        /// <remarks/>
        vnicVnicBehPolicy,
    }
}
