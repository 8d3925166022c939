namespace WellaNor.UcsModel.Interface.Result
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum faultAffectedClassMoClassId {
        
        unspecified,
        
        vnicIpV4AddrExplConf,
        
        vnicIpV4ProfDerivedAddr,
        
        storageDevice,
        
        storageDrive,
        
        aaaConfig,
        
        aaaAuthMethod,
        
        aaaDefaultAuth,
        
        aaaConsoleAuth,
        
        aaaDomainAuth,
        
        aaaDomain,
        
        fabricLanCloud,
        
        aaaLdapGroupRule,
        
        aaaUserGroup,
        
        aaaLdapGroup,
        
        aaaProviderGroup,
        
        aaaProviderRef,
        
        adaptorHwAddrCap,
        
        adaptorUplinkHwAddrCap,
        
        adaptorHostethHwAddrCap,
        
        adaptorHostfcHwAddrCap,
        
        adaptorUnitAssocCtx,
        
        fabricDomain,
        
        sysdebugTechSupFileRepository,
        
        sysdebugTechSupport,
        
        sysdebugTechSupportCmdOpt,
        
        powerEp,
        
        powerPrioWght,
        
        powerPolicy,
        
        powerPlacement,
        
        powerGroupAdditionPolicy,
        
        powerGroupMember,
        
        powerChassisMember,
        
        fabricExternal,
        
        powerRackUnitMember,
        
        powerGroupQual,
        
        powerMgmtPolicy,
        
        powerGroupStats,
        
        powerGroupStatsHist,
        
        swMonSrcEp,
        
        swEthMonSrcEp,
        
        swFcMonSrcEp,
        
        swEstcEp,
        
        swFcEstcEp,
        
        fabricInternal,
        
        swEthEstcEp,
        
        swTargetEp,
        
        swEthTargetEp,
        
        swFcoeEstcEp,
        
        swMonDomain,
        
        swLanMon,
        
        swSanMon,
        
        swEthLanMon,
        
        swFcSanMon,
        
        swMon,
        
        fabricPIoEp,
        
        swEthMon,
        
        swFcMon,
        
        swMonDestEp,
        
        swEthMonDestEp,
        
        swFcMonDestEp,
        
        swSanPc,
        
        swFcSanPc,
        
        capabilityMgmtExtension,
        
        pciCard,
        
        pciUnit,
        
        fabricExternalEp,
        
        licenseEp,
        
        licenseFeature,
        
        licenseServerHostId,
        
        licenseFile,
        
        licenseSource,
        
        licenseContents,
        
        licenseFeatureLine,
        
        licenseInstance,
        
        licenseSourceFile,
        
        licenseProp,
        
        fabricInternalEp,
        
        licenseDownloader,
        
        licenseCapProvider,
        
        licenseFeatureCapProvider,
        
        portTrustMode,
        
        computePoolPolicyRef,
        
        computePooledRackUnit,
        
        computePhysicalAssocCtx,
        
        computeComputeDiscPolicy,
        
        computeServerDiscPolicy,
        
        computeRackUnit,
        
        fabricCIoEp,
        
        lsServerAssocCtx,
        
        lsmaintMaintPolicy,
        
        lsmaintAck,
        
        equipmentPicture,
        
        equipmentMgmtExtCapProvider,
        
        equipmentRackUnitCapProvider,
        
        equipmentBladeAGLibrary,
        
        equipmentFexCapProvider,
        
        equipmentPciDef,
        
        equipmentRaidDef,
        
        fabricExternalPc,
        
        equipmentPortGroupDef,
        
        equipmentAssocCtx,
        
        equipmentFexEnvStats,
        
        equipmentFexEnvStatsHist,
        
        equipmentFexPowerSummary,
        
        equipmentFexPowerSummaryHist,
        
        equipmentFexPsuInputStats,
        
        equipmentFexPsuInputStatsHist,
        
        equipmentRackUnitPsuStats,
        
        equipmentRackUnitPsuStatsHist,
        
        fabricInternalPc,
        
        conditionImmutable,
        
        equipmentRackUnitFanStats,
        
        equipmentRackUnitFanStatsHist,
        
        equipmentFex,
        
        dhcpInst,
        
        dhcpLease,
        
        dhcpAcquired,
        
        trigInst,
        
        trigWindow,
        
        trigSched,
        
        trigSchedWindow,
        
        fabricPinGroup,
        
        trigAbsWindow,
        
        trigRecurrWindow,
        
        trigMeta,
        
        trigTriggered,
        
        trigTriggerable,
        
        trigTest,
        
        trigAck,
        
        trigConfAck,
        
        trigResAck,
        
        capabilityMgmtExtensionFsmTask,
        
        fabricPinTarget,
        
        computePhysicalFsmTask,
        
        computeRackUnitFsmTask,
        
        equipmentFexFsmTask,
        
        fabricSanCloudFsmTask,
        
        licenseDownloaderFsmTask,
        
        licenseFileFsmTask,
        
        licenseInstanceFsmTask,
        
        lsServerFsmTask,
        
        swEthMonFsmTask,
        
        fabricLan,
        
        swFcMonFsmTask,
        
        sysdebugTechSupportFsmTask,
        
        fabricBHVlan,
        
        imgprovPolicy,
        
        imgprovTarget,
        
        imgsecPolicy,
        
        imgsecKey,
        
        hostimgPolicy,
        
        hostimgTarget,
        
        fabricEthLan,
        
        equipmentGemPortCap,
        
        equipmentXcvr,
        
        portPIoFsmTask,
        
        vnicBootIpPolicy,
        
        adaptorLldpCap,
        
        lldpAcquired,
        
        extmgmtIf,
        
        fabricLanEp,
        
        extmgmtIfMonPolicy,
        
        extmgmtMiiStatus,
        
        extmgmtGatewayPing,
        
        extmgmtArpTargets,
        
        biosVfOptionROMLoad,
        
        firmwareBundleTypeCapProvider,
        
        firmwareBundleType,
        
        storageEnclosure,
        
        sysdebugCoreFsmTask,
        
        fabricAEthEstcEp,
        
        fabricAEthLanEp,
        
        fabricEstcPc,
        
        fabricEthEstcPc,
        
        fabricEthEstcPcEp,
        
        fabricEthVlanPc,
        
        swEthEstcPc,
        
        commSyslogSource,
        
        firmwareSpec,
        
        computeRackUnitMbTempStats,
        
        computeRackUnitMbTempStatsHist,
        
        storageLocalDiskSlotEp,
        
        fabricEthLanEp,
        
        computeRackPosQual,
        
        computeRackQual,
        
        biosVfCPUPerformance,
        
        fabricFcoeVsanPortEp,
        
        pciEquipSlot,
        
        equipmentDbgPluginCapProvider,
        
        commSvcLimits,
        
        commShellSvcLimits,
        
        commWebSvcLimits,
        
        adaptorFruCapRef,
        
        fabricEthLanPcEp,
        
        biosVfMaxVariableMTRRSetting,
        
        biosVfUSBSystemIdlePowerOptimizingSetting,
        
        biosVfUSBFrontPanelAccessLock,
        
        biosVfUCSMBootOrderRuleControl,
        
        equipmentLocalDiskControllerCapRef,
        
        equipmentDiscoveryCap,
        
        topSysDefaults,
        
        iqnpoolPool,
        
        iqnpoolPooled,
        
        iqnpoolBlock,
        
        fabricLanPc,
        
        iqnpoolAddr,
        
        iqnpoolFormat,
        
        iqnpoolPoolable,
        
        iqnpoolUniverse,
        
        fabricSwSrvPc,
        
        fabricDceSwSrvPc,
        
        fabricDceSwSrvPcEp,
        
        fabricEpMgr,
        
        biosVfProcessorCState,
        
        biosVfProcessorC1E,
        
        fabricEthLanPc,
        
        conditionMultiInstanceImmutable,
        
        biosVIdentityParams,
        
        vnicIPv4IscsiAddr,
        
        vnicIPv4PooledIscsiAddr,
        
        vnicVProfileAlias,
        
        vnicOProfileAlias,
        
        vnicInternalProfile,
        
        vnicVlan,
        
        vnicIScsiNode,
        
        vnicIScsi,
        
        vnicIScsiTargetIf,
        
        fabricLanPinGroup,
        
        vnicIScsiStaticTargetIf,
        
        vnicLun,
        
        vnicIScsiAutoTargetIf,
        
        lsbootIScsi,
        
        lsbootIScsiImagePath,
        
        aaaBanner,
        
        aaaPreLoginBanner,
        
        aaaPwdProfile,
        
        aaaUserData,
        
        adaptorIScsiCap,
        
        fabricLanPinTarget,
        
        adaptorHostIscsiIfProfile,
        
        adaptorProtocolProfile,
        
        adaptorCIoEp,
        
        adaptorExternalPc,
        
        adaptorExtIfPc,
        
        adaptorExtEthIfPc,
        
        adaptorPIoEp,
        
        adaptorExternalEp,
        
        adaptorExtIfEp,
        
        adaptorExtEthIfPcEp,
        
        fabricLocale,
        
        adaptorHostIscsiIf,
        
        adaptorIscsiTargetIf,
        
        adaptorIscsiProt,
        
        adaptorIscsiAuth,
        
        swPhys,
        
        swPhysEtherEp,
        
        swPhysFcEp,
        
        swVlanPortNsOverride,
        
        etherPortChanIdElem,
        
        etherPortChanIdUniverse,
        
        fabricPath,
        
        etherCIoEp,
        
        etherPc,
        
        etherInternalPc,
        
        etherExternalPc,
        
        etherServerIntFIoPc,
        
        etherSwitchIntFIoPc,
        
        etherPIoEp,
        
        etherExternalEp,
        
        etherIntFIoEp,
        
        etherServerIntFIoPcEp,
        
        fabricPathEp,
        
        etherSwitchIntFIoPcEp,
        
        mgmtPmonEntry,
        
        iscsiAuthProfile,
        
        iscsiProtocolProfile,
        
        computeAChassisDiscPolicy,
        
        computeChassisConnPolicy,
        
        vmClientContainer,
        
        vmComputeEp,
        
        extvmmSwitchSet,
        
        equipmentUnifiedPortCapProvider,
        
        fabricPathConn,
        
        equipmentBeaconCapProvider,
        
        equipmentHDDFaultMonDef,
        
        equipmentFanModuleDef,
        
        equipmentPsuDef,
        
        equipmentPortGroupAggregationDef,
        
        equipmentPortGroupSwComplexDef,
        
        equipmentPortSwComplexRef,
        
        equipmentBeaconLed,
        
        equipmentPsuOutputStats,
        
        equipmentPsuOutputStatsHist,
        
        fabricVnetEp,
        
        equipmentNetworkElementFanStats,
        
        equipmentNetworkElementFanStatsHist,
        
        equipmentBeaconLedFsmTask,
        
        fabricEpMgrFsmTask,
        
        swPhysFsmTask,
        
        vmLifeCyclePolicyFsmTask,
        
        firmwareUpgradeConstraint,
        
        adaptorFamilyTypeDef,
        
        adaptorUnitExtn,
        
        biosVfProcessorC7Report,
        
        fabricAVlan,
        
        biosVfOptionROMEnable,
        
        biosVfPCISlotOptionROMEnable,
        
        biosVfPackageCStateLimit,
        
        lsVersionBeh,
        
        equipmentBiosDef,
        
        equipmentDimmMapping,
        
        fabricEpVlan,
        
        equipmentDimmEntry,
        
        equipmentBladeConnDef,
        
        equipmentAdaptorConnDef,
        
        equipmentIOCardTypeDef,
        
        computePnuOSImage,
        
        etherServerIntFIoFsmTask,
        
        equipmentServerFeatureCap,
        
        equipmentBladeIOMConnDef,
        
        biosVfOnboardStorage,
        
        biosVfOSBootWatchdogTimerTimeout,
        
        fabricAVsan,
        
        conditionPolicy,
        
        fsmFsm,
        
        fsmStage,
        
        faultBaseHolder,
        
        faultLocalTypedHolder,
        
        faultBasePolicy,
        
        faultSuppressPolicy,
        
        faultSuppressPolicyItem,
        
        faultSuppressTask,
        
        faultAffectedClass,
        
        apePaloVnic,
        
        fabricEpVsan,
        
        apeVnicStats,
        
        apePaloVnicStats,
        
        vnicConnDef,
        
        vnicABeh,
        
        vnicVnicBehPolicy,
        
        vnicVhbaBehPolicy,
        
        vnicFcGroupTempl,
        
        vnicDynamicConPolicyRef,
        
        vnicSanConnPolicy,
        
        vnicLanConnPolicy,
        
        fabricVsan,
        
        vnicAGroup,
        
        vnicFcGroupDef,
        
        vnicIScsiBase,
        
        vnicIScsiLCP,
        
        storageADef,
        
        storageConnectionPolicy,
        
        storageIniGroup,
        
        storageInitiator,
        
        fabricVnetPermit,
        
        fabricVlanPermit,
        
        fabricVsanEp,
        
        fabricMulticastPolicy,
        
        biosVfSriovConfig,
        
        identMetaVerse,
        
        identMetaSystem,
        
        identIdentRequest,
        
        identRequestEp,
        
        identIdentCtx,
        
        identSysInfo,
        
        fcpoolInitiatorEp,
        
        vnicRackServerDiscoveryProfile,
        
        fabricVlan,
        
        vnicIScsiBootParams,
        
        vnicIScsiBootVnic,
        
        policyItem,
        
        versionEp,
        
        versionVersion,
        
        versionApplication,
        
        extpolConnectorContainer,
        
        extpolEp,
        
        extpolConnector,
        
        extpolSvc,
        
        fabricSwChEp,
        
        extpolRegistry,
        
        extpolProviderCont,
        
        extpolProvider,
        
        extpolControllerCont,
        
        extpolController,
        
        extpolClientCont,
        
        extpolClient,
        
        extpolSystemContext,
        
        configSorter,
        
        nfsEp,
        
        fabricSwChPhEp,
        
        nfsMountDef,
        
        nfsMountInst,
        
        storageEp,
        
        storageNodeEp,
        
        storageEpUser,
        
        storageAuthKey,
        
        storageTransportIf,
        
        storageTargetIf,
        
        storageIScsiTargetIf,
        
        storageFcTargetIf,
        
        fabricComputeEp,
        
        storageL2If,
        
        storageFcIf,
        
        storageEtherIf,
        
        storageSystem,
        
        ipIpV4Addr,
        
        ipIPv4Dns,
        
        ipServiceIf,
        
        ipIpV4StaticAddr,
        
        initiatorEp,
        
        initiatorRequestorEp,
        
        fabricChassisEp,
        
        initiatorGroupEp,
        
        initiatorInitiatorEp,
        
        initiatorIScsiInitiatorEp,
        
        initiatorFcInitiatorEp,
        
        initiatorStoreEp,
        
        initiatorUnitEp,
        
        initiatorLunEp,
        
        initiatorRequestorGrpEp,
        
        initiatorMemberEp,
        
        storageVirtualDrive,
        
        fabricComputeSlotEp,
        
        storageConnectionDef,
        
        storageTarget,
        
        storageFcTargetEp,
        
        storageVsanRef,
        
        storageDomainEp,
        
        firmwareBundleInfo,
        
        firmwareInfraPack,
        
        firmwareCatalogPack,
        
        firmwareSystem,
        
        firmwareInfra,
        
        fabricIf,
        
        conditionLog,
        
        firmwareHost,
        
        firmwareBlade,
        
        firmwareRack,
        
        firmwareStatus,
        
        firmwareSystemCompCheckResult,
        
        firmwareInstallImpact,
        
        firmwareHostPackModImpact,
        
        firmwareAck,
        
        firmwareUpgradeInfo,
        
        firmwareUpgradeDetail,
        
        fabricComputePhEp,
        
        firmwareBundleInfoDigest,
        
        commClientItem,
        
        aaaItem,
        
        commItem,
        
        computeServerMgmtPolicy,
        
        computePciSlotScanDef,
        
        swCardEnvStats,
        
        swCardEnvStatsHist,
        
        swVlanGroup,
        
        swVlanRef,
        
        fabricLastAckedSlot,
        
        swFcoeSanEp,
        
        swFcoeSanPc,
        
        swFcZoneSet,
        
        swFcServerZoneGroup,
        
        swZoneInitiatorMember,
        
        swFcZone,
        
        swFcZoneMember,
        
        swZoneTargetMember,
        
        swFabricZoneNs,
        
        swFabricZoneNsOverride,
        
        processorUnit,
        
        etherPIoEndPoint,
        
        etherFcoeInterfaceStats,
        
        etherFcoeInterfaceStatsHist,
        
        policyControlEp,
        
        policyControl,
        
        policyDateTime,
        
        policyCommunication,
        
        policyDns,
        
        policySecurity,
        
        policyMonitoring,
        
        processorComponent,
        
        policyFault,
        
        policyInfraFirmware,
        
        policyConfigBackup,
        
        policyMEp,
        
        policyDiscovery,
        
        policyPowerMgmt,
        
        policyPsu,
        
        policyControlled,
        
        policyControlledInstance,
        
        policyControlledType,
        
        processorCore,
        
        policyPolicyEp,
        
        policyPolicyScopeCont,
        
        policyPolicyScopeContext,
        
        policyPolicyScope,
        
        policyPolicyRequestor,
        
        policyDigest,
        
        fabricAFcoeSanEp,
        
        fabricFcoeSanEp,
        
        fabricFcoeSanPcEp,
        
        fabricFcoeSanPc,
        
        processorThread,
        
        fabricFcoeVsanPc,
        
        fabricVsanMembership,
        
        fabricVnetReq,
        
        fabricVlanReq,
        
        fabricVnetGroupReq,
        
        fabricVlanGroupReq,
        
        fabricOrgVlanPolicy,
        
        fabricNetGroup,
        
        fabricPooledVlan,
        
        fabricPoolableVlan,
        
        processorRuntime,
        
        fabricLanAccessMgr,
        
        fabricZoneIdUniverse,
        
        mgmtExportPolicy,
        
        mgmtCfgExportPolicy,
        
        mgmtBackupPolicy,
        
        mgmtConnection,
        
        callhomeItem,
        
        capabilityFeatureLimits,
        
        capabilitySystemLimits,
        
        capabilityNetworkLimits,
        
        processorRuntimeHist,
        
        capabilityStorageLimits,
        
        observeObservedCont,
        
        observeObserved,
        
        observeFilter,
        
        lsFcLocale,
        
        lsFcZoneGroup,
        
        lsZoneInitiatorMember,
        
        lsFcZone,
        
        lsFcZoneMember,
        
        lsZoneTargetMember,
        
        processorQual,
        
        lsVConAssign,
        
        trigToken,
        
        trigClientToken,
        
        trigBaseSched,
        
        trigLocalSched,
        
        trigBaseAbsWindow,
        
        trigLocalAbsWindow,
        
        sysfileDigest,
        
        fsmStatus,
        
        computeServerDiscPolicyFsmTask,
        
        fcPIo,
        
        conditionLoggable,
        
        extpolEpFsmTask,
        
        extpolProviderFsmTask,
        
        extpolRegistryFsmTask,
        
        firmwareSystemFsmTask,
        
        identIdentRequestFsmTask,
        
        identMetaSystemFsmTask,
        
        mgmtExportPolicyFsmTask,
        
        nfsMountDefFsmTask,
        
        nfsMountInstFsmTask,
        
        observeObservedFsmTask,
        
        fcConfig,
        
        policyControlEpFsmTask,
        
        policyPolicyScopeFsmTask,
        
        storageSystemFsmTask,
        
        aaaEpFsm,
        
        aaaEpFsmStage,
        
        aaaLdapEpFsm,
        
        aaaLdapEpFsmStage,
        
        aaaRadiusEpFsm,
        
        aaaRadiusEpFsmStage,
        
        aaaTacacsPlusEpFsm,
        
        fcIfConfig,
        
        aaaTacacsPlusEpFsmStage,
        
        aaaRealmFsm,
        
        aaaRealmFsmStage,
        
        aaaAuthRealmFsm,
        
        aaaAuthRealmFsmStage,
        
        aaaUserEpFsm,
        
        aaaUserEpFsmStage,
        
        adaptorExtEthIfFsm,
        
        adaptorExtEthIfFsmStage,
        
        adaptorHostEthIfFsm,
        
        fcSwIfConfig,
        
        adaptorHostEthIfFsmStage,
        
        adaptorHostFcIfFsm,
        
        adaptorHostFcIfFsmStage,
        
        callhomeEpFsm,
        
        callhomeEpFsmStage,
        
        capabilityCatalogueFsm,
        
        capabilityCatalogueFsmStage,
        
        capabilityMgmtExtensionFsm,
        
        capabilityMgmtExtensionFsmStage,
        
        capabilityUpdaterFsm,
        
        fcNicIfConfig,
        
        capabilityUpdaterFsmStage,
        
        commSvcEpFsm,
        
        commSvcEpFsmStage,
        
        computeBladeFsm,
        
        computeBladeFsmStage,
        
        computePhysicalFsm,
        
        computePhysicalFsmStage,
        
        computeRackUnitFsm,
        
        computeRackUnitFsmStage,
        
        computeServerDiscPolicyFsm,
        
        fcStats,
        
        computeServerDiscPolicyFsmStage,
        
        epqosDefinitionDelTaskFsm,
        
        epqosDefinitionDelTaskFsmStage,
        
        epqosDefinitionFsm,
        
        epqosDefinitionFsmStage,
        
        equipmentBeaconLedFsm,
        
        equipmentBeaconLedFsmStage,
        
        equipmentChassisFsm,
        
        equipmentChassisFsmStage,
        
        equipmentFexFsm,
        
        fcStatsHist,
        
        equipmentFexFsmStage,
        
        equipmentIOCardFsm,
        
        equipmentIOCardFsmStage,
        
        equipmentLocatorLedFsm,
        
        equipmentLocatorLedFsmStage,
        
        etherServerIntFIoFsm,
        
        etherServerIntFIoFsmStage,
        
        extpolEpFsm,
        
        extpolEpFsmStage,
        
        extpolProviderFsm,
        
        fcErrStats,
        
        extpolProviderFsmStage,
        
        extpolRegistryFsm,
        
        extpolRegistryFsmStage,
        
        extvmmEpFsm,
        
        extvmmEpFsmStage,
        
        extvmmKeyStoreFsm,
        
        extvmmKeyStoreFsmStage,
        
        extvmmMasterExtKeyFsm,
        
        extvmmMasterExtKeyFsmStage,
        
        extvmmProviderFsm,
        
        fcErrStatsHist,
        
        extvmmProviderFsmStage,
        
        extvmmSwitchDelTaskFsm,
        
        extvmmSwitchDelTaskFsmStage,
        
        fabricComputeSlotEpFsm,
        
        fabricComputeSlotEpFsmStage,
        
        fabricEpMgrFsm,
        
        fabricEpMgrFsmStage,
        
        fabricLanCloudFsm,
        
        fabricLanCloudFsmStage,
        
        fabricSanCloudFsm,
        
        biosUnit,
        
        fabricSanCloudFsmStage,
        
        firmwareDistributableFsm,
        
        firmwareDistributableFsmStage,
        
        firmwareDownloaderFsm,
        
        firmwareDownloaderFsmStage,
        
        firmwareImageFsm,
        
        firmwareImageFsmStage,
        
        firmwareSystemFsm,
        
        firmwareSystemFsmStage,
        
        identIdentRequestFsm,
        
        vnicTempl,
        
        aaaLog,
        
        identIdentRequestFsmStage,
        
        identMetaSystemFsm,
        
        identMetaSystemFsmStage,
        
        licenseDownloaderFsm,
        
        licenseDownloaderFsmStage,
        
        licenseFileFsm,
        
        licenseFileFsmStage,
        
        licenseInstanceFsm,
        
        licenseInstanceFsmStage,
        
        lsServerFsm,
        
        vnicSanConnTempl,
        
        lsServerFsmStage,
        
        mgmtBackupFsm,
        
        mgmtBackupFsmStage,
        
        mgmtControllerFsm,
        
        mgmtControllerFsmStage,
        
        mgmtExportPolicyFsm,
        
        mgmtExportPolicyFsmStage,
        
        mgmtBackupPolicyFsm,
        
        mgmtBackupPolicyFsmStage,
        
        mgmtCfgExportPolicyFsm,
        
        vnicLanConnTempl,
        
        mgmtCfgExportPolicyFsmStage,
        
        mgmtIfFsm,
        
        mgmtIfFsmStage,
        
        mgmtImporterFsm,
        
        mgmtImporterFsmStage,
        
        nfsMountDefFsm,
        
        nfsMountDefFsmStage,
        
        nfsMountInstFsm,
        
        nfsMountInstFsmStage,
        
        observeObservedFsm,
        
        vnicL3If,
        
        observeObservedFsmStage,
        
        pkiEpFsm,
        
        pkiEpFsmStage,
        
        policyControlEpFsm,
        
        policyControlEpFsmStage,
        
        policyPolicyScopeFsm,
        
        policyPolicyScopeFsmStage,
        
        portPIoFsm,
        
        portPIoFsmStage,
        
        etherPIoFsm,
        
        vnicIPIf,
        
        etherPIoFsmStage,
        
        fcPIoFsm,
        
        fcPIoFsmStage,
        
        qosclassDefinitionFsm,
        
        qosclassDefinitionFsmStage,
        
        statsCollectionPolicyFsm,
        
        statsCollectionPolicyFsmStage,
        
        storageSystemFsm,
        
        storageSystemFsmStage,
        
        swAccessDomainFsm,
        
        vnicIPv4If,
        
        swAccessDomainFsmStage,
        
        swEthLanBorderFsm,
        
        swEthLanBorderFsmStage,
        
        swEthMonFsm,
        
        swEthMonFsmStage,
        
        swFcMonFsm,
        
        swFcMonFsmStage,
        
        swFcSanBorderFsm,
        
        swFcSanBorderFsmStage,
        
        swPhysFsm,
        
        vnicIpAddr,
        
        swPhysFsmStage,
        
        swUtilityDomainFsm,
        
        swUtilityDomainFsmStage,
        
        syntheticFsObjFsm,
        
        syntheticFsObjFsmStage,
        
        sysdebugAutoCoreFileExportTargetFsm,
        
        sysdebugAutoCoreFileExportTargetFsmStage,
        
        sysdebugCoreFsm,
        
        sysdebugCoreFsmStage,
        
        sysdebugLogControlEpFsm,
        
        vnicIpV4Addr,
        
        sysdebugLogControlEpFsmStage,
        
        sysdebugManualCoreFileExportTargetFsm,
        
        sysdebugManualCoreFileExportTargetFsmStage,
        
        sysdebugTechSupportFsm,
        
        sysdebugTechSupportFsmStage,
        
        sysfileMutationFsm,
        
        sysfileMutationFsmStage,
        
        vmLifeCyclePolicyFsm,
        
        vmLifeCyclePolicyFsmStage,
        
        vnicProfileSetFsm,
        
        vnicIpV4StaticAddr,
        
        vnicProfileSetFsmStage,
        
        vnicIpV4PooledAddr,
        
        vnicIPv4Dhcp,
        
        aaaUserAction,
        
        vnicIPv4Dns,
        
        vnicIPv4StaticRoute,
        
        vnicConnection,
        
        vnicNicConn,
        
        vnicVnic,
        
        vnicIf,
        
        vnicL2Lif,
        
        vnicEthLif,
        
        vnicFcLif,
        
        vnicLifVlan,
        
        aaaModLR,
        
        vnicLifVsan,
        
        vnicL2If,
        
        vnicAFcIf,
        
        vnicEtherBaseIf,
        
        vnicAEtherIf,
        
        vnicAIpcIf,
        
        vnicAScsiIf,
        
        vnicFcOEIf,
        
        vnicFcIf,
        
        vnicEtherIf,
        
        aaaSessionLR,
        
        vnicIpcIf,
        
        vnicScsiIf,
        
        vnicProfileSet,
        
        vnicProfile,
        
        vnicProfileAlias,
        
        vnicDynamicConReq,
        
        vnicDynamicConPolicy,
        
        vnicDynamicCon,
        
        vnicDynamicIdUniverse,
        
        vnicDynamicProvider,
        
        eventEpCtrl,
        
        moTopProps,
        
        vnicDynamicProviderEp,
        
        vnicFcNode,
        
        vnicFcBase,
        
        vnicFc,
        
        vnicEtherBase,
        
        vnicEther,
        
        vnicIpc,
        
        vnicScsi,
        
        vnicBootTarget,
        
        lsbootItem,
        
        eventLog,
        
        lsbootADef,
        
        lsbootPolicy,
        
        lsbootDef,
        
        lsbootCategory,
        
        lsbootStorage,
        
        lsbootLan,
        
        lsbootVirtualMedia,
        
        lsbootImage,
        
        lsbootRemoteImage,
        
        lsbootSanImage,
        
        eventRecord,
        
        lsbootLocalImage,
        
        lsbootLocalStorage,
        
        lsbootImagePath,
        
        lsbootLanImagePath,
        
        lsbootSanImagePath,
        
        procManager,
        
        procProcCounts,
        
        procTxCounts,
        
        procStimulusCounts,
        
        procPrtCounts,
        
        eventHolder,
        
        procProcs,
        
        procPrt,
        
        procDoer,
        
        storageController,
        
        storageUnit,
        
        storagePhysical,
        
        storageLogical,
        
        storageLocalLun,
        
        storageLocalDisk,
        
        storageLunDisk,
        
        eventInst,
        
        storageQual,
        
        storageItem,
        
        storageLocalDiskConfig,
        
        storageLocalDiskConfigPolicy,
        
        storageLocalDiskConfigDef,
        
        storageLocalDiskPartition,
        
        memoryArray,
        
        memoryUnit,
        
        memoryRuntime,
        
        memoryRuntimeHist,
        
        eventPolicy,
        
        memoryQual,
        
        aaaRealm,
        
        aaaAuthRealm,
        
        aaaEp,
        
        aaaRadiusEp,
        
        aaaLdapEp,
        
        aaaTacacsPlusEp,
        
        aaaProvider,
        
        aaaRadiusProvider,
        
        aaaLdapProvider,
        
        faultHolder,
        
        aaaTacacsPlusProvider,
        
        pkiEp,
        
        pkiItem,
        
        pkiCertReq,
        
        pkiKeyRing,
        
        pkiTP,
        
        aaaDefinition,
        
        commDefinition,
        
        pkiDefinition,
        
        commSvcEp,
        
        faultInst,
        
        commSvcChannel,
        
        commWebChannel,
        
        commEvtChannel,
        
        commSvc,
        
        commWeb,
        
        commHttp,
        
        commHttps,
        
        commWsman,
        
        commCimxml,
        
        commShell,
        
        faultPolicy,
        
        commTelnet,
        
        commSsh,
        
        commSmashCLP,
        
        commSnmp,
        
        commDateTime,
        
        commSnmpTrap,
        
        commDns,
        
        commClient,
        
        commNtpProvider,
        
        commDnsProvider,
        
        statsItem,
        
        commSyslog,
        
        commSyslogConsole,
        
        commSyslogMonitor,
        
        commSyslogFile,
        
        commSyslogClient,
        
        aaaUserEp,
        
        aaaSystemUser,
        
        aaaEpAuthProfile,
        
        aaaUserLogin,
        
        aaaShellLogin,
        
        statsCurr,
        
        topRoot,
        
        aaaWebLogin,
        
        aaaEpLogin,
        
        aaaRemoteUser,
        
        aaaEpUser,
        
        aaaUser,
        
        aaaSshAuth,
        
        aaaUserRole,
        
        aaaRole,
        
        aaaUserLocale,
        
        aaaLocale,
        
        statsHist,
        
        aaaOrg,
        
        aaaSession,
        
        dcxVifEp,
        
        dcxVc,
        
        dcxVIf,
        
        dcxUniverse,
        
        dcxNs,
        
        adaptorFruCapProvider,
        
        adaptorFwCapProvider,
        
        adaptorCapDef,
        
        statsHolder,
        
        adaptorCapQual,
        
        adaptorCapSpec,
        
        adaptorQual,
        
        adaptorBehCap,
        
        adaptorLanCap,
        
        adaptorMgmtCap,
        
        adaptorNwMgmtCap,
        
        adaptorHostMgmtCap,
        
        adaptorUnit,
        
        adaptorHostIf,
        
        statsCollectionPolicy,
        
        adaptorHostEthIf,
        
        adaptorHostFcIf,
        
        adaptorExtIf,
        
        adaptorExtEthIf,
        
        adaptorVsan,
        
        adaptorFcOEIf,
        
        adaptorVlan,
        
        adaptorEthPortStats,
        
        adaptorEthPortStatsHist,
        
        statsThresholdPolicy,
        
        adaptorEthPortBySizeSmallStats,
        
        adaptorEthPortBySizeSmallStatsHist,
        
        adaptorEthPortBySizeLargeStats,
        
        adaptorEthPortBySizeLargeStatsHist,
        
        adaptorEthPortOutsizedStats,
        
        adaptorEthPortOutsizedStatsHist,
        
        adaptorEthPortMcastStats,
        
        adaptorEthPortMcastStatsHist,
        
        adaptorEthPortErrStats,
        
        statsThresholdClass,
        
        adaptorEthPortErrStatsHist,
        
        adaptorFcPortStats,
        
        adaptorFcPortStatsHist,
        
        adaptorVnicStats,
        
        adaptorVnicStatsHist,
        
        adaptorFcIfFC4Stats,
        
        adaptorFcIfFC4StatsHist,
        
        adaptorMenloBaseErrorStats,
        
        adaptorMenloBaseErrorStatsHist,
        
        adaptorMenloMcpuStats,
        
        statsThresholdDefinition,
        
        adaptorMenloMcpuStatsHist,
        
        adaptorMenloMcpuErrorStats,
        
        adaptorMenloMcpuErrorStatsHist,
        
        adaptorMenloEthStats,
        
        adaptorMenloEthStatsHist,
        
        adaptorMenloEthErrorStats,
        
        adaptorMenloEthErrorStatsHist,
        
        adaptorMenloFcStats,
        
        adaptorMenloFcStatsHist,
        
        adaptorMenloFcErrorStats,
        
        statsThr32Definition,
        
        adaptorMenloFcErrorStatsHist,
        
        adaptorMenloQStats,
        
        adaptorMenloQStatsHist,
        
        adaptorMenloQErrorStats,
        
        adaptorMenloQErrorStatsHist,
        
        adaptorMenloNetEgStats,
        
        adaptorMenloNetEgStatsHist,
        
        adaptorMenloNetInStats,
        
        adaptorMenloNetInStatsHist,
        
        adaptorMenloHostPortStats,
        
        statsThr64Definition,
        
        adaptorMenloHostPortStatsHist,
        
        adaptorMenloDcePortStats,
        
        adaptorMenloDcePortStatsHist,
        
        adaptorEtherIfStats,
        
        adaptorEtherIfStatsHist,
        
        adaptorFcIfFrameStats,
        
        adaptorFcIfFrameStatsHist,
        
        adaptorFcIfEventStats,
        
        adaptorFcIfEventStatsHist,
        
        adaptorHostIfProfile,
        
        statsThrFloatDefinition,
        
        adaptorHostEthIfProfile,
        
        adaptorHostFcIfProfile,
        
        adaptorProfileItem,
        
        adaptorQueueProfile,
        
        adaptorFcLogiProfile,
        
        adaptorEthQueueProfile,
        
        adaptorFcQueueProfile,
        
        adaptorEthWorkQueueProfile,
        
        adaptorEthRecvQueueProfile,
        
        adaptorEthCompQueueProfile,
        
        statsThresholdValue,
        
        topSystem,
        
        adaptorEthInterruptProfile,
        
        adaptorRssProfile,
        
        adaptorRssHashProfile,
        
        adaptorTcpIpRssHashProfile,
        
        adaptorIpV4RssHashProfile,
        
        adaptorIpV6RssHashProfile,
        
        adaptorExtIpV6RssHashProfile,
        
        adaptorEthOffloadProfile,
        
        adaptorEthFailoverProfile,
        
        adaptorFcRecvQueueProfile,
        
        statsThr32Value,
        
        adaptorFcWorkQueueProfile,
        
        adaptorFcCdbWorkQueueProfile,
        
        adaptorFcPortFLogiProfile,
        
        adaptorFcPortPLogiProfile,
        
        adaptorFcPortProfile,
        
        adaptorFcErrorRecoveryProfile,
        
        sysfileEp,
        
        sysfileRepository,
        
        sysfileExporter,
        
        sysfileImporter,
        
        statsThr64Value,
        
        sysfileMutation,
        
        sysfileInstance,
        
        sysdebugEp,
        
        sysdebugRepository,
        
        sysdebugCoreFileRepository,
        
        sysdebugExporter,
        
        sysdebugCoreFileExportTarget,
        
        sysdebugAutoCoreFileExportTarget,
        
        sysdebugManualCoreFileExportTarget,
        
        sysdebugFile,
        
        statsThrFloatValue,
        
        sysdebugCore,
        
        sysdebugLogControlEp,
        
        sysdebugLogControlDomain,
        
        sysdebugLogControlModule,
        
        sysdebugLogControlDestinationFile,
        
        sysdebugLogControlDestinationSyslog,
        
        ruleDefinition,
        
        ruleItem,
        
        ruleRequirement,
        
        ruleSizeRequirement,
        
        equipmentPOSTCodeReporter,
        
        swDomain,
        
        swPIoEp,
        
        swCIoEp,
        
        swBorderDomain,
        
        swBorderEp,
        
        swBorderPc,
        
        swLanBorder,
        
        swLanEp,
        
        swLanPc,
        
        swEthLanBorder,
        
        equipmentPOSTCodeData,
        
        swEthLanEp,
        
        swEthLanPc,
        
        swVlan,
        
        swUlan,
        
        swAccessDomain,
        
        swAccessEp,
        
        swUtilityDomain,
        
        swSanBorder,
        
        swSanEp,
        
        swFcSanBorder,
        
        equipmentPOSTCode,
        
        swFcSanEp,
        
        swVsan,
        
        swEnvStats,
        
        swEnvStatsHist,
        
        swSystemStats,
        
        swSystemStatsHist,
        
        networkruleDefinition,
        
        networkruleItem,
        
        networkruleRequirement,
        
        etherPIo,
        
        equipmentPOST,
        
        etherServerIntFIo,
        
        etherSwitchIntFIo,
        
        etherConfig,
        
        etherIfConfig,
        
        etherSwIfConfig,
        
        etherNicIfConfig,
        
        etherTxStats,
        
        etherTxStatsHist,
        
        etherRxStats,
        
        etherRxStatsHist,
        
        swatInjection,
        
        etherErrStats,
        
        etherErrStatsHist,
        
        etherLossStats,
        
        etherLossStatsHist,
        
        syntheticDirectory,
        
        syntheticFile,
        
        syntheticFsObj,
        
        syntheticTime,
        
        syntheticFileSystem,
        
        firmwareCapProvider,
        
        swatTrigger,
        
        firmwareCatalogue,
        
        firmwareUnit,
        
        firmwareRunning,
        
        firmwareUpdatable,
        
        firmwareBootUnit,
        
        firmwareBootDefinition,
        
        firmwareImage,
        
        firmwareInstallable,
        
        firmwareDistImage,
        
        firmwareDistributable,
        
        swatCondition,
        
        fsmTask,
        
        firmwareDownloader,
        
        firmwareCompItem,
        
        firmwareCompSource,
        
        firmwareCompTarget,
        
        firmwarePack,
        
        firmwarePackItem,
        
        firmwareComputePack,
        
        firmwareComputeHostPack,
        
        firmwareComputeMgmtPack,
        
        firmwareType,
        
        swatTarget,
        
        firmwareDependency,
        
        osInstance,
        
        osAgent,
        
        capabilityCatalogue,
        
        capabilityProvider,
        
        capabilityDef,
        
        capabilityItem,
        
        portGroup,
        
        portPhysSwitchIo,
        
        portPIo,
        
        swatAction,
        
        portIntFIo,
        
        portServerIntFIo,
        
        portSwitchIntFIo,
        
        portDomainEp,
        
        policyObject,
        
        policyHolder,
        
        policyBinding,
        
        policyDefinition,
        
        orgOrg,
        
        callhomeEp,
        
        swatResultstats,
        
        callhomeSource,
        
        callhomeSmtp,
        
        callhomePeriodicSystemInventory,
        
        callhomeProfile,
        
        callhomeDest,
        
        callhomePolicy,
        
        callhomeTestAlert,
        
        networkEp,
        
        networkIfEp,
        
        networkPhysEp,
        
        apeControllerManager,
        
        networkPIoEp,
        
        networkCIoEp,
        
        networkVnetEp,
        
        networkDomainEp,
        
        networkElement,
        
        networkConn,
        
        networkIfStats,
        
        uuidpoolPool,
        
        uuidpoolPooled,
        
        uuidpoolBlock,
        
        apeControllerChassis,
        
        uuidpoolAddr,
        
        uuidpoolFormat,
        
        uuidpoolPoolable,
        
        uuidpoolUniverse,
        
        mgmtEntity,
        
        mgmtBackup,
        
        mgmtImporter,
        
        mgmtAccessPolicy,
        
        mgmtAccessPolicyItem,
        
        mgmtAccessPort,
        
        apeControllerEeprom,
        
        mgmtIntAuthPolicy,
        
        mgmtController,
        
        mgmtIf,
        
        ippoolPool,
        
        ippoolPooled,
        
        ippoolBlock,
        
        ippoolAddr,
        
        ippoolPoolable,
        
        ippoolUniverse,
        
        poolUniverse,
        
        apeNicAgManager,
        
        poolElement,
        
        poolPoolable,
        
        poolPoolMember,
        
        poolPool,
        
        computeConfigPolicy,
        
        computeInitConfigPolicy,
        
        computeAutoconfigPolicy,
        
        computeBladeInheritPolicy,
        
        computeScrubPolicy,
        
        computeDiscPolicy,
        
        apeAdapter,
        
        computeBladeDiscPolicy,
        
        computeChassisDiscPolicy,
        
        computePsuDef,
        
        computePsuPolicy,
        
        computePsuControl,
        
        computePool,
        
        computePoolable,
        
        computePooled,
        
        computePooledPhysical,
        
        computePooledSlot,
        
        apeMenlo,
        
        computePoolingPolicy,
        
        computeQual,
        
        computeQualItem,
        
        computeBladePosQual,
        
        computeChassisQual,
        
        computeSlotQual,
        
        computeQualifiedPolicy,
        
        computeContainer,
        
        computeItem,
        
        computePhysical,
        
        apePalo,
        
        namingNamedObject,
        
        computeLogical,
        
        computeVirtualContainer,
        
        computeVirtual,
        
        computePartition,
        
        computeBlade,
        
        computeBoard,
        
        computeMbPowerStats,
        
        computeMbPowerStatsHist,
        
        computeMbTempStats,
        
        computeMbTempStatsHist,
        
        apeAdapterVnic,
        
        lsTier,
        
        lsServer,
        
        lsPower,
        
        lsComputeBinding,
        
        lsBinding,
        
        lsRequirement,
        
        apeMenloVnic,
        
        lsAgentPolicy,
        
        vmEp,
        
        vmInstance,
        
        vmAdaptor,
        
        vmNic,
        
        vmHba,
        
        vmVlan,
        
        vmVsan,
        
        extvmmEp,
        
        extvmmProvider,
        
        apeMenloVnicStats,
        
        fcpoolInitiators,
        
        fcpoolInitiator,
        
        fcpoolBlock,
        
        fcpoolFormat,
        
        fcpoolAddr,
        
        fcpoolPoolable,
        
        fcpoolUniverse,
        
        fcpoolBootTarget,
        
        apeManager,
        
        macpoolPool,
        
        macpoolPooled,
        
        macpoolFormat,
        
        macpoolBlock,
        
        macpoolAddr,
        
        macpoolPoolable,
        
        macpoolUniverse,
        
        solDef,
        
        solConfig,
        
        solPolicy,
        
        apeMc,
        
        solIf,
        
        dpsecMac,
        
        qosclassDefinition,
        
        qosclassItem,
        
        qosclassFc,
        
        qosclassEth,
        
        qosclassEthBE,
        
        qosclassEthClassified,
        
        qosDefinition,
        
        apeMcTable,
        
        qosItem,
        
        epqosDefinition,
        
        epqosDefinitionDelTask,
        
        epqosItem,
        
        epqosEgress,
        
        equipmentHwCapProvider,
        
        equipmentBehCap,
        
        equipmentFruCapProvider,
        
        equipmentIntegratedComponentCapProvider,
        
        equipmentHolderCapProvider,
        
        apeFru,
        
        equipmentSwitchCapProvider,
        
        equipmentMgmtCapProvider,
        
        equipmentChassisCapProvider,
        
        equipmentBladeCapProvider,
        
        equipmentBaseBoardCapProvider,
        
        equipmentBladeBiosCapProvider,
        
        equipmentLocalDiskCapProvider,
        
        equipmentLocalDiskControllerCapProvider,
        
        equipmentHostIfCapProvider,
        
        equipmentProcessorUnitCapProvider,
        
        apeSdr,
        
        equipmentMemoryUnitCapProvider,
        
        equipmentIOCardCapProvider,
        
        equipmentPsuCapProvider,
        
        equipmentFanModuleCapProvider,
        
        equipmentGemCapProvider,
        
        equipmentManufacturingDef,
        
        equipmentPhysicalDef,
        
        equipmentServiceDef,
        
        equipmentAdaptorDef,
        
        equipmentProcessorUnitDef,
        
        apeReading,
        
        equipmentSlotArrayRef,
        
        equipmentSlotArray,
        
        equipmentItem,
        
        equipmentStateful,
        
        equipmentHolder,
        
        equipmentStatefulChComp,
        
        equipmentStatefulBladeComp,
        
        equipmentPsu,
        
        equipmentFanModule,
        
        equipmentFan,
        
        apeParam,
        
        namingNamedIdentifiedObject,
        
        equipmentEnvSensor,
        
        equipmentCard,
        
        equipmentSwitchCard,
        
        equipmentChassis,
        
        equipmentIOCard,
        
        equipmentLed,
        
        equipmentIndicatorLed,
        
        equipmentLocatorLed,
        
        equipmentChassisStats,
        
        equipmentChassisStatsHist,
        
        apeBootMethod,
        
        equipmentPsuStats,
        
        equipmentPsuStatsHist,
        
        equipmentPsuInputStats,
        
        equipmentPsuInputStatsHist,
        
        equipmentFanModuleStats,
        
        equipmentFanModuleStatsHist,
        
        equipmentFanStats,
        
        equipmentFanStatsHist,
        
        apeLANBoot,
        
        flowctrlDefinition,
        
        flowctrlItem,
        
        aaaEpFsmTask,
        
        aaaRealmFsmTask,
        
        aaaUserEpFsmTask,
        
        adaptorHostFcIfFsmTask,
        
        callhomeEpFsmTask,
        
        commSvcEpFsmTask,
        
        computeBladeFsmTask,
        
        epqosDefinitionDelTaskFsmTask,
        
        apeSANBoot,
        
        epqosDefinitionFsmTask,
        
        equipmentChassisFsmTask,
        
        equipmentIOCardFsmTask,
        
        equipmentLocatorLedFsmTask,
        
        extvmmEpFsmTask,
        
        fabricComputeSlotEpFsmTask,
        
        fabricLanCloudFsmTask,
        
        firmwareDownloaderFsmTask,
        
        apeLocalDiskBoot,
        
        firmwareImageFsmTask,
        
        mgmtBackupFsmTask,
        
        mgmtControllerFsmTask,
        
        mgmtIfFsmTask,
        
        mgmtImporterFsmTask,
        
        pkiEpFsmTask,
        
        qosclassDefinitionFsmTask,
        
        statsCollectionPolicyFsmTask,
        
        swAccessDomainFsmTask,
        
        swEthLanBorderFsmTask,
        
        apeVirtualMediaBoot,
        
        swFcSanBorderFsmTask,
        
        swUtilityDomainFsmTask,
        
        syntheticFsObjFsmTask,
        
        sysdebugAutoCoreFileExportTargetFsmTask,
        
        sysdebugLogControlEpFsmTask,
        
        sysdebugManualCoreFileExportTargetFsmTask,
        
        sysfileMutationFsmTask,
        
        vnicProfileSetFsmTask,
        
        vnicDefBeh,
        
        equipmentLocalDiskDef,
        
        apeHostAgent,
        
        sysdebugMEpLog,
        
        adaptorExtEthIfFsmTask,
        
        equipmentIOCardStats,
        
        equipmentIOCardStatsHist,
        
        adaptorHostEthIfFsmTask,
        
        commSnmpUser,
        
        biosBOT,
        
        biosBootDevGrp,
        
        clitestTypeTest,
        
        biosBootDev,
        
        etherPauseStats,
        
        etherPauseStatsHist,
        
        adaptorSanCap,
        
        memoryArrayEnvStats,
        
        memoryArrayEnvStatsHist,
        
        memoryUnitEnvStats,
        
        memoryUnitEnvStatsHist,
        
        processorEnvStats,
        
        processorEnvStatsHist,
        
        clitestTypeTestParent,
        
        aaaExtMgmtCutThruTkn,
        
        nwctrlDefinition,
        
        fabricVCon,
        
        clitestTypeTestChild,
        
        fabricVConProfile,
        
        vmCont,
        
        vmDirCont,
        
        vmDCOrg,
        
        vmDC,
        
        vmOrg,
        
        vmSwitch,
        
        vmVnicProfInst,
        
        clitestTypeTest2,
        
        conditionInfo,
        
        vmVnicProfCl,
        
        vmVirtual,
        
        vmHv,
        
        extvmmMasterExtKey,
        
        extvmmKeyInst,
        
        extvmmKeyStore,
        
        extvmmKeyRing,
        
        extvmmSwitchDelTask,
        
        biosVfIntelTurboBoostTech,
        
        biosVfEnhancedIntelSpeedStepTech,
        
        fabricInternalDceSrv,
        
        biosVfIntelHyperThreadingTech,
        
        biosVfCoreMultiProcessing,
        
        biosVfExecuteDisableBit,
        
        biosVfIntelVirtualizationTechnology,
        
        biosVfIntelVTForDirectedIO,
        
        biosVfDirectCacheAccess,
        
        biosVfSelectMemoryRASConfiguration,
        
        biosVfNUMAOptimized,
        
        fabricDceSrv,
        
        biosVfIntelEntrySASRAIDModule,
        
        biosVfOnboardSATAController,
        
        biosVfSerialPortAEnable,
        
        biosVfMaximumMemoryBelow4GB,
        
        biosVfMemoryMappedIOAbove4GB,
        
        biosVfFrontPanelLockout,
        
        fabricDceSwSrv,
        
        biosVfAssertNMIOnSERR,
        
        biosVfAssertNMIOnPERR,
        
        biosVfResumeOnACPowerLoss,
        
        biosVfConsoleRedirection,
        
        biosVfBootOptionRetry,
        
        fabricSwSrvEp,
        
        biosVfQuietBoot,
        
        biosVfPOSTErrorPause,
        
        biosVProfile,
        
        biosVFeat,
        
        powerAGroup,
        
        powerABudget,
        
        powerGroup,
        
        fabricADceSwSrvEp,
        
        powerBudget,
        
        sysdebugMEpLogDef,
        
        sysdebugMEpLogPolicy,
        
        sysdebugLogBehavior,
        
        sysdebugBackupBehavior,
        
        dorvimexSELCounter,
        
        fabricDceSwSrvEp,
        
        computeBehCap,
        
        computePciCap,
        
        extvmmKeyStoreFsmTask,
        
        extvmmProviderFsmTask,
        
        extvmmSwitchDelTaskFsmTask,
        
        biosVfUSBBootConfig,
        
        fabricSan,
        
        biosVfProcessorC3Report,
        
        biosVfProcessorC6Report,
        
        biosVfOSBootWatchdogTimer,
        
        biosVfOSBootWatchdogTimerPolicy,
        
        biosVfACPI10Support,
        
        computeMemoryUnitConstraintDef,
        
        fabricFcSan,
        
        computePCIeFatalProtocolStats,
        
        computePCIeFatalReceiveStats,
        
        computePCIeFatalCompletionStats,
        
        computePCIeFatalStats,
        
        fabricSanEp,
        
        vmLifeCyclePolicy,
        
        diagSrvCapProvider,
        
        diagCtrl,
        
        diagRslt,
        
        diagSrvCtrl,
        
        equipmentSwitchCap,
        
        equipmentMemoryUnitDiscoveryModifierDef,
        
        extvmmMasterExtKeyFsmTask,
        
        fabricAFcSanEp,
        
        conditionReportable,
        
        adaptorFcInterruptProfile,
        
        capabilityEp,
        
        capabilityUpdater,
        
        capabilityUpdate,
        
        equipmentCatalogCapProvider,
        
        capabilityUpdaterFsmTask,
        
        firmwareDistributableFsmTask,
        
        topMetaInf,
        
        storageRaidBattery,
        
        computeRtcBattery,
        
        fabricFcSanEp,
        
        vmVif,
        
        memoryBufferUnit,
        
        memoryBufferUnitEnvStats,
        
        memoryBufferUnitEnvStatsHist,
        
        computeIOHub,
        
        computeBoardController,
        
        computeIOHubEnvStats,
        
        computeIOHubEnvStatsHist,
        
        diagRunPolicy,
        
        fabricFcSanPcEp,
        
        diagTest,
        
        diagBladeTest,
        
        diagNetworkTest,
        
        biosSettings,
        
        fabricSanPc,
        
        computeDefaults,
        
        computePlatform,
        
        capabilityCatalogueFsmTask,
        
        swVlanPortNs,
        
        processorErrorStats,
        
        biosVfSparingMode,
        
        biosVfMirroringMode,
        
        biosVfLvDIMMSupport,
        
        fabricFcSanPc,
        
        memoryErrorStats,
        
        commXmlClConnPolicy,
        
        computePhysicalQual,
        
        procSvc,
        
        apeDcosAgManager,
        
        apeSwitchFirmwareInv,
        
        equipmentLocalDiskControllerDef,
        
        equipmentBoardControllerDef,
        
        biosARef,
        
        biosRef,
        
        fabricFcVsanPortEp,
        
        biosFeatureRef,
        
        biosParameterRef,
        
        biosSettingRef,
        
        adaptorDiagCap,
        
        equipmentPOSTCodeContainer,
        
        equipmentPOSTCodeTemplate,
        
        fabricFcVsanPc,
        
        fabricLanMonCloud,
        
        fabricSanMonCloud,
        
        fabricEthMonLan,
        
        fabricSanPinGroup,
        
        fabricFcMonSan,
        
        fabricMon,
        
        fabricEthMon,
        
        fabricFcMon,
        
        fabricMonDestEp,
        
        fabricEthMonDestEp,
        
        fabricFcMonDestEp,
        
        fabricMonSrcEp,
        
        fabricEthMonSrcEp,
        
        fabricFcMonSrcEp,
        
        fabricSanPinTarget,
        
        fabricMonSrcRef,
        
        fabricEthMonSrcRef,
        
        fabricFcMonSrcRef,
        
        fabricMonSrcFiltEp,
        
        fabricEthMonFiltEp,
        
        fabricFcMonFiltEp,
        
        fabricMonFiltRef,
        
        fabricEthMonFiltRef,
        
        fabricFcMonFiltRef,
        
        fabricFcEstcCloud,
        
        fabricEp,
        
        fabricEthEstcCloud,
        
        fabricEthVlanPortEp,
        
        fabricVlanEp,
        
        fabricExternalEstc,
        
        fabricFcEstc,
        
        fabricEthEstc,
        
        fabricEstcEp,
        
        fabricAFcEstcEp,
        
        fabricFcEstcEp,
        
        fabricAFcoeEstcEp,
        
        fabricCloud,
        
        fabricFcoeEstcEp,
        
        fabricEthEstcEp,
        
        fabricTargetEp,
        
        fabricEthTargetEp,
        
        processorUnitAssocCtx,
        
        biosVfUEFIOSUseLegacyVideo,
        
        vnicIpV4AddrConf,
        
        fabricSanCloud,
        
        conditionMutable,
    }
}
