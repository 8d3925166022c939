namespace WellaNor.UcsModel.Interface {
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public enum namingClassId {
        
        aaaAuthMethod,
        
        aaaAuthRealm,
        
        aaaAuthRealmFsm,
        
        aaaAuthRealmFsmStage,
        
        aaaBanner,
        
        aaaConfig,
        
        aaaConsoleAuth,
        
        aaaDefaultAuth,
        
        aaaDefinition,
        
        aaaDomain,
        
        aaaDomainAuth,
        
        aaaEp,
        
        aaaEpAuthProfile,
        
        aaaEpFsm,
        
        aaaEpFsmStage,
        
        aaaEpFsmTask,
        
        aaaEpLogin,
        
        aaaEpUser,
        
        aaaExtMgmtCutThruTkn,
        
        aaaItem,
        
        aaaLdapEp,
        
        aaaLdapEpFsm,
        
        aaaLdapEpFsmStage,
        
        aaaLdapGroup,
        
        aaaLdapGroupRule,
        
        aaaLdapProvider,
        
        aaaLocale,
        
        aaaLog,
        
        aaaModLR,
        
        aaaOrg,
        
        aaaPreLoginBanner,
        
        aaaProvider,
        
        aaaProviderGroup,
        
        aaaProviderRef,
        
        aaaPwdProfile,
        
        aaaRadiusEp,
        
        aaaRadiusEpFsm,
        
        aaaRadiusEpFsmStage,
        
        aaaRadiusProvider,
        
        aaaRealm,
        
        aaaRealmFsm,
        
        aaaRealmFsmStage,
        
        aaaRealmFsmTask,
        
        aaaRemoteUser,
        
        aaaRole,
        
        aaaSession,
        
        aaaSessionLR,
        
        aaaShellLogin,
        
        aaaSshAuth,
        
        aaaSystemUser,
        
        aaaTacacsPlusEp,
        
        aaaTacacsPlusEpFsm,
        
        aaaTacacsPlusEpFsmStage,
        
        aaaTacacsPlusProvider,
        
        aaaUser,
        
        aaaUserAction,
        
        aaaUserData,
        
        aaaUserEp,
        
        aaaUserEpFsm,
        
        aaaUserEpFsmStage,
        
        aaaUserEpFsmTask,
        
        aaaUserGroup,
        
        aaaUserLocale,
        
        aaaUserLogin,
        
        aaaUserRole,
        
        aaaWebLogin,
        
        adaptorBehCap,
        
        adaptorCIoEp,
        
        adaptorCapDef,
        
        adaptorCapQual,
        
        adaptorCapSpec,
        
        adaptorDiagCap,
        
        adaptorEthCompQueueProfile,
        
        adaptorEthFailoverProfile,
        
        adaptorEthInterruptProfile,
        
        adaptorEthOffloadProfile,
        
        adaptorEthPortBySizeLargeStats,
        
        adaptorEthPortBySizeLargeStatsHist,
        
        adaptorEthPortBySizeSmallStats,
        
        adaptorEthPortBySizeSmallStatsHist,
        
        adaptorEthPortErrStats,
        
        adaptorEthPortErrStatsHist,
        
        adaptorEthPortMcastStats,
        
        adaptorEthPortMcastStatsHist,
        
        adaptorEthPortOutsizedStats,
        
        adaptorEthPortOutsizedStatsHist,
        
        adaptorEthPortStats,
        
        adaptorEthPortStatsHist,
        
        adaptorEthQueueProfile,
        
        adaptorEthRecvQueueProfile,
        
        adaptorEthWorkQueueProfile,
        
        adaptorEtherIfStats,
        
        adaptorEtherIfStatsHist,
        
        adaptorExtEthIf,
        
        adaptorExtEthIfFsm,
        
        adaptorExtEthIfFsmStage,
        
        adaptorExtEthIfFsmTask,
        
        adaptorExtEthIfPc,
        
        adaptorExtEthIfPcEp,
        
        adaptorExtIf,
        
        adaptorExtIfEp,
        
        adaptorExtIfPc,
        
        adaptorExtIpV6RssHashProfile,
        
        adaptorExternalEp,
        
        adaptorExternalPc,
        
        adaptorFamilyTypeDef,
        
        adaptorFcCdbWorkQueueProfile,
        
        adaptorFcErrorRecoveryProfile,
        
        adaptorFcIfEventStats,
        
        adaptorFcIfEventStatsHist,
        
        adaptorFcIfFC4Stats,
        
        adaptorFcIfFC4StatsHist,
        
        adaptorFcIfFrameStats,
        
        adaptorFcIfFrameStatsHist,
        
        adaptorFcInterruptProfile,
        
        adaptorFcLogiProfile,
        
        adaptorFcOEIf,
        
        adaptorFcPortFLogiProfile,
        
        adaptorFcPortPLogiProfile,
        
        adaptorFcPortProfile,
        
        adaptorFcPortStats,
        
        adaptorFcPortStatsHist,
        
        adaptorFcQueueProfile,
        
        adaptorFcRecvQueueProfile,
        
        adaptorFcWorkQueueProfile,
        
        adaptorFruCapProvider,
        
        adaptorFruCapRef,
        
        adaptorFwCapProvider,
        
        adaptorHostEthIf,
        
        adaptorHostEthIfFsm,
        
        adaptorHostEthIfFsmStage,
        
        adaptorHostEthIfFsmTask,
        
        adaptorHostEthIfProfile,
        
        adaptorHostFcIf,
        
        adaptorHostFcIfFsm,
        
        adaptorHostFcIfFsmStage,
        
        adaptorHostFcIfFsmTask,
        
        adaptorHostFcIfProfile,
        
        adaptorHostIf,
        
        adaptorHostIfProfile,
        
        adaptorHostIscsiIf,
        
        adaptorHostIscsiIfProfile,
        
        adaptorHostMgmtCap,
        
        adaptorHostethHwAddrCap,
        
        adaptorHostfcHwAddrCap,
        
        adaptorHwAddrCap,
        
        adaptorIScsiCap,
        
        adaptorIpV4RssHashProfile,
        
        adaptorIpV6RssHashProfile,
        
        adaptorIscsiAuth,
        
        adaptorIscsiProt,
        
        adaptorIscsiTargetIf,
        
        adaptorLanCap,
        
        adaptorLldpCap,
        
        adaptorMenloBaseErrorStats,
        
        adaptorMenloBaseErrorStatsHist,
        
        adaptorMenloDcePortStats,
        
        adaptorMenloDcePortStatsHist,
        
        adaptorMenloEthErrorStats,
        
        adaptorMenloEthErrorStatsHist,
        
        adaptorMenloEthStats,
        
        adaptorMenloEthStatsHist,
        
        adaptorMenloFcErrorStats,
        
        adaptorMenloFcErrorStatsHist,
        
        adaptorMenloFcStats,
        
        adaptorMenloFcStatsHist,
        
        adaptorMenloHostPortStats,
        
        adaptorMenloHostPortStatsHist,
        
        adaptorMenloMcpuErrorStats,
        
        adaptorMenloMcpuErrorStatsHist,
        
        adaptorMenloMcpuStats,
        
        adaptorMenloMcpuStatsHist,
        
        adaptorMenloNetEgStats,
        
        adaptorMenloNetEgStatsHist,
        
        adaptorMenloNetInStats,
        
        adaptorMenloNetInStatsHist,
        
        adaptorMenloQErrorStats,
        
        adaptorMenloQErrorStatsHist,
        
        adaptorMenloQStats,
        
        adaptorMenloQStatsHist,
        
        adaptorMgmtCap,
        
        adaptorNwMgmtCap,
        
        adaptorPIoEp,
        
        adaptorProfileItem,
        
        adaptorProtocolProfile,
        
        adaptorQual,
        
        adaptorQueueProfile,
        
        adaptorRssHashProfile,
        
        adaptorRssProfile,
        
        adaptorSanCap,
        
        adaptorTcpIpRssHashProfile,
        
        adaptorUnit,
        
        adaptorUnitAssocCtx,
        
        adaptorUnitExtn,
        
        adaptorUplinkHwAddrCap,
        
        adaptorVlan,
        
        adaptorVnicStats,
        
        adaptorVnicStatsHist,
        
        adaptorVsan,
        
        apeAdapter,
        
        apeAdapterVnic,
        
        apeBootMethod,
        
        apeControllerChassis,
        
        apeControllerEeprom,
        
        apeControllerManager,
        
        apeDcosAgManager,
        
        apeFru,
        
        apeHostAgent,
        
        apeLANBoot,
        
        apeLocalDiskBoot,
        
        apeManager,
        
        apeMc,
        
        apeMcTable,
        
        apeMenlo,
        
        apeMenloVnic,
        
        apeMenloVnicStats,
        
        apeNicAgManager,
        
        apePalo,
        
        apePaloVnic,
        
        apePaloVnicStats,
        
        apeParam,
        
        apeReading,
        
        apeSANBoot,
        
        apeSdr,
        
        apeSwitchFirmwareInv,
        
        apeVirtualMediaBoot,
        
        apeVnicStats,
        
        biosARef,
        
        biosBOT,
        
        biosBootDev,
        
        biosBootDevGrp,
        
        biosFeatureRef,
        
        biosParameterRef,
        
        biosRef,
        
        biosSettingRef,
        
        biosSettings,
        
        biosUnit,
        
        biosVFeat,
        
        biosVIdentityParams,
        
        biosVProfile,
        
        biosVfACPI10Support,
        
        biosVfAssertNMIOnPERR,
        
        biosVfAssertNMIOnSERR,
        
        biosVfBootOptionRetry,
        
        biosVfCPUPerformance,
        
        biosVfConsoleRedirection,
        
        biosVfCoreMultiProcessing,
        
        biosVfDirectCacheAccess,
        
        biosVfEnhancedIntelSpeedStepTech,
        
        biosVfExecuteDisableBit,
        
        biosVfFrontPanelLockout,
        
        biosVfIntelEntrySASRAIDModule,
        
        biosVfIntelHyperThreadingTech,
        
        biosVfIntelTurboBoostTech,
        
        biosVfIntelVTForDirectedIO,
        
        biosVfIntelVirtualizationTechnology,
        
        biosVfLvDIMMSupport,
        
        biosVfMaxVariableMTRRSetting,
        
        biosVfMaximumMemoryBelow4GB,
        
        biosVfMemoryMappedIOAbove4GB,
        
        biosVfMirroringMode,
        
        biosVfNUMAOptimized,
        
        biosVfOSBootWatchdogTimer,
        
        biosVfOSBootWatchdogTimerPolicy,
        
        biosVfOSBootWatchdogTimerTimeout,
        
        biosVfOnboardSATAController,
        
        biosVfOnboardStorage,
        
        biosVfOptionROMEnable,
        
        biosVfOptionROMLoad,
        
        biosVfPCISlotOptionROMEnable,
        
        biosVfPOSTErrorPause,
        
        biosVfPackageCStateLimit,
        
        biosVfProcessorC1E,
        
        biosVfProcessorC3Report,
        
        biosVfProcessorC6Report,
        
        biosVfProcessorC7Report,
        
        biosVfProcessorCState,
        
        biosVfQuietBoot,
        
        biosVfResumeOnACPowerLoss,
        
        biosVfSelectMemoryRASConfiguration,
        
        biosVfSerialPortAEnable,
        
        biosVfSparingMode,
        
        biosVfSriovConfig,
        
        biosVfUCSMBootOrderRuleControl,
        
        biosVfUEFIOSUseLegacyVideo,
        
        biosVfUSBBootConfig,
        
        biosVfUSBFrontPanelAccessLock,
        
        biosVfUSBSystemIdlePowerOptimizingSetting,
        
        dorvimexSELCounter,
        
        callhomeDest,
        
        callhomeEp,
        
        callhomeEpFsm,
        
        callhomeEpFsmStage,
        
        callhomeEpFsmTask,
        
        callhomeItem,
        
        callhomePeriodicSystemInventory,
        
        callhomePolicy,
        
        callhomeProfile,
        
        callhomeSmtp,
        
        callhomeSource,
        
        callhomeTestAlert,
        
        capabilityCatalogue,
        
        capabilityCatalogueFsm,
        
        capabilityCatalogueFsmStage,
        
        capabilityCatalogueFsmTask,
        
        capabilityDef,
        
        capabilityEp,
        
        capabilityFeatureLimits,
        
        capabilityItem,
        
        capabilityMgmtExtension,
        
        capabilityMgmtExtensionFsm,
        
        capabilityMgmtExtensionFsmStage,
        
        capabilityMgmtExtensionFsmTask,
        
        capabilityNetworkLimits,
        
        capabilityProvider,
        
        capabilityStorageLimits,
        
        capabilitySystemLimits,
        
        capabilityUpdate,
        
        capabilityUpdater,
        
        capabilityUpdaterFsm,
        
        capabilityUpdaterFsmStage,
        
        capabilityUpdaterFsmTask,
        
        clitestTypeTest,
        
        clitestTypeTest2,
        
        clitestTypeTestChild,
        
        clitestTypeTestParent,
        
        commCimxml,
        
        commClient,
        
        commClientItem,
        
        commDateTime,
        
        commDefinition,
        
        commDns,
        
        commDnsProvider,
        
        commEvtChannel,
        
        commHttp,
        
        commHttps,
        
        commItem,
        
        commNtpProvider,
        
        commShell,
        
        commShellSvcLimits,
        
        commSmashCLP,
        
        commSnmp,
        
        commSnmpTrap,
        
        commSnmpUser,
        
        commSsh,
        
        commSvc,
        
        commSvcChannel,
        
        commSvcEp,
        
        commSvcEpFsm,
        
        commSvcEpFsmStage,
        
        commSvcEpFsmTask,
        
        commSvcLimits,
        
        commSyslog,
        
        commSyslogClient,
        
        commSyslogConsole,
        
        commSyslogFile,
        
        commSyslogMonitor,
        
        commSyslogSource,
        
        commTelnet,
        
        commWeb,
        
        commWebChannel,
        
        commWebSvcLimits,
        
        commWsman,
        
        commXmlClConnPolicy,
        
        computeAChassisDiscPolicy,
        
        computeAutoconfigPolicy,
        
        computeBehCap,
        
        computeBlade,
        
        computeBladeDiscPolicy,
        
        computeBladeFsm,
        
        computeBladeFsmStage,
        
        computeBladeFsmTask,
        
        computeBladeInheritPolicy,
        
        computeBladePosQual,
        
        computeBoard,
        
        computeBoardController,
        
        computeChassisConnPolicy,
        
        computeChassisDiscPolicy,
        
        computeChassisQual,
        
        computeComputeDiscPolicy,
        
        computeConfigPolicy,
        
        computeContainer,
        
        computeDefaults,
        
        computeDiscPolicy,
        
        computeIOHub,
        
        computeIOHubEnvStats,
        
        computeIOHubEnvStatsHist,
        
        computeInitConfigPolicy,
        
        computeItem,
        
        computeLogical,
        
        computeMbPowerStats,
        
        computeMbPowerStatsHist,
        
        computeMbTempStats,
        
        computeMbTempStatsHist,
        
        computeMemoryUnitConstraintDef,
        
        computePCIeFatalCompletionStats,
        
        computePCIeFatalProtocolStats,
        
        computePCIeFatalReceiveStats,
        
        computePCIeFatalStats,
        
        computePartition,
        
        computePciCap,
        
        computePciSlotScanDef,
        
        computePhysical,
        
        computePhysicalAssocCtx,
        
        computePhysicalFsm,
        
        computePhysicalFsmStage,
        
        computePhysicalFsmTask,
        
        computePhysicalQual,
        
        computePlatform,
        
        computePnuOSImage,
        
        computePool,
        
        computePoolPolicyRef,
        
        computePoolable,
        
        computePooled,
        
        computePooledPhysical,
        
        computePooledRackUnit,
        
        computePooledSlot,
        
        computePoolingPolicy,
        
        computePsuControl,
        
        computePsuDef,
        
        computePsuPolicy,
        
        computeQual,
        
        computeQualItem,
        
        computeQualifiedPolicy,
        
        computeRackPosQual,
        
        computeRackQual,
        
        computeRackUnit,
        
        computeRackUnitFsm,
        
        computeRackUnitFsmStage,
        
        computeRackUnitFsmTask,
        
        computeRackUnitMbTempStats,
        
        computeRackUnitMbTempStatsHist,
        
        computeRtcBattery,
        
        computeScrubPolicy,
        
        computeServerDiscPolicy,
        
        computeServerDiscPolicyFsm,
        
        computeServerDiscPolicyFsmStage,
        
        computeServerDiscPolicyFsmTask,
        
        computeServerMgmtPolicy,
        
        computeSlotQual,
        
        computeVirtual,
        
        computeVirtualContainer,
        
        conditionImmutable,
        
        conditionInfo,
        
        conditionLog,
        
        conditionLoggable,
        
        conditionMultiInstanceImmutable,
        
        conditionMutable,
        
        conditionPolicy,
        
        conditionReportable,
        
        configSorter,
        
        dcxNs,
        
        dcxUniverse,
        
        dcxVIf,
        
        dcxVc,
        
        dcxVifEp,
        
        dhcpAcquired,
        
        dhcpInst,
        
        dhcpLease,
        
        diagBladeTest,
        
        diagCtrl,
        
        diagNetworkTest,
        
        diagRslt,
        
        diagRunPolicy,
        
        diagSrvCapProvider,
        
        diagSrvCtrl,
        
        diagTest,
        
        dpsecMac,
        
        epqosDefinition,
        
        epqosDefinitionDelTask,
        
        epqosDefinitionDelTaskFsm,
        
        epqosDefinitionDelTaskFsmStage,
        
        epqosDefinitionDelTaskFsmTask,
        
        epqosDefinitionFsm,
        
        epqosDefinitionFsmStage,
        
        epqosDefinitionFsmTask,
        
        epqosEgress,
        
        epqosItem,
        
        equipmentAdaptorConnDef,
        
        equipmentAdaptorDef,
        
        equipmentAssocCtx,
        
        equipmentBaseBoardCapProvider,
        
        equipmentBeaconCapProvider,
        
        equipmentBeaconLed,
        
        equipmentBeaconLedFsm,
        
        equipmentBeaconLedFsmStage,
        
        equipmentBeaconLedFsmTask,
        
        equipmentBehCap,
        
        equipmentBiosDef,
        
        equipmentBladeAGLibrary,
        
        equipmentBladeBiosCapProvider,
        
        equipmentBladeCapProvider,
        
        equipmentBladeConnDef,
        
        equipmentBladeIOMConnDef,
        
        equipmentBoardControllerDef,
        
        equipmentCard,
        
        equipmentCatalogCapProvider,
        
        equipmentChassis,
        
        equipmentChassisCapProvider,
        
        equipmentChassisFsm,
        
        equipmentChassisFsmStage,
        
        equipmentChassisFsmTask,
        
        equipmentChassisStats,
        
        equipmentChassisStatsHist,
        
        equipmentDbgPluginCapProvider,
        
        equipmentDimmEntry,
        
        equipmentDimmMapping,
        
        equipmentDiscoveryCap,
        
        equipmentEnvSensor,
        
        equipmentFan,
        
        equipmentFanModule,
        
        equipmentFanModuleCapProvider,
        
        equipmentFanModuleDef,
        
        equipmentFanModuleStats,
        
        equipmentFanModuleStatsHist,
        
        equipmentFanStats,
        
        equipmentFanStatsHist,
        
        equipmentFex,
        
        equipmentFexCapProvider,
        
        equipmentFexEnvStats,
        
        equipmentFexEnvStatsHist,
        
        equipmentFexFsm,
        
        equipmentFexFsmStage,
        
        equipmentFexFsmTask,
        
        equipmentFexPowerSummary,
        
        equipmentFexPowerSummaryHist,
        
        equipmentFexPsuInputStats,
        
        equipmentFexPsuInputStatsHist,
        
        equipmentFruCapProvider,
        
        equipmentGemCapProvider,
        
        equipmentGemPortCap,
        
        equipmentHDDFaultMonDef,
        
        equipmentHolder,
        
        equipmentHolderCapProvider,
        
        equipmentHostIfCapProvider,
        
        equipmentHwCapProvider,
        
        equipmentIOCard,
        
        equipmentIOCardCapProvider,
        
        equipmentIOCardFsm,
        
        equipmentIOCardFsmStage,
        
        equipmentIOCardFsmTask,
        
        equipmentIOCardStats,
        
        equipmentIOCardStatsHist,
        
        equipmentIOCardTypeDef,
        
        equipmentIndicatorLed,
        
        equipmentIntegratedComponentCapProvider,
        
        equipmentItem,
        
        equipmentLed,
        
        equipmentLocalDiskCapProvider,
        
        equipmentLocalDiskControllerCapProvider,
        
        equipmentLocalDiskControllerCapRef,
        
        equipmentLocalDiskControllerDef,
        
        equipmentLocalDiskDef,
        
        equipmentLocatorLed,
        
        equipmentLocatorLedFsm,
        
        equipmentLocatorLedFsmStage,
        
        equipmentLocatorLedFsmTask,
        
        equipmentManufacturingDef,
        
        equipmentMemoryUnitCapProvider,
        
        equipmentMemoryUnitDiscoveryModifierDef,
        
        equipmentMgmtCapProvider,
        
        equipmentMgmtExtCapProvider,
        
        equipmentNetworkElementFanStats,
        
        equipmentNetworkElementFanStatsHist,
        
        equipmentPOST,
        
        equipmentPOSTCode,
        
        equipmentPOSTCodeContainer,
        
        equipmentPOSTCodeData,
        
        equipmentPOSTCodeReporter,
        
        equipmentPOSTCodeTemplate,
        
        equipmentPciDef,
        
        equipmentPhysicalDef,
        
        equipmentPicture,
        
        equipmentPortGroupAggregationDef,
        
        equipmentPortGroupDef,
        
        equipmentPortGroupSwComplexDef,
        
        equipmentPortSwComplexRef,
        
        equipmentProcessorUnitCapProvider,
        
        equipmentProcessorUnitDef,
        
        equipmentPsu,
        
        equipmentPsuCapProvider,
        
        equipmentPsuDef,
        
        equipmentPsuInputStats,
        
        equipmentPsuInputStatsHist,
        
        equipmentPsuOutputStats,
        
        equipmentPsuOutputStatsHist,
        
        equipmentPsuStats,
        
        equipmentPsuStatsHist,
        
        equipmentRackUnitCapProvider,
        
        equipmentRackUnitFanStats,
        
        equipmentRackUnitFanStatsHist,
        
        equipmentRackUnitPsuStats,
        
        equipmentRackUnitPsuStatsHist,
        
        equipmentRaidDef,
        
        equipmentServerFeatureCap,
        
        equipmentServiceDef,
        
        equipmentSlotArray,
        
        equipmentSlotArrayRef,
        
        equipmentStateful,
        
        equipmentStatefulBladeComp,
        
        equipmentStatefulChComp,
        
        equipmentSwitchCap,
        
        equipmentSwitchCapProvider,
        
        equipmentSwitchCard,
        
        equipmentUnifiedPortCapProvider,
        
        equipmentXcvr,
        
        etherCIoEp,
        
        etherConfig,
        
        etherErrStats,
        
        etherErrStatsHist,
        
        etherExternalEp,
        
        etherExternalPc,
        
        etherFcoeInterfaceStats,
        
        etherFcoeInterfaceStatsHist,
        
        etherIfConfig,
        
        etherIntFIoEp,
        
        etherInternalPc,
        
        etherLossStats,
        
        etherLossStatsHist,
        
        etherNicIfConfig,
        
        etherPIo,
        
        etherPIoEndPoint,
        
        etherPIoEp,
        
        etherPIoFsm,
        
        etherPIoFsmStage,
        
        etherPauseStats,
        
        etherPauseStatsHist,
        
        etherPc,
        
        etherPortChanIdElem,
        
        etherPortChanIdUniverse,
        
        etherRxStats,
        
        etherRxStatsHist,
        
        etherServerIntFIo,
        
        etherServerIntFIoFsm,
        
        etherServerIntFIoFsmStage,
        
        etherServerIntFIoFsmTask,
        
        etherServerIntFIoPc,
        
        etherServerIntFIoPcEp,
        
        etherSwIfConfig,
        
        etherSwitchIntFIo,
        
        etherSwitchIntFIoPc,
        
        etherSwitchIntFIoPcEp,
        
        etherTxStats,
        
        etherTxStatsHist,
        
        eventEpCtrl,
        
        eventHolder,
        
        eventInst,
        
        eventLog,
        
        eventPolicy,
        
        eventRecord,
        
        extmgmtArpTargets,
        
        extmgmtGatewayPing,
        
        extmgmtIf,
        
        extmgmtIfMonPolicy,
        
        extmgmtMiiStatus,
        
        extpolClient,
        
        extpolClientCont,
        
        extpolConnector,
        
        extpolConnectorContainer,
        
        extpolController,
        
        extpolControllerCont,
        
        extpolEp,
        
        extpolEpFsm,
        
        extpolEpFsmStage,
        
        extpolEpFsmTask,
        
        extpolProvider,
        
        extpolProviderCont,
        
        extpolProviderFsm,
        
        extpolProviderFsmStage,
        
        extpolProviderFsmTask,
        
        extpolRegistry,
        
        extpolRegistryFsm,
        
        extpolRegistryFsmStage,
        
        extpolRegistryFsmTask,
        
        extpolSvc,
        
        extpolSystemContext,
        
        extvmmEp,
        
        extvmmEpFsm,
        
        extvmmEpFsmStage,
        
        extvmmEpFsmTask,
        
        extvmmKeyInst,
        
        extvmmKeyRing,
        
        extvmmKeyStore,
        
        extvmmKeyStoreFsm,
        
        extvmmKeyStoreFsmStage,
        
        extvmmKeyStoreFsmTask,
        
        extvmmMasterExtKey,
        
        extvmmMasterExtKeyFsm,
        
        extvmmMasterExtKeyFsmStage,
        
        extvmmMasterExtKeyFsmTask,
        
        extvmmProvider,
        
        extvmmProviderFsm,
        
        extvmmProviderFsmStage,
        
        extvmmProviderFsmTask,
        
        extvmmSwitchDelTask,
        
        extvmmSwitchDelTaskFsm,
        
        extvmmSwitchDelTaskFsmStage,
        
        extvmmSwitchDelTaskFsmTask,
        
        extvmmSwitchSet,
        
        fabricADceSwSrvEp,
        
        fabricAEthEstcEp,
        
        fabricAEthLanEp,
        
        fabricAFcEstcEp,
        
        fabricAFcSanEp,
        
        fabricAFcoeEstcEp,
        
        fabricAFcoeSanEp,
        
        fabricAVlan,
        
        fabricAVsan,
        
        fabricBHVlan,
        
        fabricCIoEp,
        
        fabricChassisEp,
        
        fabricCloud,
        
        fabricComputeEp,
        
        fabricComputePhEp,
        
        fabricComputeSlotEp,
        
        fabricComputeSlotEpFsm,
        
        fabricComputeSlotEpFsmStage,
        
        fabricComputeSlotEpFsmTask,
        
        fabricDceSrv,
        
        fabricDceSwSrv,
        
        fabricDceSwSrvEp,
        
        fabricDceSwSrvPc,
        
        fabricDceSwSrvPcEp,
        
        fabricDomain,
        
        fabricEp,
        
        fabricEpMgr,
        
        fabricEpMgrFsm,
        
        fabricEpMgrFsmStage,
        
        fabricEpMgrFsmTask,
        
        fabricEpVlan,
        
        fabricEpVsan,
        
        fabricEstcEp,
        
        fabricEstcPc,
        
        fabricEthEstc,
        
        fabricEthEstcCloud,
        
        fabricEthEstcEp,
        
        fabricEthEstcPc,
        
        fabricEthEstcPcEp,
        
        fabricEthLan,
        
        fabricEthLanEp,
        
        fabricEthLanPc,
        
        fabricEthLanPcEp,
        
        fabricEthMon,
        
        fabricEthMonDestEp,
        
        fabricEthMonFiltEp,
        
        fabricEthMonFiltRef,
        
        fabricEthMonLan,
        
        fabricEthMonSrcEp,
        
        fabricEthMonSrcRef,
        
        fabricEthTargetEp,
        
        fabricEthVlanPc,
        
        fabricEthVlanPortEp,
        
        fabricExternal,
        
        fabricExternalEp,
        
        fabricExternalEstc,
        
        fabricExternalPc,
        
        fabricFcEstc,
        
        fabricFcEstcCloud,
        
        fabricFcEstcEp,
        
        fabricFcMon,
        
        fabricFcMonDestEp,
        
        fabricFcMonFiltEp,
        
        fabricFcMonFiltRef,
        
        fabricFcMonSan,
        
        fabricFcMonSrcEp,
        
        fabricFcMonSrcRef,
        
        fabricFcSan,
        
        fabricFcSanEp,
        
        fabricFcSanPc,
        
        fabricFcSanPcEp,
        
        fabricFcVsanPc,
        
        fabricFcVsanPortEp,
        
        fabricFcoeEstcEp,
        
        fabricFcoeSanEp,
        
        fabricFcoeSanPc,
        
        fabricFcoeSanPcEp,
        
        fabricFcoeVsanPc,
        
        fabricFcoeVsanPortEp,
        
        fabricIf,
        
        fabricInternal,
        
        fabricInternalDceSrv,
        
        fabricInternalEp,
        
        fabricInternalPc,
        
        fabricLan,
        
        fabricLanAccessMgr,
        
        fabricLanCloud,
        
        fabricLanCloudFsm,
        
        fabricLanCloudFsmStage,
        
        fabricLanCloudFsmTask,
        
        fabricLanEp,
        
        fabricLanMonCloud,
        
        fabricLanPc,
        
        fabricLanPinGroup,
        
        fabricLanPinTarget,
        
        fabricLastAckedSlot,
        
        fabricLocale,
        
        fabricMon,
        
        fabricMonDestEp,
        
        fabricMonFiltRef,
        
        fabricMonSrcEp,
        
        fabricMonSrcFiltEp,
        
        fabricMonSrcRef,
        
        fabricMulticastPolicy,
        
        fabricNetGroup,
        
        fabricOrgVlanPolicy,
        
        fabricPIoEp,
        
        fabricPath,
        
        fabricPathConn,
        
        fabricPathEp,
        
        fabricPinGroup,
        
        fabricPinTarget,
        
        fabricPoolableVlan,
        
        fabricPooledVlan,
        
        fabricSan,
        
        fabricSanCloud,
        
        fabricSanCloudFsm,
        
        fabricSanCloudFsmStage,
        
        fabricSanCloudFsmTask,
        
        fabricSanEp,
        
        fabricSanMonCloud,
        
        fabricSanPc,
        
        fabricSanPinGroup,
        
        fabricSanPinTarget,
        
        fabricSwChEp,
        
        fabricSwChPhEp,
        
        fabricSwSrvEp,
        
        fabricSwSrvPc,
        
        fabricTargetEp,
        
        fabricVCon,
        
        fabricVConProfile,
        
        fabricVlan,
        
        fabricVlanEp,
        
        fabricVlanGroupReq,
        
        fabricVlanPermit,
        
        fabricVlanReq,
        
        fabricVnetEp,
        
        fabricVnetGroupReq,
        
        fabricVnetPermit,
        
        fabricVnetReq,
        
        fabricVsan,
        
        fabricVsanEp,
        
        fabricVsanMembership,
        
        fabricZoneIdUniverse,
        
        faultAffectedClass,
        
        faultBaseHolder,
        
        faultBasePolicy,
        
        faultHolder,
        
        faultInst,
        
        faultLocalTypedHolder,
        
        faultPolicy,
        
        faultSuppressPolicy,
        
        faultSuppressPolicyItem,
        
        faultSuppressTask,
        
        fcConfig,
        
        fcErrStats,
        
        fcErrStatsHist,
        
        fcIfConfig,
        
        fcNicIfConfig,
        
        fcPIo,
        
        fcPIoFsm,
        
        fcPIoFsmStage,
        
        fcStats,
        
        fcStatsHist,
        
        fcSwIfConfig,
        
        fcpoolAddr,
        
        fcpoolBlock,
        
        fcpoolBootTarget,
        
        fcpoolFormat,
        
        fcpoolInitiator,
        
        fcpoolInitiatorEp,
        
        fcpoolInitiators,
        
        fcpoolPoolable,
        
        fcpoolUniverse,
        
        firmwareAck,
        
        firmwareBlade,
        
        firmwareBootDefinition,
        
        firmwareBootUnit,
        
        firmwareBundleInfo,
        
        firmwareBundleInfoDigest,
        
        firmwareBundleType,
        
        firmwareBundleTypeCapProvider,
        
        firmwareCapProvider,
        
        firmwareCatalogPack,
        
        firmwareCatalogue,
        
        firmwareCompItem,
        
        firmwareCompSource,
        
        firmwareCompTarget,
        
        firmwareComputeHostPack,
        
        firmwareComputeMgmtPack,
        
        firmwareComputePack,
        
        firmwareDependency,
        
        firmwareDistImage,
        
        firmwareDistributable,
        
        firmwareDistributableFsm,
        
        firmwareDistributableFsmStage,
        
        firmwareDistributableFsmTask,
        
        firmwareDownloader,
        
        firmwareDownloaderFsm,
        
        firmwareDownloaderFsmStage,
        
        firmwareDownloaderFsmTask,
        
        firmwareHost,
        
        firmwareHostPackModImpact,
        
        firmwareImage,
        
        firmwareImageFsm,
        
        firmwareImageFsmStage,
        
        firmwareImageFsmTask,
        
        firmwareInfra,
        
        firmwareInfraPack,
        
        firmwareInstallImpact,
        
        firmwareInstallable,
        
        firmwarePack,
        
        firmwarePackItem,
        
        firmwareRack,
        
        firmwareRunning,
        
        firmwareSpec,
        
        firmwareStatus,
        
        firmwareSystem,
        
        firmwareSystemCompCheckResult,
        
        firmwareSystemFsm,
        
        firmwareSystemFsmStage,
        
        firmwareSystemFsmTask,
        
        firmwareType,
        
        firmwareUnit,
        
        firmwareUpdatable,
        
        firmwareUpgradeConstraint,
        
        firmwareUpgradeDetail,
        
        firmwareUpgradeInfo,
        
        flowctrlDefinition,
        
        flowctrlItem,
        
        fsmFsm,
        
        fsmStage,
        
        fsmStatus,
        
        fsmTask,
        
        hostimgPolicy,
        
        hostimgTarget,
        
        identIdentCtx,
        
        identIdentRequest,
        
        identIdentRequestFsm,
        
        identIdentRequestFsmStage,
        
        identIdentRequestFsmTask,
        
        identMetaSystem,
        
        identMetaSystemFsm,
        
        identMetaSystemFsmStage,
        
        identMetaSystemFsmTask,
        
        identMetaVerse,
        
        identRequestEp,
        
        identSysInfo,
        
        imgprovPolicy,
        
        imgprovTarget,
        
        imgsecKey,
        
        imgsecPolicy,
        
        initiatorEp,
        
        initiatorFcInitiatorEp,
        
        initiatorGroupEp,
        
        initiatorIScsiInitiatorEp,
        
        initiatorInitiatorEp,
        
        initiatorLunEp,
        
        initiatorMemberEp,
        
        initiatorRequestorEp,
        
        initiatorRequestorGrpEp,
        
        initiatorStoreEp,
        
        initiatorUnitEp,
        
        ipIPv4Dns,
        
        ipIpV4Addr,
        
        ipIpV4StaticAddr,
        
        ipServiceIf,
        
        ippoolAddr,
        
        ippoolBlock,
        
        ippoolPool,
        
        ippoolPoolable,
        
        ippoolPooled,
        
        ippoolUniverse,
        
        iqnpoolAddr,
        
        iqnpoolBlock,
        
        iqnpoolFormat,
        
        iqnpoolPool,
        
        iqnpoolPoolable,
        
        iqnpoolPooled,
        
        iqnpoolUniverse,
        
        iscsiAuthProfile,
        
        iscsiProtocolProfile,
        
        licenseCapProvider,
        
        licenseContents,
        
        licenseDownloader,
        
        licenseDownloaderFsm,
        
        licenseDownloaderFsmStage,
        
        licenseDownloaderFsmTask,
        
        licenseEp,
        
        licenseFeature,
        
        licenseFeatureCapProvider,
        
        licenseFeatureLine,
        
        licenseFile,
        
        licenseFileFsm,
        
        licenseFileFsmStage,
        
        licenseFileFsmTask,
        
        licenseInstance,
        
        licenseInstanceFsm,
        
        licenseInstanceFsmStage,
        
        licenseInstanceFsmTask,
        
        licenseProp,
        
        licenseServerHostId,
        
        licenseSource,
        
        licenseSourceFile,
        
        lldpAcquired,
        
        lsAgentPolicy,
        
        lsBinding,
        
        lsComputeBinding,
        
        lsFcLocale,
        
        lsFcZone,
        
        lsFcZoneGroup,
        
        lsFcZoneMember,
        
        lsPower,
        
        lsRequirement,
        
        lsServer,
        
        lsServerAssocCtx,
        
        lsServerFsm,
        
        lsServerFsmStage,
        
        lsServerFsmTask,
        
        lsTier,
        
        lsVConAssign,
        
        lsVersionBeh,
        
        lsZoneInitiatorMember,
        
        lsZoneTargetMember,
        
        lsbootADef,
        
        lsbootCategory,
        
        lsbootDef,
        
        lsbootIScsi,
        
        lsbootIScsiImagePath,
        
        lsbootImage,
        
        lsbootImagePath,
        
        lsbootItem,
        
        lsbootLan,
        
        lsbootLanImagePath,
        
        lsbootLocalImage,
        
        lsbootLocalStorage,
        
        lsbootPolicy,
        
        lsbootRemoteImage,
        
        lsbootSanImage,
        
        lsbootSanImagePath,
        
        lsbootStorage,
        
        lsbootVirtualMedia,
        
        lsmaintAck,
        
        lsmaintMaintPolicy,
        
        macpoolAddr,
        
        macpoolBlock,
        
        macpoolFormat,
        
        macpoolPool,
        
        macpoolPoolable,
        
        macpoolPooled,
        
        macpoolUniverse,
        
        memoryArray,
        
        memoryArrayEnvStats,
        
        memoryArrayEnvStatsHist,
        
        memoryBufferUnit,
        
        memoryBufferUnitEnvStats,
        
        memoryBufferUnitEnvStatsHist,
        
        memoryErrorStats,
        
        memoryQual,
        
        memoryRuntime,
        
        memoryRuntimeHist,
        
        memoryUnit,
        
        memoryUnitEnvStats,
        
        memoryUnitEnvStatsHist,
        
        mgmtAccessPolicy,
        
        mgmtAccessPolicyItem,
        
        mgmtAccessPort,
        
        mgmtBackup,
        
        mgmtBackupFsm,
        
        mgmtBackupFsmStage,
        
        mgmtBackupFsmTask,
        
        mgmtBackupPolicy,
        
        mgmtBackupPolicyFsm,
        
        mgmtBackupPolicyFsmStage,
        
        mgmtCfgExportPolicy,
        
        mgmtCfgExportPolicyFsm,
        
        mgmtCfgExportPolicyFsmStage,
        
        mgmtConnection,
        
        mgmtController,
        
        mgmtControllerFsm,
        
        mgmtControllerFsmStage,
        
        mgmtControllerFsmTask,
        
        mgmtEntity,
        
        mgmtExportPolicy,
        
        mgmtExportPolicyFsm,
        
        mgmtExportPolicyFsmStage,
        
        mgmtExportPolicyFsmTask,
        
        mgmtIf,
        
        mgmtIfFsm,
        
        mgmtIfFsmStage,
        
        mgmtIfFsmTask,
        
        mgmtImporter,
        
        mgmtImporterFsm,
        
        mgmtImporterFsmStage,
        
        mgmtImporterFsmTask,
        
        mgmtIntAuthPolicy,
        
        mgmtPmonEntry,
        
        moTopProps,
        
        namingNamedIdentifiedObject,
        
        namingNamedObject,
        
        networkCIoEp,
        
        networkConn,
        
        networkDomainEp,
        
        networkElement,
        
        networkEp,
        
        networkIfEp,
        
        networkIfStats,
        
        networkPIoEp,
        
        networkPhysEp,
        
        networkVnetEp,
        
        networkruleDefinition,
        
        networkruleItem,
        
        networkruleRequirement,
        
        nfsEp,
        
        nfsMountDef,
        
        nfsMountDefFsm,
        
        nfsMountDefFsmStage,
        
        nfsMountDefFsmTask,
        
        nfsMountInst,
        
        nfsMountInstFsm,
        
        nfsMountInstFsmStage,
        
        nfsMountInstFsmTask,
        
        nwctrlDefinition,
        
        observeFilter,
        
        observeObserved,
        
        observeObservedCont,
        
        observeObservedFsm,
        
        observeObservedFsmStage,
        
        observeObservedFsmTask,
        
        orgOrg,
        
        osAgent,
        
        osInstance,
        
        pciCard,
        
        pciEquipSlot,
        
        pciUnit,
        
        pkiCertReq,
        
        pkiDefinition,
        
        pkiEp,
        
        pkiEpFsm,
        
        pkiEpFsmStage,
        
        pkiEpFsmTask,
        
        pkiItem,
        
        pkiKeyRing,
        
        pkiTP,
        
        policyBinding,
        
        policyCommunication,
        
        policyConfigBackup,
        
        policyControl,
        
        policyControlEp,
        
        policyControlEpFsm,
        
        policyControlEpFsmStage,
        
        policyControlEpFsmTask,
        
        policyControlled,
        
        policyControlledInstance,
        
        policyControlledType,
        
        policyDateTime,
        
        policyDefinition,
        
        policyDigest,
        
        policyDiscovery,
        
        policyDns,
        
        policyFault,
        
        policyHolder,
        
        policyInfraFirmware,
        
        policyItem,
        
        policyMEp,
        
        policyMonitoring,
        
        policyObject,
        
        policyPolicyEp,
        
        policyPolicyRequestor,
        
        policyPolicyScope,
        
        policyPolicyScopeCont,
        
        policyPolicyScopeContext,
        
        policyPolicyScopeFsm,
        
        policyPolicyScopeFsmStage,
        
        policyPolicyScopeFsmTask,
        
        policyPowerMgmt,
        
        policyPsu,
        
        policySecurity,
        
        poolElement,
        
        poolPool,
        
        poolPoolMember,
        
        poolPoolable,
        
        poolUniverse,
        
        portDomainEp,
        
        portGroup,
        
        portIntFIo,
        
        portPIo,
        
        portPIoFsm,
        
        portPIoFsmStage,
        
        portPIoFsmTask,
        
        portPhysSwitchIo,
        
        portServerIntFIo,
        
        portSwitchIntFIo,
        
        portTrustMode,
        
        powerABudget,
        
        powerAGroup,
        
        powerBudget,
        
        powerChassisMember,
        
        powerEp,
        
        powerGroup,
        
        powerGroupAdditionPolicy,
        
        powerGroupMember,
        
        powerGroupQual,
        
        powerGroupStats,
        
        powerGroupStatsHist,
        
        powerMgmtPolicy,
        
        powerPlacement,
        
        powerPolicy,
        
        powerPrioWght,
        
        powerRackUnitMember,
        
        procDoer,
        
        procManager,
        
        procProcCounts,
        
        procProcs,
        
        procPrt,
        
        procPrtCounts,
        
        procStimulusCounts,
        
        procSvc,
        
        procTxCounts,
        
        processorComponent,
        
        processorCore,
        
        processorEnvStats,
        
        processorEnvStatsHist,
        
        processorErrorStats,
        
        processorQual,
        
        processorRuntime,
        
        processorRuntimeHist,
        
        processorThread,
        
        processorUnit,
        
        processorUnitAssocCtx,
        
        qosDefinition,
        
        qosItem,
        
        qosclassDefinition,
        
        qosclassDefinitionFsm,
        
        qosclassDefinitionFsmStage,
        
        qosclassDefinitionFsmTask,
        
        qosclassEth,
        
        qosclassEthBE,
        
        qosclassEthClassified,
        
        qosclassFc,
        
        qosclassItem,
        
        ruleDefinition,
        
        ruleItem,
        
        ruleRequirement,
        
        ruleSizeRequirement,
        
        solConfig,
        
        solDef,
        
        solIf,
        
        solPolicy,
        
        statsCollectionPolicy,
        
        statsCollectionPolicyFsm,
        
        statsCollectionPolicyFsmStage,
        
        statsCollectionPolicyFsmTask,
        
        statsCurr,
        
        statsHist,
        
        statsHolder,
        
        statsItem,
        
        statsThr32Definition,
        
        statsThr32Value,
        
        statsThr64Definition,
        
        statsThr64Value,
        
        statsThrFloatDefinition,
        
        statsThrFloatValue,
        
        statsThresholdClass,
        
        statsThresholdDefinition,
        
        statsThresholdPolicy,
        
        statsThresholdValue,
        
        storageADef,
        
        storageAuthKey,
        
        storageConnectionDef,
        
        storageConnectionPolicy,
        
        storageController,
        
        storageDevice,
        
        storageDomainEp,
        
        storageDrive,
        
        storageEnclosure,
        
        storageEp,
        
        storageEpUser,
        
        storageEtherIf,
        
        storageFcIf,
        
        storageFcTargetEp,
        
        storageFcTargetIf,
        
        storageIScsiTargetIf,
        
        storageIniGroup,
        
        storageInitiator,
        
        storageItem,
        
        storageL2If,
        
        storageLocalDisk,
        
        storageLocalDiskConfig,
        
        storageLocalDiskConfigDef,
        
        storageLocalDiskConfigPolicy,
        
        storageLocalDiskPartition,
        
        storageLocalDiskSlotEp,
        
        storageLocalLun,
        
        storageLogical,
        
        storageLunDisk,
        
        storageNodeEp,
        
        storagePhysical,
        
        storageQual,
        
        storageRaidBattery,
        
        storageSystem,
        
        storageSystemFsm,
        
        storageSystemFsmStage,
        
        storageSystemFsmTask,
        
        storageTarget,
        
        storageTargetIf,
        
        storageTransportIf,
        
        storageUnit,
        
        storageVirtualDrive,
        
        storageVsanRef,
        
        swAccessDomain,
        
        swAccessDomainFsm,
        
        swAccessDomainFsmStage,
        
        swAccessDomainFsmTask,
        
        swAccessEp,
        
        swBorderDomain,
        
        swBorderEp,
        
        swBorderPc,
        
        swCIoEp,
        
        swCardEnvStats,
        
        swCardEnvStatsHist,
        
        swDomain,
        
        swEnvStats,
        
        swEnvStatsHist,
        
        swEstcEp,
        
        swEthEstcEp,
        
        swEthEstcPc,
        
        swEthLanBorder,
        
        swEthLanBorderFsm,
        
        swEthLanBorderFsmStage,
        
        swEthLanBorderFsmTask,
        
        swEthLanEp,
        
        swEthLanMon,
        
        swEthLanPc,
        
        swEthMon,
        
        swEthMonDestEp,
        
        swEthMonFsm,
        
        swEthMonFsmStage,
        
        swEthMonFsmTask,
        
        swEthMonSrcEp,
        
        swEthTargetEp,
        
        swFabricZoneNs,
        
        swFabricZoneNsOverride,
        
        swFcEstcEp,
        
        swFcMon,
        
        swFcMonDestEp,
        
        swFcMonFsm,
        
        swFcMonFsmStage,
        
        swFcMonFsmTask,
        
        swFcMonSrcEp,
        
        swFcSanBorder,
        
        swFcSanBorderFsm,
        
        swFcSanBorderFsmStage,
        
        swFcSanBorderFsmTask,
        
        swFcSanEp,
        
        swFcSanMon,
        
        swFcSanPc,
        
        swFcServerZoneGroup,
        
        swFcZone,
        
        swFcZoneMember,
        
        swFcZoneSet,
        
        swFcoeEstcEp,
        
        swFcoeSanEp,
        
        swFcoeSanPc,
        
        swLanBorder,
        
        swLanEp,
        
        swLanMon,
        
        swLanPc,
        
        swMon,
        
        swMonDestEp,
        
        swMonDomain,
        
        swMonSrcEp,
        
        swPIoEp,
        
        swPhys,
        
        swPhysEtherEp,
        
        swPhysFcEp,
        
        swPhysFsm,
        
        swPhysFsmStage,
        
        swPhysFsmTask,
        
        swSanBorder,
        
        swSanEp,
        
        swSanMon,
        
        swSanPc,
        
        swSystemStats,
        
        swSystemStatsHist,
        
        swTargetEp,
        
        swUlan,
        
        swUtilityDomain,
        
        swUtilityDomainFsm,
        
        swUtilityDomainFsmStage,
        
        swUtilityDomainFsmTask,
        
        swVlan,
        
        swVlanGroup,
        
        swVlanPortNs,
        
        swVlanPortNsOverride,
        
        swVlanRef,
        
        swVsan,
        
        swZoneInitiatorMember,
        
        swZoneTargetMember,
        
        swatAction,
        
        swatCondition,
        
        swatInjection,
        
        swatResultstats,
        
        swatTarget,
        
        swatTrigger,
        
        syntheticDirectory,
        
        syntheticFile,
        
        syntheticFileSystem,
        
        syntheticFsObj,
        
        syntheticFsObjFsm,
        
        syntheticFsObjFsmStage,
        
        syntheticFsObjFsmTask,
        
        syntheticTime,
        
        sysdebugAutoCoreFileExportTarget,
        
        sysdebugAutoCoreFileExportTargetFsm,
        
        sysdebugAutoCoreFileExportTargetFsmStage,
        
        sysdebugAutoCoreFileExportTargetFsmTask,
        
        sysdebugBackupBehavior,
        
        sysdebugCore,
        
        sysdebugCoreFileExportTarget,
        
        sysdebugCoreFileRepository,
        
        sysdebugCoreFsm,
        
        sysdebugCoreFsmStage,
        
        sysdebugCoreFsmTask,
        
        sysdebugEp,
        
        sysdebugExporter,
        
        sysdebugFile,
        
        sysdebugLogBehavior,
        
        sysdebugLogControlDestinationFile,
        
        sysdebugLogControlDestinationSyslog,
        
        sysdebugLogControlDomain,
        
        sysdebugLogControlEp,
        
        sysdebugLogControlEpFsm,
        
        sysdebugLogControlEpFsmStage,
        
        sysdebugLogControlEpFsmTask,
        
        sysdebugLogControlModule,
        
        sysdebugMEpLog,
        
        sysdebugMEpLogDef,
        
        sysdebugMEpLogPolicy,
        
        sysdebugManualCoreFileExportTarget,
        
        sysdebugManualCoreFileExportTargetFsm,
        
        sysdebugManualCoreFileExportTargetFsmStage,
        
        sysdebugManualCoreFileExportTargetFsmTask,
        
        sysdebugRepository,
        
        sysdebugTechSupFileRepository,
        
        sysdebugTechSupport,
        
        sysdebugTechSupportCmdOpt,
        
        sysdebugTechSupportFsm,
        
        sysdebugTechSupportFsmStage,
        
        sysdebugTechSupportFsmTask,
        
        sysfileDigest,
        
        sysfileEp,
        
        sysfileExporter,
        
        sysfileImporter,
        
        sysfileInstance,
        
        sysfileMutation,
        
        sysfileMutationFsm,
        
        sysfileMutationFsmStage,
        
        sysfileMutationFsmTask,
        
        sysfileRepository,
        
        topMetaInf,
        
        topRoot,
        
        topSysDefaults,
        
        topSystem,
        
        trigAbsWindow,
        
        trigAck,
        
        trigBaseAbsWindow,
        
        trigBaseSched,
        
        trigClientToken,
        
        trigConfAck,
        
        trigInst,
        
        trigLocalAbsWindow,
        
        trigLocalSched,
        
        trigMeta,
        
        trigRecurrWindow,
        
        trigResAck,
        
        trigSched,
        
        trigSchedWindow,
        
        trigTest,
        
        trigToken,
        
        trigTriggerable,
        
        trigTriggered,
        
        trigWindow,
        
        uuidpoolAddr,
        
        uuidpoolBlock,
        
        uuidpoolFormat,
        
        uuidpoolPool,
        
        uuidpoolPoolable,
        
        uuidpoolPooled,
        
        uuidpoolUniverse,
        
        versionApplication,
        
        versionEp,
        
        versionVersion,
        
        vmAdaptor,
        
        vmClientContainer,
        
        vmComputeEp,
        
        vmCont,
        
        vmDC,
        
        vmDCOrg,
        
        vmDirCont,
        
        vmEp,
        
        vmHba,
        
        vmHv,
        
        vmInstance,
        
        vmLifeCyclePolicy,
        
        vmLifeCyclePolicyFsm,
        
        vmLifeCyclePolicyFsmStage,
        
        vmLifeCyclePolicyFsmTask,
        
        vmNic,
        
        vmOrg,
        
        vmSwitch,
        
        vmVif,
        
        vmVirtual,
        
        vmVlan,
        
        vmVnicProfCl,
        
        vmVnicProfInst,
        
        vmVsan,
        
        vnicABeh,
        
        vnicAEtherIf,
        
        vnicAFcIf,
        
        vnicAGroup,
        
        vnicAIpcIf,
        
        vnicAScsiIf,
        
        vnicBootIpPolicy,
        
        vnicBootTarget,
        
        vnicConnDef,
        
        vnicConnection,
        
        vnicDefBeh,
        
        vnicDynamicCon,
        
        vnicDynamicConPolicy,
        
        vnicDynamicConPolicyRef,
        
        vnicDynamicConReq,
        
        vnicDynamicIdUniverse,
        
        vnicDynamicProvider,
        
        vnicDynamicProviderEp,
        
        vnicEthLif,
        
        vnicEther,
        
        vnicEtherBase,
        
        vnicEtherBaseIf,
        
        vnicEtherIf,
        
        vnicFc,
        
        vnicFcBase,
        
        vnicFcGroupDef,
        
        vnicFcGroupTempl,
        
        vnicFcIf,
        
        vnicFcLif,
        
        vnicFcNode,
        
        vnicFcOEIf,
        
        vnicIPIf,
        
        vnicIPv4Dhcp,
        
        vnicIPv4Dns,
        
        vnicIPv4If,
        
        vnicIPv4IscsiAddr,
        
        vnicIPv4PooledIscsiAddr,
        
        vnicIPv4StaticRoute,
        
        vnicIScsi,
        
        vnicIScsiAutoTargetIf,
        
        vnicIScsiBase,
        
        vnicIScsiBootParams,
        
        vnicIScsiBootVnic,
        
        vnicIScsiLCP,
        
        vnicIScsiNode,
        
        vnicIScsiStaticTargetIf,
        
        vnicIScsiTargetIf,
        
        vnicIf,
        
        vnicInternalProfile,
        
        vnicIpAddr,
        
        vnicIpV4Addr,
        
        vnicIpV4AddrConf,
        
        vnicIpV4AddrExplConf,
        
        vnicIpV4PooledAddr,
        
        vnicIpV4ProfDerivedAddr,
        
        vnicIpV4StaticAddr,
        
        vnicIpc,
        
        vnicIpcIf,
        
        vnicL2If,
        
        vnicL2Lif,
        
        vnicL3If,
        
        vnicLanConnPolicy,
        
        vnicLanConnTempl,
        
        vnicLifVlan,
        
        vnicLifVsan,
        
        vnicLun,
        
        vnicNicConn,
        
        vnicOProfileAlias,
        
        vnicProfile,
        
        vnicProfileAlias,
        
        vnicProfileSet,
        
        vnicProfileSetFsm,
        
        vnicProfileSetFsmStage,
        
        vnicProfileSetFsmTask,
        
        vnicRackServerDiscoveryProfile,
        
        vnicSanConnPolicy,
        
        vnicSanConnTempl,
        
        vnicScsi,
        
        vnicScsiIf,
        
        vnicTempl,
        
        vnicVProfileAlias,
        
        vnicVhbaBehPolicy,
        
        vnicVlan,
        
        vnicVnic,
        
        vnicVnicBehPolicy,
    }
}
